using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Security.Cryptography;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;

internal sealed class ConfigState
{
    private static bool stateFlag;

    private static string stateText;

    private static string extraText;

    public ConfigState()
    {
    }
}

internal sealed partial class ActivationForm : Form
{
	private IContainer components;

	private TableLayoutPanel layoutPanel;

	private PictureBox logoPictureBox;

	private Label productLabel;

	private Label versionLabel;

	private Label copyrightLabel;

	private Label companyLabel;

	private Button okButton;

	private Panel panel;

	internal Label DeviceIdLabel;

	internal LinkLabel HelpLink;

	internal Label InfoLabel;

	internal Button ActivateButton;

	internal Label KeyLabel;

	internal TextBox KeyTextBox;

	public ActivationForm()
	{
		InitializeComponent();
		string text = GetTitle();
		if (ConfigState.NeedsActivation())
		{
			text += StringTable.Get(1710898785);
			KeyTextBox.Text = string.Empty;
			KeyTextBox.ReadOnly = false;
			ActivateButton.Visible = true;
			DeviceIdLabel.Visible = true;
			InfoLabel.Visible = false;
		}
		else
		{
			KeyTextBox.Text = ConfigState.GetLicenseKey();
			ActivateButton.Visible = false;
			KeyTextBox.ReadOnly = true;
			InfoLabel.Visible = true;
		}
		base.Text = string.Format(StringTable.Get(1710898803), text);
		productLabel.Text = GetProduct().Replace(StringTable.Get(1710898755), StringTable.Get(1710898763));
		versionLabel.Text = string.Format(StringTable.Get(1710898770), GetVersion());
		copyrightLabel.Text = GetCopyright();
		companyLabel.Text = GetCompany();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
[DebuggerNonUserCode]
internal sealed class Resources2
{
	private static ResourceManager resourceMan;

	private static CultureInfo resourceCulture;

	internal Resources2()
	{
	}
}

public sealed class LogWriter
{
	private StreamWriter writer;

	public LogWriter()
	{
	}
}

public sealed class PlaceholderHelper
{
	public PlaceholderHelper()
	{
	}
}

public sealed class TripleDesCipher
{
	private SymmetricAlgorithm cipher = new TripleDESCryptoServiceProvider();

	public TripleDesCipher()
	{
		cipher.Key = Convert.FromBase64String(StringTable.Get(1710897893));
		cipher.IV = Convert.FromBase64String(StringTable.Get(1710897870));
	}
}

public sealed partial class RegistrationForm : Form
{
	private ServerInfo serverInfo;

	private IContainer components;

	internal GroupBox InputGroup;

	internal Label TitleLabel;

	internal Button SubmitButton;

	internal Label PromptLabel;

	internal Label HintLabel;

	internal TextBox FirstTextBox;

	internal TextBox SecondTextBox;

	internal TextBox ThirdTextBox;

	internal Button ConfirmButton;

	private ErrorProvider errorProvider;

	private PictureBox firstPictureBox;

	private PictureBox secondPictureBox;

	private Label noteLabel;

	public RegistrationForm()
	{
		InitializeComponent();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}

internal sealed class WindowsServiceManager
{
	public WindowsServiceManager()
	{
	}

	private static string InstallService()
	{
		string result;
		try
		{
			if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + StringTable.Get(1710896260)))
			{
				ServiceInstaller installer = new ServiceInstaller();
				installer.InstallService(AppDomain.CurrentDomain.BaseDirectory + StringTable.Get(1710896260));
				result = StringTable.Get(1710898683);
			}
			else
			{
				result = StringTable.Get(1710896996);
			}
		}
		catch (Exception ex)
		{
			result = ex.Message;
		}
		return result;
	}

	public static string IsServiceRunning()
	{
		string result;
		try
		{
			ServiceController[] services = ServiceController.GetServices();
			for (int index = 0; index < services.Length; index++)
			{
				ServiceController service = services[index];
				if (service.ServiceName == StringTable.Get(1710896909) && service.Status == ServiceControllerStatus.Running)
				{
					result = StringTable.Get(1710898683);
					return result;
				}
			}
			result = StringTable.Get(1710897136);
		}
		catch (Exception ex)
		{
			result = ex.Message;
		}
		return result;
	}

	public static string EnsureServiceRunning()
	{
		string result;
		try
		{
			while (true)
			{
				ServiceController[] services = ServiceController.GetServices();
				for (int index = 0; index < services.Length; index++)
				{
					ServiceController service = services[index];
					if (service.ServiceName == StringTable.Get(1710896909))
					{
						if (service.Status != ServiceControllerStatus.Running)
						{
							service.Start();
						}
						service.WaitForStatus(ServiceControllerStatus.Running);
						result = StringTable.Get(1710898683);
						return result;
					}
				}
				string installResult = InstallService();
				if (!(installResult == StringTable.Get(1710898683)))
				{
					result = installResult;
					break;
				}
				Thread.Sleep(3000);
			}
		}
		catch (Exception ex)
		{
			result = ex.Message;
		}
		return result;
	}

	public static string StopService()
	{
		string result;
		try
		{
			ServiceController[] services = ServiceController.GetServices();
			for (int index = 0; index < services.Length; index++)
			{
				ServiceController service = services[index];
				if (service.ServiceName == StringTable.Get(1710896909))
				{
					if (service.Status == ServiceControllerStatus.Running)
					{
						service.Stop();
					}
					service.WaitForStatus(ServiceControllerStatus.Stopped);
					result = StringTable.Get(1710898683);
					return result;
				}
			}
			result = StringTable.Get(1710897136);
		}
		catch (Exception ex)
		{
			result = ex.Message;
		}
		return result;
	}

	public static string RestartService()
	{
		string result;
		try
		{
			ServiceController[] services = ServiceController.GetServices();
			for (int index = 0; index < services.Length; index++)
			{
				ServiceController service = services[index];
				if (service.ServiceName == StringTable.Get(1710896909))
				{
					if (service.Status == ServiceControllerStatus.Running)
					{
						service.Stop();
					}
					service.WaitForStatus(ServiceControllerStatus.Stopped);
					service.Start();
					service.WaitForStatus(ServiceControllerStatus.Running);
					break;
				}
			}
			result = StringTable.Get(1710898683);
		}
		catch (Exception ex)
		{
			result = ex.Message;
		}
		return result;
	}
}

internal sealed class RecordStore
{
	private string filePath = AppDomain.CurrentDomain.BaseDirectory + StringTable.Get(1710897111);

