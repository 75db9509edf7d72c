namespace DuplicateFileRemover.Controls
{
    partial class ucSeparator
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
            this.separator = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // separator
            // 
            this.separator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.separator.Dock = System.Windows.Forms.DockStyle.Top;
            this.separator.Location = new System.Drawing.Point(0, 0);
            this.separator.Name = "separator";
            this.separator.Size = new System.Drawing.Size(427, 2);
            this.separator.TabIndex = 0;
            // 
            // ucHorizontalSeparator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.separator);
            this.MaximumSize = new System.Drawing.Size(0, 2);
            this.MinimumSize = new System.Drawing.Size(0, 2);
            this.Name = "ucHorizontalSeparator";
            this.Size = new System.Drawing.Size(427, 2);
            this.DockChanged += new System.EventHandler(this.ucHorizontalSeparator_DockChanged);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label separator;
    }
}
