/*
 * Shows the wizard's final summary: elapsed time and click count from Settings, localized command
 * links, and links to view or clear the log file. Init must run before the report link is used. It
 * creates the Report from the analysis result and stores it on the main form, and cmlReport_Click
 * then saves that report. The other handlers start a new search by moving the wizard to step 1,
 * open the feedback page, or open or empty the log file beside the executable.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using CommonLibrary;

namespace DuplicateFileRemover.Controls.Steps
{
    public partial class ucStepFinished : UserControl
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public ucStepFinished()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Инициализация
        /// </summary>
        public void Init(FileAnalize fileanalize)
        {
            // Settings.MyWorkTime is taken as a tick count, so the difference is the elapsed span
            // laid out as a date; 1 h 2 min 3.5 s elapsed gives Hour 1, Minute 2, Second 3,
            // Millisecond 500.
            DateTime Time = new DateTime(DateTime.Now.Ticks - Settings.MyWorkTime);
            lblTotalTime.Text =string.Format(Constants.constants.StepFinishedLblElapsed, Time.Hour, Time.Minute, Time.Second, Time.Millisecond);
            lblMouseCount.Text = string.Format(Constants.constants.StepFinishedLblMouse, Settings.MyClickCount);
            // 
            // cmlReport
            // 
            cmlReport.ActionText = Constants.constants.StepFinishedLnkReport;
            cmlReport.ExplanationText = Constants.constants.StepFinishedLnkReportExpl;
            // 
            // clNewTask
            // 
            clNewTask.ActionText = Constants.constants.StepFinishedLnkNew;
            clNewTask.ExplanationText = Constants.constants.StepFinishedLnkNewExpl;
            // 
            // clFeedBack
            // 
            clFeedBack.ActionText = Constants.constants.StepFinishedLnkSend;
            clFeedBack.ExplanationText = Constants.constants.StepFinishedLnkSendExpl;
            lnkOpenLog.Text = Constants.constants.StepFinishedLnkOpenLog;
            lnkClearLog.Text = Constants.constants.StepFinishedLnkClearLog;
            MainForm.mainform.report = new Report(fileanalize);
        }

        /// <summary>
        /// Перейти к страничке с отзывами
        /// </summary>
        private void clFeedBack_Click(object sender, EventArgs e)
        {
            // Only non-Japan builds append the query string with the three event parameters to the
            // feedback address.
            if(Settings.IsJapanVersion)
                Utils.SafeProcessStart(Settings.ProgrammFeedBack);
            else
                Utils.SafeProcessStart(Settings.ProgrammFeedBack + "/?event1=DuplicateFileRemover&event2=Application&event3=BottomFeedBack");
        }

        /// <summary>
        /// Кнопка Сканирование повторов
        /// </summary>
        private void clNewTask_Click(object sender, EventArgs e)
        {
            MainForm.mainform.wizard.Step = 1;            
        }

        /// <summary>
        /// Открыть лог
        /// </summary>
        private void lnkOpenLog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utils.SafeProcessStart(Application.StartupPath + Path.DirectorySeparatorChar +
                                   string.Format("{0}.log", "Duplicate File Remover"));
        }

        /// <summary>
        /// Очистка лога
        /// </summary>
        private void lnkClearLog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            customMessageBox msgbox = new customMessageBox(Constants.constants.DialogConfirmation, Constants.constants.DialogClearLogFile, customMessageBox.MessageType.OkCancel);
            // The log is touched only when the user confirms with OK.
            if (msgbox.ShowDialog(MainForm.mainform) == DialogResult.OK)
            {
                try
                {
                    string fpath = Application.StartupPath + Path.DirectorySeparatorChar +
                                   string.Format("{0}.log", "Duplicate File Remover");
                    // Opening with append set to false empties the file, or creates it if absent;
                    // closing at once leaves it at zero length. Any error is swallowed, leaving
                    // the log as it was.
                    TextWriter tw = new StreamWriter(fpath, false, Encoding.Default);
                    tw.Close();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Открыть отчет
        /// </summary>
        private void cmlReport_Click(object sender, EventArgs e)
        {
            MainForm.mainform.report.Save();
        }

    }
}
