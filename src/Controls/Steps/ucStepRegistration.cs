/*
 * Lets the user enter an activation key as a step of the main wizard. While the key box holds any
 * text, the wizard's Back and Next buttons are disabled and Enter is enabled. Enter stores the
 * trimmed key through one Registration instance, then asks a new instance's proverka() whether to
 * show the success or the failure dialog.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using static DuplicateFileRemover.LogEvent;
using CommonLibrary;

namespace DuplicateFileRemover.Controls.Steps
{
    public partial class ucStepRegistration : UserControl
    {
        public ucStepRegistration()
        {
            InitializeComponent();

            this.Dock = DockStyle.Fill;

            // Localized strings from Constants.constants replace the designer's placeholder texts.
            lblTop.Text = Constants.constants.RegistrationAlready;
            lblThankYou.Text = Constants.constants.RegistrationThank;
            lblPaste.Text = Constants.constants.RegistrationActivate;
            btnEnter.Text = Constants.constants.RegistrationBtnEnter;

            lblUnregLimit.Text = Constants.constants.RegistrationUnregLimit;
            // The limit description is a format string whose placeholder receives the byte count
            // 1048576 as rendered by Utils.SyzeToStr.
            lblUnregLimitDes.Text = string.Format(Constants.constants.RegistrationUnregLimitDescription, 
                Utils.SyzeToStr(1048576L));
            lnkOrder.Text = Constants.constants.RegistrationRemoveLimit;

            // Adds the menu's only item at runtime; the designer leaves menuPaste empty.
            menuPaste.Items.Add(Constants.constants.RegistrationMenuPaste, null, mi_Paste);
            // In the Japan build the key box becomes a single line as tall as the Enter button.
            if (Settings.IsJapanVersion)
            {
                keyBox.Size = new System.Drawing.Size(keyBox.Size.Width, btnEnter.Size.Height);
                keyBox.WordWrap = false;
                keyBox.Multiline = false; 
            }
        }

        private void mi_Paste(object sender, EventArgs e)
        {
            if (Clipboard.ContainsText(TextDataFormat.Text))
            {
                // Replaces the whole content instead of inserting at the caret; the assignment
                // raises TextChanged, which updates the buttons.
                keyBox.Text =  Clipboard.GetData(DataFormats.Text).ToString();
            }
        }

        private void keyBox_TextChanged(object sender, EventArgs e)
        {
            // Any text, even whitespace only, counts as a key here; Trim is applied only when
            // Enter is pressed.
            if (keyBox.Text.Length > 0)
            {
                MainForm.mainform.btnBack.Enabled = false;
                MainForm.mainform.btnNext.Enabled = false;
                btnEnter.Enabled = true;
            }
            else
            {
                MainForm.mainform.btnBack.Enabled = true;
                MainForm.mainform.btnNext.Enabled = true;
                btnEnter.Enabled = false;
            }
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            // Trims the key before storing it, so stray spaces or line breaks pasted from an email
            // are dropped.
            new Registration().rewrite(keyBox.Text.Trim());
            customMessageBox msg;
            if (!new Registration().proverka())
            {
                msg = new customMessageBox("Duplicate File Remover", Constants.constants.DialogRegisteredWrong,
                customMessageBox.MessageType.Ok);
                msg.ShowDialog(MainForm.mainform);
            }
            else
            {
                msg = new customMessageBox("Duplicate File Remover", Constants.constants.DialogRegisteredSuccess,
                    customMessageBox.MessageType.Ok);
                msg.ShowDialog(MainForm.mainform);
            }
        }

        private void lnkSupport_Click(object sender, EventArgs e)
        {
            // The Japan build opens the plain home page; other builds append query parameters
            // naming the application and this step.
            if (Settings.IsJapanVersion)
                CommonLibrary.Utils.SafeProcessStart(string.Format("http://{0}", Settings.HomePage));
            else
                CommonLibrary.Utils.SafeProcessStart(string.Format("http://{0}?event1=DuplicateFileRemover&event2=Application&event3=registrationStep", Settings.HomePage));
        }

        private void lnkOrder_Click(object sender, EventArgs e)
        {
            // The same split as the support link, applied to the order page.
            if (Settings.IsJapanVersion)
                CommonLibrary.Utils.SafeProcessStart(Settings.ProgrammOrderPage);
            else
                CommonLibrary.Utils.SafeProcessStart(string.Format("{0}?event1=DuplicateFileRemover&event2=Application&event3=registrationStep", Settings.ProgrammOrderPage));
        }
    }
}
