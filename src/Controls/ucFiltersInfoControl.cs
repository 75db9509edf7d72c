/*
 * One row of a filter summary: a name, a bold value and a Set link. Each property reads and writes
 * its label's text directly, and lblSettings is public so callers can handle its clicks.
 */
using System.Windows.Forms;

namespace DuplicateFileRemover.Controls
{
    public partial class ucFiltersInfoControl : UserControl
    {
        public string FilterName
        {
            get { return lblName.Text; }
            set { lblName.Text = value; }
        }

        public string Value
        {
            get { return lblValue.Text; }
            set { lblValue.Text = value; }
        }

        public string Settings
        {
            get { return lblSettings.Text; }
            set { lblSettings.Text = value; }
        }

        public ucFiltersInfoControl()
        {
            InitializeComponent();
        }
    }
}
