namespace com.net.jalrotro.service.Agent.Installer
{
    using System;
    using System.Data;

    internal sealed partial class XmlDataStore
    {
        /// <summary>
        /// The settings file sits in the program's base directory.
        /// </summary>
        private string filePath = (AppDomain.CurrentDomain.BaseDirectory + StringTable.GetString(0x7c66a376));
        private DataTable table = new DataTable();

        public XmlDataStore()
        {
            this.table = this.LoadTable(false);
        }

        /// <summary>
        /// The finalizer writes the table back to the file. When finalizers run is not fixed, so
        /// the save time is not fixed either.
        /// </summary>
        ~XmlDataStore()
        {
            this.table.WriteXml(this.filePath);
        }
    }
}
