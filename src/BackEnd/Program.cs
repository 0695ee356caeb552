using System;
using System.Windows.Forms;

internal static class Program
{
	[STAThread]
	private static void Main()
	{
		DatabaseManagerForm form = new DatabaseManagerForm();
		// Mono maps a form's window only after its Load handlers return, so the Visible = true
		// that FormLoaded sets before its connection dialog shows nothing there. Once the
		// dialog's loop runs, the form is shown again, under the dialog.
		if (Type.GetType("Mono.Runtime") != null)
		{
			form.HandleCreated += delegate
			{
				form.BeginInvoke(new MethodInvoker(delegate
				{
					form.Hide();
					form.Show();
					form.SendToBack();
				}));
			};
		}
		Application.Run(form);
	}
}
