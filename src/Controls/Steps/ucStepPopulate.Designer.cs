namespace DuplicateFileRemover.Controls.Steps
{
    partial class ucStepPopulate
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucStepPopulate));
            this.lblPreview = new System.Windows.Forms.Label();
            this.animation = new System.Windows.Forms.PictureBox();
            this.lblFound = new System.Windows.Forms.Label();
            this.lblSkiped = new System.Windows.Forms.Label();
            this.lblFoundCount = new System.Windows.Forms.Label();
            this.lblSkippedCount = new System.Windows.Forms.Label();
            this.progress = new System.Windows.Forms.ProgressBar();
            this.tbAnalize = new System.Windows.Forms.TabControl();
            this.tbStatistica = new System.Windows.Forms.TabPage();
            this.pnlStatContainer = new System.Windows.Forms.Panel();
            this.lvStatistic = new ucStepPopulate.FlickerFreeListView();
            this.clmExt = new System.Windows.Forms.ColumnHeader();
            this.clmCount = new System.Windows.Forms.ColumnHeader();
            this.clmSize = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblBenchMark = new System.Windows.Forms.Label();
            this.lblMostSpace = new System.Windows.Forms.Label();
            this.lblMostFiles = new System.Windows.Forms.Label();
            this.lblTotalTypes = new System.Windows.Forms.Label();
            this.lblFileTypes = new System.Windows.Forms.Label();
            this.tbSkipped = new System.Windows.Forms.TabPage();
            this.lvSkipped = new ucStepPopulate.FlickerFreeListView();
            this.clmIco = new System.Windows.Forms.ColumnHeader();
            this.clmName = new System.Windows.Forms.ColumnHeader();
            this.clmPath = new System.Windows.Forms.ColumnHeader();
            this.clmMessage = new System.Windows.Forms.ColumnHeader();
            this.menuCopy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.imagesSkipped = new System.Windows.Forms.ImageList(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblErrors = new System.Windows.Forms.Label();
            this.lblFiltered = new System.Windows.Forms.Label();
            this.lblSkippedFolders = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.animation)).BeginInit();
            this.tbAnalize.SuspendLayout();
            this.tbStatistica.SuspendLayout();
            this.pnlStatContainer.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tbSkipped.SuspendLayout();
            this.menuCopy.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPreview
            // 
            this.lblPreview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPreview.AutoEllipsis = true;
            this.lblPreview.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPreview.Location = new System.Drawing.Point(0, 0);
            this.lblPreview.Name = "lblPreview";
            this.lblPreview.Size = new System.Drawing.Size(583, 16);
            this.lblPreview.TabIndex = 0;
            this.lblPreview.Text = "Preview: ...";
            // 
            // animation
            // 
            this.animation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.animation.Enabled = false;
            this.animation.Image = global::DuplicateFileRemover.Properties.Resources.search_animation256;
            this.animation.Location = new System.Drawing.Point(454, 19);
            this.animation.Name = "animation";
            this.animation.Size = new System.Drawing.Size(128, 64);
            this.animation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.animation.TabIndex = 1;
            this.animation.TabStop = false;
            // 
            // lblFound
            // 
            this.lblFound.AutoSize = true;
            this.lblFound.Location = new System.Drawing.Point(0, 52);
            this.lblFound.Name = "lblFound";
            this.lblFound.Size = new System.Drawing.Size(40, 13);
            this.lblFound.TabIndex = 4;
            this.lblFound.Text = "Found:";
            // 
            // lblSkiped
            // 
            this.lblSkiped.AutoSize = true;
            this.lblSkiped.Location = new System.Drawing.Point(0, 65);
            this.lblSkiped.Name = "lblSkiped";
            this.lblSkiped.Size = new System.Drawing.Size(49, 13);
            this.lblSkiped.TabIndex = 5;
            this.lblSkiped.Text = "Skipped:";
            // 
            // lblFoundCount
            // 
            this.lblFoundCount.AutoSize = true;
            this.lblFoundCount.ForeColor = System.Drawing.Color.Blue;
            this.lblFoundCount.Location = new System.Drawing.Point(85, 52);
            this.lblFoundCount.Name = "lblFoundCount";
            this.lblFoundCount.Size = new System.Drawing.Size(13, 13);
            this.lblFoundCount.TabIndex = 6;
            this.lblFoundCount.Text = "0";
            // 
            // lblSkippedCount
            // 
            this.lblSkippedCount.AutoSize = true;
            this.lblSkippedCount.ForeColor = System.Drawing.Color.Blue;
            this.lblSkippedCount.Location = new System.Drawing.Point(85, 65);
            this.lblSkippedCount.Name = "lblSkippedCount";
            this.lblSkippedCount.Size = new System.Drawing.Size(13, 13);
            this.lblSkippedCount.TabIndex = 7;
            this.lblSkippedCount.Text = "0";
            // 
            // progress
            // 
            this.progress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progress.Location = new System.Drawing.Point(3, 19);
            this.progress.Name = "progress";
            this.progress.Size = new System.Drawing.Size(445, 23);
            this.progress.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progress.TabIndex = 8;
            // 
            // tbAnalize
            // 
            this.tbAnalize.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAnalize.Controls.Add(this.tbStatistica);
            this.tbAnalize.Controls.Add(this.tbSkipped);
            this.tbAnalize.Location = new System.Drawing.Point(3, 106);
            this.tbAnalize.Name = "tbAnalize";
            this.tbAnalize.SelectedIndex = 0;
            this.tbAnalize.Size = new System.Drawing.Size(580, 343);
            this.tbAnalize.TabIndex = 9;
            // 
            // tbStatistica
            // 
            this.tbStatistica.Controls.Add(this.pnlStatContainer);
            this.tbStatistica.Location = new System.Drawing.Point(4, 22);
            this.tbStatistica.Name = "tbStatistica";
            this.tbStatistica.Padding = new System.Windows.Forms.Padding(3);
            this.tbStatistica.Size = new System.Drawing.Size(572, 317);
            this.tbStatistica.TabIndex = 0;
            this.tbStatistica.Text = "Statistica";
            this.tbStatistica.UseVisualStyleBackColor = true;
            // 
            // pnlStatContainer
            // 
            this.pnlStatContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStatContainer.Controls.Add(this.lvStatistic);
            this.pnlStatContainer.Controls.Add(this.panel1);
            this.pnlStatContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStatContainer.Location = new System.Drawing.Point(3, 3);
            this.pnlStatContainer.Name = "pnlStatContainer";
            this.pnlStatContainer.Size = new System.Drawing.Size(566, 311);
            this.pnlStatContainer.TabIndex = 2;
            // 
            // lvStatistic
            // 
            this.lvStatistic.BackColor = System.Drawing.Color.White;
            this.lvStatistic.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvStatistic.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmExt,
            this.clmCount,
            this.clmSize});
            this.lvStatistic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvStatistic.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvStatistic.Location = new System.Drawing.Point(0, 24);
            this.lvStatistic.Name = "lvStatistic";
            this.lvStatistic.OwnerDraw = true;
            this.lvStatistic.ShowItemToolTips = true;
            this.lvStatistic.Size = new System.Drawing.Size(564, 285);
            this.lvStatistic.TabIndex = 0;
            this.lvStatistic.UseCompatibleStateImageBehavior = false;
            this.lvStatistic.View = System.Windows.Forms.View.Details;
            this.lvStatistic.VirtualMode = true;
            this.lvStatistic.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.lvStatistic_DrawColumnHeader);
            this.lvStatistic.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.lvStatistic_DrawSubItem);
            this.lvStatistic.RetrieveVirtualItem += new System.Windows.Forms.RetrieveVirtualItemEventHandler(this.lvStatistic_RetrieveVirtualItem);
            // 
            // clmExt
            // 
            this.clmExt.Width = 120;
            // 
            // clmCount
            // 
            this.clmCount.Width = 170;
            // 
            // clmSize
            // 
            this.clmSize.Width = 170;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DimGray;
            this.panel1.Controls.Add(this.lblBenchMark);
            this.panel1.Controls.Add(this.lblMostSpace);
            this.panel1.Controls.Add(this.lblMostFiles);
            this.panel1.Controls.Add(this.lblTotalTypes);
            this.panel1.Controls.Add(this.lblFileTypes);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.panel1.Size = new System.Drawing.Size(564, 24);
            this.panel1.TabIndex = 1;
            // 
            // lblBenchMark
            // 
            this.lblBenchMark.AutoSize = true;
            this.lblBenchMark.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblBenchMark.ForeColor = System.Drawing.Color.Silver;
            this.lblBenchMark.Location = new System.Drawing.Point(543, 4);
            this.lblBenchMark.Name = "lblBenchMark";
            this.lblBenchMark.Size = new System.Drawing.Size(16, 13);
            this.lblBenchMark.TabIndex = 4;
            this.lblBenchMark.Text = "...";
            // 
            // lblMostSpace
            // 
            this.lblMostSpace.AutoSize = true;
            this.lblMostSpace.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMostSpace.ForeColor = System.Drawing.Color.White;
            this.lblMostSpace.Location = new System.Drawing.Point(160, 4);
            this.lblMostSpace.Name = "lblMostSpace";
            this.lblMostSpace.Size = new System.Drawing.Size(122, 13);
            this.lblMostSpace.TabIndex = 1;
            this.lblMostSpace.Text = "most space on a disk: ...";
            this.lblMostSpace.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMostFiles
            // 
            this.lblMostFiles.AutoSize = true;
            this.lblMostFiles.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMostFiles.ForeColor = System.Drawing.Color.White;
            this.lblMostFiles.Location = new System.Drawing.Point(75, 4);
            this.lblMostFiles.Name = "lblMostFiles";
            this.lblMostFiles.Size = new System.Drawing.Size(85, 13);
            this.lblMostFiles.TabIndex = 0;
            this.lblMostFiles.Text = "most file types ...";
            this.lblMostFiles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotalTypes
            // 
            this.lblTotalTypes.AutoSize = true;
            this.lblTotalTypes.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTotalTypes.ForeColor = System.Drawing.Color.White;
            this.lblTotalTypes.Location = new System.Drawing.Point(59, 4);
            this.lblTotalTypes.Name = "lblTotalTypes";
            this.lblTotalTypes.Size = new System.Drawing.Size(16, 13);
            this.lblTotalTypes.TabIndex = 2;
            this.lblTotalTypes.Text = "0,";
            this.lblTotalTypes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFileTypes
            // 
            this.lblFileTypes.AutoSize = true;
            this.lblFileTypes.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblFileTypes.ForeColor = System.Drawing.Color.Gold;
            this.lblFileTypes.Location = new System.Drawing.Point(5, 4);
            this.lblFileTypes.Name = "lblFileTypes";
            this.lblFileTypes.Size = new System.Drawing.Size(54, 13);
            this.lblFileTypes.TabIndex = 3;
            this.lblFileTypes.Text = "File types:";
            this.lblFileTypes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSkipped
            // 
            this.tbSkipped.Controls.Add(this.lvSkipped);
            this.tbSkipped.Controls.Add(this.panel2);
            this.tbSkipped.Location = new System.Drawing.Point(4, 22);
            this.tbSkipped.Name = "tbSkipped";
            this.tbSkipped.Padding = new System.Windows.Forms.Padding(3);
            this.tbSkipped.Size = new System.Drawing.Size(572, 317);
            this.tbSkipped.TabIndex = 1;
            this.tbSkipped.Text = "Skipped";
            this.tbSkipped.UseVisualStyleBackColor = true;
            // 
            // lvSkipped
            // 
            this.lvSkipped.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
            this.lvSkipped.BackColor = System.Drawing.SystemColors.Window;
            this.lvSkipped.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmIco,
            this.clmName,
            this.clmPath,
            this.clmMessage});
            this.lvSkipped.ContextMenuStrip = this.menuCopy;
            this.lvSkipped.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSkipped.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lvSkipped.FullRowSelect = true;
            this.lvSkipped.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvSkipped.HideSelection = false;
            this.lvSkipped.Location = new System.Drawing.Point(3, 27);
            this.lvSkipped.MultiSelect = false;
            this.lvSkipped.Name = "lvSkipped";
            this.lvSkipped.ShowGroups = false;
            this.lvSkipped.ShowItemToolTips = true;
            this.lvSkipped.Size = new System.Drawing.Size(566, 287);
            this.lvSkipped.SmallImageList = this.imagesSkipped;
            this.lvSkipped.TabIndex = 0;
            this.lvSkipped.UseCompatibleStateImageBehavior = false;
            this.lvSkipped.View = System.Windows.Forms.View.Details;
            this.lvSkipped.VirtualMode = true;
            this.lvSkipped.RetrieveVirtualItem += new System.Windows.Forms.RetrieveVirtualItemEventHandler(this.lvSkipped_RetrieveVirtualItem);
            // 
            // clmIco
            // 
            this.clmIco.Text = "";
            // 
            // clmName
            // 
            this.clmName.Text = "Name";
            this.clmName.Width = 130;
            // 
            // clmPath
            // 
            this.clmPath.Text = "Full path";
            this.clmPath.Width = 120;
            // 
            // clmMessage
            // 
            this.clmMessage.Text = "Why skipped";
            this.clmMessage.Width = 250;
            // 
            // menuCopy
            // 
            this.menuCopy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mCopy});
            this.menuCopy.Name = "menuCopy";
            this.menuCopy.Size = new System.Drawing.Size(103, 26);
            this.menuCopy.Opening += new System.ComponentModel.CancelEventHandler(this.menuCopy_Opening);
            // 
            // mCopy
            // 
            this.mCopy.Name = "mCopy";
            this.mCopy.Size = new System.Drawing.Size(102, 22);
            this.mCopy.Text = "Copy";
            this.mCopy.Click += new System.EventHandler(this.mCopy_Click);
            // 
            // imagesSkipped
            // 
            this.imagesSkipped.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagesSkipped.ImageStream")));
            this.imagesSkipped.TransparentColor = System.Drawing.Color.Transparent;
            this.imagesSkipped.Images.SetKeyName(0, "stock_standard_filter.png");
            this.imagesSkipped.Images.SetKeyName(1, "error.png");
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DimGray;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblErrors);
            this.panel2.Controls.Add(this.lblFiltered);
            this.panel2.Controls.Add(this.lblSkippedFolders);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.panel2.Size = new System.Drawing.Size(566, 24);
            this.panel2.TabIndex = 2;
            // 
            // lblErrors
            // 
            this.lblErrors.AutoSize = true;
            this.lblErrors.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblErrors.ForeColor = System.Drawing.Color.White;
            this.lblErrors.Location = new System.Drawing.Point(141, 4);
            this.lblErrors.Name = "lblErrors";
            this.lblErrors.Size = new System.Drawing.Size(85, 13);
            this.lblErrors.TabIndex = 1;
            this.lblErrors.Text = "access errors: ...";
            this.lblErrors.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFiltered
            // 
            this.lblFiltered.AutoSize = true;
            this.lblFiltered.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblFiltered.ForeColor = System.Drawing.Color.White;
            this.lblFiltered.Location = new System.Drawing.Point(88, 4);
            this.lblFiltered.Name = "lblFiltered";
            this.lblFiltered.Size = new System.Drawing.Size(53, 13);
            this.lblFiltered.TabIndex = 0;
            this.lblFiltered.Text = "filtered: ...";
            this.lblFiltered.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSkippedFolders
            // 
            this.lblSkippedFolders.AutoSize = true;
            this.lblSkippedFolders.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSkippedFolders.ForeColor = System.Drawing.Color.Gold;
            this.lblSkippedFolders.Location = new System.Drawing.Point(5, 4);
            this.lblSkippedFolders.Name = "lblSkippedFolders";
            this.lblSkippedFolders.Size = new System.Drawing.Size(83, 13);
            this.lblSkippedFolders.TabIndex = 2;
            this.lblSkippedFolders.Text = "Skipped folders:";
            this.lblSkippedFolders.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucStepPopulate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbAnalize);
            this.Controls.Add(this.progress);
            this.Controls.Add(this.lblSkippedCount);
            this.Controls.Add(this.lblFoundCount);
            this.Controls.Add(this.lblPreview);
            this.Controls.Add(this.animation);
            this.Controls.Add(this.lblFound);
            this.Controls.Add(this.lblSkiped);
            this.DoubleBuffered = true;
            this.Name = "ucStepPopulate";
            this.Size = new System.Drawing.Size(586, 452);
            ((System.ComponentModel.ISupportInitialize)(this.animation)).EndInit();
            this.tbAnalize.ResumeLayout(false);
            this.tbStatistica.ResumeLayout(false);
            this.pnlStatContainer.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tbSkipped.ResumeLayout(false);
            this.menuCopy.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblPreview;
        private System.Windows.Forms.PictureBox animation;
        private System.Windows.Forms.Label lblFound;
        private System.Windows.Forms.Label lblSkiped;
        private System.Windows.Forms.Label lblFoundCount;
        private System.Windows.Forms.Label lblSkippedCount;
        private System.Windows.Forms.ProgressBar progress;
        private System.Windows.Forms.TabControl tbAnalize;
        private System.Windows.Forms.TabPage tbStatistica;
        private System.Windows.Forms.TabPage tbSkipped;
        private ucStepPopulate.FlickerFreeListView lvSkipped;
        private System.Windows.Forms.ColumnHeader clmName;
        private System.Windows.Forms.ColumnHeader clmMessage;
        private System.Windows.Forms.ImageList imagesSkipped;
        private System.Windows.Forms.ContextMenuStrip menuCopy;
        private System.Windows.Forms.ToolStripMenuItem mCopy;
        private ucStepPopulate.FlickerFreeListView lvStatistic;
        private System.Windows.Forms.ColumnHeader clmExt;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblMostSpace;
        private System.Windows.Forms.Label lblMostFiles;
        private System.Windows.Forms.Panel pnlStatContainer;
        private System.Windows.Forms.ColumnHeader clmPath;
        private System.Windows.Forms.Label lblTotalTypes;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblErrors;
        private System.Windows.Forms.Label lblFiltered;
        private System.Windows.Forms.Label lblSkippedFolders;
        private System.Windows.Forms.Label lblFileTypes;
        private System.Windows.Forms.ColumnHeader clmIco;
        private System.Windows.Forms.ColumnHeader clmCount;
        private System.Windows.Forms.ColumnHeader clmSize;
        private System.Windows.Forms.Label lblBenchMark;
    }
}
