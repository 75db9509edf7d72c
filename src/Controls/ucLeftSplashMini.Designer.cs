namespace DuplicateFileRemover.Controls
{
    partial class ucLeftSplashMini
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
            this.iBottom = new System.Windows.Forms.PictureBox();
            this.itop = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.iBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itop)).BeginInit();
            this.SuspendLayout();
            // 
            // iBottom
            // 
            this.iBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.iBottom.Image = global::DuplicateFileRemover.Properties.Resources.lbottom;
            this.iBottom.Location = new System.Drawing.Point(0, -20);
            this.iBottom.Name = "iBottom";
            this.iBottom.Size = new System.Drawing.Size(40, 380);
            this.iBottom.TabIndex = 0;
            this.iBottom.TabStop = false;
            // 
            // itop
            // 
            this.itop.Dock = System.Windows.Forms.DockStyle.Top;
            this.itop.Image = global::DuplicateFileRemover.Properties.Resources.ltop;
            this.itop.Location = new System.Drawing.Point(0, 0);
            this.itop.Name = "itop";
            this.itop.Size = new System.Drawing.Size(40, 91);
            this.itop.TabIndex = 1;
            this.itop.TabStop = false;
            // 
            // ucLeftSplashMini
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.itop);
            this.Controls.Add(this.iBottom);
            this.MaximumSize = new System.Drawing.Size(40, 0);
            this.MinimumSize = new System.Drawing.Size(40, 360);
            this.Name = "ucLeftSplashMini";
            this.Size = new System.Drawing.Size(40, 360);
            ((System.ComponentModel.ISupportInitialize)(this.iBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itop)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox iBottom;
        private System.Windows.Forms.PictureBox itop;
    }
}
