namespace DuplicateFileRemover.Controls
{
    partial class ucSplashBig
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
            this.PictureCenter = new System.Windows.Forms.PictureBox();
            this.PictureBottom = new System.Windows.Forms.PictureBox();
            this.PictureTop = new System.Windows.Forms.PictureBox();
            this.splitContainerSplash = new System.Windows.Forms.SplitContainer();
            this.separator = new DuplicateFileRemover.Controls.ucSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.PictureCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureTop)).BeginInit();
            this.splitContainerSplash.SuspendLayout();
            this.SuspendLayout();
            // 
            // PictureCenter
            // 
            this.PictureCenter.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.PictureCenter.Image = global::DuplicateFileRemover.Properties.Resources.splash_left_center;
            this.PictureCenter.Location = new System.Drawing.Point(0, 57);
            this.PictureCenter.MaximumSize = new System.Drawing.Size(145, 237);
            this.PictureCenter.MinimumSize = new System.Drawing.Size(145, 237);
            this.PictureCenter.Name = "PictureCenter";
            this.PictureCenter.Size = new System.Drawing.Size(145, 237);
            this.PictureCenter.TabIndex = 6;
            this.PictureCenter.TabStop = false;
            // 
            // PictureBottom
            // 
            this.PictureBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PictureBottom.Image = global::DuplicateFileRemover.Properties.Resources.splash_left_down;
            this.PictureBottom.Location = new System.Drawing.Point(0, 305);
            this.PictureBottom.MaximumSize = new System.Drawing.Size(145, 55);
            this.PictureBottom.MinimumSize = new System.Drawing.Size(145, 55);
            this.PictureBottom.Name = "PictureBottom";
            this.PictureBottom.Size = new System.Drawing.Size(145, 55);
            this.PictureBottom.TabIndex = 5;
            this.PictureBottom.TabStop = false;
            // 
            // PictureTop
            // 
            this.PictureTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PictureTop.Image = global::DuplicateFileRemover.Properties.Resources.splash_left_up;
            this.PictureTop.Location = new System.Drawing.Point(0, 0);
            this.PictureTop.MaximumSize = new System.Drawing.Size(145, 56);
            this.PictureTop.MinimumSize = new System.Drawing.Size(145, 56);
            this.PictureTop.Name = "PictureTop";
            this.PictureTop.Size = new System.Drawing.Size(145, 56);
            this.PictureTop.TabIndex = 4;
            this.PictureTop.TabStop = false;
            // 
            // splitContainerSplash
            // 
            this.splitContainerSplash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerSplash.Location = new System.Drawing.Point(0, 0);
            this.splitContainerSplash.Name = "splitContainerSplash";
            this.splitContainerSplash.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerSplash.Panel1.BackColor = System.Drawing.Color.Black;
            this.splitContainerSplash.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(0)))), ((int)(((byte)(6)))));
            this.splitContainerSplash.Size = new System.Drawing.Size(145, 360);
            this.splitContainerSplash.SplitterDistance = 180;
            this.splitContainerSplash.TabIndex = 7;
            // 
            // separator
            // 
            this.separator.Dock = System.Windows.Forms.DockStyle.Right;
            this.separator.Location = new System.Drawing.Point(145, 0);
            this.separator.MaximumSize = new System.Drawing.Size(2, 0);
            this.separator.MinimumSize = new System.Drawing.Size(2, 0);
            this.separator.Name = "separator";
            this.separator.Size = new System.Drawing.Size(2, 360);
            this.separator.TabIndex = 8;
            // 
            // ucSplashBig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PictureCenter);
            this.Controls.Add(this.PictureBottom);
            this.Controls.Add(this.PictureTop);
            this.Controls.Add(this.splitContainerSplash);
            this.Controls.Add(this.separator);
            this.MaximumSize = new System.Drawing.Size(147, 0);
            this.MinimumSize = new System.Drawing.Size(147, 360);
            this.Name = "ucSplashBig";
            this.Size = new System.Drawing.Size(147, 360);
            ((System.ComponentModel.ISupportInitialize)(this.PictureCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureTop)).EndInit();
            this.splitContainerSplash.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox PictureCenter;
        private System.Windows.Forms.PictureBox PictureBottom;
        private System.Windows.Forms.PictureBox PictureTop;
        private System.Windows.Forms.SplitContainer splitContainerSplash;
        private ucSeparator separator;
    }
}
