namespace com.net.jalrotro.service.Agent.Installer
{
    using System.ComponentModel;
    using System.ServiceProcess;
    using System.Timers;

    public sealed partial class ServiceWorker : ServiceBase
    {
        private IContainer components = null;
        private Timer timer;

        public ServiceWorker()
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

        /// <summary>
        /// Logs the start, then creates a timer that fires every 60000 ms, once a minute.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            this.WriteLog(StringTable.GetString(0x7c66a268));
            this.timer = new Timer();
            // The timer is enabled before the interval and handler are set. An early tick would
            // find no handler attached.
            this.timer.Enabled = true;
            this.timer.Interval = 60000.0;
            this.timer.Elapsed += new ElapsedEventHandler(this.OnTimerElapsed);
        }

        protected override void OnStop()
        {
            // The timer is neither stopped nor disposed here.
            this.WriteLog(StringTable.GetString(0x7c66a08f));
        }
    }
}
