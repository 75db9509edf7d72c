namespace DuplicateFileRemover.Controls.Steps
{
    partial class ucStepProgress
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
            this.pnlInfo = new System.Windows.Forms.Panel();
            this.lblBenchMark = new System.Windows.Forms.Label();
            this.btnHardLink = new DuplicateFileRemover.Controls.Steps.ProgressControls.ucMenuButton();
            this.btnCopy = new DuplicateFileRemover.Controls.Steps.ProgressControls.ucMenuButton();
            this.btnMove = new DuplicateFileRemover.Controls.Steps.ProgressControls.ucMenuButton();
            this.btnDelete = new DuplicateFileRemover.Controls.Steps.ProgressControls.ucMenuButton();
            this.btnSeparator = new DuplicateFileRemover.Controls.Steps.ProgressControls.ucMenuButton();
            this.btnSort = new DuplicateFileRemover.Controls.Steps.ProgressControls.ucMenuButton();
            this.menuSort = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mSortCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.mSortName = new System.Windows.Forms.ToolStripMenuItem();
            this.mSortDescription = new System.Windows.Forms.ToolStripMenuItem();
            this.mSortPath = new System.Windows.Forms.ToolStripMenuItem();
            this.mSortSize = new System.Windows.Forms.ToolStripMenuItem();
            this.mSortModified = new System.Windows.Forms.ToolStripMenuItem();
            this.mSortStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.btnUncheck = new DuplicateFileRemover.Controls.Steps.ProgressControls.ucMenuButton();
            this.menuUncheck = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mUncheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mUncheckSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAutoCheck = new DuplicateFileRemover.Controls.Steps.ProgressControls.ucMenuButton();
            this.menuCheck = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mCheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mCheckSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mWhichToKeep = new System.Windows.Forms.ToolStripMenuItem();
            this.dgFiles = new DuplicateFileRemover.Controls.Steps.ucStepProgress.FlickerFreeDataGridView();
            this.clmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlProgressContainer = new System.Windows.Forms.Panel();
            this.icon = new _explorer.Tree.NodeControls.NodeIcon();
            this.txtName = new _explorer.Tree.NodeControls.NodeTextBox();
            this.txtDescription = new _explorer.Tree.NodeControls.NodeTextBox();
            this.txtSize = new _explorer.Tree.NodeControls.NodeTextBox();
            this.txtDate = new _explorer.Tree.NodeControls.NodeTextBox();
            this.txtStatus = new _explorer.Tree.NodeControls.NodeTextBox();
            this.progress = new DuplicateFileRemover.Controls.Steps.ProgressControls.ucProgress();
            this.fileMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mFileName = new System.Windows.Forms.ToolStripMenuItem();
            this.mShowInExplorer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlInfo.SuspendLayout();
            this.menuSort.SuspendLayout();
            this.menuUncheck.SuspendLayout();
            this.menuCheck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFiles)).BeginInit();
            this.pnlProgressContainer.SuspendLayout();
            this.fileMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlInfo
            // 
            this.pnlInfo.BackColor = System.Drawing.Color.DimGray;
            this.pnlInfo.Controls.Add(this.lblBenchMark);
            this.pnlInfo.Controls.Add(this.btnHardLink);
            this.pnlInfo.Controls.Add(this.btnCopy);
            this.pnlInfo.Controls.Add(this.btnMove);
            this.pnlInfo.Controls.Add(this.btnDelete);
            this.pnlInfo.Controls.Add(this.btnSeparator);
            this.pnlInfo.Controls.Add(this.btnSort);
            this.pnlInfo.Controls.Add(this.btnUncheck);
            this.pnlInfo.Controls.Add(this.btnAutoCheck);
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(782, 28);
            this.pnlInfo.TabIndex = 6;
            // 
            // lblBenchMark
            // 
            this.lblBenchMark.AutoSize = true;
            this.lblBenchMark.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblBenchMark.ForeColor = System.Drawing.Color.Silver;
            this.lblBenchMark.Location = new System.Drawing.Point(756, 0);
            this.lblBenchMark.Name = "lblBenchMark";
            this.lblBenchMark.Padding = new System.Windows.Forms.Padding(5, 7, 5, 7);
            this.lblBenchMark.Size = new System.Drawing.Size(26, 27);
            this.lblBenchMark.TabIndex = 7;
            this.lblBenchMark.Text = "...";
            // 
            // btnHardLink
            // 
            this.btnHardLink.AutoSize = true;
            this.btnHardLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHardLink.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHardLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnHardLink.ForeColor = System.Drawing.Color.Gold;
            this.btnHardLink.Header = "HardLink...";
            this.btnHardLink.HighLithColor = System.Drawing.Color.FromArgb(255, 70, 70);
            this.btnHardLink.HighLithTextColor = System.Drawing.Color.White;
            this.btnHardLink.Ico = DuplicateFileRemover.Properties.Resources.hardlinc;
            this.btnHardLink.IsSeparator = false;
            this.btnHardLink.Location = new System.Drawing.Point(557, 0);
            this.btnHardLink.Menu = null;
            this.btnHardLink.MinimumSize = new System.Drawing.Size(0, 28);
            this.btnHardLink.Name = "btnHardLink";
            this.btnHardLink.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.btnHardLink.ShowDropDown = false;
            this.btnHardLink.Size = new System.Drawing.Size(102, 28);
            this.btnHardLink.TabIndex = 6;
            this.btnHardLink.TextForeColor = System.Drawing.Color.White;
            this.btnHardLink.MyClick += new System.EventHandler(this.btnHardLink_MyClick);
            // 
            // btnCopy
            // 
            this.btnCopy.AutoSize = true;
            this.btnCopy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCopy.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCopy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnCopy.ForeColor = System.Drawing.Color.Gold;
            this.btnCopy.Header = "Copy...";
            this.btnCopy.HighLithColor = System.Drawing.Color.FromArgb(255, 70, 70);
            this.btnCopy.HighLithTextColor = System.Drawing.Color.White;
            this.btnCopy.Ico = DuplicateFileRemover.Properties.Resources.copy24;
            this.btnCopy.IsSeparator = false;
            this.btnCopy.Location = new System.Drawing.Point(474, 0);
            this.btnCopy.Menu = null;
            this.btnCopy.MinimumSize = new System.Drawing.Size(0, 28);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.btnCopy.ShowDropDown = false;
            this.btnCopy.Size = new System.Drawing.Size(83, 28);
            this.btnCopy.TabIndex = 5;
            this.btnCopy.TextForeColor = System.Drawing.Color.White;
            this.btnCopy.MyClick += new System.EventHandler(this.btnCopy_MyClick);
            // 
            // btnMove
            // 
            this.btnMove.AutoSize = true;
            this.btnMove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMove.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnMove.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnMove.ForeColor = System.Drawing.Color.Gold;
            this.btnMove.Header = "Move...";
            this.btnMove.HighLithColor = System.Drawing.Color.FromArgb(255, 70, 70);
            this.btnMove.HighLithTextColor = System.Drawing.Color.White;
            this.btnMove.Ico = DuplicateFileRemover.Properties.Resources.replace;
            this.btnMove.IsSeparator = false;
            this.btnMove.Location = new System.Drawing.Point(388, 0);
            this.btnMove.Menu = null;
            this.btnMove.MinimumSize = new System.Drawing.Size(0, 28);
            this.btnMove.Name = "btnMove";
            this.btnMove.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.btnMove.ShowDropDown = false;
            this.btnMove.Size = new System.Drawing.Size(86, 28);
            this.btnMove.TabIndex = 4;
            this.btnMove.TextForeColor = System.Drawing.Color.White;
            this.btnMove.MyClick += new System.EventHandler(this.brnMove_MyClick);
            // 
            // btnDelete
            // 
            this.btnDelete.AutoSize = true;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnDelete.ForeColor = System.Drawing.Color.Gold;
            this.btnDelete.Header = "Delete...";
            this.btnDelete.HighLithColor = System.Drawing.Color.FromArgb(255, 70, 70);
            this.btnDelete.HighLithTextColor = System.Drawing.Color.White;
            this.btnDelete.Ico = DuplicateFileRemover.Properties.Resources.delete24;
            this.btnDelete.IsSeparator = false;
            this.btnDelete.Location = new System.Drawing.Point(298, 0);
            this.btnDelete.Menu = null;
            this.btnDelete.MinimumSize = new System.Drawing.Size(0, 28);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.btnDelete.ShowDropDown = false;
            this.btnDelete.Size = new System.Drawing.Size(90, 28);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.TextForeColor = System.Drawing.Color.White;
            this.btnDelete.MyClick += new System.EventHandler(this.btnDelete_MyClick);
            // 
            // btnSeparator
            // 
            this.btnSeparator.AutoSize = true;
            this.btnSeparator.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnSeparator.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSeparator.Header = "Name";
            this.btnSeparator.HighLithColor = System.Drawing.Color.Orange;
            this.btnSeparator.HighLithTextColor = System.Drawing.Color.White;
            this.btnSeparator.Ico = null;
            this.btnSeparator.IsSeparator = true;
            this.btnSeparator.Location = new System.Drawing.Point(280, 0);
            this.btnSeparator.Menu = null;
            this.btnSeparator.MinimumSize = new System.Drawing.Size(5, 28);
            this.btnSeparator.Name = "btnSeparator";
            this.btnSeparator.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.btnSeparator.ShowDropDown = false;
            this.btnSeparator.Size = new System.Drawing.Size(18, 28);
            this.btnSeparator.TabIndex = 2;
            this.btnSeparator.TextForeColor = System.Drawing.Color.White;
            // 
            // btnSort
            // 
            this.btnSort.AutoSize = true;
            this.btnSort.BackColor = System.Drawing.Color.DimGray;
            this.btnSort.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSort.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSort.Header = "Sort";
            this.btnSort.HighLithColor = System.Drawing.Color.CornflowerBlue;
            this.btnSort.HighLithTextColor = System.Drawing.Color.White;
            this.btnSort.Ico = DuplicateFileRemover.Properties.Resources.select_all;
            this.btnSort.IsSeparator = false;
            this.btnSort.Location = new System.Drawing.Point(199, 0);
            this.btnSort.Menu = this.menuSort;
            this.btnSort.MinimumSize = new System.Drawing.Size(0, 28);
            this.btnSort.Name = "btnSort";
            this.btnSort.Padding = new System.Windows.Forms.Padding(2);
            this.btnSort.ShowDropDown = true;
            this.btnSort.Size = new System.Drawing.Size(81, 28);
            this.btnSort.TabIndex = 8;
            this.btnSort.TextForeColor = System.Drawing.Color.White;
            // 
            // menuSort
            // 
            this.menuSort.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mSortCheck,
            this.mSortName,
            this.mSortDescription,
            this.mSortPath,
            this.mSortSize,
            this.mSortModified,
            this.mSortStatus});
            this.menuSort.Name = "menuSort";
            this.menuSort.Size = new System.Drawing.Size(165, 158);
            // 
            // mSortCheck
            // 
            this.mSortCheck.CheckOnClick = true;
            this.mSortCheck.Name = "mSortCheck";
            this.mSortCheck.Size = new System.Drawing.Size(164, 22);
            this.mSortCheck.Text = "By check status";
            this.mSortCheck.Click += new System.EventHandler(this.mSortCheck_Click);
            // 
            // mSortName
            // 
            this.mSortName.CheckOnClick = true;
            this.mSortName.Name = "mSortName";
            this.mSortName.Size = new System.Drawing.Size(164, 22);
            this.mSortName.Text = "By name";
            this.mSortName.Click += new System.EventHandler(this.mSortName_Click);
            // 
            // mSortDescription
            // 
            this.mSortDescription.CheckOnClick = true;
            this.mSortDescription.Name = "mSortDescription";
            this.mSortDescription.Size = new System.Drawing.Size(164, 22);
            this.mSortDescription.Text = "By information";
            this.mSortDescription.Click += new System.EventHandler(this.mSortDescription_Click);
            // 
            // mSortPath
            // 
            this.mSortPath.CheckOnClick = true;
            this.mSortPath.Name = "mSortPath";
            this.mSortPath.Size = new System.Drawing.Size(164, 22);
            this.mSortPath.Text = "By path";
            this.mSortPath.Click += new System.EventHandler(this.mSortPath_Click);
            // 
            // mSortSize
            // 
            this.mSortSize.CheckOnClick = true;
            this.mSortSize.Name = "mSortSize";
            this.mSortSize.Size = new System.Drawing.Size(164, 22);
            this.mSortSize.Text = "By size";
            this.mSortSize.Click += new System.EventHandler(this.mSortSize_Click);
            // 
            // mSortModified
            // 
            this.mSortModified.CheckOnClick = true;
            this.mSortModified.Name = "mSortModified";
            this.mSortModified.Size = new System.Drawing.Size(164, 22);
            this.mSortModified.Text = "By date modified";
            this.mSortModified.Click += new System.EventHandler(this.mSortModified_Click);
            // 
            // mSortStatus
            // 
            this.mSortStatus.CheckOnClick = true;
            this.mSortStatus.Name = "mSortStatus";
            this.mSortStatus.Size = new System.Drawing.Size(164, 22);
            this.mSortStatus.Text = "By status";
            this.mSortStatus.Click += new System.EventHandler(this.mSortStatus_Click);
            // 
            // btnUncheck
            // 
            this.btnUncheck.AutoSize = true;
            this.btnUncheck.BackColor = System.Drawing.Color.DimGray;
            this.btnUncheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUncheck.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnUncheck.Header = "Uncheck";
            this.btnUncheck.HighLithColor = System.Drawing.Color.CornflowerBlue;
            this.btnUncheck.HighLithTextColor = System.Drawing.Color.White;
            this.btnUncheck.Ico = DuplicateFileRemover.Properties.Resources.unmark_all;
            this.btnUncheck.IsSeparator = false;
            this.btnUncheck.Location = new System.Drawing.Point(93, 0);
            this.btnUncheck.Menu = this.menuUncheck;
            this.btnUncheck.MinimumSize = new System.Drawing.Size(0, 28);
            this.btnUncheck.Name = "btnUncheck";
            this.btnUncheck.Padding = new System.Windows.Forms.Padding(2);
            this.btnUncheck.ShowDropDown = true;
            this.btnUncheck.Size = new System.Drawing.Size(106, 28);
            this.btnUncheck.TabIndex = 1;
            this.btnUncheck.TextForeColor = System.Drawing.Color.White;
            // 
            // menuUncheck
            // 
            this.menuUncheck.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mUncheckAll,
            this.mUncheckSelected});
            this.menuUncheck.Name = "menuUncheck";
            this.menuUncheck.Size = new System.Drawing.Size(162, 48);
            // 
            // mUncheckAll
            // 
            this.mUncheckAll.Name = "mUncheckAll";
            this.mUncheckAll.Size = new System.Drawing.Size(161, 22);
            this.mUncheckAll.Text = "For all files";
            this.mUncheckAll.Click += new System.EventHandler(this.mUncheckAll_Click);
            // 
            // mUncheckSelected
            // 
            this.mUncheckSelected.Name = "mUncheckSelected";
            this.mUncheckSelected.Size = new System.Drawing.Size(161, 22);
            this.mUncheckSelected.Text = "For selected files";
            this.mUncheckSelected.Click += new System.EventHandler(this.mUncheckSelected_Click);
            // 
            // btnAutoCheck
            // 
            this.btnAutoCheck.AutoSize = true;
            this.btnAutoCheck.BackColor = System.Drawing.Color.DimGray;
            this.btnAutoCheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAutoCheck.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAutoCheck.Header = "Check";
            this.btnAutoCheck.HighLithColor = System.Drawing.Color.CornflowerBlue;
            this.btnAutoCheck.HighLithTextColor = System.Drawing.Color.White;
            this.btnAutoCheck.Ico = DuplicateFileRemover.Properties.Resources.select_all;
            this.btnAutoCheck.IsSeparator = false;
            this.btnAutoCheck.Location = new System.Drawing.Point(0, 0);
            this.btnAutoCheck.Menu = this.menuCheck;
            this.btnAutoCheck.MinimumSize = new System.Drawing.Size(0, 28);
            this.btnAutoCheck.Name = "btnAutoCheck";
            this.btnAutoCheck.Padding = new System.Windows.Forms.Padding(2);
            this.btnAutoCheck.ShowDropDown = true;
            this.btnAutoCheck.Size = new System.Drawing.Size(93, 28);
            this.btnAutoCheck.TabIndex = 0;
            this.btnAutoCheck.TextForeColor = System.Drawing.Color.White;
            // 
            // menuCheck
            // 
            this.menuCheck.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mCheckAll,
            this.mCheckSelected,
            this.toolStripMenuItem1,
            this.mWhichToKeep});
            this.menuCheck.Name = "menuCheck";
            this.menuCheck.Size = new System.Drawing.Size(189, 76);
            // 
            // mCheckAll
            // 
            this.mCheckAll.Name = "mCheckAll";
            this.mCheckAll.Size = new System.Drawing.Size(188, 22);
            this.mCheckAll.Text = "For all double files";
            this.mCheckAll.Click += new System.EventHandler(this.mCheckAll_Click);
            // 
            // mCheckSelected
            // 
            this.mCheckSelected.Name = "mCheckSelected";
            this.mCheckSelected.Size = new System.Drawing.Size(188, 22);
            this.mCheckSelected.Text = "For selected files";
            this.mCheckSelected.Click += new System.EventHandler(this.mCheckSelected_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(185, 6);
            // 
            // mWhichToKeep
            // 
            this.mWhichToKeep.Name = "mWhichToKeep";
            this.mWhichToKeep.Size = new System.Drawing.Size(188, 22);
            this.mWhichToKeep.Text = "Which copy to keep...";
            this.mWhichToKeep.Click += new System.EventHandler(this.mWhichToKeep_Click);
            // 
            // dgFiles
            // 
            this.dgFiles.AllowUserToAddRows = false;
            this.dgFiles.AllowUserToDeleteRows = false;
            this.dgFiles.AllowUserToResizeRows = false;
            this.dgFiles.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgFiles.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgFiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgFiles.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgFiles.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgFiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgFiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmName,
            this.clmDescription,
            this.clmPath,
            this.clmSize,
            this.clmDate,
            this.clmStatus});
            this.dgFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgFiles.Location = new System.Drawing.Point(0, 28);
            this.dgFiles.Name = "dgFiles";
            this.dgFiles.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgFiles.RowHeadersVisible = false;
            this.dgFiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgFiles.Size = new System.Drawing.Size(782, 336);
            this.dgFiles.TabIndex = 9;
            this.dgFiles.VirtualMode = true;
            this.dgFiles.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgFiles_CellMouseDoubleClick);
            this.dgFiles.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgFiles_CellMouseDown);
            this.dgFiles.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgFiles_CellPainting);
            this.dgFiles.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgFiles_CellValueNeeded);
            this.dgFiles.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgFiles_Scroll);
            this.dgFiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgFiles_KeyDown);
            // 
            // clmName
            // 
            this.clmName.FillWeight = 200F;
            this.clmName.HeaderText = "Name";
            this.clmName.MinimumWidth = 100;
            this.clmName.Name = "clmName";
            this.clmName.ReadOnly = true;
            // 
            // clmDescription
            // 
            this.clmDescription.FillWeight = 150F;
            this.clmDescription.HeaderText = "Preview";
            this.clmDescription.MinimumWidth = 100;
            this.clmDescription.Name = "clmDescription";
            this.clmDescription.ReadOnly = true;
            // 
            // clmPath
            // 
            this.clmPath.FillWeight = 150F;
            this.clmPath.HeaderText = "Path";
            this.clmPath.MinimumWidth = 80;
            this.clmPath.Name = "clmPath";
            this.clmPath.ReadOnly = true;
            // 
            // clmSize
            // 
            this.clmSize.HeaderText = "Size";
            this.clmSize.MinimumWidth = 80;
            this.clmSize.Name = "clmSize";
            this.clmSize.ReadOnly = true;
            // 
            // clmDate
            // 
            this.clmDate.HeaderText = "Modified";
            this.clmDate.MinimumWidth = 80;
            this.clmDate.Name = "clmDate";
            this.clmDate.ReadOnly = true;
            // 
            // clmStatus
            // 
            this.clmStatus.HeaderText = "Status";
            this.clmStatus.MinimumWidth = 80;
            this.clmStatus.Name = "clmStatus";
            this.clmStatus.ReadOnly = true;
            // 
            // pnlProgressContainer
            // 
            this.pnlProgressContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlProgressContainer.Controls.Add(this.dgFiles);
            this.pnlProgressContainer.Controls.Add(this.pnlInfo);
            this.pnlProgressContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProgressContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlProgressContainer.Name = "pnlProgressContainer";
            this.pnlProgressContainer.Size = new System.Drawing.Size(784, 366);
            this.pnlProgressContainer.TabIndex = 10;
            // 
            // icon
            // 
            this.icon.LeftMargin = 1;
            this.icon.ParentColumn = null;
            this.icon.ScaleMode = _explorer.Tree.ImageScaleMode.Clip;
            // 
            // txtName
            // 
            this.txtName.IncrementalSearchEnabled = true;
            this.txtName.LeftMargin = 3;
            this.txtName.ParentColumn = null;
            // 
            // txtDescription
            // 
            this.txtDescription.IncrementalSearchEnabled = true;
            this.txtDescription.LeftMargin = 3;
            this.txtDescription.ParentColumn = null;
            // 
            // txtSize
            // 
            this.txtSize.IncrementalSearchEnabled = true;
            this.txtSize.LeftMargin = 3;
            this.txtSize.ParentColumn = null;
            // 
            // txtDate
            // 
            this.txtDate.IncrementalSearchEnabled = true;
            this.txtDate.LeftMargin = 3;
            this.txtDate.ParentColumn = null;
            // 
            // txtStatus
            // 
            this.txtStatus.IncrementalSearchEnabled = true;
            this.txtStatus.LeftMargin = 3;
            this.txtStatus.ParentColumn = null;
            // 
            // progress
            // 
            this.progress.BorderColor = System.Drawing.Color.Gray;
            this.progress.BorderHeight = 1;
            this.progress.CheckedColorBottom = System.Drawing.Color.FromArgb(178, 141, 9);
            this.progress.CheckedColorTop = System.Drawing.Color.FromArgb(255, 224, 72);
            this.progress.CheckedSize = ((long)(0));
            this.progress.CureentColorBottom = System.Drawing.Color.FromArgb(40, 127, 201);
            this.progress.CurrentColorTop = System.Drawing.Color.FromArgb(40, 161, 226);
            this.progress.CurrentValueSize = ((long)(100));
            this.progress.DeletedColorBottom = System.Drawing.Color.FromArgb(148, 11, 3);
            this.progress.DeletedColorTop = System.Drawing.Color.FromArgb(246, 91, 0);
            this.progress.DeletedSize = ((long)(0));
            this.progress.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progress.DoublesColorBottom = System.Drawing.Color.FromArgb(0, 177, 8);
            this.progress.DoublesColorTop = System.Drawing.Color.FromArgb(45, 222, 54);
            this.progress.DoublesSize = ((long)(0));
            this.progress.EmptyColorBottom = System.Drawing.Color.Silver;
            this.progress.EmptyColorTop = System.Drawing.Color.White;
            this.progress.FullSize = ((long)(100));
            this.progress.Location = new System.Drawing.Point(0, 366);
            this.progress.Name = "progress";
            this.progress.Size = new System.Drawing.Size(784, 65);
            this.progress.TabIndex = 8;
            // 
            // fileMenu
            // 
            this.fileMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mFileName,
            this.mShowInExplorer,
            this.toolStripMenuItem2,
            this.mProperties});
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Size = new System.Drawing.Size(214, 76);
            this.fileMenu.Opening += new System.ComponentModel.CancelEventHandler(this.fileMenu_Opening);
            // 
            // mFileName
            // 
            this.mFileName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.mFileName.Name = "mFileName";
            this.mFileName.Size = new System.Drawing.Size(213, 22);
            this.mFileName.Text = "name";
            this.mFileName.Click += new System.EventHandler(this.mFileName_Click);
            // 
            // mShowInExplorer
            // 
            this.mShowInExplorer.Name = "mShowInExplorer";
            this.mShowInExplorer.Size = new System.Drawing.Size(213, 22);
            this.mShowInExplorer.Text = "Show in Windows Explorer";
            this.mShowInExplorer.Click += new System.EventHandler(this.mShowInExplorer_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(210, 6);
            // 
            // mProperties
            // 
            this.mProperties.Name = "mProperties";
            this.mProperties.Size = new System.Drawing.Size(213, 22);
            this.mProperties.Text = "Properties";
            this.mProperties.Click += new System.EventHandler(this.mProperties_Click);
            // 
            // ucStepProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlProgressContainer);
            this.Controls.Add(this.progress);
            this.DoubleBuffered = true;
            this.Name = "ucStepProgress";
            this.Size = new System.Drawing.Size(784, 431);
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            this.menuSort.ResumeLayout(false);
            this.menuUncheck.ResumeLayout(false);
            this.menuCheck.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgFiles)).EndInit();
            this.pnlProgressContainer.ResumeLayout(false);
            this.fileMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlInfo;
        private DuplicateFileRemover.Controls.Steps.ProgressControls.ucMenuButton btnAutoCheck;
        private DuplicateFileRemover.Controls.Steps.ProgressControls.ucMenuButton btnUncheck;
        private DuplicateFileRemover.Controls.Steps.ProgressControls.ucMenuButton btnSeparator;
        private DuplicateFileRemover.Controls.Steps.ProgressControls.ucMenuButton btnHardLink;
        private DuplicateFileRemover.Controls.Steps.ProgressControls.ucMenuButton btnCopy;
        private DuplicateFileRemover.Controls.Steps.ProgressControls.ucMenuButton btnMove;
        private DuplicateFileRemover.Controls.Steps.ProgressControls.ucMenuButton btnDelete;
        private System.Windows.Forms.Label lblBenchMark;
        private DuplicateFileRemover.Controls.Steps.ProgressControls.ucProgress progress;
        private _explorer.Tree.NodeControls.NodeIcon icon;
        private _explorer.Tree.NodeControls.NodeTextBox txtName;
        private _explorer.Tree.NodeControls.NodeTextBox txtDescription;
        private _explorer.Tree.NodeControls.NodeTextBox txtSize;
        private _explorer.Tree.NodeControls.NodeTextBox txtDate;
        private _explorer.Tree.NodeControls.NodeTextBox txtStatus;
        private ucStepProgress.FlickerFreeDataGridView dgFiles;
        private System.Windows.Forms.Panel pnlProgressContainer;
        private System.Windows.Forms.ContextMenuStrip menuCheck;
        private System.Windows.Forms.ToolStripMenuItem mCheckAll;
        private System.Windows.Forms.ToolStripMenuItem mCheckSelected;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mWhichToKeep;
        private System.Windows.Forms.ContextMenuStrip menuUncheck;
        private System.Windows.Forms.ToolStripMenuItem mUncheckAll;
        private System.Windows.Forms.ToolStripMenuItem mUncheckSelected;
        private System.Windows.Forms.ContextMenuStrip fileMenu;
        private System.Windows.Forms.ToolStripMenuItem mFileName;
        private System.Windows.Forms.ToolStripMenuItem mShowInExplorer;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mProperties;
        private DuplicateFileRemover.Controls.Steps.ProgressControls.ucMenuButton btnSort;
        private System.Windows.Forms.ContextMenuStrip menuSort;
        private System.Windows.Forms.ToolStripMenuItem mSortName;
        private System.Windows.Forms.ToolStripMenuItem mSortDescription;
        private System.Windows.Forms.ToolStripMenuItem mSortPath;
        private System.Windows.Forms.ToolStripMenuItem mSortSize;
        private System.Windows.Forms.ToolStripMenuItem mSortModified;
        private System.Windows.Forms.ToolStripMenuItem mSortStatus;
        private System.Windows.Forms.ToolStripMenuItem mSortCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmStatus;
    }
}
