/*
 * Shows an editable tree of category groups and file extensions, lets the user change, add and
 * delete items, and saves the result or returns a list of extensions for searching. InitExplorer
 * takes a root group from the shared category helper, and CreateTree and AddChild turn it into a
 * TreeModel whose nodes keep the group or extension object in their Tag. Selecting a node loads a
 * detached EditObject copy into the PropertyGrid and stores the node in property.Tag and
 * lblRootName.Tag. PropertyValueChanged writes the edited values back into that tagged object. The
 * add and delete buttons act on those stored nodes, and OK hands the whole model to XMLSaver.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using _explorer.Tree;
using _explorer.Tree.NodeControls;
using DuplicateFileRemover.Properties;

namespace DuplicateFileRemover.CategoryEditor
{
    public class CategoryEditorForm : Form
    {
        /// <summary>
        /// Attribute arguments must be constants, so each property names a resource id and the
        /// localized text is looked up once, when the attribute is built. The PropertyGrid then
        /// shows translated labels instead of the property names.
        /// </summary>
        private class LocalizedDisplayNameAttribute : DisplayNameAttribute
        {
            public LocalizedDisplayNameAttribute(string resourceId) : base(GetMessageFromResource(resourceId))
            {
            }

            /// <summary>
            /// Only three ids are known. A null or unknown id gives an empty display name rather
            /// than an exception.
            /// </summary>
            private static string GetMessageFromResource(string resourceId)
            {
                if (resourceId != null)
                {
                    if (resourceId == "CategoryEditorFormClmName")
                    {
                        return Constants.constants.CategoryEditorFormClmName;
                    }
                    if (resourceId == "CategoryEditorFormClmDescription")
                    {
                        return Constants.constants.CategoryEditorFormClmDescription;
                    }
                    if (resourceId == "CategoryEditorFormIsChecked")
                    {
                        return Constants.constants.CategoryEditorFormIsChecked;
                    }
                }
                return "";
            }
        }

        /// <summary>
        /// This is a throwaway copy of a group's editable fields that the PropertyGrid works on.
        /// Changes reach the real object only through property_PropertyValueChanged.
        /// </summary>
        private class EditObject
        {
            public EditObject()
            {
                Name = "name";
                Description = "";
            }

            [LocalizedDisplayNameAttribute("CategoryEditorFormClmName")]
            public string Name { get; set; }

            [LocalizedDisplayNameAttribute("CategoryEditorFormClmDescription")]
            public string Description { get; set; }
        }

        /// <summary>
        /// Extensions get this subclass so the grid shows an extra default-check box. Groups use
        /// the plain EditObject and show no checkbox.
        /// </summary>
        private class EditObjectExt : EditObject
        {
            public EditObjectExt()
            {
                IsChecked = false;
            }

            [LocalizedDisplayNameAttribute("CategoryEditorFormIsChecked")]
            public bool IsChecked { get; set; }
        }

        /// <summary>
        /// A ListView that reduces flicker by turning on double buffering and skipping background
        /// erasing.
        /// </summary>
        public class FListView : ListView
        {
            private const int WM_ERASEBKGND = 20;

            public FListView()
            {
                DoubleBuffered = true;
            }

            protected override void WndProc(ref Message m)
            {
                // Setting a zero result and returning without calling base skips the erase step.
                // The double-buffered paint then covers the whole area.
                if (m.Msg == WM_ERASEBKGND)
                {
                    m.Result = IntPtr.Zero;
                    return;
                }
                base.WndProc(ref m);
            }
        }

        private Button btnOk;

        private Button btnCancel;

        private Panel pnlContent;

        private SplitContainer splitContainer1;

        private TreeViewAdv treeSearchTypes;

        private TreeColumn clmName;

        private TreeColumn clmDescription;

        private NodeIcon _ico;

        private NodeTextBox _name;

        private NodeTextBox _descr;

        private Panel control;

        private PictureBox pictureBox1;

        private Label lblRootName;

        private Label lblType;

        private Panel panel1;

        private PictureBox pIco;

        private PropertyGrid property;

        private Button btnDelete;

        private Button btnAddExt;

        private Button btnAddGroup;

        private LinkLabel lnkReset;

        /// <summary>
        /// This is the root group from the last InitExplorer call. Its Groups and Extensions become
        /// the top-level nodes, and it is replaced on every rebuild.
        /// </summary>
        private CategoryHelper.Group tempExtension;

        private IContainer components = null;

        /// <summary>
        /// The text assignments must come after InitializeComponent, which sets fixed designer
        /// texts that these localized strings overwrite. The tree is first built with isdefault
        /// false, while the reset link passes true.
        /// </summary>
        public CategoryEditorForm()
        {
            InitializeComponent();
            InitExplorer(false, true);
            Text = Constants.constants.CategoryEditorFormTitle;
            lnkReset.Text = Constants.constants.CategoryEditorFormReset;
            clmName.Header = Constants.constants.CategoryEditorFormClmName;
            clmDescription.Header = Constants.constants.CategoryEditorFormClmDescription;
            btnOk.Text = Constants.constants.CategoryEditorFormbtnOk;
            btnCancel.Text = Constants.constants.CategoryEditorFormbtnCancel;
            btnAddGroup.Text = Constants.constants.CategoryEditorFormbtnAddGroup;
            btnAddExt.Text = Constants.constants.CategoryEditorFormbtnAddExtension;
            btnDelete.Text = Constants.constants.CategoryEditorFormbtnDelete;
        }

        /// <summary>
        /// DialogResult becomes OK only when saving succeeds. On failure the result is only logged,
        /// and Close still runs, so the caller sees a result other than OK.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (new XMLSaver(treeSearchTypes.Model as TreeModel).Save())
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                LogEvent.Log.Add("treeSearchTypes.Model as TreeModel).Save() --> result false", LogEvent.MessageType.Info, "CategoryFormEditor");
            }
            Close();
        }

        /// <summary>
        /// Each call builds a new TreeModel and replaces the old one. Only first-level nodes are
        /// expanded. Selecting the first top-level node fires SelectionChanged, which fills the
        /// property grid and enables the buttons.
        /// </summary>
        public void InitExplorer(bool isdefault, bool Reinit)
        {
            tempExtension = MainForm.mainform.categoryHelper.GetExtensions(isdefault, Reinit);
            TreeModel treeModel = new TreeModel();
            CreateTree(treeModel);
            treeSearchTypes.Model = treeModel;
            foreach (TreeNodeAdv item in treeSearchTypes.Root.Children)
            {
                item.Expand();
            }
            if (treeSearchTypes.Root.Children.Count > 0)
            {
                treeSearchTypes.SelectedNode = treeSearchTypes.Root.Children[0];
            }
        }

        /// <summary>
        /// Top-level nodes take their check state only from defaultcheck, because there is no
        /// parent to inherit from. Top-level extensions are labelled through GetNameTranslate,
        /// while nested ones show "*.name". If tempExtension is null, the error is logged and the
        /// model stays empty.
        /// </summary>
        private void CreateTree(TreeModel model)
        {
            if (tempExtension != null)
            {
                Node node;
                foreach (CategoryHelper.Group group in tempExtension.Groups)
                {
                    node = new Node(MainForm.mainform.categoryHelper.GetNameTranslate(group.name));
                    node.Description = MainForm.mainform.categoryHelper.GetDescriptionTranslate(group.description);
                    node.Tag = group;
                    node.Image = MainForm.mainform.categoryHelper.GetPic(group);
                    node.CheckState = group.defaultcheck ? CheckState.Checked : CheckState.Unchecked;
                    model.Nodes.Add(node);
                    // The recursion runs only for groups that have sub-groups or extensions, so
                    // empty groups become childless leaves.
                    if (group.Extensions.Count + group.Groups.Count > 0)
                    {
                        AddChild(node, group);
                    }
                }
                foreach (CategoryHelper.Extension extension in tempExtension.Extensions)
                {
                    node = new Node(MainForm.mainform.categoryHelper.GetNameTranslate(extension.name));
                    node.Description = MainForm.mainform.categoryHelper.GetDescriptionTranslate(extension.description);
                    node.Tag = extension;
                    node.Image = MainForm.mainform.categoryHelper.GetPic(extension);
                    node.CheckState = extension.defaultcheck ? CheckState.Checked : CheckState.Unchecked;
                    model.Nodes.Add(node);
                }
            }
            else
            {
                LogEvent.Log.Add("tempExtension == null", LogEvent.MessageType.Error, "CategoryEditor --> CreateTree");
            }
        }

        /// <summary>
        /// Builds the subtree under node recursively. A child of a Checked parent is forced to
        /// Checked; otherwise the child uses its own defaultcheck. For example, a checked group
        /// holding an extension with defaultcheck false shows that extension checked. An unchecked
        /// parent never forces its children to be unchecked.
        /// </summary>
        private void AddChild(Node node, object xmlitem)
        {
            if (xmlitem is CategoryHelper.Group)
            {
                CategoryHelper.Group group = xmlitem as CategoryHelper.Group;
                Node child;
                foreach (CategoryHelper.Group subGroup in group.Groups)
                {
                    child = new Node(MainForm.mainform.categoryHelper.GetNameTranslate(subGroup.name));
                    child.Description = MainForm.mainform.categoryHelper.GetDescriptionTranslate(subGroup.description);
                    child.Tag = subGroup;
                    child.Image = MainForm.mainform.categoryHelper.GetPic(subGroup);
                    child.Parent = node;
                    if (node.CheckState == CheckState.Checked)
                    {
                        child.CheckState = node.CheckState;
                    }
                    else
                    {
                        child.CheckState = subGroup.defaultcheck ? CheckState.Checked : CheckState.Unchecked;
                    }
                    node.Nodes.Add(child);
                    if (subGroup.Extensions.Count + subGroup.Groups.Count > 0)
                    {
                        AddChild(child, subGroup);
                    }
                }
                foreach (CategoryHelper.Extension extension in group.Extensions)
                {
                    // Nested extensions are shown with a wildcard prefix, so the name "jpg"
                    // appears as "*.jpg". The stored name keeps no prefix.
                    child = new Node(string.Format("*.{0}", extension.name));
                    child.Description = MainForm.mainform.categoryHelper.GetDescriptionTranslate(extension.description);
                    child.Tag = extension;
                    child.Parent = node;
                    child.Image = MainForm.mainform.categoryHelper.GetPic(extension);
                    if (node.CheckState == CheckState.Checked)
                    {
                        child.CheckState = node.CheckState;
                    }
                    else
                    {
                        child.CheckState = extension.defaultcheck ? CheckState.Checked : CheckState.Unchecked;
                    }
                    node.Nodes.Add(child);
                }
            }
            else
            {
                // When given an extension instead of a group, this adds exactly one "*.name" child
                // under node, using the same check-inheritance rule.
                CategoryHelper.Extension extension = xmlitem as CategoryHelper.Extension;
                Node child = new Node(string.Format("*.{0}", extension.name));
                child.Description = MainForm.mainform.categoryHelper.GetDescriptionTranslate(extension.description);
                child.Tag = extension;
                child.Parent = node;
                child.Image = MainForm.mainform.categoryHelper.GetPic(extension);
                if (node.CheckState == CheckState.Checked)
                {
                    child.CheckState = node.CheckState;
                }
                else
                {
                    child.CheckState = extension.defaultcheck ? CheckState.Checked : CheckState.Unchecked;
                }
                node.Nodes.Add(child);
            }
        }

        /// <summary>
        /// The check state of the first top-level node works as a switch for everything. If it is
        /// Checked, or if the tree is empty, the result is just "*.*". Otherwise every leaf in the
        /// view whose node is Checked and holds an Extension adds its bare name once. For example,
        /// checked leaves jpg, png and jpg give ["jpg", "png"]. Checked groups that are empty
        /// leaves are skipped, and if nothing qualifies, "*.*" is returned.
        /// </summary>
        public List<string> GetExtensionForSearch()
        {
            List<string> list = new List<string>();
            if (treeSearchTypes.Root.Children.Count > 0)
            {
                if (((Node)treeSearchTypes.Root.Children[0].Tag).CheckState != CheckState.Checked)
                {
                    foreach (TreeNodeAdv treeNode in treeSearchTypes.AllNodes)
                    {
                        if (treeNode.Children.Count == 0)
                        {
                            Node node = treeNode.Tag as Node;
                            if (node.CheckState == CheckState.Checked && node.Tag is CategoryHelper.Extension)
                            {
                                CategoryHelper.Extension extension = node.Tag as CategoryHelper.Extension;
                                if (!list.Contains(extension.name))
                                {
                                    list.Add(extension.name);
                                }
                            }
                        }
                    }
                }
            }
            if (list.Count == 0)
            {
                list.Add("*.*");
            }
            return list;
        }

        /// <summary>
        /// lblRootName.Tag keeps the selected node as the target for the add buttons, and
        /// property.Tag keeps it as the target for edits and delete. Delete is enabled only when
        /// the parent has a Tag. Top-level nodes sit under the model root, which is never given
        /// one, so they cannot be deleted here.
        /// </summary>
        private void treeSearchTypes_SelectionChanged(object sender, EventArgs e)
        {
            if (sender is TreeViewAdv)
            {
                TreeViewAdv treeViewAdv = sender as TreeViewAdv;
                TreeNodeAdv currentNode = treeViewAdv.CurrentNode;
                Node node = currentNode.Tag as Node;
                // Nodes without a Tag are ignored. The grid and buttons keep showing the previous
                // selection.
                if (node.Tag != null)
                {
                    // The parent caption falls back to the "none" text when the parent has no
                    // text, which is the case at the top level.
                    string text = string.Format(Constants.constants.CategoryEditorFormParent, Constants.constants.CategoryEditorFormParentNone);
                    if (node.Parent != null && node.Parent.Text != "")
                    {
                        text = string.Format(Constants.constants.CategoryEditorFormParent, node.Parent.Text);
                    }
                    lblRootName.Text = text;
                    lblRootName.Tag = node;
                    if (node.Tag is CategoryHelper.Group)
                    {
                        CategoryHelper.Group group = node.Tag as CategoryHelper.Group;
                        EditObject eo = new EditObject
                        {
                            Name = group.name,
                            Description = group.description
                        };
                        property.SelectedObject = eo;
                        property.Tag = node;
                        pIco.Image = node.Image;
                        btnDelete.Enabled = node.Parent.Tag != null;
                    }
                    else
                    {
                        CategoryHelper.BaseItem extension = node.Tag as CategoryHelper.BaseItem;
                        EditObjectExt editObjectExt = new EditObjectExt
                        {
                            Name = extension.name,
                            Description = extension.description,
                            IsChecked = extension.defaultcheck
                        };
                        property.SelectedObject = editObjectExt;
                        property.Tag = node;
                        pIco.Image = node.Image;
                        btnDelete.Enabled = node.Parent.Tag != null;
                    }
                    // Only groups can hold children, so both add buttons are enabled for groups
                    // and disabled for extensions.
                    if (node.Tag is CategoryHelper.Group)
                    {
                        lblType.Text = string.Format("{0}:", Constants.constants.CategoryEditorFormGroup);
                        btnAddGroup.Enabled = true;
                        btnAddExt.Enabled = true;
                    }
                    else
                    {
                        lblType.Text = string.Format("{0}:", Constants.constants.CategoryEditorFormExtension);
                        btnAddGroup.Enabled = false;
                        btnAddExt.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// An empty name shows a warning and is not written back. The model object keeps its old
        /// name, while the grid copy keeps the empty value. Otherwise the edited values go into the
        /// tagged Group or Extension, and the node's text, description and icon are refreshed from
        /// them. Only extensions carry IsChecked into defaultcheck.
        /// </summary>
        private void property_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            if (property.Tag is Node)
            {
                Node node = property.Tag as Node;
                EditObject editObject = property.SelectedObject as EditObject;
                if (editObject.Name == "")
                {
                    customMessageBox customMessageBox = new customMessageBox(Constants.constants.DialogAtention, Constants.constants.CategoryEditorFormErrorName, customMessageBox.MessageType.Ok);
                    customMessageBox.ShowDialog(this);
                }
                else if (node.Tag is CategoryHelper.Group)
                {
                    CategoryHelper.Group group = node.Tag as CategoryHelper.Group;
                    group.name = editObject.Name;
                    group.description = editObject.Description;
                    node.Text = MainForm.mainform.categoryHelper.GetNameTranslate(group.name);
                    node.Description = MainForm.mainform.categoryHelper.GetDescriptionTranslate(group.description);
                    node.Image = MainForm.mainform.categoryHelper.GetPic(group);
                    pIco.Image = node.Image;
                }
                else if (node.Tag is CategoryHelper.Extension)
                {
                    CategoryHelper.Extension extension = node.Tag as CategoryHelper.Extension;
                    if (property.SelectedObject is EditObjectExt)
                    {
                        extension.defaultcheck = ((EditObjectExt)property.SelectedObject).IsChecked;
                    }
                    extension.name = editObject.Name;
                    extension.description = editObject.Description;
                    node.Text = $"*.{extension.name}";
                    node.Description = MainForm.mainform.categoryHelper.GetDescriptionTranslate(extension.description);
                    node.Image = MainForm.mainform.categoryHelper.GetPic(extension);
                    pIco.Image = node.Image;
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (property.Tag is Node)
            {
                Node node = property.Tag as Node;
                // Requiring a BaseItem parent blocks deleting top-level nodes, matching how
                // btnDelete is enabled.
                if (node.Parent != null && node.Parent.Tag is CategoryHelper.BaseItem)
                {
                    Node parent = node.Parent;
                    // The selection moves to the next sibling, or to the parent, before the node
                    // is removed. This keeps the view from pointing at a node that no longer
                    // exists. The removal changes only the tree model, which is what XMLSaver
                    // receives on OK.
                    if (node.NextNode != null)
                    {
                        treeSearchTypes.SelectedNode = treeSearchTypes.FindNodeByTag(node.NextNode);
                    }
                    else
                    {
                        treeSearchTypes.SelectedNode = treeSearchTypes.FindNodeByTag(parent);
                    }
                    parent.Nodes.Remove(node);
                }
            }
        }

        /// <summary>
        /// Opens the new-item dialog with the selected node and a new empty Group. Any insertion
        /// into the tree happens inside that dialog.
        /// </summary>
        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            using (CategoruItemNewForm categoruItemNewForm = new CategoruItemNewForm(lblRootName.Tag as Node, new CategoryHelper.Group()))
                categoruItemNewForm.ShowDialog(this);
        }

        private void btnAddExt_Click(object sender, EventArgs e)
        {
            // Works like the group case but passes a new Extension. It is reachable only when a
            // group is selected.
            using (CategoruItemNewForm categoruItemNewForm = new CategoruItemNewForm(lblRootName.Tag as Node, new CategoryHelper.Extension()))
                categoruItemNewForm.ShowDialog(this);
        }

        private void lnkReset_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Rebuilds the tree from the defaults, with isdefault true. Nothing is written until
            // OK saves the model.
            InitExplorer(true, true);
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on explicit disposal, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The tree's node controls bind to Node properties by name: the icon and
        /// "Text" share the name column, and "Description" fills the second column. The captions
        /// set here are overwritten by the constructor with localized strings.
        /// </summary>
        private void InitializeComponent()
        {
            btnOk = new Button();
            btnCancel = new Button();
            pnlContent = new Panel();
            splitContainer1 = new SplitContainer();
            treeSearchTypes = new TreeViewAdv();
            clmName = new TreeColumn();
            clmDescription = new TreeColumn();
            _ico = new NodeIcon();
            _name = new NodeTextBox();
            _descr = new NodeTextBox();
            control = new Panel();
            btnDelete = new Button();
            btnAddExt = new Button();
            btnAddGroup = new Button();
            property = new PropertyGrid();
            pIco = new PictureBox();
            panel1 = new Panel();
            pictureBox1 = new PictureBox();
            lblRootName = new Label();
            lblType = new Label();
            lnkReset = new LinkLabel();
            pnlContent.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            control.SuspendLayout();
            ((ISupportInitialize)pIco).BeginInit();
            panel1.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOk.Location = new Point(622, 547);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(75, 23);
            btnOk.TabIndex = 0;
            btnOk.Text = "&Ok";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += btnOk_Click;
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(703, 547);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "&Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            pnlContent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlContent.Controls.Add(splitContainer1);
            pnlContent.Location = new Point(12, 12);
            pnlContent.Name = "pnlContent";
            pnlContent.Size = new Size(766, 525);
            pnlContent.TabIndex = 3;
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(treeSearchTypes);
            splitContainer1.Panel2.Controls.Add(control);
            splitContainer1.Size = new Size(766, 525);
            splitContainer1.SplitterDistance = 499;
            splitContainer1.TabIndex = 0;
            treeSearchTypes.BackColor = SystemColors.Window;
            treeSearchTypes.BorderStyle = BorderStyle.FixedSingle;
            treeSearchTypes.Columns.Add(clmName);
            treeSearchTypes.Columns.Add(clmDescription);
            treeSearchTypes.DefaultToolTipProvider = null;
            treeSearchTypes.Dock = DockStyle.Fill;
            treeSearchTypes.DragDropMarkColor = Color.Black;
            treeSearchTypes.FullRowSelect = true;
            treeSearchTypes.GridLineStyle = GridLineStyle.HorizontalAndVertical;
            treeSearchTypes.LineColor = SystemColors.ControlDark;
            treeSearchTypes.Location = new Point(0, 0);
            treeSearchTypes.Model = null;
            treeSearchTypes.Name = "treeSearchTypes";
            treeSearchTypes.NodeControls.Add(_ico);
            treeSearchTypes.NodeControls.Add(_name);
            treeSearchTypes.NodeControls.Add(_descr);
            treeSearchTypes.RowHeight = 20;
            treeSearchTypes.SelectedNode = null;
            treeSearchTypes.ShowNodeToolTips = true;
            treeSearchTypes.Size = new Size(499, 525);
            treeSearchTypes.TabIndex = 0;
            treeSearchTypes.UseColumns = true;
            treeSearchTypes.SelectionChanged += treeSearchTypes_SelectionChanged;
            clmName.Header = "Group / Type";
            clmName.SortOrder = SortOrder.None;
            clmName.TooltipText = null;
            clmName.Width = 200;
            clmDescription.Header = "Description";
            clmDescription.SortOrder = SortOrder.None;
            clmDescription.TooltipText = null;
            clmDescription.Width = 250;
            _ico.DataPropertyName = "Image";
            _ico.LeftMargin = 5;
            _ico.ParentColumn = clmName;
            _ico.ScaleMode = ImageScaleMode.Clip;
            _name.DataPropertyName = "Text";
            _name.IncrementalSearchEnabled = true;
            _name.LeftMargin = 3;
            _name.ParentColumn = clmName;
            _name.Trimming = StringTrimming.Word;
            _descr.DataPropertyName = "Description";
            _descr.IncrementalSearchEnabled = true;
            _descr.LeftMargin = 3;
            _descr.ParentColumn = clmDescription;
            _descr.Trimming = StringTrimming.Word;
            control.BorderStyle = BorderStyle.FixedSingle;
            control.Controls.Add(btnDelete);
            control.Controls.Add(btnAddExt);
            control.Controls.Add(btnAddGroup);
            control.Controls.Add(property);
            control.Controls.Add(pIco);
            control.Controls.Add(panel1);
            control.Controls.Add(lblType);
            control.Dock = DockStyle.Fill;
            control.Location = new Point(0, 0);
            control.Name = "control";
            control.Size = new Size(263, 525);
            control.TabIndex = 0;
            btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnDelete.AutoEllipsis = true;
            btnDelete.Location = new Point(17, 486);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(228, 23);
            btnDelete.TabIndex = 14;
            btnDelete.Text = "&Delete Item";
            btnDelete.TextAlign = ContentAlignment.MiddleLeft;
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += btnDelete_Click;
            btnAddExt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnAddExt.AutoEllipsis = true;
            btnAddExt.Location = new Point(17, 457);
            btnAddExt.Name = "btnAddExt";
            btnAddExt.Size = new Size(228, 23);
            btnAddExt.TabIndex = 13;
            btnAddExt.Text = "Add &Type";
            btnAddExt.TextAlign = ContentAlignment.MiddleLeft;
            btnAddExt.UseVisualStyleBackColor = true;
            btnAddExt.Click += btnAddExt_Click;
            btnAddGroup.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnAddGroup.AutoEllipsis = true;
            btnAddGroup.Location = new Point(17, 428);
            btnAddGroup.Name = "btnAddGroup";
            btnAddGroup.Size = new Size(228, 23);
            btnAddGroup.TabIndex = 12;
            btnAddGroup.Text = "Add &Group";
            btnAddGroup.TextAlign = ContentAlignment.MiddleLeft;
            btnAddGroup.UseVisualStyleBackColor = true;
            btnAddGroup.Click += btnAddGroup_Click;
            property.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            property.HelpVisible = false;
            property.Location = new Point(17, 61);
            property.Name = "property";
            property.PropertySort = PropertySort.Alphabetical;
            property.Size = new Size(228, 361);
            property.TabIndex = 11;
            property.ToolbarVisible = false;
            property.PropertyValueChanged += property_PropertyValueChanged;
            pIco.Location = new Point(17, 39);
            pIco.Name = "pIco";
            pIco.Size = new Size(16, 16);
            pIco.TabIndex = 10;
            pIco.TabStop = false;
            panel1.BackColor = Color.DimGray;
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(lblRootName);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(261, 24);
            panel1.TabIndex = 8;
            pictureBox1.Image = Resources.down;
            pictureBox1.Location = new Point(3, 4);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(16, 16);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            lblRootName.AutoSize = true;
            lblRootName.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblRootName.ForeColor = Color.White;
            lblRootName.Location = new Point(25, 6);
            lblRootName.Name = "lblRootName";
            lblRootName.Size = new Size(30, 13);
            lblRootName.TabIndex = 1;
            lblRootName.Text = "Root";
            lblType.AutoSize = true;
            lblType.Location = new Point(39, 41);
            lblType.Name = "lblType";
            lblType.Size = new Size(31, 13);
            lblType.TabIndex = 7;
            lblType.Text = "Type";
            lnkReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lnkReset.AutoSize = true;
            lnkReset.Cursor = Cursors.Hand;
            lnkReset.LinkBehavior = LinkBehavior.HoverUnderline;
            lnkReset.LinkColor = Color.Blue;
            lnkReset.Location = new Point(9, 547);
            lnkReset.Name = "lnkReset";
            lnkReset.Size = new Size(84, 13);
            lnkReset.TabIndex = 4;
            lnkReset.TabStop = true;
            lnkReset.Text = "Reset to Default";
            lnkReset.LinkClicked += lnkReset_LinkClicked;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(790, 582);
            Controls.Add(lnkReset);
            Controls.Add(pnlContent);
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            DoubleBuffered = true;
            MinimizeBox = false;
            MinimumSize = new Size(400, 400);
            Name = "CategoryEditorForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "CategoryEditorForm";
            pnlContent.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            control.ResumeLayout(false);
            control.PerformLayout();
            ((ISupportInitialize)pIco).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
