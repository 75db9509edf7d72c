using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static DuplicateFileRemover.LogEvent;
using CommonLibrary;

namespace DuplicateFileRemover.Controls.Steps
{
    public partial class ucStepRegistration
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            this.lnkOrder = new System.Windows.Forms.LinkLabel();
            this.lblUnregLimitDes = new System.Windows.Forms.Label();
            this.lblUnregLimit = new System.Windows.Forms.Label();
            this.btnEnter = new System.Windows.Forms.Button();
            this.keyBox = new System.Windows.Forms.RichTextBox();
            this.menuPaste = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lblPaste = new System.Windows.Forms.Label();
            this.lnkSupport = new System.Windows.Forms.LinkLabel();
            this.lblThankYou = new System.Windows.Forms.Label();
            this.lblTop = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lnkOrder
            // 
            this.lnkOrder.AutoSize = true;
            this.lnkOrder.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkOrder.Location = new System.Drawing.Point(28, 244);
            this.lnkOrder.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lnkOrder.Name = "lnkOrder";
            this.lnkOrder.Size = new System.Drawing.Size(281, 13);
            this.lnkOrder.TabIndex = 25;
            this.lnkOrder.TabStop = true;
            this.lnkOrder.Text = "Click here to purchase a license and remove all limitations.";
            this.lnkOrder.Click += new System.EventHandler(this.lnkOrder_Click);
            // 
            // lblUnregLimitDes
            // 
            this.lblUnregLimitDes.AutoSize = true;
            this.lblUnregLimitDes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblUnregLimitDes.Location = new System.Drawing.Point(28, 231);
            this.lblUnregLimitDes.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblUnregLimitDes.Name = "lblUnregLimitDes";
            this.lblUnregLimitDes.Size = new System.Drawing.Size(388, 13);
            this.lblUnregLimitDes.TabIndex = 30;
            this.lblUnregLimitDes.Text = "In demo mode you not can to perform actions on files that are larger than 500 Kb." +
                "";
            // 
            // lblUnregLimit
            // 
            this.lblUnregLimit.AutoSize = true;
            this.lblUnregLimit.Location = new System.Drawing.Point(2, 218);
            this.lblUnregLimit.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblUnregLimit.Name = "lblUnregLimit";
            this.lblUnregLimit.Size = new System.Drawing.Size(144, 13);
            this.lblUnregLimit.TabIndex = 29;
            this.lblUnregLimit.Text = "Unregistered copy limitations:";
            // 
            // btnEnter
            // 
            this.btnEnter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEnter.Enabled = false;
            this.btnEnter.Location = new System.Drawing.Point(521, 99);
            this.btnEnter.Margin = new System.Windows.Forms.Padding(2);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(114, 24);
            this.btnEnter.TabIndex = 24;
            this.btnEnter.Text = "&Enter code...";
            this.btnEnter.UseVisualStyleBackColor = true;
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // keyBox
            // 
            this.keyBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.keyBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.keyBox.ContextMenuStrip = this.menuPaste;
            this.keyBox.DetectUrls = false;
            this.keyBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.keyBox.Location = new System.Drawing.Point(31, 99);
            this.keyBox.Margin = new System.Windows.Forms.Padding(2);
            this.keyBox.Name = "keyBox";
            this.keyBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.keyBox.Size = new System.Drawing.Size(486, 107);
            this.keyBox.TabIndex = 23;
            this.keyBox.Text = "";
            this.keyBox.TextChanged += new System.EventHandler(this.keyBox_TextChanged);
            // 
            // menuPaste
            // 
            this.menuPaste.Name = "cm";
            this.menuPaste.Size = new System.Drawing.Size(61, 4);
            // 
            // lblPaste
            // 
            this.lblPaste.AutoSize = true;
            this.lblPaste.Location = new System.Drawing.Point(28, 84);
            this.lblPaste.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPaste.Name = "lblPaste";
            this.lblPaste.Size = new System.Drawing.Size(233, 13);
            this.lblPaste.TabIndex = 28;
            this.lblPaste.Text = "Activation key (press Ctrl+V to paste from email):";
            // 
            // lnkSupport
            // 
            this.lnkSupport.AutoSize = true;
            this.lnkSupport.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkSupport.Location = new System.Drawing.Point(31, 57);
            this.lnkSupport.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lnkSupport.Name = "lnkSupport";
            this.lnkSupport.Size = new System.Drawing.Size(193, 13);
            this.lnkSupport.TabIndex = 22;
            this.lnkSupport.TabStop = true;
            this.lnkSupport.Text = "www.example-software.example/support/";
            this.lnkSupport.Click += new System.EventHandler(this.lnkSupport_Click);
            // 
            // lblThankYou
            // 
            this.lblThankYou.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.lblThankYou.Location = new System.Drawing.Point(31, 23);
            this.lblThankYou.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblThankYou.Name = "lblThankYou";
            this.lblThankYou.Size = new System.Drawing.Size(604, 34);
            this.lblThankYou.TabIndex = 27;
            this.lblThankYou.Text = "Thank you for your choice of our software - we hope it will provide everything you" +
                " need. If you have any questions or suggestions, please contact us using our onli" +
                "ne form here:";
            // 
            // lblTop
            // 
            this.lblTop.AutoSize = true;
            this.lblTop.Location = new System.Drawing.Point(2, 0);
            this.lblTop.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(140, 13);
            this.lblTop.TabIndex = 26;
            this.lblTop.Text = "If you are already registered:";
            // 
            // ucStepRegistration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lnkOrder);
            this.Controls.Add(this.btnEnter);
            this.Controls.Add(this.lblUnregLimitDes);
            this.Controls.Add(this.lblUnregLimit);
            this.Controls.Add(this.keyBox);
            this.Controls.Add(this.lblPaste);
            this.Controls.Add(this.lnkSupport);
            this.Controls.Add(this.lblThankYou);
            this.Controls.Add(this.lblTop);
            this.Name = "ucStepRegistration";
            this.Size = new System.Drawing.Size(666, 465);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region BG text

        private LinkLabel lnkOrder;
        public Label lblUnregLimitDes;
        private Label lblUnregLimit;
        private Button btnEnter;
        private RichTextBox keyBox;
        private Label lblPaste;
        private LinkLabel lnkSupport;
        private Label lblThankYou;
        private Label lblTop;
        public ContextMenuStrip menuPaste;

        #endregion
    }
}
