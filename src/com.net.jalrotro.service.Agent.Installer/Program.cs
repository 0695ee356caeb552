namespace com.net.jalrotro.service.Agent.Installer
{
    using System.ServiceProcess;

    internal static class Program
    {
        /// <summary>
        /// Hands the service to its host: Windows' service control manager, or mono-service here.
        /// </summary>
        private static void Main()
        {
            ServiceBase.Run(new ServiceWorker());
        }
    }
}
