namespace com.net.jalrotro.service.Agent.Installer
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Text;
    using System.Threading.Tasks;

    /// <summary>
    /// Keeps a writer that the constructor leaves unset.
    /// </summary>
    public sealed class FileLogger
    {
        private StreamWriter writer;

        public FileLogger()
        {
        }

        /// <summary>
        /// Dumps the whole database into the file at path with mysqldump, written through the
        /// writer. A tool that fails raises an exception with its error output.
        /// </summary>
        public void BackupDatabase(string databaseName, string host, string userName, string password, string path, string directory)
        {
            using (Process process = StartTool("mysqldump", databaseName, host, userName, password, directory))
            using (this.writer = new StreamWriter(path, false))
            {
                Task<string> error = process.StandardError.ReadToEndAsync();
                string line;
                while ((line = process.StandardOutput.ReadLine()) != null)
                {
                    this.writer.WriteLine(line);
                }
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new InvalidOperationException(error.Result);
                }
            }
        }

        /// <summary>
        /// Starts a MySQL client tool for the database on the server, in the folder given (the
        /// tools sit beside the program on Windows, on the PATH elsewhere), with its input and
        /// output redirected.
        /// </summary>
        internal static Process StartTool(string tool, string databaseName, string host, string userName, string password, string directory)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo(tool, string.Format("--host=\"{0}\" --user=\"{1}\" --password=\"{2}\" \"{3}\"", host, userName, password, databaseName));
            startInfo.WorkingDirectory = directory;
            startInfo.UseShellExecute = false;
            startInfo.CreateNoWindow = true;
            startInfo.RedirectStandardInput = true;
            startInfo.RedirectStandardOutput = true;
            startInfo.RedirectStandardError = true;
            startInfo.StandardOutputEncoding = Encoding.UTF8;
            return Process.Start(startInfo);
        }
    }
}
