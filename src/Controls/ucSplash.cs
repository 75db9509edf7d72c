/*
 * Hosts one of two side banners, ucSplashBig or ucLeftSplashMini, and swaps them when isBig
 * changes. Both are created once and kept, so each switch moves the same instances in and out of
 * Controls and resizes the host.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DuplicateFileRemover.Controls
{
    public partial class ucSplash : UserControl
    {
        private ucSplashBig big = null;
        private ucLeftSplashMini mini = null;

        private bool isbig = true;
        public bool isBig
        {
            get { return isbig; }
            set
            {
                isbig = value;

                if (isbig)
                {
                    if (this.Controls.Count > 0)
                    {
                        // Adds the wanted banner before removing the other one; if it is already
                        // shown, only the width is set.
                        if (!this.Controls.Contains(big))
                        {
                            this.Controls.Add(big);
                            this.Controls.Remove(mini);
                        }
                    }
                    else
                    {
                        this.Controls.Add(big);
                    }

                    // ucSplashBig's minimum and maximum sizes hold its width at 147, so the host
                    // becomes 147 wide.
                    this.Width = big.Width;
                }
                else
                {
                    if (this.Controls.Count > 0)
                    {
                        if (!this.Controls.Contains(mini))
                        {
                            this.Controls.Add(mini);
                            this.Controls.Remove(big);
                        }
                    }
                    else
                    {
                        this.Controls.Add(mini);
                    }

                    // The mini banner is 40 wide by its size limits.
                    this.Width = mini.Width;
                }
            }
        }

        public ucSplash()
        {
            InitializeComponent();

            // Both banners must exist before isBig is set, because the setter reads their widths.
            big = new ucSplashBig();
            mini = new ucLeftSplashMini();

            isBig = true;
        }
    }

   
}
