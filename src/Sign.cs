/*
 * Dialog where the user types or pastes a registration key and submits it. Load sets localised
 * captions from Constants, and under IsJapanVersion it shrinks the key box to a single line. OK
 * stays enabled only while the box holds text. Clicking OK runs Registration.rewrite and then
 * proverka, shows a success or failure message, and closes only on success. F1 and the Help button
 * open the same help page.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DuplicateFileRemover
{
	public class Sign : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Label lblBottom;
		private System.Windows.Forms.Label lblTop;
		private System.Windows.Forms.RichTextBox keyBox;
        public System.Windows.Forms.ContextMenuStrip cm;
        private System.ComponentModel.IContainer components = null;

		public Sign()
		{
			InitializeComponent();
		}

        private void mi_Paste(object sender, EventArgs e)
        {
            // Replaces the whole box content rather than inserting at the caret; non-text
            // clipboard data is ignored.
            if (Clipboard.ContainsText(System.Windows.Forms.TextDataFormat.Text))
            {
                keyBox.Text = "";
                keyBox.Text = Clipboard.GetData(DataFormats.Text).ToString();
            }
        }

        private void Sign_Load(object sender, EventArgs e)
        {
            if (Settings.IsJapanVersion)
            {
                // Resizes the box to button height and shrinks the form by the difference. With
                // designer sizes 133 and 24, the form loses 109 pixels.
                int tempHeight = keyBox.Size.Height;
                keyBox.Size = new Size(keyBox.Size.Width, btnOk.Size.Height);
                this.Size = new Size(this.Size.Width, this.Size.Height - tempHeight + btnOk.Size.Height);
                keyBox.WordWrap = false;
                keyBox.Multiline = false;
           }

            this.Text = Constants.constants.SignTitle;
            btnOk.Text = Constants.constants.SignBtnOk;
            btnCancel.Text = Constants.constants.SignBtnCancel;
            btnHelp.Text = Constants.constants.SignBtnHelp;
            lblTop.Text = Constants.constants.SignEnter;
            lblBottom.Text = Constants.constants.SignHint;
            // The paste item is added at load so that its caption comes from the localised
            // constants.
            cm.Items.Add(Constants.constants.SignMenuPaste, null, mi_Paste);
        }

        private void keyBox_TextChanged(object sender, EventArgs e)
        {
            // Empty input keeps OK disabled, so this dialog never submits an empty key; whitespace
            // alone still enables it.
            if (keyBox.Text.Length > 0)
            {
                btnOk.Enabled = true;
            }
            else
            {
                btnOk.Enabled = false;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A new Registration per click gives a fresh rndcode challenge for each attempt.
            Registration reg = new Registration();
            reg.rewrite(keyBox.Text);
            if (!reg.proverka())
            {
                customMessageBox cm = new customMessageBox("Duplicate File Remover", Constants.constants.DialogRegisteredWrong, customMessageBox.MessageType.Ok);
                cm.ShowDialog(this);
            }
            else
            {
                customMessageBox cm = new customMessageBox("Duplicate File Remover", Constants.constants.DialogRegisteredSuccess, customMessageBox.MessageType.Ok);
                cm.ShowDialog(this);
                // The dialog closes only after success, so after a wrong key the user can edit it
                // and retry.
                this.Close();
            }
        }

		private void button3_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp( this, MainForm.mainform.help.HelpNamespace,     "files/contents.html" );
		}

		private void Sign_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is set in the designer, so the form receives F1 even when the key box has
			// focus.
			if ( e.KeyCode == Keys.F1 )
			{
				Help.ShowHelp( this, MainForm.mainform.help.HelpNamespace, "files/contents.html" );
			}
		}
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sign));
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblBottom = new System.Windows.Forms.Label();
            this.lblTop = new System.Windows.Forms.Label();
            this.keyBox = new System.Windows.Forms.RichTextBox();
            this.cm = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnHelp.Location = new System.Drawing.Point(359, 182);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(80, 24);
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Text = "&Help (F1)";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(273, 182);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnOk.Enabled = false;
            this.btnOk.Location = new System.Drawing.Point(187, 182);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(80, 24);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "&Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblBottom
            // 
            this.lblBottom.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblBottom.AutoSize = true;
            this.lblBottom.Location = new System.Drawing.Point(10, 161);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(222, 13);
            this.lblBottom.TabIndex = 8;
            this.lblBottom.Text = "Hint: Press Ctrl+V to paste key from clipboard.";
            // 
            // lblTop
            // 
            this.lblTop.AutoSize = true;
            this.lblTop.Location = new System.Drawing.Point(10, 9);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(93, 13);
            this.lblTop.TabIndex = 6;
            this.lblTop.Text = "Please enter code";
            // 
            // keyBox
            // 
            this.keyBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.keyBox.ContextMenuStrip = this.cm;
            this.keyBox.DetectUrls = false;
            this.keyBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(204), true);
            this.keyBox.Location = new System.Drawing.Point(13, 25);
            this.keyBox.Name = "keyBox";
            this.keyBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.keyBox.Size = new System.Drawing.Size(426, 133);
            this.keyBox.TabIndex = 0;
            this.keyBox.Text = "";
            this.keyBox.TextChanged += new System.EventHandler(this.keyBox_TextChanged);
            // 
            // cm
            // 
            this.cm.Name = "cm";
            this.cm.Size = new System.Drawing.Size(61, 4);
            // 
            // Sign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(454, 218);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblBottom);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblTop);
            this.Controls.Add(this.keyBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Sign";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Entering registration key";
            this.Load += new System.EventHandler(this.Sign_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Sign_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
