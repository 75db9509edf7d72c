/*
 * A legend entry whose width follows its label. Setting Header or changing Padding recomputes the
 * preferred width, and with AutoSize on the control resizes to it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DuplicateFileRemover.Controls.Steps.ProgressControls
{
    /// <summary>
    /// A legend entry of the progress chart: a box in BoxColor and the Header text. Its preferred
    /// width follows the text, so with AutoSize the entry grows and shrinks with Header.
    /// </summary>
    public class chartItem : UserControl
    {
        private Panel pnlBox;
        private Label lblHeader;
        private System.ComponentModel.IContainer components = null;

        public chartItem()
        {
            InitializeComponent();
        }

        public Color BoxColor
        {
            get { return pnlBox.BackColor; }
            set { pnlBox.BackColor = value; }
        }

        public string Header
        {
            get { return lblHeader.Text; }
            set
            {
                lblHeader.Text = value;
                FitWidth();
            }
        }

        protected override void OnPaddingChanged(System.EventArgs e)
        {
            base.OnPaddingChanged(e);
            FitWidth();
        }

        private void FitWidth()
        {
            // Without AutoSize, the width set by the designer or the caller is left as it is.
            if (AutoSize) Width = GetPreferredSize(Size.Empty).Width;
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            // The width runs from the control's left edge to the label's end, plus the right
            // padding; the height is kept. A label at 18 that is 28 wide, with no padding, gives
            // 46.
            return new Size(lblHeader.Left + lblHeader.PreferredWidth + Padding.Right, Height);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlBox = new Panel();
            this.lblHeader = new Label();
            this.SuspendLayout();
            // 
            // pnlBox
            // 
            this.pnlBox.BorderStyle = BorderStyle.FixedSingle;
            this.pnlBox.Location = new Point(5, 4);
            this.pnlBox.Name = "pnlBox";
            this.pnlBox.Size = new Size(10, 10);
            this.pnlBox.TabIndex = 0;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Location = new Point(18, 2);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(28, 13);
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "Text";
            // 
            // chartItem
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnlBox);
            this.Controls.Add(this.lblHeader);
            this.Name = "chartItem";
            this.Size = new Size(65, 18);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
