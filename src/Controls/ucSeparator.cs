/*
 * A thin 3D-bordered line that follows its own Dock setting. Docking it left or right makes a
 * 2-pixel vertical bar, and any other docking makes a 2-pixel horizontal one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DuplicateFileRemover.Controls
{
    public partial class ucSeparator : UserControl
    {
        public ucSeparator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only one dimension is fixed at 2, and the other limit of 0 lets that side stretch with
        /// the parent. The inner label is docked and sized the same way so its border runs along
        /// the strip.
        /// </summary>
        private void ucHorizontalSeparator_DockChanged(object sender, EventArgs e)
        {
            switch (this.Dock)
            {
                case DockStyle.Fill:
                case DockStyle.Top:
                case DockStyle.Bottom:
                case DockStyle.None:

                    this.MinimumSize = new Size(0, 2);
                    this.MaximumSize = new Size(0, 2);

                    separator.Size = new Size(0, 2);
                    separator.Dock = DockStyle.Top;
                    break;

                case DockStyle.Left:
                case DockStyle.Right:

                    this.MinimumSize = new Size(2, 0);
                    this.MaximumSize = new Size(2, 0);

                    separator.Size = new Size(2, 0);
                    separator.Dock = DockStyle.Left;
                    break;
            }
        }
    }
}
