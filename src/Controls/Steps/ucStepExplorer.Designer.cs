namespace DuplicateFileRemover.Controls.Steps
{
    partial class ucStepExplorer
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ucStepExplorer));
            this.explorerIcons = new System.Windows.Forms.ImageList(this.components);
            this.explorerCheckBoxes = new System.Windows.Forms.ImageList(this.components);
            this.explorerTempIcons = new System.Windows.Forms.ImageList(this.components);
            this.treeExplorer = new global::_explorer.Tree.TreeViewAdv();
            this.clmName = new global::_explorer.Tree.TreeColumn();
            this.clmDescription = new global::_explorer.Tree.TreeColumn();
            this._checkbox = new global::_explorer.Tree.NodeControls.NodeCheckBox();
            this._ico = new global::_explorer.Tree.NodeControls.NodeIcon();
            this._name = new global::_explorer.Tree.NodeControls.NodeTextBox();
            this.expandingIcon = new global::_explorer.Tree.NodeControls.ExpandingIcon();
            this._description = new global::_explorer.Tree.NodeControls.NodeTextBox();
            this.menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // explorerIcons
            // 
            this.explorerIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("explorerIcons.ImageStream")));
            this.explorerIcons.TransparentColor = System.Drawing.Color.Black;
            this.explorerIcons.Images.SetKeyName(0, "shell32_dll_Ico570_ico_Ico1.ico");
            this.explorerIcons.Images.SetKeyName(1, "progman_exe_Ico24_ico_Ico1.ico");
            this.explorerIcons.Images.SetKeyName(2, "shimgvw_dll_Ico4_ico_Ico1.ico");
            this.explorerIcons.Images.SetKeyName(3, "explorer_exe_Ico83_ico_Ico1.ico");
            // 
            // explorerCheckBoxes
            // 
            this.explorerCheckBoxes.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("explorerCheckBoxes.ImageStream")));
            this.explorerCheckBoxes.TransparentColor = System.Drawing.Color.White;
            this.explorerCheckBoxes.Images.SetKeyName(0, "check.bmp");
            this.explorerCheckBoxes.Images.SetKeyName(1, "Uncheck.bmp");
            this.explorerCheckBoxes.Images.SetKeyName(2, "Mixcheck.bmp");
            // 
            // explorerTempIcons
            // 
            this.explorerTempIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("explorerTempIcons.ImageStream")));
            this.explorerTempIcons.TransparentColor = System.Drawing.Color.Black;
            this.explorerTempIcons.Images.SetKeyName(0, "shell32_dll_Ico570_ico_Ico1.ico");
            // 
            // treeExplorer
            // 
            this.treeExplorer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeExplorer.AsyncExpanding = true;
            this.treeExplorer.BackColor = System.Drawing.SystemColors.Window;
            this.treeExplorer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeExplorer.Columns.Add(this.clmName);
            this.treeExplorer.Columns.Add(this.clmDescription);
            this.treeExplorer.ContextMenuStrip = this.menu;
            this.treeExplorer.DefaultToolTipProvider = null;
            this.treeExplorer.DragDropMarkColor = System.Drawing.Color.Black;
            this.treeExplorer.FullRowSelect = true;
            this.treeExplorer.GridLineStyle = ((global::_explorer.Tree.GridLineStyle)((global::_explorer.Tree.GridLineStyle.Horizontal | global::_explorer.Tree.GridLineStyle.Vertical)));
            this.treeExplorer.LineColor = System.Drawing.SystemColors.ControlDark;
            this.treeExplorer.LoadOnDemand = true;
            this.treeExplorer.Location = new System.Drawing.Point(3, 0);
            this.treeExplorer.Model = null;
            this.treeExplorer.Name = "treeExplorer";
            this.treeExplorer.NodeControls.Add(this._checkbox);
            this.treeExplorer.NodeControls.Add(this._ico);
            this.treeExplorer.NodeControls.Add(this._name);
            this.treeExplorer.NodeControls.Add(this.expandingIcon);
            this.treeExplorer.NodeControls.Add(this._description);
            this.treeExplorer.RowHeight = 20;
            this.treeExplorer.SelectedNode = null;
            this.treeExplorer.ShowNodeToolTips = true;
            this.treeExplorer.Size = new System.Drawing.Size(580, 449);
            this.treeExplorer.TabIndex = 0;
            this.treeExplorer.Text = "treeViewAdv1";
            this.treeExplorer.UseColumns = true;
            this.treeExplorer.Scroll += new System.Windows.Forms.ScrollEventHandler(this.treeExplorer_Scroll);
            this.treeExplorer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeExplorer_KeyDown);
            // 
            // clmName
            // 
            this.clmName.Header = "Name";
            this.clmName.SortOrder = System.Windows.Forms.SortOrder.None;
            this.clmName.TooltipText = null;
            this.clmName.Width = 350;
            // 
            // clmDescription
            // 
            this.clmDescription.Header = "Error";
            this.clmDescription.SortOrder = System.Windows.Forms.SortOrder.None;
            this.clmDescription.TooltipText = null;
            this.clmDescription.Width = 200;
            // 
            // _checkbox
            // 
            this._checkbox.DataPropertyName = "CheckState";
            this._checkbox.EditEnabled = true;
            this._checkbox.LeftMargin = 0;
            this._checkbox.ParentColumn = this.clmName;
            this._checkbox.ThreeState = true;
            // 
            // _ico
            // 
            this._ico.DataPropertyName = "Image";
            this._ico.LeftMargin = 5;
            this._ico.ParentColumn = this.clmName;
            this._ico.ScaleMode = global::_explorer.Tree.ImageScaleMode.Clip;
            // 
            // _name
            // 
            this._name.DataPropertyName = "Text";
            this._name.IncrementalSearchEnabled = true;
            this._name.LeftMargin = 3;
            this._name.ParentColumn = this.clmName;
            this._name.Trimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // expandingIcon
            // 
            this.expandingIcon.LeftMargin = 10;
            this.expandingIcon.ParentColumn = this.clmName;
            // 
            // _description
            // 
            this._description.DataPropertyName = "Description";
            this._description.IncrementalSearchEnabled = true;
            this._description.LeftMargin = 3;
            this._description.ParentColumn = this.clmDescription;
            this._description.Trimming = global::System.Drawing.StringTrimming.EllipsisWord;
            this._description.TrimMultiLine = true;
            // 
            // menu
            // 
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mRefresh});
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(114, 26);
            // 
            // mRefresh
            // 
            this.mRefresh.Name = "mRefresh";
            this.mRefresh.Size = new System.Drawing.Size(152, 22);
            this.mRefresh.Text = "Refresh";
            this.mRefresh.Click += new System.EventHandler(this.mRefresh_Click);
            // 
            // ucStepExplorer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeExplorer);
            this.Name = "ucStepExplorer";
            this.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.Size = new System.Drawing.Size(586, 452);
            this.menu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private global::_explorer.Tree.TreeViewAdv treeExplorer;
        public System.Windows.Forms.ImageList explorerIcons;
        private global::_explorer.Tree.TreeColumn clmName;
        public System.Windows.Forms.ImageList explorerCheckBoxes;
        public System.Windows.Forms.ImageList explorerTempIcons;
        public global::_explorer.Tree.NodeControls.NodeCheckBox _checkbox;
        public global::_explorer.Tree.NodeControls.NodeIcon _ico;
        private global::_explorer.Tree.NodeControls.NodeTextBox _name;
        private global::_explorer.Tree.NodeControls.ExpandingIcon expandingIcon;
        private global::_explorer.Tree.NodeControls.NodeTextBox _description;
        private global::_explorer.Tree.TreeColumn clmDescription;
        private System.Windows.Forms.ContextMenuStrip menu;
        private System.Windows.Forms.ToolStripMenuItem mRefresh;
    }
}
