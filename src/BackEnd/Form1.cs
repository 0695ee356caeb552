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
using com.net.jalrotro.service.Agent.Installer;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;

internal sealed class ConfigState
{
    private static bool stateFlag;

    private static string stateText;

    private static string extraText;

    public ConfigState()
    {
    }

	// Verifies the keys: a key is a signature of the device id. Only this public half of the key
	// pair is kept; no private key is kept anywhere.
	private const string PublicKey = "<RSAKeyValue><Modulus>6L3VH80s1mhkcGRfq9RrkYGPdnlzyB6EOE3rF6LSvU7U2AGxXDAHjWuT2iDpZdO5eYsdx4JnbASMoY3WF15pXmYNB7HNqIe5AwPe2B14rdtDPuG+V3X1M1iWMkQKpIH/NrbkWbxreiP1UnA4otuMTXlyhEvEaWCWHtxD0UdQL2s=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

	public static void s(string productName)
	{
		stateText = productName;
	}

	public static void t(bool trial)
	{
		stateFlag = trial && NeedsActivation();
	}

	public static bool s()
	{
		return stateFlag;
	}

	public static bool NeedsActivation()
	{
		return !IsValidKey(GetLicenseKey());
	}

	public static string GetLicenseKey()
	{
		extraText = Registry.GetValue(KeyPath(), "Key", null) as string;
		return extraText;
	}

	public static void gw()
	{
		using (ActivationForm form = new ActivationForm())
		{
			form.ShowDialog();
		}
		stateFlag = NeedsActivation();
	}

	internal static void StoreLicenseKey(string key)
	{
		Registry.SetValue(KeyPath(), "Key", key);
		extraText = key;
	}

	// Where the key is stored: under the product name that s(string) keeps.
	private static string KeyPath()
	{
		return "HKEY_CURRENT_USER\\Software\\" + stateText;
	}

