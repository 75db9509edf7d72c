namespace DuplicateFileRemover.Controls.Steps
{
    partial class ucStepWelcome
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucStepWelcome));
            this.welcomeDescription = new System.Windows.Forms.Label();
            this.welcomeVersionValue = new System.Windows.Forms.Label();
            this.welcomeSupportPageLink = new System.Windows.Forms.LinkLabel();
            this.welcomeHomePageLink = new System.Windows.Forms.LinkLabel();
            this.welcomeVersion = new System.Windows.Forms.Label();
            this.welcomeSupportPage = new System.Windows.Forms.Label();
            this.welcomeHomePage = new System.Windows.Forms.Label();
            this.welcomeCopiright = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // welcomeDescription
            // 
            this.welcomeDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.welcomeDescription.Location = new System.Drawing.Point(0, 0);
            this.welcomeDescription.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.welcomeDescription.Name = "welcomeDescription";
            this.welcomeDescription.Size = new System.Drawing.Size(624, 294);
            this.welcomeDescription.TabIndex = 1;
            this.welcomeDescription.Text = resources.GetString("welcomeDescription.Text");
            // 
            // welcomeVersionValue
            // 
            this.welcomeVersionValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.welcomeVersionValue.AutoSize = true;
            this.welcomeVersionValue.Location = new System.Drawing.Point(102, 448);
            this.welcomeVersionValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.welcomeVersionValue.Name = "welcomeVersionValue";
            this.welcomeVersionValue.Size = new System.Drawing.Size(14, 13);
            this.welcomeVersionValue.TabIndex = 14;
            this.welcomeVersionValue.Text = "#";
            // 
            // welcomeSupportPageLink
            // 
            this.welcomeSupportPageLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.welcomeSupportPageLink.AutoSize = true;
            this.welcomeSupportPageLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.welcomeSupportPageLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.welcomeSupportPageLink.LinkColor = System.Drawing.Color.Blue;
            this.welcomeSupportPageLink.Location = new System.Drawing.Point(102, 433);
            this.welcomeSupportPageLink.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.welcomeSupportPageLink.Name = "welcomeSupportPageLink";
            this.welcomeSupportPageLink.Size = new System.Drawing.Size(14, 13);
            this.welcomeSupportPageLink.TabIndex = 13;
            this.welcomeSupportPageLink.TabStop = true;
            this.welcomeSupportPageLink.Text = "#";
            this.welcomeSupportPageLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.welcomeSupportPageLink_LinkClicked);
            // 
            // welcomeHomePageLink
            // 
            this.welcomeHomePageLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.welcomeHomePageLink.AutoSize = true;
            this.welcomeHomePageLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.welcomeHomePageLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.welcomeHomePageLink.LinkColor = System.Drawing.Color.Blue;
            this.welcomeHomePageLink.Location = new System.Drawing.Point(102, 418);
            this.welcomeHomePageLink.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.welcomeHomePageLink.Name = "welcomeHomePageLink";
            this.welcomeHomePageLink.Size = new System.Drawing.Size(14, 13);
            this.welcomeHomePageLink.TabIndex = 12;
            this.welcomeHomePageLink.TabStop = true;
            this.welcomeHomePageLink.Text = "#";
            this.welcomeHomePageLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.welcomeHomePageLink_LinkClicked);
            // 
            // welcomeVersion
            // 
            this.welcomeVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.welcomeVersion.AutoSize = true;
            this.welcomeVersion.Location = new System.Drawing.Point(0, 448);
            this.welcomeVersion.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.welcomeVersion.Name = "welcomeVersion";
            this.welcomeVersion.Size = new System.Drawing.Size(42, 13);
            this.welcomeVersion.TabIndex = 11;
            this.welcomeVersion.Text = "Version";
            // 
            // welcomeSupportPage
            // 
            this.welcomeSupportPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.welcomeSupportPage.AutoSize = true;
            this.welcomeSupportPage.Location = new System.Drawing.Point(0, 433);
            this.welcomeSupportPage.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.welcomeSupportPage.Name = "welcomeSupportPage";
            this.welcomeSupportPage.Size = new System.Drawing.Size(44, 13);
            this.welcomeSupportPage.TabIndex = 10;
            this.welcomeSupportPage.Text = "Support";
            // 
            // welcomeHomePage
            // 
            this.welcomeHomePage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.welcomeHomePage.AutoSize = true;
            this.welcomeHomePage.Location = new System.Drawing.Point(0, 418);
            this.welcomeHomePage.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.welcomeHomePage.Name = "welcomeHomePage";
            this.welcomeHomePage.Size = new System.Drawing.Size(62, 13);
            this.welcomeHomePage.TabIndex = 9;
            this.welcomeHomePage.Text = "Home page";
            // 
            // welcomeCopiright
            // 
            this.welcomeCopiright.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.welcomeCopiright.AutoSize = true;
            this.welcomeCopiright.Location = new System.Drawing.Point(0, 403);
            this.welcomeCopiright.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.welcomeCopiright.Name = "welcomeCopiright";
            this.welcomeCopiright.Size = new System.Drawing.Size(309, 13);
            this.welcomeCopiright.TabIndex = 8;
            this.welcomeCopiright.Text = "Copyright © 1996-2015 Northwind Utilities. All rights reserved.";
            // 
            // ucStepWelcome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.welcomeVersionValue);
            this.Controls.Add(this.welcomeSupportPageLink);
            this.Controls.Add(this.welcomeHomePageLink);
            this.Controls.Add(this.welcomeVersion);
            this.Controls.Add(this.welcomeSupportPage);
            this.Controls.Add(this.welcomeHomePage);
            this.Controls.Add(this.welcomeCopiright);
            this.Controls.Add(this.welcomeDescription);
            this.Name = "ucStepWelcome";
            this.Size = new System.Drawing.Size(624, 465);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label welcomeDescription;
        private System.Windows.Forms.Label welcomeVersionValue;
        private System.Windows.Forms.LinkLabel welcomeSupportPageLink;
        private System.Windows.Forms.LinkLabel welcomeHomePageLink;
        private System.Windows.Forms.Label welcomeVersion;
        private System.Windows.Forms.Label welcomeSupportPage;
        private System.Windows.Forms.Label welcomeHomePage;
        private System.Windows.Forms.Label welcomeCopiright;
    }
}
