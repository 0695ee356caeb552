namespace com.net.jalrotro.service.Agent.Installer
{
    using System.Configuration.Install;
    using System.ServiceProcess;

    public sealed partial class ServiceInstallerHost
    {
        /// <summary>
        /// Installs the service under the local system account, under the name that the service
        /// gives itself, to start automatically.
        /// </summary>
        private void InitializeComponent()
        {
            this.processInstaller = new ServiceProcessInstaller();
            this.serviceInstaller = new ServiceInstaller();
            this.processInstaller.Account = ServiceAccount.LocalSystem;
            this.serviceInstaller.ServiceName = StringTable.GetString(0x65fa370d);
            this.serviceInstaller.StartType = ServiceStartMode.Automatic;
            this.Installers.AddRange(new Installer[] { this.processInstaller, this.serviceInstaller });
        }
    }
}