	internal static string DeviceId()
	{
		byte[] hash = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName));
		return BitConverter.ToString(hash, 0, 8).Replace("-", string.Empty);
	}

	internal static bool IsValidKey(string key)
	{
		try
		{
			using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
			{
				rsa.FromXmlString(PublicKey);
				return rsa.VerifyData(Encoding.UTF8.GetBytes(DeviceId()), "SHA256", Convert.FromBase64String(key));
			}
		}
		catch
		{
			return false;
		}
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

	public string GetTitle()
	{
		return GetAttribute<AssemblyTitleAttribute>().Title;
	}

	public string GetProduct()
	{
		return GetAttribute<AssemblyProductAttribute>().Product;
	}

	public string GetVersion()
	{
		return typeof(ActivationForm).Assembly.GetName().Version.ToString();
	}

	public string GetCopyright()
	{
		return GetAttribute<AssemblyCopyrightAttribute>().Copyright;
	}

	public string GetCompany()
	{
		return GetAttribute<AssemblyCompanyAttribute>().Company;
	}

	private static T GetAttribute<T>() where T : Attribute
	{
		return (T)Attribute.GetCustomAttribute(typeof(ActivationForm).Assembly, typeof(T));
	}

	private void ActivateClicked(object sender, EventArgs e)
	{
		string key = KeyTextBox.Text.Trim();
		if (!ConfigState.IsValidKey(key))
		{
			MessageBox.Show("This key is not valid for this device.", GetTitle(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return;
		}
		ConfigState.StoreLicenseKey(key);
		KeyTextBox.ReadOnly = true;
		ActivateButton.Visible = false;
		InfoLabel.Visible = true;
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

	internal static ResourceManager ResourceManager
	{
		get
		{
			if (resourceMan == null)
			{
				resourceMan = new ResourceManager("Resources2", typeof(Resources2).Assembly);
			}
			return resourceMan;
		}
	}

	internal static Bitmap RestoreImage() { return (Bitmap)ResourceManager.GetObject("RestoreImage", resourceCulture); }

	internal static Bitmap BackupImage() { return (Bitmap)ResourceManager.GetObject("BackupImage", resourceCulture); }

	internal static Bitmap RemoveServerImage() { return (Bitmap)ResourceManager.GetObject("RemoveServerImage", resourceCulture); }

	internal static Bitmap RestartServiceImage() { return (Bitmap)ResourceManager.GetObject("RestartServiceImage", resourceCulture); }

	internal static Bitmap ServiceStoppedImage() { return (Bitmap)ResourceManager.GetObject("ServiceStoppedImage", resourceCulture); }

	internal static Bitmap ServiceRunningImage() { return (Bitmap)ResourceManager.GetObject("ServiceRunningImage", resourceCulture); }

	internal static Bitmap StartServiceImage() { return (Bitmap)ResourceManager.GetObject("StartServiceImage", resourceCulture); }

	internal static Bitmap StopServiceImage() { return (Bitmap)ResourceManager.GetObject("StopServiceImage", resourceCulture); }

	internal static Bitmap ConnectImage() { return (Bitmap)ResourceManager.GetObject("ConnectImage", resourceCulture); }
}

public sealed class LogWriter
{
	private StreamWriter writer;

	public LogWriter()
	{
	}

	// The service's FileLogger is this class under another name and does the backup for both.
	public void BackupDatabase(string databaseName, string host, string userName, string password, string path, string directory)
	{
		new FileLogger().BackupDatabase(databaseName, host, userName, password, path, directory);
	}

	// Runs the SQL of the file at path into the database with the mysql tool.
	public void RestoreDatabase(string databaseName, string host, string userName, string password, string path, string directory)
	{
		using (FileStream input = File.OpenRead(path))
		using (Process process = FileLogger.StartTool("mysql", databaseName, host, userName, password, directory))
		{
			Task<string> error = process.StandardError.ReadToEndAsync();
			process.StandardOutput.ReadToEndAsync();
			writer = process.StandardInput;
			try
			{
				input.CopyTo(writer.BaseStream);
				writer.Close();
			}
			catch (IOException)
			{
				// The tool ended before it took all the input; its exit code and error output tell why.
			}
			process.WaitForExit();
			if (process.ExitCode != 0)
			{
				throw new InvalidOperationException(error.Result);
			}
		}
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

	public string Encrypt(string text)
	{
		byte[] data = Encoding.UTF8.GetBytes(text);
		return Convert.ToBase64String(cipher.CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
	}

	public string Decrypt(string text)
	{
		byte[] data = Convert.FromBase64String(text);
		return Encoding.UTF8.GetString(cipher.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
	}
}

public sealed partial class RegistrationForm : Form
{
	private ServerInfo serverInfo;

	private IContainer components;

	internal GroupBox InputGroup;

	internal Label TitleLabel;

	internal Button SubmitButton;

	internal Label ServerLabel;

	internal Label UserNameLabel;

	internal TextBox ServerTextBox;

	internal TextBox UserNameTextBox;

	internal TextBox PasswordTextBox;

	internal Button CancelConnectButton;

	private ErrorProvider errorProvider;

	private PictureBox firstPictureBox;

	private PictureBox secondPictureBox;

	private Label passwordLabel;

	public RegistrationForm()
	{
		InitializeComponent();
	}

	public ServerInfo GetServer()
	{
		return serverInfo;
	}

	private void SubmitClicked(object sender, EventArgs e)
	{
		errorProvider.Clear();
		if (ServerTextBox.Text.Trim() == string.Empty)
		{
			errorProvider.SetError(ServerTextBox, "Enter the server.");
		}
		if (UserNameTextBox.Text.Trim() == string.Empty)
		{
			errorProvider.SetError(UserNameTextBox, "Enter the user name.");
		}
		if (errorProvider.GetError(ServerTextBox) != string.Empty || errorProvider.GetError(UserNameTextBox) != string.Empty)
		{
			return;
		}
		ServerInfo server = new ServerInfo(ServerTextBox.Text.Trim(), UserNameTextBox.Text.Trim(), PasswordTextBox.Text);
		try
		{
			using (MySqlConnection connection = server.CreateConnection())
			{
				connection.Open();
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message, TitleLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			return;
		}
		serverInfo = server;
		DialogResult = DialogResult.OK;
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
						service.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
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
					service.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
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
}

internal sealed class RecordStore
{
	private string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringTable.Get(1710897111));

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
		// Every change is written when it is made, so only an unwritten one is saved here.
		if (table.GetChanges() != null)
		{
			table.WriteXml(filePath);
		}
	}

	public void AddRecord(string host, string databaseName, string userName, string password, string folder, string repeat, DateTime beginTime, string day)
	{
		DataRow dataRow = table.NewRow();
		dataRow[StringTable.Get(1710897057)] = DateTime.Now.ToString(StringTable.Get(1710897074));
		dataRow[StringTable.Get(1710896557)] = host;
		dataRow[StringTable.Get(1710897037)] = databaseName;
		dataRow[StringTable.Get(1710897054)] = userName;
		dataRow[StringTable.Get(1710896248)] = password;
		dataRow[StringTable.Get(1710896751)] = folder;
		dataRow[StringTable.Get(1710896756)] = repeat;
		dataRow[StringTable.Get(1710896709)] = beginTime.TimeOfDay.TotalMinutes.ToString();
		dataRow[StringTable.Get(1710896714)] = day;
		dataRow[StringTable.Get(1710896720)] = DateTime.MinValue.ToString(StringTable.Get(1710896683));
		table.Rows.Add(dataRow);
		table.WriteXml(filePath);
		table.AcceptChanges();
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
		foreach (DataRow dataRow in table.Rows)
		{
			if (dataRow[StringTable.Get(1710897057)].ToString() == taskId)
			{
				dataRow[StringTable.Get(1710896720)] = execDate.ToString(StringTable.Get(1710896683));
				table.WriteXml(filePath);
				table.AcceptChanges();
				break;
			}
		}
	}

	public void RemoveRecord(DataRow row)
	{
		table.Rows.Remove(row);
		table.WriteXml(filePath);
		table.AcceptChanges();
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
		dataTable.AcceptChanges();
		return dataTable;
	}
}
