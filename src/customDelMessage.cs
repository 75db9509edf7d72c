/*
 * Shows a resizable window that asks the user to confirm a delete, with the groups concerned
 * listed in a tree. The constructor builds the controls, then sets the caption, the prompt and the
 * translated button texts, and gives the tree a DeletedPreviewModel built from the groups. The
 * window's result comes from the buttons' DialogResult values: Enter gives OK and Esc gives
 * Cancel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DfrLibrary;

namespace DuplicateFileRemover
{
    /// <summary>
    /// Confirms a delete. Lists the groups concerned in a tree (DeletedPreviewModel): each group
    /// with its checked files under it. OK goes on with the delete, Cancel (or Esc) stops it.
    /// </summary>
    public class customDelMessage : Form
    {
        private Label lblText;
        private _explorer.Tree.TreeViewAdv tvGroups;
        private _explorer.Tree.NodeControls.NodeIcon ico;
        private _explorer.Tree.NodeControls.NodeTextBox _name;
        private _explorer.Tree.NodeControls.NodeTextBox _path;
        private Button btnOk;
        private Button btnCancel;
        private System.ComponentModel.IContainer components = null;

        public customDelMessage(string caption, string text, List<GroupNode> groups)
        {
            InitializeComponent();
            Text = caption;
            lblText.Text = text;
            btnOk.Text = Constants.constants.PreferencesBtnOk;
            btnCancel.Text = Constants.constants.PreferencesBtnCancel;
            // The model is set last because InitializeComponent leaves it null. The three node
            // controls show the model items' properties named Image, Text and Description, so
            // those are the names they look up.
            tvGroups.Model = new Classes.DeletedPreviewModel(groups);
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
            this.lblText = new Label();
            this.tvGroups = new _explorer.Tree.TreeViewAdv();
            this.ico = new _explorer.Tree.NodeControls.NodeIcon();
            this._name = new _explorer.Tree.NodeControls.NodeTextBox();
            this._path = new _explorer.Tree.NodeControls.NodeTextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblText.Location = new Point(12, 12);
            this.lblText.Name = "lblText";
            this.lblText.Size = new Size(496, 32);
            this.lblText.TabIndex = 0;
            this.lblText.Text = "Text";
            // 
            // tvGroups
            // 
            this.tvGroups.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tvGroups.BackColor = SystemColors.Window;
            this.tvGroups.Location = new Point(12, 48);
            this.tvGroups.Model = null;
            this.tvGroups.Name = "tvGroups";
            this.tvGroups.NodeControls.Add(this.ico);
            this.tvGroups.NodeControls.Add(this._name);
            this.tvGroups.NodeControls.Add(this._path);
            this.tvGroups.RowHeight = 20;
            this.tvGroups.SelectedNode = null;
            this.tvGroups.Size = new Size(496, 260);
            this.tvGroups.TabIndex = 1;
            // 
            // ico
            // 
            this.ico.DataPropertyName = "Image";
            this.ico.LeftMargin = 1;
            this.ico.ParentColumn = null;
            // 
            // _name
            // 
            this._name.DataPropertyName = "Text";
            this._name.LeftMargin = 3;
            this._name.ParentColumn = null;
            // 
            // _path
            // 
            this._path.DataPropertyName = "Description";
            this._path.LeftMargin = 12;
            this._path.ParentColumn = null;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(352, 318);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(433, 318);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // customDelMessage
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(520, 355);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.tvGroups);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(360, 240);
            this.Name = "customDelMessage";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Duplicate File Remover";
            this.ResumeLayout(false);
        }
    }
}
