/*
 * A borderless, centered start window showing the icon, the product name and a version line that
 * the constructor builds from Constants.constants and Utils.GetVersion. Its timer runs from
 * creation with a 2000 ms interval.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DuplicateFileRemover
{
    /// <summary>
    /// Start screen shown when IsShowSplash is set: the program name and version. It closes by
    /// itself when its timer first ticks.
    /// </summary>
    public class SplashForm : Form
    {
        private Panel pnlIco;
        private Label lblName;
        private Label lblVersion;
        private Timer timer;
        private System.ComponentModel.IContainer components = null;

        public SplashForm()
        {
            InitializeComponent();
            lblVersion.Text = string.Format("{0} {1}", Constants.constants.setpWelcomeVersion, Utils.GetVersion(Application.ProductVersion, Application.StartupPath));
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Stopped before Close so that no second tick arrives while the form is closing.
            timer.Stop();
            Close();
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
            this.components = new System.ComponentModel.Container();
            this.pnlIco = new Panel();
            this.lblName = new Label();
            this.lblVersion = new Label();
            this.timer = new Timer(this.components);
            this.SuspendLayout();
            // 
            // pnlIco
            // 
            this.pnlIco.BackgroundImage = Properties.Resources.dfr_icon_100;
            this.pnlIco.BackgroundImageLayout = ImageLayout.Center;
            this.pnlIco.Location = new Point(16, 16);
            this.pnlIco.Name = "pnlIco";
            this.pnlIco.Size = new Size(113, 110);
            this.pnlIco.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new Font("Microsoft Sans Serif", 15.75F);
            this.lblName.ForeColor = Color.White;
            this.lblName.Location = new Point(140, 40);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(236, 25);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "Duplicate File Remover";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.ForeColor = Color.Gold;
            this.lblVersion.Location = new Point(143, 76);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(42, 13);
            this.lblVersion.TabIndex = 2;
            this.lblVersion.Text = "Version";
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 2000;
            this.timer.Tick += new EventHandler(this.timer_Tick);
            // 
            // SplashForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.DimGray;
            this.ClientSize = new Size(400, 142);
            this.Controls.Add(this.pnlIco);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblVersion);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "SplashForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Duplicate File Remover";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
