/*
 * Shows an About dialog whose body is an HTML resource with #token# placeholders, filled from
 * settings, constants and license data and rendered in the embedded browser. Loading resizes the
 * form, renders the page through DocText and then hooks document clicks. Clicks on elements named
 * b1, a1 and a2 open web pages, and b2 opens a registration dialog, after which the page is
 * rebuilt so the license text reflects any change. F1 opens a help topic.
 */
using System;
using System.Windows.Forms;
using System.IO;
using DfrLibrary;
using CommonLibrary;

namespace DuplicateFileRemover
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Identifies the clicked element by its HTML name attribute. Outside the Japan build each
        /// link gets a query string naming the app and the clicked item.
        /// </summary>
        private void Document_Click(object sender, HtmlElementEventArgs e)
        {
            try
            {
                // If no element is under the pointer, el is null and el.Name throws; the empty
                // catch swallows that and any failure to start a process.
                HtmlElement el = webAbout.Document.GetElementFromPoint(e.MousePosition);
                if (el.Name == "b1")
                {
                    if (Settings.IsJapanVersion)
                        CommonLibrary.Utils.SafeProcessStart(Settings.ProgrammOrderPage);
                    else
                        CommonLibrary.Utils.SafeProcessStart(Settings.ProgrammOrderPage + "/?event1=DuplicateFileRemover&event2=Application&event3=AboutOrder");
                }
                if (el.Name == "b2")
                {
                    if (Settings.IsJapanVersion)
                    {
                        // Modal, so DocText runs only after the dialog closes and then shows the
                        // updated registration state.
                        Sign signform = new Sign();
                        signform.ShowDialog(this);
                        DocText();
                    }
                    else
                    {
                        frmNewRegistration frm = new frmNewRegistration();
                        frm.ShowDialog(this);
                        DocText();
                    }
                }
                if (el.Name == "a1")
                {
                    if (Settings.IsJapanVersion)
                        CommonLibrary.Utils.SafeProcessStart(Settings.HomePage);
                    else
                        CommonLibrary.Utils.SafeProcessStart(Settings.HomePage + "/?event1=DuplicateFileRemover&event2=Application&event3=AboutHome");
                }
                if (el.Name == "a2")
                {
                    if (Settings.IsJapanVersion)
                        CommonLibrary.Utils.SafeProcessStart(Settings.ProgrammSupportPage);
                    else
                        CommonLibrary.Utils.SafeProcessStart(Settings.ProgrammSupportPage + "/?event1=DuplicateFileRemover&event2=Application&event3=AboutSupport");
                }
            }
            catch { }

        }
        /// <summary>
        /// Fills the template by plain string replacement, and each Replace swaps every occurrence.
        /// Tokens are case-sensitive, so #homepage# (link text) and #HomePage# (link URL) are
        /// different placeholders.
        /// </summary>
        string CreateNewHTML()
        {
            string html = DuplicateFileRemover.Properties.Resources.about;
            if (Settings.IsJapanVersion)
            {
                html = html.Replace("#frontline#", "Northwind Traders Inc.");
                html = html.Replace("#copyrigth#", string.Format("<p>Copyright © 1996 - {0} Contoso Software, 2005-{0} Northwind Traders Inc.<br />", DateTime.Now.Year));
                html = html.Replace("#licensedto#", string.Format("<tr><td>{0}</td><td>&nbsp;<span class=\"rr\"></tr>",
                Settings.settings.registeredStatus == Settings.RegisterStatus.Unregistered ? Constants.constants.AboutRegistered : Constants.constants.AboutUnregistered));
            }
            else
            {
                html = html.Replace("#frontline#", "");
                html = html.Replace("#copyrigth#", string.Format("<p>Copyright © 1996 - {0} Contoso Software. <br />", DateTime.Now.Year));
                // Non-Japan builds show two table rows: licensee name and licensed copy count.
                string tmp = string.Format("<tr><td>{0}</td><td>&nbsp;<span class=\"rr\">{1}</span></td></tr><tr><td>{2}</td><td>&nbsp;<span class=\"rr\">{3}</span></td></tr>",
                    Constants.constants.AboutLicensedTo, Settings.LicesedTo, Constants.constants.AboutCopyesCount, Settings.LicenseCopy);
                html = html.Replace("#licensedto#", tmp);
            }
            html = html.Replace("#frontline#", "");
            html = html.Replace("#programmname#", "Duplicate File Remover");
            html = html.Replace("#version#", string.Format("{0} {1}", Constants.constants.AboutVersion, Utils.GetVersion(Application.ProductVersion, Application.StartupPath)));
            html = html.Replace("#description#", Constants.constants.AboutDescription);
            html = html.Replace("#year#", DateTime.Now.Year.ToString());
            html = html.Replace("#homepage#", Constants.constants.AboutHomePage);
            html = html.Replace("#support#", Constants.constants.AboutSupport);
            html = html.Replace("#HomePage#", Settings.HomePage);
            html = html.Replace("#lnksupport#", Settings.ProgrammSupportPage);
            html = html.Replace("#buy#", Constants.constants.AboutOrder);
            html = html.Replace("#enter#", Constants.constants.AboutEnterCode);
            // The trailing separator lets template paths append file names directly to the startup
            // folder.
            html = html.Replace("#path#", Application.StartupPath + Path.DirectorySeparatorChar);
            html = html.Replace("#protected#", Constants.constants.AboutCopyright);
            html = html.Replace("#allright#", Constants.constants.AboutAllRight);
            html = html.Replace("#titre#", Constants.constants.AboutTitre);
            return html;
        }
        /// <summary>
        /// Rebuilds the page each time it is called, so it also serves as a refresh after
        /// registration.
        /// </summary>
        private void DocText()
        {
            if (webAbout.Document != null)
            {
                // show full html
                webAbout.Document.OpenNew(true);
                webAbout.Document.Write(CreateNewHTML());
                // The page's script functions are then called on the freshly written content.
                webAbout.Document.InvokeScript("onLoad");
                webAbout.Document.InvokeScript("initializemarquee");
                webAbout.Refresh();
            }
            else
                webAbout.DocumentText = CreateNewHTML(); // load document into browser!
        }

        private void About_Load(object sender, EventArgs e)
        {
            // Sizes the docked browser to 480 by 760 by adjusting the form by the difference: with
            // the designer's 462 height, Height -= 462 - 480 grows the form by 18; with width 764,
            // the form shrinks by 4.
            if (webAbout.Height != 480) this.Height -= webAbout.Height - 480;
            if (webAbout.Width != 760) this.Width -= webAbout.Width - 760;
            DocText();

            // Attached after DocText, so the handler goes onto the document that DocText produced.
            webAbout.Document.Click += new HtmlElementEventHandler(Document_Click);
        }

        /// <summary>
        /// Opens the order page, tagged the same way as the b1 link outside the Japan build.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (Settings.IsJapanVersion)
                CommonLibrary.Utils.SafeProcessStart(Settings.ProgrammOrderPage);
            else
                CommonLibrary.Utils.SafeProcessStart(Settings.ProgrammOrderPage + "/?event1=DuplicateFileRemover&event2=Application&event3=AboutOrder");
        }

        /// <summary>
        /// KeyPreview is enabled in the designer, so the form sees key presses before its controls.
        /// </summary>
        private void About_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                // Uses the main form's help file and opens its About topic.
                Help.ShowHelp(this, MainForm.mainform.help.HelpNamespace, "files/about.html");
            }
        }
    }
}
