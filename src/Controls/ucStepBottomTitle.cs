/*
 * A fixed-height status strip under a wizard step. A line of text is always shown, and a percent
 * label, progress bar, spacer and info label appear only while waiting.
 */
using System.Windows.Forms;

namespace DuplicateFileRemover.Controls
{
    public partial class ucStepBottomTitle : UserControl
    {
        private string _bottomtext;
        
        public ucStepBottomTitle()
        {
            InitializeComponent();
        }

        private bool enablewait = false;
        public bool EnableWait
        {
            get { return enablewait; }
            set
            {
                enablewait = value;

                // All four wait items switch together; lblText stays visible either way.
                progress.Visible = enablewait;
                lblInfo.Visible = enablewait;
                lblPercent.Visible = enablewait;
                separator.Visible = enablewait;
            }
        }

        public ProgressBarStyle ProgressStyle
        {
            get { return progress.Style; }
            set { progress.Style = value; }
        }

        public int ProgressMax
        {
            get { return progress.Maximum; }
            set { progress.Maximum = value; }
        }

        public int ProgressValue
        {
            get { return progress.Value; }
            set 
            {
                // ProgressBar rejects values outside its Minimum..Maximum range, so ProgressMax
                // must be set first.
                progress.Value = value;

                // Integer percent of the bar's value, e.g. 37 of 200 gives 3700/200 = 18%; a
                // maximum of 0 divides by 1 instead.
                lblPercent.Text = string.Format("{0}%", 100 * progress.Value / (ProgressMax > 0 ? ProgressMax : 1));
            }
        }

        public string SubTextInfo
        {
            get { return lblInfo.Text; }
            set { lblInfo.Text = value; }
        }

        public string BottomText
        {
            get { return _bottomtext; }
            set
            {
                
                _bottomtext = value; 
                lblText.Text = value;
            }
        }
    }
}
