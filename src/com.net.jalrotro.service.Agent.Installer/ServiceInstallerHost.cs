/*
 * With RunInstaller(true), installation tools such as InstallUtil find and run this installer for
 * the service. Dispose releases the component container, when one exists, before the base
 * Installer does its own cleanup.
 */
namespace com.net.jalrotro.service.Agent.Installer
{
    using System.ComponentModel;
    using System.Configuration.Install;
    using System.ServiceProcess;

    [RunInstaller(true)]
    public sealed partial class ServiceInstallerHost : Installer
    {
        private IContainer components = null;
        private ServiceProcessInstaller processInstaller;
        private ServiceInstaller serviceInstaller;

        public ServiceInstallerHost()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
