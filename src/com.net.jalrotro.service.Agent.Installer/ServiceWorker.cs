namespace com.net.jalrotro.service.Agent.Installer
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.IO;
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
            // Disposing the timer stops it; OnStart makes a new one.
            this.timer.Dispose();
            this.WriteLog(StringTable.GetString(0x7c66a08f));
        }

        /// <summary>
        /// Reads the schedule file afresh and backs up the database of the row that is due into a
        /// new file in the row's folder, then marks the row as run today. A failure is logged, and
        /// the service goes on.
        /// </summary>
        private void OnTimerElapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                XmlDataStore store = new XmlDataStore();
                DataRow row = store.FindTodayRecord();
                if (row == null)
                {
                    return;
                }
                TripleDesKeyHolder keyHolder = new TripleDesKeyHolder();
                string host = keyHolder.Decrypt(row[StringTable.GetString(0x65fa35ad)].ToString());
                string databaseName = keyHolder.Decrypt(row[StringTable.GetString(0x65fa378d)].ToString());
                string userName = keyHolder.Decrypt(row[StringTable.GetString(0x65fa379e)].ToString());
                string password = keyHolder.Decrypt(row[StringTable.GetString(0x65fa3478)].ToString());
                string path = Path.Combine(row[StringTable.GetString(0x65fa366f)].ToString(), databaseName + "_" + DateTime.Now.ToString("yyyy-MM-dd_HHmm") + ".sql");
                new FileLogger().BackupDatabase(databaseName, host, userName, password, path, AppDomain.CurrentDomain.BaseDirectory);
                store.UpdateRecordTime(DateTime.Today, row[StringTable.GetString(0x65fa37a1)].ToString());
                this.WriteLog("Backed up " + databaseName + " on " + host + " to " + path);
            }
            catch (Exception ex)
            {
                this.WriteLog(ex.Message);
            }
        }

        /// <summary>
        /// Appends a dated line to the service's log file in its base directory.
        /// </summary>
        private void WriteLog(string message)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServiceLog.txt"), DateTime.Now.ToString() + " " + message + Environment.NewLine);
        }
    }
}
