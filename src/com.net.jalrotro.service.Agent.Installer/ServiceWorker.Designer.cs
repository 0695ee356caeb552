namespace com.net.jalrotro.service.Agent.Installer
{
    using System.ComponentModel;

    public sealed partial class ServiceWorker
    {
        /// <summary>
        /// Creates the container and names the service as the desktop program looks for it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.ServiceName = StringTable.GetString(0x65fa370d);
        }
    }
}
