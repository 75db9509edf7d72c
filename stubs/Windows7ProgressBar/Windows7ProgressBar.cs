// Stand-in for the outside My.Controls.Windows7ProgressBar: a ProgressBar whose taskbar progress
// belongs to the Windows shell. Here the bar keeps its own value and style only.
using System.Windows.Forms;

namespace My.Controls
{
    public class Windows7ProgressBar : ProgressBar
    {
        /// <summary>The window whose taskbar button would show the progress.</summary>
        public ContainerControl ContainerControl { get; set; }

        public bool ShowInTaskbar { get; set; }
    }
}
