/*
 * Trial reminder dialog offering purchase, entering a code, or continuing. Load fills captions
 * from Constants and link texts from Settings, then builds the evaluation text. The order and
 * support links open the configured pages, with tracking query parameters appended outside
 * IsJapanVersion. Enter-code opens Sign or frmNewRegistration modally and closes this dialog if
 * Settings.settings.registeredStatus is Registered afterwards. Continue is the cancel button and
 * only dismisses the dialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DuplicateFileRemover
{
	public class Trial : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnContinue;
		private System.Windows.Forms.Button btnEnter;
		private System.Windows.Forms.Button btnOrder;
		private System.Windows.Forms.Label separatorBottom;
		private System.Windows.Forms.LinkLabel lnkSupport;
		private System.Windows.Forms.Label lblSupport;
		private System.Windows.Forms.Label lblMinute;
		private System.Windows.Forms.LinkLabel lnkOrder;
		private System.Windows.Forms.Label lblActivation;
		private System.Windows.Forms.Label separatorTop;
		private System.Windows.Forms.RichTextBox richwel;
        private PictureBox topPictures;
        private Label separatorPictures;
        private System.ComponentModel.IContainer components = null;

		public Trial()
		{
			InitializeComponent();
		}

		private void Trial_Load(object sender, EventArgs e)
		{
            // Hides the emailed-activation note in that version.
            if (Settings.IsJapanVersion) lblMinute.Visible = false;
			this.Text = Constants.constants.TrialTitle;
			btnContinue.Text = Constants.constants.TrialBtnContinue;
			btnEnter.Text = Constants.constants.TrialBtnEnterCode;
			btnOrder.Text = Constants.constants.TrialBtnOrder;
			lblActivation.Text = Constants.constants.TrialActivate;
			lblMinute.Text = Constants.constants.TrialActivateEmailed;
			lblSupport.Text = Constants.constants.TrialFeedback;
			// The red channel is moved off ControlText's: 255 becomes 254, 0 becomes 1, and any
			// other value becomes 1. For example, black text (0,0,0) gives (1,0,0).
			int delColor = 1;
            if (SystemColors.ControlText.R == 255) delColor = SystemColors.ControlText.R - 1;
            if (SystemColors.ControlText.R == 0) delColor = SystemColors.ControlText.R + 1;
			richwel.ForeColor = Color.FromArgb(delColor,SystemColors.ControlText.G,SystemColors.ControlText.B);
			lnkOrder.Text = Settings.ProgrammOrderPage;
			lnkSupport.Text = Settings.ProgrammSupportPage;

			// Text is appended to the designer's empty string. Part one gets 1048576 bytes (2^20)
			// formatted by Utils.SyzeToStr, and part two gets the fixed price string, separated by
			// a blank line.
			richwel.Text += string.Format( Constants.constants.TrialEvalPart1, Utils.SyzeToStr(1048576) );
			richwel.Text += "\n";
			richwel.Text += "\n";
			richwel.Text += string.Format( Constants.constants.TrialEvalPart2, "$29.99" );
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
            // Adds the event query only outside IsJapanVersion; both calls go through
            // SafeProcessStart.
            if (Settings.IsJapanVersion) CommonLibrary.Utils.SafeProcessStart(Settings.ProgrammOrderPage);
            else CommonLibrary.Utils.SafeProcessStart(Settings.ProgrammOrderPage + "/?event1=DuplicateFileRemover&event2=Application&event3=TrialOrder" );
		}

		/// <summary>
		/// Status is read only after the modal dialog returns. The trial stays open unless that
		/// dialog left the status Registered.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
            if (Settings.IsJapanVersion)
            {
                Sign sign = new Sign();
                sign.ShowDialog();
                if (Settings.settings.registeredStatus == Settings.RegisterStatus.Registered)
                {
                    this.Close();
                }
            }
            else
            {
                frmNewRegistration sign = new frmNewRegistration();
                sign.ShowDialog();
                if (Settings.settings.registeredStatus == Settings.RegisterStatus.Registered)
                {
                    this.Close();
                }
            }
		}

		private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            // Same version split as the order link, with a support event tag.
            if (Settings.IsJapanVersion) CommonLibrary.Utils.SafeProcessStart(Settings.ProgrammSupportPage);
            else CommonLibrary.Utils.SafeProcessStart(Settings.ProgrammSupportPage + "/?event1=DuplicateFileRemover&event2=Application&event3=TrialSupport" );
		}

		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            if (Settings.IsJapanVersion) CommonLibrary.Utils.SafeProcessStart(Settings.ProgrammOrderPage);
            else CommonLibrary.Utils.SafeProcessStart(Settings.ProgrammOrderPage + "/?event1=DuplicateFileRemover&event2=Application&event3=TrialOrder" );
		}

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes designer components only on explicit disposal, then lets the base form release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Trial));
            this.btnContinue = new System.Windows.Forms.Button();
            this.btnEnter = new System.Windows.Forms.Button();
            this.btnOrder = new System.Windows.Forms.Button();
            this.separatorBottom = new System.Windows.Forms.Label();
            this.lnkSupport = new System.Windows.Forms.LinkLabel();
            this.lblSupport = new System.Windows.Forms.Label();
            this.lblMinute = new System.Windows.Forms.Label();
            this.lnkOrder = new System.Windows.Forms.LinkLabel();
            this.lblActivation = new System.Windows.Forms.Label();
            this.separatorTop = new System.Windows.Forms.Label();
            this.richwel = new System.Windows.Forms.RichTextBox();
            this.topPictures = new System.Windows.Forms.PictureBox();
            this.separatorPictures = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.topPictures)).BeginInit();
            this.SuspendLayout();
            // 
            // btnContinue
            // 
            this.btnContinue.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnContinue.Location = new System.Drawing.Point(314, 339);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(145, 24);
            this.btnContinue.TabIndex = 4;
            this.btnContinue.Text = "&Continue";
            this.btnContinue.UseVisualStyleBackColor = true;
            // 
            // btnEnter
            // 
            this.btnEnter.Location = new System.Drawing.Point(163, 339);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(145, 24);
            this.btnEnter.TabIndex = 3;
            this.btnEnter.Text = "&Enter code...";
            this.btnEnter.UseVisualStyleBackColor = true;
            this.btnEnter.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnOrder
            // 
            this.btnOrder.Location = new System.Drawing.Point(12, 339);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(145, 24);
            this.btnOrder.TabIndex = 2;
            this.btnOrder.Text = "&Purchase license...";
            this.btnOrder.UseVisualStyleBackColor = true;
            this.btnOrder.Click += new System.EventHandler(this.button1_Click);
            // 
            // separatorBottom
            // 
            this.separatorBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.separatorBottom.Location = new System.Drawing.Point(-1, 323);
            this.separatorBottom.Name = "separatorBottom";
            this.separatorBottom.Size = new System.Drawing.Size(475, 2);
            this.separatorBottom.TabIndex = 23;
            this.separatorBottom.Text = "label6";
            // 
            // lnkSupport
            // 
            this.lnkSupport.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkSupport.Location = new System.Drawing.Point(15, 294);
            this.lnkSupport.Name = "lnkSupport";
            this.lnkSupport.Size = new System.Drawing.Size(444, 16);
            this.lnkSupport.TabIndex = 1;
            this.lnkSupport.TabStop = true;
            this.lnkSupport.Text = "#";
            this.lnkSupport.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lnkSupport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // lblSupport
            // 
            this.lblSupport.Location = new System.Drawing.Point(15, 254);
            this.lblSupport.Name = "lblSupport";
            this.lblSupport.Size = new System.Drawing.Size(444, 38);
            this.lblSupport.TabIndex = 22;
            this.lblSupport.Text = "Your feedback is welcome. Please send any comments, error messages, reports or sug" +
                "gestions to our support team. We will be happy to hear from you:";
            // 
            // lblMinute
            // 
            this.lblMinute.Location = new System.Drawing.Point(15, 221);
            this.lblMinute.Name = "lblMinute";
            this.lblMinute.Size = new System.Drawing.Size(444, 29);
            this.lblMinute.TabIndex = 21;
            this.lblMinute.Text = "* Activation code will be emailed to you within minutes.";
            // 
            // lnkOrder
            // 
            this.lnkOrder.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkOrder.Location = new System.Drawing.Point(17, 203);
            this.lnkOrder.Name = "lnkOrder";
            this.lnkOrder.Size = new System.Drawing.Size(442, 16);
            this.lnkOrder.TabIndex = 0;
            this.lnkOrder.TabStop = true;
            this.lnkOrder.Text = "#";
            this.lnkOrder.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lnkOrder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // lblActivation
            // 
            this.lblActivation.Location = new System.Drawing.Point(15, 171);
            this.lblActivation.Name = "lblActivation";
            this.lblActivation.Size = new System.Drawing.Size(444, 30);
            this.lblActivation.TabIndex = 19;
            this.lblActivation.Text = "Activation code can be ordered online, over the phone, or by email. Please visit " +
                "this page to see the available options:";
            // 
            // separatorTop
            // 
            this.separatorTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.separatorTop.Location = new System.Drawing.Point(-1, 158);
            this.separatorTop.Name = "separatorTop";
            this.separatorTop.Size = new System.Drawing.Size(472, 2);
            this.separatorTop.TabIndex = 17;
            this.separatorTop.Text = "label1";
            // 
            // richwel
            // 
            this.richwel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.richwel.BackColor = System.Drawing.SystemColors.Control;
            this.richwel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richwel.Location = new System.Drawing.Point(13, 53);
            this.richwel.Name = "richwel";
            this.richwel.ReadOnly = true;
            this.richwel.Size = new System.Drawing.Size(446, 108);
            this.richwel.TabIndex = 16;
            this.richwel.Text = "";
            // 
            // topPictures
            // 
            this.topPictures.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPictures.Image = global::DuplicateFileRemover.Properties.Resources.top_x40;
            this.topPictures.Location = new System.Drawing.Point(0, 0);
            this.topPictures.Name = "topPictures";
            this.topPictures.Size = new System.Drawing.Size(471, 40);
            this.topPictures.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.topPictures.TabIndex = 13;
            this.topPictures.TabStop = false;
            // 
            // separatorPictures
            // 
            this.separatorPictures.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.separatorPictures.Location = new System.Drawing.Point(-16, 40);
            this.separatorPictures.Name = "separatorPictures";
            this.separatorPictures.Size = new System.Drawing.Size(487, 2);
            this.separatorPictures.TabIndex = 24;
            // 
            // Trial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnContinue;
            this.ClientSize = new System.Drawing.Size(471, 376);
            this.Controls.Add(this.separatorPictures);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.btnEnter);
            this.Controls.Add(this.btnOrder);
            this.Controls.Add(this.separatorBottom);
            this.Controls.Add(this.lnkSupport);
            this.Controls.Add(this.lblSupport);
            this.Controls.Add(this.lblMinute);
            this.Controls.Add(this.lnkOrder);
            this.Controls.Add(this.lblActivation);
            this.Controls.Add(this.separatorTop);
            this.Controls.Add(this.richwel);
            this.Controls.Add(this.topPictures);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Trial";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "#";
            this.Load += new System.EventHandler(this.Trial_Load);
            ((System.ComponentModel.ISupportInitialize)(this.topPictures)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
