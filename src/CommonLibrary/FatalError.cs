using System;
using System.Threading;
using System.Windows.Forms;
using DuplicateFileRemover;

namespace CommonLibrary
{
    /// <summary>
    /// Catches exceptions that nothing else handled, on the window thread and on any other, logs
    /// them and tells the user. fatalerror is set once one has been reported.
    /// </summary>
    public class FatalError
    {
        public static bool fatalerror = false;

        private readonly string programName;

        public FatalError(string programName)
        {
            this.programName = programName;
            Application.ThreadException += Application_ThreadException;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
        }

        private void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Report(e.Exception);
        }

        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Report(e.ExceptionObject as Exception);
        }

        private void Report(Exception ex)
        {
            fatalerror = true;
            try
            {
                LogEvent.Log.Add(ex.ToString(), LogEvent.MessageType.Error, programName);
                MessageBox.Show(ex.Message, programName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch
            {
            }
        }
    }
}
