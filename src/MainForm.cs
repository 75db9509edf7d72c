/*
 * Hosts the main wizard window of the duplicate file tool. The constructor loads excluded folders
 * from saved settings, publishes the instance through a static field, builds the designer controls
 * and then localizes them in Init. On load it hooks the registration event, checks registration
 * and may show modal dialogs. Next and Back only change wizard.Step, and Wizard decides what each
 * step shows. Closing may ask for confirmation, and it saves settings whether or not the close is
 * cancelled.
 */
using System;
using System.Windows.Forms;
using DfrLibrary;
using DuplicateFileRemover.Controls;
using System.IO;

namespace DuplicateFileRemover
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Static handle to this form, set in the constructor before InitializeComponent and Init
        /// run, and null until then; Settings_SetRegStatus reaches the wizard through it.
        /// </summary>
        public static MainForm mainform = null;

        /// <summary>
        /// Created before the constructor body runs; Init sets Step to 0, and the navigation
        /// buttons move it by one.
        /// </summary>
        public Wizard wizard = new Wizard();

        public DfrLibrary.ExcludedFoldersClass excludedFolders = null;

        public CategoryHelper categoryHelper = new CategoryHelper();

        public Report report = null;

        public MainForm()
        {
            // Built from an array of the saved excluded folders before any controls exist.
            excludedFolders = new DfrLibrary.ExcludedFoldersClass(Settings.settings.ExcludedFolders.ToArray());
            mainform = this;
            InitializeComponent();
            // Init must follow InitializeComponent because it sets text on controls that
            // InitializeComponent creates.
            Init();
            LogEvent.Log.Add("--> Initialize", LogEvent.MessageType.Info, typeof(MainForm).Name);
        }
        protected override void OnLoad(EventArgs e)
        {
            help.HelpNamespace = Application.StartupPath + Path.DirectorySeparatorChar + "DuplicateFileRemover.chm";
            // Settings_SetRegStatus updates the title and menu whenever this event fires, and it
            // is hooked up before the checks below.
            Settings.SetRegStatus += new EventHandler(Settings_SetRegStatus);
            // A true result from proverka marks the settings as registered; a false result leaves
            // the stored status as it was.
            if (new Registration().proverka()) Settings.settings.registeredStatus = Settings.RegisterStatus.Registered;
            if (Settings.settings.registeredStatus == Settings.RegisterStatus.Unregistered)
            {
                Trial tr = new Trial();
                // Both dialogs are modal and shown before base.OnLoad, so Load handlers run only
                // after they are closed.
                tr.ShowDialog(this);
            }

            if (Settings.settings.IsShowSplash)
            {
                SplashForm sp = new SplashForm();
                sp.ShowDialog(this);
            }
            base.OnLoad(e);
            // The update check and info window are skipped when IsJapanVersion is set; the info
            // window also needs an unregistered status and Program.ShowR.
            if (!Settings.IsJapanVersion)
            {
                new CheckNewVersion().Check();
                if (Settings.settings.registeredStatus == Settings.RegisterStatus.Unregistered)
                    if (Program.ShowR) new ShowNORREMEXInfo().Show();
            }
        }

        /// <summary>
        /// When the status is Registered, this sets the title, adding the licensee unless
        /// IsJapanVersion is set, and removes the buy and enter-code items and their separator; any
        /// other status changes nothing.
        /// </summary>
        void Settings_SetRegStatus(object sender, EventArgs e)
        {
            if (Settings.settings.registeredStatus == Settings.RegisterStatus.Registered)
            {
                if (Settings.IsJapanVersion)
                {
                    Text = "Duplicate File Remover";
                }
                else
                {
                    Text = String.Format("{0}: {1}", "Duplicate File Remover", Settings.LicesedTo);
                }
                MainMenu.Items.Remove(mOrder);
                MainMenu.Items.Remove(mCode);
                MainMenu.Items.Remove(spCode);
                // Moves the wizard past step 1 if it is there: Step 1 becomes 2, and any other
                // step is left as it is.
                if (mainform.wizard.Step == 1) mainform.wizard.Step++;
            }
        }

        /// <summary>
        /// Sets localized texts and wires Click for the buy and code items, which the designer
        /// leaves without handlers.
        /// </summary>
        private void Init()
        {
            Text = "Duplicate File Remover";
            WindowState = FormWindowState.Normal;
            StartPosition = FormStartPosition.CenterScreen;
            MinimumSize = new System.Drawing.Size(800, 600);
            // control panel
            btnMenu.Text = Constants.constants.btnMenu;
            btnBack.Text = Constants.constants.btnBack;
            btnNext.Text = Constants.constants.btnNext;
            Settings.SettingsChanged += new EventHandler(Settings_SettingsChanged);
            // Called here as well as on SettingsChanged, so the close button text is right from
            // the start.
            ChangeCloseConfirmation();
            btnHelp.Text = Constants.constants.btnHelp;
            linkControlPanelHome.Text = Settings.HomePage;
            linkControlPanelHome.Click += new EventHandler(linkControlPanelHome_Click);
            // main menu
            mCommon.Text = Constants.constants.MenuSettings;
            mConfirmation.Text = Constants.constants.MenuConfirmations;
            mWhich.Text = Constants.constants.MenuWhich;
            mLanguage.Text = Constants.constants.MenuLanguage;
            mCode.Text = Constants.constants.MenuEnterCode;
            mCode.Click += new EventHandler(mCode_Click);
            mOrder.Text = Constants.constants.MenuBuy;
            mOrder.Click += new EventHandler(mOrder_Click);
            mAbout.Text = Constants.constants.MenuAbout;
            // wizard
            wizard.Step = 0;
        }

        void Settings_SettingsChanged(object sender, EventArgs e)
        {
            ChangeCloseConfirmation();
        }

        public void ChangeCloseConfirmation()
        {
            // The label gains "..." when closing will ask for confirmation, and has no suffix when
            // it will not.
            btnClose.Text = Constants.constants.btnClose + (Settings.settings.IsConfirmShutdown ? "..." : "");    
        }

        void linkControlPanelHome_Click(object sender, EventArgs e)
        {
            // When IsJapanVersion is set this opens the bare home page; otherwise it adds query
            // parameters that name the application and this form.
            if (Settings.IsJapanVersion)
            {
                CommonLibrary.Utils.SafeProcessStart("http://" + Settings.HomePage);
            }
            else
            {
                CommonLibrary.Utils.SafeProcessStart("http://" + Settings.HomePage + "?event1=DuplicateFileRemover&event2=Application&event3=frmMain");
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // No bounds are checked here; Wizard decides what each Step value shows.
            wizard.Step++;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            wizard.Step--;
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Settings.settings.IsConfirmShutdown)
            {
                customMessageBox frmMessage = new customMessageBox(Constants.constants.DialogConfirmation, Constants.constants.DialogConfirmExitMessage,
                    customMessageBox.MessageType.OkCancel);
                // Cancel keeps the form open, but the settings are still saved on the next line.
                if (frmMessage.ShowDialog(this) == DialogResult.Cancel) e.Cancel = true;
            }
            Settings.settings.Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region menu

        void mCode_Click(object sender, EventArgs e)
        {
            // Picks the registration dialog by build; both are shown modally without an owner.
            if (Settings.IsJapanVersion)
            {
                Sign frmSign = new Sign();
                frmSign.ShowDialog();
            }
            else
            {
                frmNewRegistration frmSign = new frmNewRegistration();
                frmSign.ShowDialog();
            }
        }

        private void mOrder_Click(object sender, EventArgs e)
        {
            CommonLibrary.Utils.SafeProcessStart(Settings.ProgrammOrderPage + "/?event1=DuplicateFileRemover&event2=Application&event3=Menu");
        }

        private void btnMenu_Click(object sender, EventArgs e)
        {
            // Opens the menu just below the button, aligned with its left edge.
            MainMenu.Show(btnMenu, 0, btnMenu.Height);
        }

        private void mAbout_Click(object sender, EventArgs e)
        {
            About frmAbout = new About();
            frmAbout.ShowDialog(this);
        }

        private void mCommon_Click(object sender, EventArgs e)
        {
            // Each settings menu item opens the same dialog, each on a different page.
            SettingsForm frmSettings = new SettingsForm(SettingsForm.OpenPage.Common);
            frmSettings.ShowDialog(this);
        }

        private void mConfirmation_Click(object sender, EventArgs e)
        {
            SettingsForm frmSettings = new SettingsForm(SettingsForm.OpenPage.Confirmation);
            frmSettings.ShowDialog(this);
        }

        private void mWhich_Click(object sender, EventArgs e)
        {
            SettingsForm frmSettings = new SettingsForm(SettingsForm.OpenPage.WhichCopy);
            frmSettings.ShowDialog(this);
        }

        private void mLanguage_Click(object sender, EventArgs e)
        {
            SettingsForm frmSettings = new SettingsForm(SettingsForm.OpenPage.Language);
            frmSettings.ShowDialog(this);
        }
        #endregion

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Uses the help file path set in OnLoad, so help works only after OnLoad has run.
            Help.ShowHelp(this, help.HelpNamespace, "files/contents.html");
        }

    }
}