	private DataTable table = new DataTable();

	public RecordStore()
	{
		table = LoadTable(false);
	}

	public DataTable GetRecords()
	{
		return table;
	}

	~RecordStore()
	{
		table.WriteXml(filePath);
	}

	public void AddRecord(string taskName, string taskType, string taskWay, string isService, string isIncludeDb, string isIncludeTable, DateTime beginTime, string intervalMin)
	{
		DataRow dataRow = table.NewRow();
		dataRow[StringTable.Get(1710897057)] = DateTime.Now.ToString(StringTable.Get(1710897074));
		dataRow[StringTable.Get(1710896557)] = taskName;
		dataRow[StringTable.Get(1710897037)] = taskType;
		dataRow[StringTable.Get(1710897054)] = taskWay;
		dataRow[StringTable.Get(1710896248)] = isService;
		dataRow[StringTable.Get(1710896751)] = isIncludeDb;
		dataRow[StringTable.Get(1710896756)] = isIncludeTable;
		dataRow[StringTable.Get(1710896709)] = beginTime.TimeOfDay.TotalMinutes.ToString();
		dataRow[StringTable.Get(1710896714)] = intervalMin;
		dataRow[StringTable.Get(1710896720)] = DateTime.MinValue.ToString(StringTable.Get(1710896683));
		table.Rows.Add(dataRow);
		table.WriteXml(filePath);
	}

	public DataRow FindTodayRecord()
	{
		DataRow result;
		try
		{
			DataRow[] array = table.Select(string.Format(StringTable.Get(1710896700), DateTime.Today.ToString(StringTable.Get(1710896683)), DateTime.Now.TimeOfDay.TotalMinutes, DateTime.Now.DayOfWeek));
			result = array[0];
		}
		catch
		{
			result = null;
		}
		return result;
	}

	public void UpdateRecordTime(DateTime execDate, string taskId)
	{
		try
		{
			foreach (DataRow dataRow in table.Rows)
			{
				if (dataRow[StringTable.Get(1710897057)].ToString() == taskId)
				{
					dataRow[StringTable.Get(1710896720)] = execDate.ToString(StringTable.Get(1710896683));
					table.WriteXml(filePath);
					break;
				}
			}
		}
		catch
		{
		}
	}

	public void RemoveRecord(DataRow row)
	{
		table.Rows.Remove(row);
		table.WriteXml(filePath);
	}

	public void ReloadRecords()
	{
		table = LoadTable(true);
	}

	private DataTable LoadTable(bool reset)
	{
		DataTable dataTable = new DataTable(StringTable.Get(1710896800));
		dataTable.Columns.Add(StringTable.Get(1710897057));
		dataTable.Columns.Add(StringTable.Get(1710896557));
		dataTable.Columns.Add(StringTable.Get(1710897037));
		dataTable.Columns.Add(StringTable.Get(1710897054));
		dataTable.Columns.Add(StringTable.Get(1710896248));
		dataTable.Columns.Add(StringTable.Get(1710896751));
		dataTable.Columns.Add(StringTable.Get(1710896756));
		dataTable.Columns.Add(StringTable.Get(1710896709));
		dataTable.Columns.Add(StringTable.Get(1710896714));
		dataTable.Columns.Add(StringTable.Get(1710896720));
		try
		{
			if (File.Exists(filePath) && !reset)
			{
				dataTable.ReadXml(filePath);
			}
			else
			{
				dataTable.WriteXml(filePath, false);
			}
		}
		catch
		{
		}
		return dataTable;
	}
}
