/*
 * The narrow banner: two docked images on black, filling whatever container hosts it.
 */
using System.Windows.Forms;

using DuplicateFileRemover.Properties;

namespace DuplicateFileRemover.Controls
{
    public partial class ucLeftSplashMini : UserControl
    {
        public ucLeftSplashMini()
        {
            InitializeComponent();

            this.Dock = DockStyle.Fill;
        }
    }
}
