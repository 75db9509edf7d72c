using System;
using System.Windows.Forms;

namespace DuplicateFileRemover.Controls.Steps
{
    public partial class ucStepWelcome : UserControl
    {
        public ucStepWelcome()
        {
            InitializeComponent();

            this.Dock = DockStyle.Fill;

            welcomeDescription.Text = Constants.constants.setpWelcomeDescription;
            
            if(Settings.IsJapanVersion)
            {
                // {0} appears twice, so both year ranges end with the current year read from the
                // clock.
                welcomeCopiright.Text = string.Format("Copyright © 1996-{0} Northwind Utilities, 2005-{0} Bluepeak Inc. All rights reserved.", DateTime.Now.Year);
            }
            else
            {
                welcomeCopiright.Text = string.Format(Constants.constants.setpWelcomeCopyright, DateTime.Now.Year);
            }
          
            welcomeHomePage.Text = Constants.constants.setpWelcomeHomePage;
            welcomeSupportPage.Text = Constants.constants.setpWelcomeSupport;
            welcomeVersion.Text = Constants.constants.setpWelcomeVersion;
            // Replaces the "#" placeholder with the text Utils.GetVersion builds from the product
            // version and the start-up folder.
            welcomeVersionValue.Text = Utils.GetVersion(Application.ProductVersion, Application.StartupPath);
            welcomeHomePageLink.Text = Settings.HomePage;
            welcomeSupportPageLink.Text = Settings.ProgrammSupportPage;
        }

        private void welcomeHomePageLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if(Settings.IsJapanVersion)
                CommonLibrary.Utils.SafeProcessStart(string.Format("http://{0}", Settings.HomePage));
            else
                CommonLibrary.Utils.SafeProcessStart(string.Format("http://{0}?event1=DuplicateFileRemover&event2=Application&event3=welcomeStep", Settings.HomePage));
        }

        /// <summary>
        /// The support page is a full address; it takes the same query as the home page link.
        /// </summary>
        private void welcomeSupportPageLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Settings.IsJapanVersion)
                CommonLibrary.Utils.SafeProcessStart(Settings.ProgrammSupportPage);
            else
                CommonLibrary.Utils.SafeProcessStart(string.Format("{0}?event1=DuplicateFileRemover&event2=Application&event3=welcomeStep", Settings.ProgrammSupportPage)); 
        }
    }
}
