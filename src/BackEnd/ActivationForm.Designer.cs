using System.Drawing;
using System.Windows.Forms;

internal sealed partial class ActivationForm
{
	private void InitializeComponent()
	{
		layoutPanel = new TableLayoutPanel();
		logoPictureBox = new PictureBox();
		productLabel = new Label();
		versionLabel = new Label();
		copyrightLabel = new Label();
		companyLabel = new Label();
		okButton = new Button();
		panel = new Panel();
		DeviceIdLabel = new Label();
		KeyLabel = new Label();
		KeyTextBox = new TextBox();
		ActivateButton = new Button();
		InfoLabel = new Label();
		HelpLink = new LinkLabel();
		layoutPanel.SuspendLayout();
		panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)logoPictureBox).BeginInit();
		SuspendLayout();
		layoutPanel.ColumnCount = 2;
		layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
		layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 67F));
		layoutPanel.RowCount = 5;
		for (int row = 0; row < 5; row++)
		{
			layoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
		}
		layoutPanel.Controls.Add(logoPictureBox, 0, 0);
		layoutPanel.SetRowSpan(logoPictureBox, 5);
		layoutPanel.Controls.Add(productLabel, 1, 0);
		layoutPanel.Controls.Add(versionLabel, 1, 1);
		layoutPanel.Controls.Add(copyrightLabel, 1, 2);
		layoutPanel.Controls.Add(companyLabel, 1, 3);
		layoutPanel.Controls.Add(okButton, 1, 4);
		layoutPanel.Dock = DockStyle.Top;
		layoutPanel.Padding = new Padding(9);
		layoutPanel.Size = new Size(420, 160);
		logoPictureBox.Dock = DockStyle.Fill;
		logoPictureBox.TabStop = false;
		productLabel.Dock = DockStyle.Fill;
		versionLabel.Dock = DockStyle.Fill;
		copyrightLabel.Dock = DockStyle.Fill;
		companyLabel.Dock = DockStyle.Fill;
		okButton.Anchor = AnchorStyles.Right;
		okButton.DialogResult = DialogResult.OK;
		okButton.Size = new Size(75, 23);
		okButton.Text = "OK";
		panel.Controls.Add(DeviceIdLabel);
		panel.Controls.Add(KeyLabel);
		panel.Controls.Add(KeyTextBox);
		panel.Controls.Add(ActivateButton);
		panel.Controls.Add(InfoLabel);
		panel.Controls.Add(HelpLink);
		panel.Dock = DockStyle.Fill;
		DeviceIdLabel.AutoSize = true;
		DeviceIdLabel.Location = new Point(12, 8);
		DeviceIdLabel.Text = "Device id: " + ConfigState.DeviceId();
		KeyLabel.AutoSize = true;
		KeyLabel.Location = new Point(12, 36);
		KeyLabel.Text = "Licence key:";
		KeyTextBox.Location = new Point(90, 33);
		KeyTextBox.Size = new Size(230, 20);
		ActivateButton.Location = new Point(330, 31);
		ActivateButton.Size = new Size(78, 23);
		ActivateButton.Text = "Activate";
		ActivateButton.Click += ActivateClicked;
		InfoLabel.AutoSize = true;
		InfoLabel.Location = new Point(12, 64);
		InfoLabel.Text = "This copy is activated.";
		HelpLink.AutoSize = true;
		HelpLink.Location = new Point(12, 88);
		HelpLink.Text = "How do I get a licence key?";
		AcceptButton = okButton;
		CancelButton = okButton;
		ClientSize = new Size(420, 270);
		Controls.Add(panel);
		Controls.Add(layoutPanel);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		MinimizeBox = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		((System.ComponentModel.ISupportInitialize)logoPictureBox).EndInit();
		layoutPanel.ResumeLayout(false);
		panel.ResumeLayout(false);
		panel.PerformLayout();
		ResumeLayout(false);
	}
}
