namespace DuplicateFileRemover.Controls
{
    partial class ucFiltersInfoControl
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
            this.lblName = new System.Windows.Forms.Label();
            this.lblValue = new System.Windows.Forms.Label();
            this.lblSettings = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblName.Location = new System.Drawing.Point(0, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name:";
            // 
            // lblValue
            // 
            this.lblValue.AutoSize = true;
            this.lblValue.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblValue.Location = new System.Drawing.Point(38, 0);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(60, 13);
            this.lblValue.TabIndex = 1;
            this.lblValue.Text = "Unknown";
            // 
            // lblSettings
            // 
            this.lblSettings.AutoSize = true;
            this.lblSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSettings.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSettings.LinkColor = System.Drawing.Color.Blue;
            this.lblSettings.Location = new System.Drawing.Point(98, 0);
            this.lblSettings.Name = "lblSettings";
            this.lblSettings.Size = new System.Drawing.Size(29, 13);
            this.lblSettings.TabIndex = 2;
            this.lblSettings.TabStop = true;
            this.lblSettings.Text = "(Set)";
            // 
            // ucFiltersInfoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.lblSettings);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.lblName);
            this.MaximumSize = new System.Drawing.Size(0, 16);
            this.MinimumSize = new System.Drawing.Size(0, 16);
            this.Name = "ucFiltersInfoControl";
            this.Size = new System.Drawing.Size(127, 16);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblValue;
        public System.Windows.Forms.LinkLabel lblSettings;
    }
}
