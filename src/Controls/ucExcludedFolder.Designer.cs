namespace DuplicateFileRemover.Controls
{
    partial class ucExcludedFolder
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
            this.chbSkipSystemFolders = new System.Windows.Forms.CheckBox();
            this.llCheckSystem = new System.Windows.Forms.LinkLabel();
            this.llUncheckall = new System.Windows.Forms.LinkLabel();
            this.treeExplorer = new _explorer.Tree.TreeViewAdv();
            this._checkbox = new _explorer.Tree.NodeControls.NodeCheckBox();
            this._ico = new _explorer.Tree.NodeControls.NodeIcon();
            this._name = new _explorer.Tree.NodeControls.NodeTextBox();
            this.SuspendLayout();
            // 
            // chbSkipSystemFolders
            // 
            this.chbSkipSystemFolders.AutoSize = true;
            this.chbSkipSystemFolders.Location = new System.Drawing.Point(3, 3);
            this.chbSkipSystemFolders.Name = "chbSkipSystemFolders";
            this.chbSkipSystemFolders.Size = new System.Drawing.Size(126, 17);
            this.chbSkipSystemFolders.TabIndex = 4;
            this.chbSkipSystemFolders.Text = "Skip checked folders";
            this.chbSkipSystemFolders.UseVisualStyleBackColor = true;
            this.chbSkipSystemFolders.CheckedChanged += new System.EventHandler(this.chbSkipSystemFolders_CheckedChanged);
            // 
            // llCheckSystem
            // 
            this.llCheckSystem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.llCheckSystem.AutoSize = true;
            this.llCheckSystem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llCheckSystem.Enabled = false;
            this.llCheckSystem.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llCheckSystem.LinkColor = System.Drawing.Color.Blue;
            this.llCheckSystem.Location = new System.Drawing.Point(0, 397);
            this.llCheckSystem.Name = "llCheckSystem";
            this.llCheckSystem.Size = new System.Drawing.Size(120, 13);
            this.llCheckSystem.TabIndex = 5;
            this.llCheckSystem.TabStop = true;
            this.llCheckSystem.Text = "Check all system folders";
            this.llCheckSystem.Click += new System.EventHandler(this.llCheckSystem_Click);
            // 
            // llUncheckall
            // 
            this.llUncheckall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.llUncheckall.AutoSize = true;
            this.llUncheckall.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llUncheckall.Enabled = false;
            this.llUncheckall.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llUncheckall.LinkColor = System.Drawing.Color.Blue;
            this.llUncheckall.Location = new System.Drawing.Point(0, 410);
            this.llUncheckall.Name = "llUncheckall";
            this.llUncheckall.Size = new System.Drawing.Size(64, 13);
            this.llUncheckall.TabIndex = 6;
            this.llUncheckall.TabStop = true;
            this.llUncheckall.Text = "Uncheck all";
            this.llUncheckall.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llUncheckall_LinkClicked);
            // 
            // treeExplorer
            // 
            this.treeExplorer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeExplorer.BackColor = System.Drawing.Color.White;
            this.treeExplorer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeExplorer.DefaultToolTipProvider = null;
            this.treeExplorer.DragDropMarkColor = System.Drawing.Color.Black;
            this.treeExplorer.Enabled = false;
            this.treeExplorer.ForeColor = System.Drawing.Color.Black;
            this.treeExplorer.GridLineStyle = ((_explorer.Tree.GridLineStyle)((_explorer.Tree.GridLineStyle.Horizontal | _explorer.Tree.GridLineStyle.Vertical)));
            this.treeExplorer.LineColor = System.Drawing.SystemColors.ControlDark;
            this.treeExplorer.LoadOnDemand = true;
            this.treeExplorer.Location = new System.Drawing.Point(3, 26);
            this.treeExplorer.Model = null;
            this.treeExplorer.Name = "treeExplorer";
            this.treeExplorer.NodeControls.Add(this._checkbox);
            this.treeExplorer.NodeControls.Add(this._ico);
            this.treeExplorer.NodeControls.Add(this._name);
            this.treeExplorer.Padding = new System.Windows.Forms.Padding(5);
            this.treeExplorer.RowHeight = 20;
            this.treeExplorer.SelectedNode = null;
            this.treeExplorer.ShowNodeToolTips = true;
            this.treeExplorer.Size = new System.Drawing.Size(611, 360);
            this.treeExplorer.TabIndex = 3;
            this.treeExplorer.Text = "treeExplorer";
            // 
            // _checkbox
            // 
            this._checkbox.DataPropertyName = "CheckState";
            this._checkbox.EditEnabled = true;
            this._checkbox.LeftMargin = 0;
            this._checkbox.ParentColumn = null;
            this._checkbox.ThreeState = true;
            // 
            // _ico
            // 
            this._ico.DataPropertyName = "Image";
            this._ico.LeftMargin = 5;
            this._ico.ParentColumn = null;
            this._ico.ScaleMode = _explorer.Tree.ImageScaleMode.Clip;
            // 
            // _name
            // 
            this._name.DataPropertyName = "Text";
            this._name.IncrementalSearchEnabled = true;
            this._name.LeftMargin = 3;
            this._name.ParentColumn = null;
            this._name.Trimming = System.Drawing.StringTrimming.EllipsisPath;
            // 
            // ucExcludedFolder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.llUncheckall);
            this.Controls.Add(this.llCheckSystem);
            this.Controls.Add(this.chbSkipSystemFolders);
            this.Controls.Add(this.treeExplorer);
            this.Name = "ucExcludedFolder";
            this.Size = new System.Drawing.Size(617, 423);
            this.ParentChanged += new System.EventHandler(this.ucExcludedFolder_ParentChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private _explorer.Tree.TreeViewAdv treeExplorer;
        private System.Windows.Forms.CheckBox chbSkipSystemFolders;
        private System.Windows.Forms.LinkLabel llCheckSystem;
        private System.Windows.Forms.LinkLabel llUncheckall;
        private _explorer.Tree.NodeControls.NodeIcon _ico;
        private _explorer.Tree.NodeControls.NodeTextBox _name;
        private _explorer.Tree.NodeControls.NodeCheckBox _checkbox;
    }
}
