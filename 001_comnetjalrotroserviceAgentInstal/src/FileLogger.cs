namespace com.net.jalrotro.service.Agent.Installer
{
    using System.IO;

    /// <summary>
    /// Keeps a writer that the constructor leaves unset.
    /// </summary>
    public sealed class FileLogger
    {
        private StreamWriter writer;

        public FileLogger()
        {
        }
    }
}
