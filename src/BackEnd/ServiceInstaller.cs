using System.Configuration.Install;

// Registers a service exe by running the installers that it carries.
internal sealed class ServiceInstaller
{
	public void InstallService(string path)
	{
		ManagedInstallerClass.InstallHelper(new string[] { path });
	}
}
