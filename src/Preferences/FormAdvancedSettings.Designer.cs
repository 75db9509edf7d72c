namespace DuplicateFileRemover.Preferences
{
    partial class FormAdvancedSettings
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAdvancedSettings));
            this.pnlControl = new System.Windows.Forms.Panel();
            this.separatorBottom = new DuplicateFileRemover.Controls.ucSeparator();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.imagesMenu = new System.Windows.Forms.ImageList(this.components);
            this.pnlContainer = new System.Windows.Forms.Panel();
            this.tvMenu = new _explorer.Tree.TreeViewAdv();
            this.ico = new _explorer.Tree.NodeControls.NodeIcon();
            this.text = new _explorer.Tree.NodeControls.NodeTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblFilter = new System.Windows.Forms.Label();
            this.pIco = new System.Windows.Forms.PictureBox();
            this.ucSeparatorBottom = new DuplicateFileRemover.Controls.ucSeparator();
            this.ucSeparatorLeft = new DuplicateFileRemover.Controls.ucSeparator();
            this.pnlControl.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pIco)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlControl
            // 
            this.pnlControl.Controls.Add(this.separatorBottom);
            this.pnlControl.Controls.Add(this.btnHelp);
            this.pnlControl.Controls.Add(this.btnCancel);
            this.pnlControl.Controls.Add(this.btnOk);
            this.pnlControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlControl.Location = new System.Drawing.Point(200, 402);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Size = new System.Drawing.Size(504, 40);
            this.pnlControl.TabIndex = 4;
            // 
            // separatorBottom
            // 
            this.separatorBottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.separatorBottom.Location = new System.Drawing.Point(0, 0);
            this.separatorBottom.MaximumSize = new System.Drawing.Size(0, 2);
            this.separatorBottom.MinimumSize = new System.Drawing.Size(0, 2);
            this.separatorBottom.Name = "separatorBottom";
            this.separatorBottom.Size = new System.Drawing.Size(504, 2);
            this.separatorBottom.TabIndex = 3;
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.Location = new System.Drawing.Point(417, 8);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 2;
            this.btnHelp.Text = "&Help (F1)";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(328, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(247, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "&OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // imagesMenu
            // 
            this.imagesMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagesMenu.ImageStream")));
            this.imagesMenu.TransparentColor = System.Drawing.Color.Transparent;
            this.imagesMenu.Images.SetKeyName(0, "Filters");
            this.imagesMenu.Images.SetKeyName(1, "ExcludeFolders");
            this.imagesMenu.Images.SetKeyName(2, "Editor");
            this.imagesMenu.Images.SetKeyName(3, "Documents");
            this.imagesMenu.Images.SetKeyName(4, "Images");
            this.imagesMenu.Images.SetKeyName(5, "Music");
            this.imagesMenu.Images.SetKeyName(6, "Video");
            this.imagesMenu.Images.SetKeyName(7, "All");
            this.imagesMenu.Images.SetKeyName(8, "DateTime");
            this.imagesMenu.Images.SetKeyName(9, "Size");
            this.imagesMenu.Images.SetKeyName(10, "Attributes");
            // 
            // pnlContainer
            // 
            this.pnlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContainer.Location = new System.Drawing.Point(200, 34);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Padding = new System.Windows.Forms.Padding(10);
            this.pnlContainer.Size = new System.Drawing.Size(504, 366);
            this.pnlContainer.TabIndex = 9;
            // 
            // tvMenu
            // 
            this.tvMenu.BackColor = System.Drawing.SystemColors.Window;
            this.tvMenu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvMenu.DefaultToolTipProvider = null;
            this.tvMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvMenu.DragDropMarkColor = System.Drawing.Color.Black;
            this.tvMenu.ForeColor = System.Drawing.Color.White;
            this.tvMenu.FullRowSelect = true;
            this.tvMenu.LineColor = System.Drawing.SystemColors.ControlDark;
            this.tvMenu.Location = new System.Drawing.Point(0, 0);
            this.tvMenu.Model = null;
            this.tvMenu.Name = "tvMenu";
            this.tvMenu.NodeControls.Add(this.ico);
            this.tvMenu.NodeControls.Add(this.text);
            this.tvMenu.Padding = new System.Windows.Forms.Padding(5);
            this.tvMenu.RowHeight = 20;
            this.tvMenu.SelectedNode = null;
            this.tvMenu.ShowLines = false;
            this.tvMenu.ShowNodeToolTips = true;
            this.tvMenu.Size = new System.Drawing.Size(198, 442);
            this.tvMenu.TabIndex = 10;
            this.tvMenu.SelectionChanged += new System.EventHandler(this.tvMenu_SelectionChanged);
            // 
            // ico
            // 
            this.ico.DataPropertyName = "Image";
            this.ico.LeftMargin = 1;
            this.ico.ParentColumn = null;
            this.ico.ScaleMode = _explorer.Tree.ImageScaleMode.Clip;
            // 
            // text
            // 
            this.text.DataPropertyName = "Text";
            this.text.IncrementalSearchEnabled = true;
            this.text.LeftMargin = 3;
            this.text.ParentColumn = null;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DimGray;
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Controls.Add(this.lblFilter);
            this.panel1.Controls.Add(this.pIco);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(200, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(7);
            this.panel1.Size = new System.Drawing.Size(504, 34);
            this.panel1.TabIndex = 12;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(71, 7);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(52, 20);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "Filters";
            // 
            // lblFilter
            // 
            this.lblFilter.AutoSize = true;
            this.lblFilter.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblFilter.ForeColor = System.Drawing.Color.Gold;
            this.lblFilter.Location = new System.Drawing.Point(23, 7);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(48, 20);
            this.lblFilter.TabIndex = 4;
            this.lblFilter.Text = "Filter:";
            // 
            // pIco
            // 
            this.pIco.Dock = System.Windows.Forms.DockStyle.Left;
            this.pIco.Location = new System.Drawing.Point(7, 7);
            this.pIco.Name = "pIco";
            this.pIco.Size = new System.Drawing.Size(16, 20);
            this.pIco.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pIco.TabIndex = 3;
            this.pIco.TabStop = false;
            // 
            // ucSeparatorBottom
            // 
            this.ucSeparatorBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucSeparatorBottom.Location = new System.Drawing.Point(200, 400);
            this.ucSeparatorBottom.MaximumSize = new System.Drawing.Size(0, 2);
            this.ucSeparatorBottom.MinimumSize = new System.Drawing.Size(0, 2);
            this.ucSeparatorBottom.Name = "ucSeparatorBottom";
            this.ucSeparatorBottom.Size = new System.Drawing.Size(504, 2);
            this.ucSeparatorBottom.TabIndex = 11;
            this.ucSeparatorBottom.Visible = false;
            // 
            // ucSeparatorLeft
            // 
            this.ucSeparatorLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucSeparatorLeft.Location = new System.Drawing.Point(198, 0);
            this.ucSeparatorLeft.MaximumSize = new System.Drawing.Size(2, 0);
            this.ucSeparatorLeft.MinimumSize = new System.Drawing.Size(2, 0);
            this.ucSeparatorLeft.Name = "ucSeparatorLeft";
            this.ucSeparatorLeft.Size = new System.Drawing.Size(2, 442);
            this.ucSeparatorLeft.TabIndex = 7;
            // 
            // FormAdvancedSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 442);
            this.Controls.Add(this.pnlContainer);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ucSeparatorBottom);
            this.Controls.Add(this.pnlControl);
            this.Controls.Add(this.ucSeparatorLeft);
            this.Controls.Add(this.tvMenu);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(710, 470);
            this.MinimumSize = new System.Drawing.Size(710, 470);
            this.Name = "FormAdvancedSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Advanced settings";
            this.Load += new System.EventHandler(this.FormAdvancedSettings_Load);
            this.pnlControl.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pIco)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlControl;
        private DuplicateFileRemover.Controls.ucSeparator ucSeparatorLeft;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.ImageList imagesMenu;
        private System.Windows.Forms.Panel pnlContainer;
        private _explorer.Tree.TreeViewAdv tvMenu;
        private DuplicateFileRemover.Controls.ucSeparator ucSeparatorBottom;
        private _explorer.Tree.NodeControls.NodeIcon ico;
        private _explorer.Tree.NodeControls.NodeTextBox text;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pIco;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblFilter;
        private DuplicateFileRemover.Controls.ucSeparator separatorBottom;
    }
}
