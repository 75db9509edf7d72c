namespace DuplicateFileRemover
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.ControlPanel = new System.Windows.Forms.Panel();
            this.linkControlPanelHome = new System.Windows.Forms.LinkLabel();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnMenu = new System.Windows.Forms.Button();
            this.panelContainer = new System.Windows.Forms.Panel();
            this.w7progress = new My.Controls.Windows7ProgressBar();
            this.MainMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mCommon = new System.Windows.Forms.ToolStripMenuItem();
            this.mConfirmation = new System.Windows.Forms.ToolStripMenuItem();
            this.mWhich = new System.Windows.Forms.ToolStripMenuItem();
            this.mLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.spCode = new System.Windows.Forms.ToolStripSeparator();
            this.mOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.mCode = new System.Windows.Forms.ToolStripMenuItem();
            this.spAbout = new System.Windows.Forms.ToolStripSeparator();
            this.mAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.help = new System.Windows.Forms.HelpProvider();
            this.StepBottomTitle = new DuplicateFileRemover.Controls.ucStepBottomTitle();
            this.StepTitle = new DuplicateFileRemover.Controls.ucStepTitle();
            this.Splash = new DuplicateFileRemover.Controls.ucSplash();
            this.SeparatorControlPanel = new DuplicateFileRemover.Controls.ucSeparator();
            this.ControlPanel.SuspendLayout();
            this.MainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // ControlPanel
            // 
            this.ControlPanel.Controls.Add(this.linkControlPanelHome);
            this.ControlPanel.Controls.Add(this.btnHelp);
            this.ControlPanel.Controls.Add(this.btnClose);
            this.ControlPanel.Controls.Add(this.btnNext);
            this.ControlPanel.Controls.Add(this.btnBack);
            this.ControlPanel.Controls.Add(this.btnMenu);
            this.ControlPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ControlPanel.Location = new System.Drawing.Point(0, 512);
            this.ControlPanel.Name = "ControlPanel";
            this.ControlPanel.Size = new System.Drawing.Size(784, 50);
            this.ControlPanel.TabIndex = 0;
            // 
            // linkControlPanelHome
            // 
            this.linkControlPanelHome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.linkControlPanelHome.AutoSize = true;
            this.linkControlPanelHome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkControlPanelHome.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkControlPanelHome.LinkColor = System.Drawing.Color.Blue;
            this.linkControlPanelHome.Location = new System.Drawing.Point(178, 19);
            this.linkControlPanelHome.Name = "linkControlPanelHome";
            this.linkControlPanelHome.Size = new System.Drawing.Size(33, 13);
            this.linkControlPanelHome.TabIndex = 5;
            this.linkControlPanelHome.TabStop = true;
            this.linkControlPanelHome.Text = "home";
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.AutoEllipsis = true;
            this.btnHelp.Location = new System.Drawing.Point(677, 15);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(95, 23);
            this.btnHelp.TabIndex = 4;
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.AutoEllipsis = true;
            this.btnClose.Location = new System.Drawing.Point(576, 15);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.AutoEllipsis = true;
            this.btnNext.Location = new System.Drawing.Point(467, 15);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(95, 23);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.AutoEllipsis = true;
            this.btnBack.Location = new System.Drawing.Point(366, 14);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(95, 23);
            this.btnBack.TabIndex = 1;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnMenu
            // 
            this.btnMenu.AutoEllipsis = true;
            this.btnMenu.Location = new System.Drawing.Point(12, 14);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Size = new System.Drawing.Size(95, 23);
            this.btnMenu.TabIndex = 0;
            this.btnMenu.Text = "Menu";
            this.btnMenu.UseVisualStyleBackColor = true;
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // panelContainer
            // 
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 43);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Padding = new System.Windows.Forms.Padding(12, 0, 12, 0);
            this.panelContainer.Size = new System.Drawing.Size(784, 431);
            this.panelContainer.TabIndex = 6;
            // 
            // w7progress
            // 
            this.w7progress.ContainerControl = this;
            this.w7progress.Location = new System.Drawing.Point(672, 12);
            this.w7progress.Name = "w7progress";
            this.w7progress.Size = new System.Drawing.Size(100, 23);
            this.w7progress.TabIndex = 6;
            this.w7progress.Visible = false;
            // 
            // MainMenu
            // 
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mCommon,
            this.mConfirmation,
            this.mWhich,
            this.mLanguage,
            this.spCode,
            this.mOrder,
            this.mCode,
            this.spAbout,
            this.mAbout});
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Size = new System.Drawing.Size(189, 192);
            // 
            // mCommon
            // 
            this.mCommon.Name = "mCommon";
            this.mCommon.Size = new System.Drawing.Size(188, 22);
            this.mCommon.Text = "Common settings...";
            this.mCommon.Click += new System.EventHandler(this.mCommon_Click);
            // 
            // mConfirmation
            // 
            this.mConfirmation.Name = "mConfirmation";
            this.mConfirmation.Size = new System.Drawing.Size(188, 22);
            this.mConfirmation.Text = "Confirmations...";
            this.mConfirmation.Click += new System.EventHandler(this.mConfirmation_Click);
            // 
            // mWhich
            // 
            this.mWhich.Name = "mWhich";
            this.mWhich.Size = new System.Drawing.Size(188, 22);
            this.mWhich.Text = "Which copy to keep...";
            this.mWhich.Click += new System.EventHandler(this.mWhich_Click);
            // 
            // mLanguage
            // 
            this.mLanguage.Name = "mLanguage";
            this.mLanguage.Size = new System.Drawing.Size(188, 22);
            this.mLanguage.Text = "Language...";
            this.mLanguage.Click += new System.EventHandler(this.mLanguage_Click);
            // 
            // spCode
            // 
            this.spCode.Name = "spCode";
            this.spCode.Size = new System.Drawing.Size(185, 6);
            // 
            // mOrder
            // 
            this.mOrder.Name = "mOrder";
            this.mOrder.Size = new System.Drawing.Size(188, 22);
            this.mOrder.Text = "&Buy...";
            // 
            // mCode
            // 
            this.mCode.Name = "mCode";
            this.mCode.Size = new System.Drawing.Size(188, 22);
            this.mCode.Text = "&Enter code...";
            // 
            // spAbout
            // 
            this.spAbout.Name = "spAbout";
            this.spAbout.Size = new System.Drawing.Size(185, 6);
            // 
            // mAbout
            // 
            this.mAbout.Name = "mAbout";
            this.mAbout.Size = new System.Drawing.Size(188, 22);
            this.mAbout.Text = "About...";
            this.mAbout.Click += new System.EventHandler(this.mAbout_Click);
            // 
            // StepBottomTitle
            // 
            this.StepBottomTitle.BottomText = "Click Next to continue...";
            this.StepBottomTitle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StepBottomTitle.EnableWait = false;
            this.StepBottomTitle.Location = new System.Drawing.Point(0, 474);
            this.StepBottomTitle.MaximumSize = new System.Drawing.Size(0, 36);
            this.StepBottomTitle.MinimumSize = new System.Drawing.Size(0, 36);
            this.StepBottomTitle.Name = "StepBottomTitle";
            this.StepBottomTitle.Padding = new System.Windows.Forms.Padding(11, 10, 11, 10);
            this.StepBottomTitle.ProgressMax = 100;
            this.StepBottomTitle.ProgressStyle = System.Windows.Forms.ProgressBarStyle.Blocks;
            this.StepBottomTitle.ProgressValue = 0;
            this.StepBottomTitle.Size = new System.Drawing.Size(784, 36);
            this.StepBottomTitle.SubTextInfo = "";
            this.StepBottomTitle.TabIndex = 5;
            // 
            // StepTitle
            // 
            this.StepTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.StepTitle.Location = new System.Drawing.Point(0, 0);
            this.StepTitle.MaximumSize = new System.Drawing.Size(0, 43);
            this.StepTitle.MinimumSize = new System.Drawing.Size(0, 43);
            this.StepTitle.Name = "StepTitle";
            this.StepTitle.Padding = new System.Windows.Forms.Padding(11, 13, 11, 13);
            this.StepTitle.SearchString = "";
            this.StepTitle.SearchVisible = false;
            this.StepTitle.Size = new System.Drawing.Size(784, 43);
            this.StepTitle.StepName = "Welcome";
            this.StepTitle.TabIndex = 4;
            // 
            // Splash
            // 
            this.Splash.Dock = System.Windows.Forms.DockStyle.Left;
            this.Splash.isBig = true;
            this.Splash.Location = new System.Drawing.Point(0, 0);
            this.Splash.Name = "Splash";
            this.Splash.Size = new System.Drawing.Size(0, 510);
            this.Splash.TabIndex = 2;
            // 
            // SeparatorControlPanel
            // 
            this.SeparatorControlPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SeparatorControlPanel.Location = new System.Drawing.Point(0, 510);
            this.SeparatorControlPanel.MaximumSize = new System.Drawing.Size(0, 2);
            this.SeparatorControlPanel.MinimumSize = new System.Drawing.Size(0, 2);
            this.SeparatorControlPanel.Name = "SeparatorControlPanel";
            this.SeparatorControlPanel.Size = new System.Drawing.Size(784, 2);
            this.SeparatorControlPanel.TabIndex = 1;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.w7progress);
            this.Controls.Add(this.panelContainer);
            this.Controls.Add(this.StepBottomTitle);
            this.Controls.Add(this.StepTitle);
            this.Controls.Add(this.Splash);
            this.Controls.Add(this.SeparatorControlPanel);
            this.Controls.Add(this.ControlPanel);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "Duplicate File Remover";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.ControlPanel.ResumeLayout(false);
            this.ControlPanel.PerformLayout();
            this.MainMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        private Controls.ucSeparator SeparatorControlPanel;
        public Controls.ucStepTitle StepTitle;
        public Controls.ucStepBottomTitle StepBottomTitle;
        public System.Windows.Forms.Button btnHelp;
        public System.Windows.Forms.Button btnClose;
        public System.Windows.Forms.Button btnNext;
        public System.Windows.Forms.Button btnBack;
        public System.Windows.Forms.Button btnMenu;
        private System.Windows.Forms.LinkLabel linkControlPanelHome;
        public System.Windows.Forms.Panel panelContainer;
        public My.Controls.Windows7ProgressBar w7progress;
        public Controls.ucSplash Splash;
        private System.Windows.Forms.ContextMenuStrip MainMenu;
        private System.Windows.Forms.ToolStripMenuItem mAbout;
        public System.Windows.Forms.Panel ControlPanel;
        private System.Windows.Forms.ToolStripMenuItem mCode;
        private System.Windows.Forms.ToolStripMenuItem mOrder;
        private System.Windows.Forms.ToolStripSeparator spAbout;
        private System.Windows.Forms.ToolStripSeparator spCode;
        public System.Windows.Forms.HelpProvider help;
        private System.Windows.Forms.ToolStripMenuItem mCommon;
        private System.Windows.Forms.ToolStripMenuItem mConfirmation;
        private System.Windows.Forms.ToolStripMenuItem mWhich;
        private System.Windows.Forms.ToolStripMenuItem mLanguage;
    }
}
