using System;
using System.ComponentModel;
using System.Drawing;
using _explorer.Tree;
using _explorer.Tree.NodeControls;
using System.Windows.Forms;
using static DuplicateFileRemover.LogEvent;
using System.Collections.Generic;
using DuplicateFileRemover.CategoryEditor;

namespace DuplicateFileRemover.Controls.Steps
{
    public partial class ucStepSelectMode
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblPreconfigSearsh = new System.Windows.Forms.Label();
            this.treeSearchTypes = new _explorer.Tree.TreeViewAdv();
            this.clmName = new _explorer.Tree.TreeColumn();
            this.clmDscrp = new _explorer.Tree.TreeColumn();
            this._checkbox = new _explorer.Tree.NodeControls.NodeCheckBox();
            this._ico = new _explorer.Tree.NodeControls.NodeIcon();
            this._name = new _explorer.Tree.NodeControls.NodeTextBox();
            this._descrpt = new _explorer.Tree.NodeControls.NodeTextBox();
            this.menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPreconfigSearsh
            // 
            this.lblPreconfigSearsh.AutoSize = true;
            this.lblPreconfigSearsh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblPreconfigSearsh.Location = new System.Drawing.Point(0, 0);
            this.lblPreconfigSearsh.Name = "lblPreconfigSearsh";
            this.lblPreconfigSearsh.Size = new System.Drawing.Size(203, 13);
            this.lblPreconfigSearsh.TabIndex = 5;
            this.lblPreconfigSearsh.Text = "Choose types to search for duplicate files:";
            // 
            // treeSearchTypes
            // 
            this.treeSearchTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeSearchTypes.BackColor = System.Drawing.SystemColors.Window;
            this.treeSearchTypes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeSearchTypes.Columns.Add(this.clmName);
            this.treeSearchTypes.Columns.Add(this.clmDscrp);
            this.treeSearchTypes.ContextMenuStrip = this.menu;
            this.treeSearchTypes.DefaultToolTipProvider = null;
            this.treeSearchTypes.DragDropMarkColor = System.Drawing.Color.Black;
            this.treeSearchTypes.FullRowSelect = true;
            this.treeSearchTypes.GridLineStyle = ((_explorer.Tree.GridLineStyle)((_explorer.Tree.GridLineStyle.Horizontal | _explorer.Tree.GridLineStyle.Vertical)));
            this.treeSearchTypes.LineColor = System.Drawing.SystemColors.ControlDark;
            this.treeSearchTypes.Location = new System.Drawing.Point(3, 16);
            this.treeSearchTypes.Model = null;
            this.treeSearchTypes.Name = "treeSearchTypes";
            this.treeSearchTypes.NodeControls.Add(this._checkbox);
            this.treeSearchTypes.NodeControls.Add(this._ico);
            this.treeSearchTypes.NodeControls.Add(this._name);
            this.treeSearchTypes.NodeControls.Add(this._descrpt);
            this.treeSearchTypes.RowHeight = 20;
            this.treeSearchTypes.SelectedNode = null;
            this.treeSearchTypes.ShowNodeToolTips = true;
            this.treeSearchTypes.Size = new System.Drawing.Size(580, 433);
            this.treeSearchTypes.TabIndex = 6;
            this.treeSearchTypes.Text = "treeSearchTypes";
            this.treeSearchTypes.UseColumns = true;
            // 
            // clmName
            // 
            this.clmName.Header = "Name";
            this.clmName.SortOrder = System.Windows.Forms.SortOrder.None;
            this.clmName.TooltipText = null;
            this.clmName.Width = 250;
            // 
            // clmDscrp
            // 
            this.clmDscrp.Header = "Description";
            this.clmDscrp.SortOrder = System.Windows.Forms.SortOrder.None;
            this.clmDscrp.TooltipText = null;
            this.clmDscrp.Width = 250;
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
            this._ico.ScaleMode = _explorer.Tree.ImageScaleMode.Clip;
            // 
            // _name
            // 
            this._name.DataPropertyName = "Text";
            this._name.IncrementalSearchEnabled = true;
            this._name.LeftMargin = 3;
            this._name.ParentColumn = this.clmName;
            this._name.Trimming = System.Drawing.StringTrimming.EllipsisWord;
            // 
            // _descrpt
            // 
            this._descrpt.DataPropertyName = "Description";
            this._descrpt.IncrementalSearchEnabled = true;
            this._descrpt.LeftMargin = 3;
            this._descrpt.ParentColumn = this.clmDscrp;
            this._descrpt.Trimming = System.Drawing.StringTrimming.EllipsisWord;
            // 
            // menu
            // 
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mEdit});
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(104, 26);
            // 
            // mEdit
            // 
            this.mEdit.Name = "mEdit";
            this.mEdit.Size = new System.Drawing.Size(152, 22);
            this.mEdit.Text = "Edit...";
            this.mEdit.Click += new System.EventHandler(this.mEdit_Click);
            // 
            // ucStepSelectMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeSearchTypes);
            this.Controls.Add(this.lblPreconfigSearsh);
            this.Name = "ucStepSelectMode";
            this.Size = new System.Drawing.Size(586, 452);
            this.menu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region BG Code

        private Label lblPreconfigSearsh;
        private TreeViewAdv treeSearchTypes;
        private NodeCheckBox _checkbox;
        private NodeIcon _ico;
        private NodeTextBox _name;
        private TreeColumn clmName;
        private TreeColumn clmDscrp;
        private NodeTextBox _descrpt;

        #endregion

        ContextMenuStrip menu;
        ToolStripMenuItem mEdit;
    }
}
