using System;
using System.IO;

namespace DuplicateFileRemover
{
    /// <summary>
    /// Appends one line per message to "Duplicate File Remover.log" in the given folder. The file is
    /// opened and closed on every call, so it can be opened or cleared while the program runs.
    /// Calls may come from any thread; a failed write is dropped.
    /// </summary>
    public class LogEvent
    {
        public enum MessageType { Error, Info, Warning, Debug, NotSet }

        public static LogEvent Log { get; set; }

        private readonly object locker = new object();
        private readonly string path;

        public LogEvent(string folder)
        {
            path = folder + Path.DirectorySeparatorChar + "Duplicate File Remover.log";
        }

        public void Add(string message, MessageType type, string source)
        {
            try
            {
                lock (locker)
                {
                    File.AppendAllText(path, string.Format("{0}\t{1}\t{2}\t{3}{4}", DateTime.Now, type, source, message, Environment.NewLine));
                }
            }
            catch
            {
            }
        }
    }
}
