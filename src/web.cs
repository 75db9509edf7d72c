/*
 * Shows a product info page in a fading window, but only once the page has loaded.
 * ShowNORREMEXInfo.Show builds the web form, points its browser at a URL carrying the product code
 * and language, and polls every ten seconds. When offline, it stops and disposes the form; when
 * online, it waits for the page to finish loading and then shows the form owned by
 * MainForm.mainform. The web form starts transparent, resizes itself so the browser area is 800 by
 * 640, and fades in; Escape closes it and F1 opens a help page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DuplicateFileRemover;
using DfrLibrary;
using CommonLibrary;
using static DuplicateFileRemover.Constants;
namespace DuplicateFileRemover
{
    class ShowNORREMEXInfo
    {
        Timer timer = new Timer();
        web infoForm = null;

        public void Show()
        {
            timer.Interval = 10000;
            timer.Tick += new EventHandler(timer_Tick);
            infoForm = new web();
            infoForm.webbrowser.Url = new Uri(string.Format("http://www.vendor-site.example/all/?Product={0}&Language={1}", Settings.ProductCode, Settings.settings.Language));
            timer.Start();
        }

        void timer_Tick( object sender, EventArgs e )
        {
            Win32Functions.InternetConnectionState flags = 0;

            // When offline, polling stops for good and the window is never shown, so it is released.
            if (!Win32Functions.InternetGetConnectedState(ref flags, 0))
            {
                timer.Stop();
                infoForm.Dispose();
            }
            else
            {
                // Returning leaves the timer running, so a page still loading is checked again on
                // the next tick.
                if (infoForm.webbrowser.ReadyState != WebBrowserReadyState.Complete)
                    return;
                timer.Stop();
                infoForm.Show(MainForm.mainform);
            }
        }
    }

    public class web : Form
    {
        private const Int16 TIMER_INTERVAL = 30;
        public WebBrowser webbrowser;
        private Timer timerOpacity;
        double m_dblOpacityIncrement = .05;
        private IContainer components = null;

        public web()
        {
            InitializeComponent();
            this.Text = string.Format( constants.NORREMEX_InfoTitle,"Duplicate File Remover"); 
            this.StartPosition = FormStartPosition.CenterScreen;
            webbrowser.PreviewKeyDown += new PreviewKeyDownEventHandler( webBrowser1_PreviewKeyDown );
         }
        /// <summary>
        /// Keys pressed while the browser has focus arrive here; Escape closes the window.
        /// </summary>
        private void webBrowser1_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e ) { if ( e.KeyCode == Keys.Escape ) Close(); }
        private void web_Load( object sender, EventArgs e )
        {
            this.Opacity = 0;
            // The browser fills a client area of 800 by 612, so the height differs by 612 - 640 =
            // -28 and the form grows by 28; the width already matches and stays.
            if ( webbrowser.Height != 640 )         this.Height -= ( webbrowser.Height - 640 );
            if ( webbrowser.Width  != 800 )         this.Width -= ( webbrowser.Width - 800 );
            // The 30 ms interval overrides the designer's 50; at 0.05 per tick the fade from 0 to
            // 1 takes 20 ticks, about 600 ms.
            timerOpacity.Interval = TIMER_INTERVAL; timerOpacity.Start();
        }
        private void webBrowser1_DocumentCompleted( object sender, WebBrowserDocumentCompletedEventArgs e ) {}
        private void timer2_Tick( object sender, EventArgs e ) {
            if ( m_dblOpacityIncrement > 0 ) { if ( this.Opacity < 1 ) this.Opacity += m_dblOpacityIncrement;}
            else { if ( this.Opacity > 0 ) this.Opacity += m_dblOpacityIncrement; else Close();}
        }
        private void web_KeyDown( object sender, KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.F1 ) {
                // KeyPreview is on, so F1 reaches the form and opens the purchase page in
                // MainForm.mainform's help file.
                Help.ShowHelp(this,MainForm.mainform.help.HelpNamespace,"/files/purchase.license.html");
            }
        }

        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager( typeof( web ) );
            this.webbrowser = new WebBrowser();
            this.timerOpacity = new Timer( this.components );
            this.SuspendLayout();
            // 
            // webbrowser
            // 
            this.webbrowser.Dock = DockStyle.Fill;
            this.webbrowser.IsWebBrowserContextMenuEnabled = false;
            this.webbrowser.Location = new Point( 0, 0 );
            this.webbrowser.MinimumSize = new Size( 20, 20 );
            this.webbrowser.Name = "webbrowser";
            this.webbrowser.ScrollBarsEnabled = false;
            this.webbrowser.Size = new Size( 800, 612 );
            this.webbrowser.TabIndex = 0;
            this.webbrowser.Url = new Uri( "", UriKind.Relative );
            this.webbrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler( this.webBrowser1_DocumentCompleted );
            // 
            // timerOpacity
            // 
            this.timerOpacity.Interval = 50;
            this.timerOpacity.Tick += new EventHandler( this.timer2_Tick );
            // 
            // web
            // 
            this.AutoScaleDimensions = new SizeF( 6F, 13F );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size( 800, 612 );
            this.Controls.Add( this.webbrowser );
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ( Icon ) resources.GetObject( "$this.Icon" );
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "web";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Learn more about Duplicate File Remover big family!";
            this.Load += new EventHandler( this.web_Load );
            this.KeyDown += new KeyEventHandler( this.web_KeyDown );
            this.ResumeLayout( false );
        }

    }
}
