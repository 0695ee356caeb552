namespace com.net.jalrotro.service.Agent.Installer
{
    using System;
    using System.Data;
    using System.IO;

    internal sealed partial class XmlDataStore
    {
        /// <summary>
        /// The settings file sits in the program's base directory.
        /// </summary>
        private string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringTable.GetString(0x65fa37d7));
        private DataTable table = new DataTable();

        public XmlDataStore()
        {
            this.table = this.LoadTable(false);
        }

        /// <summary>
        /// Each change is written to the file when it is made, so the finalizer writes only changes
        /// that were not; it never puts the table it read back over a newer file.
        /// </summary>
        ~XmlDataStore()
        {
            if (this.table.GetChanges() != null)
            {
                this.table.WriteXml(this.filePath);
            }
        }

        /// <summary>
        /// Gives the first row that is due now, or null when none is.
        /// </summary>
        public DataRow FindTodayRecord()
        {
            try
            {
                return this.table.Select(string.Format(StringTable.GetString(0x65fa363c), DateTime.Today.ToString(StringTable.GetString(0x65fa362b)), DateTime.Now.TimeOfDay.TotalMinutes, DateTime.Now.DayOfWeek))[0];
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Marks the row with the id given as run on the date given, and saves the file.
        /// </summary>
        public void UpdateRecordTime(DateTime execDate, string taskId)
        {
            foreach (DataRow dataRow in this.table.Rows)
            {
                if (dataRow[StringTable.GetString(0x65fa37a1)].ToString() == taskId)
                {
                    dataRow[StringTable.GetString(0x65fa3650)] = execDate.ToString(StringTable.GetString(0x65fa362b));
                    this.table.WriteXml(this.filePath);
                    this.table.AcceptChanges();
                    break;
                }
            }
        }

        /// <summary>
        /// Builds the schedule table with the columns that the desktop program's store writes, and
        /// reads the file into it; where the file is absent, or on a reset, writes the empty table.
        /// The rows read count as saved.
        /// </summary>
        private DataTable LoadTable(bool reset)
        {
            DataTable dataTable = new DataTable(StringTable.GetString(0x65fa36a0));
            foreach (int id in new int[] { 0x65fa37a1, 0x65fa35ad, 0x65fa378d, 0x65fa379e, 0x65fa3478, 0x65fa366f, 0x65fa3674, 0x65fa3645, 0x65fa364a, 0x65fa3650 })
            {
                dataTable.Columns.Add(StringTable.GetString(id));
            }
            try
            {
                if (File.Exists(this.filePath) && !reset)
                {
                    dataTable.ReadXml(this.filePath);
                }
                else
                {
                    dataTable.WriteXml(this.filePath, false);
                }
            }
            catch
            {
            }
            dataTable.AcceptChanges();
            return dataTable;
        }
    }
}
