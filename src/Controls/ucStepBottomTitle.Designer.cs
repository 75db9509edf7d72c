namespace DuplicateFileRemover.Controls
{
    partial class ucStepBottomTitle
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblText = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.progress = new System.Windows.Forms.ProgressBar();
            this.lblPercent = new System.Windows.Forms.Label();
            this.separator = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblText.Location = new System.Drawing.Point(137, 10);
            this.lblText.Name = "lblText";
            this.lblText.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblText.Size = new System.Drawing.Size(120, 15);
            this.lblText.TabIndex = 1;
            this.lblText.Text = "Click Next to continue...";
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInfo.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblInfo.Location = new System.Drawing.Point(257, 10);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Padding = new System.Windows.Forms.Padding(10, 2, 0, 0);
            this.lblInfo.Size = new System.Drawing.Size(10, 15);
            this.lblInfo.TabIndex = 3;
            this.lblInfo.Visible = false;
            // 
            // progress
            // 
            this.progress.Dock = System.Windows.Forms.DockStyle.Left;
            this.progress.Location = new System.Drawing.Point(32, 10);
            this.progress.Name = "progress";
            this.progress.Size = new System.Drawing.Size(100, 16);
            this.progress.TabIndex = 4;
            this.progress.Visible = false;
            // 
            // lblPercent
            // 
            this.lblPercent.AutoSize = true;
            this.lblPercent.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPercent.Location = new System.Drawing.Point(11, 10);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblPercent.Size = new System.Drawing.Size(21, 15);
            this.lblPercent.TabIndex = 5;
            this.lblPercent.Text = "0%";
            this.lblPercent.Visible = false;
            // 
            // separator
            // 
            this.separator.Dock = System.Windows.Forms.DockStyle.Left;
            this.separator.Location = new System.Drawing.Point(132, 10);
            this.separator.Name = "separator";
            this.separator.Size = new System.Drawing.Size(5, 16);
            this.separator.TabIndex = 6;
            this.separator.Visible = false;
            // 
            // ucStepBottomTitle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.separator);
            this.Controls.Add(this.progress);
            this.Controls.Add(this.lblPercent);
            this.MaximumSize = new System.Drawing.Size(0, 36);
            this.MinimumSize = new System.Drawing.Size(0, 36);
            this.Name = "ucStepBottomTitle";
            this.Padding = new System.Windows.Forms.Padding(11, 10, 11, 10);
            this.Size = new System.Drawing.Size(298, 36);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.ProgressBar progress;
        private System.Windows.Forms.Label lblPercent;
        private System.Windows.Forms.Panel separator;
    }
}
