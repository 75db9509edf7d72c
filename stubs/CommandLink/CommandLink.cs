// Stand-in for the outside LinkNet.CommandLink: a command-link button drawn as an image, a bold
// action line and an explanation below it. Click works as a button's.
using System.Drawing;
using System.Windows.Forms;

namespace LinkNet
{
    public class CommandLink : Button
    {
        private bool hover;

        public Image ActionImage { get; set; }
        public string ActionText { get; set; }
        public Font ActionTextFont { get; set; }
        public string ExplanationText { get; set; }
        public Font ExplanationTextFont { get; set; }
        public Color EnterTextColor { get; set; }
        public Color LostTextColor { get; set; }
        /// <summary>Set when the link has lost the focus.</summary>
        public new bool LostFocus { get; set; }
        /// <summary>Draws the link as the one in focus.</summary>
        public bool ThisFocus { get; set; }

        protected override void OnMouseEnter(System.EventArgs e) { hover = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(System.EventArgs e) { hover = false; Invalidate(); base.OnMouseLeave(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(hover || ThisFocus ? SystemColors.ControlLight : BackColor);
            int left = 8;
            if (ActionImage != null)
            {
                g.DrawImage(ActionImage, left, 8, ActionImage.Width, ActionImage.Height);
                left += ActionImage.Width + 8;
            }
            Font action = ActionTextFont ?? Font;
            using (var brush = new SolidBrush(hover ? EnterTextColor : LostTextColor))
                g.DrawString(ActionText ?? Text, action, brush, left, 8);
            var rest = new RectangleF(left, 12 + action.Height, Width - left - 8, Height - action.Height - 16);
            using (var brush = new SolidBrush(ForeColor))
                g.DrawString(ExplanationText, ExplanationTextFont ?? Font, brush, rest);
            if (Focused || ThisFocus)
                ControlPaint.DrawFocusRectangle(g, new Rectangle(2, 2, Width - 4, Height - 4));
        }
    }
}
