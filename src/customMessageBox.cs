/*
 * Shows a fixed-size dialog with a caption, a word-wrapped text and an OK button, or OK and
 * Cancel. The constructor sizes the label to fit the text, then sizes the form around the label.
 * In the OK-only case it hides Cancel and lets OK take Cancel's place and its Esc role.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DuplicateFileRemover
{
    /// <summary>
    /// The program's message box: a caption, a text and OK, or OK and Cancel. ShowDialog returns
    /// OK or Cancel; Esc and the close box give Cancel, or OK when OK is the only button.
    /// </summary>
    public class customMessageBox : Form
    {
        public enum MessageType { Ok, OkCancel }

        private Label lblText;
        private Button btnOk;
        private Button btnCancel;
        private System.ComponentModel.IContainer components = null;

        public customMessageBox(string caption, string text, MessageType type)
        {
            InitializeComponent();
            Text = caption;
            btnOk.Text = Constants.constants.PreferencesBtnOk;
            btnCancel.Text = Constants.constants.PreferencesBtnCancel;
            // The text wraps at 420 pixels and the form grows to fit it.
            lblText.Text = text;
            lblText.Size = TextRenderer.MeasureText(text, lblText.Font, new Size(420, 0), TextFormatFlags.WordBreak);
            // The label starts at x 15, so a 100-pixel-wide text gives Right 115, and the width is
            // raised to the 260 minimum. The extra 56 below the label is room for the
            // bottom-anchored buttons, which follow the new bottom edge.
            ClientSize = new Size(Math.Max(lblText.Right + 12, 260), lblText.Bottom + 56);
            if (type == MessageType.Ok)
            {
                btnCancel.Visible = false;
                btnOk.Left = btnCancel.Left;
                // With Cancel hidden, Esc now ends the dialog through OK.
                CancelButton = btnOk;
            }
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
            this.lblText = new Label();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.Location = new Point(15, 18);
            this.lblText.Name = "lblText";
            this.lblText.Size = new Size(35, 13);
            this.lblText.TabIndex = 0;
            this.lblText.Text = "Text";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(92, 67);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(173, 67);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // customMessageBox
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(260, 104);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "customMessageBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Duplicate File Remover";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
