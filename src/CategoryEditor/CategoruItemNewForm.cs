/*
 * A dialog that fills in a new category item and attaches it to the tree. The constructor keeps
 * the parent node and the item and sets the localized texts, with a title that depends on whether
 * the item is a group or an extension. On OK, btnOk_Click writes the entered name and description
 * into the item, builds the node and closes the dialog. Cancel closes it without touching the item
 * or the tree.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using _explorer.Tree;

namespace DuplicateFileRemover.CategoryEditor
{
    /// <summary>
    /// Asks for the name and description of a new group or file type and, on OK, adds it under
    /// parent as a node carrying the item in Tag and its icon, like the nodes CategoryEditorForm
    /// builds. The model's NodesInserted shows it; the tree is saved from the model.
    /// </summary>
    public class CategoruItemNewForm : Form
    {
        private Node parent;
        private CategoryHelper.BaseItem item;

        private Label lblName;
        private TextBox tbName;
        private Label lblDescription;
        private TextBox tbDescription;
        private Button btnOk;
        private Button btnCancel;
        private System.ComponentModel.IContainer components = null;

        public CategoruItemNewForm(Node parent, CategoryHelper.BaseItem item)
        {
            this.parent = parent;
            this.item = item;
            InitializeComponent();
            Text = item is CategoryHelper.Group ? Constants.constants.CategoryEditorFormbtnAddGroup : Constants.constants.CategoryEditorFormbtnAddExtension;
            lblName.Text = Constants.constants.CategoryEditorFormClmName;
            lblDescription.Text = Constants.constants.CategoryEditorFormClmDescription;
            btnOk.Text = Constants.constants.CategoryEditorFormbtnOk;
            btnCancel.Text = Constants.constants.CategoryEditorFormbtnCancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // An empty name is refused as in the editor's property grid, and the dialog stays open.
            if (tbName.Text == "")
            {
                customMessageBox customMessageBox = new customMessageBox(Constants.constants.DialogAtention, Constants.constants.CategoryEditorFormErrorName, customMessageBox.MessageType.Ok);
                customMessageBox.ShowDialog(this);
                return;
            }
            // The item is written only after the name check passes, so a refused name leaves it
            // unchanged.
            item.name = tbName.Text;
            item.description = tbDescription.Text;
            Node node;
            // A group node shows its translated name, while an extension node shows a pattern
            // built from the name: the name txt shows *.txt.
            if (item is CategoryHelper.Group)
            {
                node = new Node(MainForm.mainform.categoryHelper.GetNameTranslate(item.name));
                node.Image = MainForm.mainform.categoryHelper.GetPic(item as CategoryHelper.Group);
            }
            else
            {
                node = new Node(string.Format("*.{0}", item.name));
                node.Image = MainForm.mainform.categoryHelper.GetPic(item as CategoryHelper.Extension);
            }
            node.Description = MainForm.mainform.categoryHelper.GetDescriptionTranslate(item.description);
            node.Tag = item;
            // A checked parent checks its new child, as when the tree is built.
            node.CheckState = (parent.CheckState == CheckState.Checked || item.defaultcheck) ? CheckState.Checked : CheckState.Unchecked;
            parent.Nodes.Add(node);
            // btnOk has no DialogResult of its own, so OK is set only on this path, and the caller
            // can tell an added item from a cancel.
            DialogResult = DialogResult.OK;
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
            this.lblName = new Label();
            this.tbName = new TextBox();
            this.lblDescription = new Label();
            this.tbDescription = new TextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(12, 12);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(35, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name";
            // 
            // tbName
            // 
            this.tbName.Location = new Point(12, 30);
            this.tbName.Name = "tbName";
            this.tbName.Size = new Size(336, 20);
            this.tbName.TabIndex = 1;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new Point(12, 60);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(60, 13);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Text = "Description";
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new Point(12, 78);
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new Size(336, 20);
            this.tbDescription.TabIndex = 3;
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(192, 112);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(273, 112);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // CategoruItemNewForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(360, 149);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.tbDescription);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CategoruItemNewForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "New";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
