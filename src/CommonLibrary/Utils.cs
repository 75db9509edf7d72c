using System;
using System.Diagnostics;
using DuplicateFileRemover;

namespace CommonLibrary
{
    /// <summary>
    /// Opens a file or address with the program the system has for it.
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// Returns null, after logging, when nothing could be started.
        /// </summary>
        public static Process SafeProcessStart(string fileName)
        {
            try
            {
                return Process.Start(fileName);
            }
            catch (Exception ex)
            {
                LogEvent.Log.Add(ex.Message + ": " + fileName, LogEvent.MessageType.Error, "SafeProcessStart");
                return null;
            }
        }

        public static Process SafeProcessStart(string fileName, string arguments)
        {
            try
            {
                return Process.Start(fileName, arguments);
            }
            catch (Exception ex)
            {
                LogEvent.Log.Add(ex.Message + ": " + fileName, LogEvent.MessageType.Error, "SafeProcessStart");
                return null;
            }
        }
    }
}
