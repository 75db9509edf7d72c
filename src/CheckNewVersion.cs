using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;

namespace DuplicateFileRemover
{
    /// <summary>
    /// Looks for an update in the background at start. The update description is plain text of
    /// three lines: the version ("2.1.0"), the download address and the release date, e.g.
    ///   2.1.0
    ///   http://www.product-site.example/download
    ///   2024-05-01
    /// It is read from the registry value "UpdatePage" under HKCU\Settings.RegistryPath when set,
    /// otherwise from http://Settings.HomePage/update.txt. frmNewVersion is shown only when the
    /// version is newer than this one and is not the one saved as "SkipUpdate"; offline, or on any
    /// failure, nothing is shown.
    /// </summary>
    public class CheckNewVersion
    {
        public void Check()
        {
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            bw.RunWorkerAsync();
        }

        void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            string address = RegisterHelper.Load("", "UpdatePage") ?? "http://" + Settings.HomePage + "/update.txt";
            string[] lines;
            using (WebClient client = new WebClient())
                lines = client.DownloadString(address).Replace("\r", "").Split('\n');
            UpdateInfo ui = new UpdateInfo { Version = lines[0].Trim(), URL = lines[1].Trim(), Date = lines[2].Trim() };
            // ProductVersion may carry a "+build" suffix, which Version does not parse.
            Version current = new Version(Application.ProductVersion.Split('+', '-')[0]);
            if (new Version(ui.Version) > current && ui.Version != RegisterHelper.Load("", "SkipUpdate"))
                e.Result = ui;
        }

        // Raised on the thread that called Check, so the form is shown on the UI thread.
        void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null && e.Result != null)
                new frmNewVersion(e.Result as UpdateInfo).ShowDialog(MainForm.mainform);
        }
    }
}
