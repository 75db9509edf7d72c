/*
 * The wide banner: images over a two-color split panel, filling its host.
 */
using System.Windows.Forms;

namespace DuplicateFileRemover.Controls
{
    public partial class ucSplashBig : UserControl
    {
        public ucSplashBig()
        {
            InitializeComponent();

            this.Dock = DockStyle.Fill;
        }
    }
}
