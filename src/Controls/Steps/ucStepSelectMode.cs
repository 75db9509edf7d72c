/*
 * Shows file categories as a three-state checkbox tree and turns the user's choice into the
 * extension list for the duplicate search. InitExplorer loads a root group from MainForm's
 * categoryHelper, CreateTree and AddChild build nodes from it, and each node keeps its Group or
 * Extension in Tag. When a checkbox changes, ChangeNodeCheck pushes the state down to the children
 * and recomputes every ancestor. The tempcheck cache lets checkParent raise checkCollectionChange
 * only when "anything checked at the top level" flips, and the handler for that event enables or
 * disables the wizard's Next button.
 */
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
    public partial class ucStepSelectMode : UserControl
    {
        public ucStepSelectMode()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;

            lblPreconfigSearsh.Text = Constants.constants.StepSelectModelblPreconfigSearsh;
            mEdit.Text = Constants.constants.StepSelectModeLnkEdit;
            clmName.Header = Constants.constants.StepSelectModeClmName;
            clmDscrp.Header = Constants.constants.StepSelectModeClmDescription;

            // The control subscribes to its own event, so every flip reported by checkParent ends
            // up setting the Next button.
            this.checkCollectionChange += new EventHandler(ucStepSelectMode_checkCollectionChange);

        }

        void ucStepSelectMode_checkCollectionChange(object sender, EventArgs e)
        {
            MainForm.mainform.btnNext.Enabled = IsChecked();
        }

        /// <summary>
        /// The tree is rebuilt only when isnext is true; otherwise the existing tree and its checks
        /// are kept, and only Next is refreshed.
        /// </summary>
        public void Init(bool isnext)
        {
            if (isnext)
                InitExplorer(false, false);
            MainForm.mainform.btnNext.Enabled = IsChecked();

            LogEvent.Log.Add("--> Initialize", LogEvent.MessageType.Debug, typeof(ucStepSelectMode).Name);
        }

        /// <summary>
        /// Root group: its Groups and Extensions become the top-level nodes of the tree.
        /// </summary>
        CategoryHelper.Group tempExtension;

        public event EventHandler checkCollectionChange;

        public void InitExplorer(bool isDefault, bool Reinit)
        {
            // Reinit is passed through to categoryHelper; mEdit_Click passes true after the
            // category editor returns OK.
            tempExtension = MainForm.mainform.categoryHelper.GetExtensions(isDefault, Reinit);

            _checkbox.CheckStateChanged += 
                new EventHandler<TreePathEventArgs>(_checkbox_CheckStateChanged);

            var treeModel = new TreeModel();
            CreateTree(treeModel);

            treeSearchTypes.Model = treeModel;

            // Only the top level is expanded; deeper groups stay collapsed.
            foreach (TreeNodeAdv item in treeSearchTypes.Root.Children)
            {
                item.Expand();
            }
        }

        private void CreateTree(TreeModel model)
        {
            Node node;
            // Top-level groups start from their own defaultcheck; AddChild may then change them to
            // match their children.
            foreach (var item in tempExtension.Groups)
            {
                node = new Node(MainForm.mainform.categoryHelper.GetNameTranslate(item.name));
                node.Description = MainForm.mainform.categoryHelper.GetDescriptionTranslate(item.description);
                node.Tag = item;
                node.Image = MainForm.mainform.categoryHelper.GetPic(item);
                node.CheckState = item.defaultcheck ? 
                    System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked;
                model.Nodes.Add(node);

                // Groups with no children stay leaves, and GetExtensionForSearch skips them
                // because their Tag is not an Extension.
                if (item.Extensions.Count + item.Groups.Count > 0)
                    AddChild(node, item);
            }

            foreach (var item in tempExtension.Extensions)
            {
                // Top-level extensions show their translated name, while nested extensions show
                // "*." plus the raw name.
                node = new Node(MainForm.mainform.categoryHelper.GetNameTranslate(item.name));
                node.Description = MainForm.mainform.categoryHelper.GetDescriptionTranslate(item.description);
                node.Tag = item;
                node.Image = MainForm.mainform.categoryHelper.GetPic(item);
                node.CheckState = item.defaultcheck ? 
                    System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked;
                model.Nodes.Add(node);

                // With no parent, this call only refreshes the cached top-level state and may
                // raise checkCollectionChange.
                checkParent(node);
            }
        }

        private void AddChild(Node node, object xmlitem)
        {
            if (xmlitem is CategoryHelper.Group)
            {
                var xmldata = xmlitem as CategoryHelper.Group;
                Node n;
                foreach (var item in xmldata.Groups)
                {
                    n = new Node(MainForm.mainform.categoryHelper.GetNameTranslate(item.name));
                    n.Description = MainForm.mainform.categoryHelper.GetDescriptionTranslate(item.description);
                    n.Tag = item;
                    n.Image = MainForm.mainform.categoryHelper.GetPic(item);
                    n.Parent = node;
                    // A child group inherits Checked from a checked parent; otherwise it takes its
                    // own default.
                    if (node.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        n.CheckState = node.CheckState;
                    }
                    else
                    {
                        n.CheckState = item.defaultcheck ? 
                            System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked;
                    }
                    node.Nodes.Add(n);

                    // Recomputes the parent from the children added so far. For example, a checked
                    // parent whose first child is Unchecked becomes Unchecked, and it turns
                    // Indeterminate once a Checked sibling follows.
                    checkParent(n);

                    if (item.Extensions.Count + item.Groups.Count > 0)
                        AddChild(n, item);
                }
                foreach (var item in xmldata.Extensions)
                {
                    n = new Node("*." + item.name);
                    n.Description = MainForm.mainform.categoryHelper.GetDescriptionTranslate(item.description);
                    n.Tag = item;
                    n.Parent = node;
                    n.Image = MainForm.mainform.categoryHelper.GetPic(item);
                    // Extensions always take their own default, even under a checked parent; the
                    // checkParent call that follows then corrects the parent.
                    n.CheckState = item.defaultcheck ?
                        System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked;
                    node.Nodes.Add(n);

                    checkParent(n);
                }
            }
            else
            {
                // Any item that is not a Group is cast to Extension and added as a single leaf.
                var xmldata = xmlitem as CategoryHelper.Extension;
                var n = new Node("*." + xmldata.name);
                n.Description = MainForm.mainform.categoryHelper.GetDescriptionTranslate(xmldata.description);
                n.Tag = xmldata;
                n.Parent = node;
                n.Image = MainForm.mainform.categoryHelper.GetPic(xmldata);
                n.CheckState = xmldata.defaultcheck ?
                    System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked;
                node.Nodes.Add(n);

                checkParent(n);
            }
        }

        void _checkbox_CheckStateChanged(object sender, TreePathEventArgs e)
        {
            var node = e.Path.LastNode as Node;
            ChangeNodeCheck(node);
        }

        public void ChangeNodeCheck(Node node)
        {
            // Three-state cycling can leave a clicked box Indeterminate; the code turns that into
            // Unchecked so the whole branch is cleared.
            if (node.CheckState == System.Windows.Forms.CheckState.Indeterminate)
            {
                node.CheckState = System.Windows.Forms.CheckState.Unchecked;
                checkParent(node);
                checkChild(node);
            }
            else
            {
                // Ancestors are recomputed first; checkChild then copies the node's own state to
                // its children, which leaves those ancestors consistent.
                checkParent(node);
                checkChild(node);
            }
        }

        public bool IsChecked()
        {
            // Only top-level nodes are checked, because the parent states already sum up their
            // subtrees. The result is also stored in tempcheck.
            if (treeSearchTypes.Root != null)
            {
                foreach (var item in treeSearchTypes.Root.Children)
                {
                    // The tree item's Tag holds the model Node.
                    var node = item.Tag as Node;
                    if (node.CheckState != System.Windows.Forms.CheckState.Unchecked)
                    {
                        this.tempcheck = true;
                        return true;
                    }
                }
            }
            this.tempcheck = false;
            return false;
        }

        bool tempcheck;

        private void checkParent(Node node)
        {
            // IsChecked both compares with and updates tempcheck, so the event fires once for each
            // flip, not on every change.
            if (this.tempcheck != this.IsChecked())
                if (this.checkCollectionChange != null)
                {
                    this.checkCollectionChange(this, new EventArgs());
                }

            if (node.Parent == null) return;

            //check not root element

            var status = System.Windows.Forms.CheckState.Unchecked;
            // Parent becomes Indeterminate as soon as a sibling differs from node or is itself
            // Indeterminate; otherwise all siblings match, and the parent takes Checked if they
            // are checked, else Unchecked.
            foreach (Node item in node.Parent.Nodes)
            {
                if (item.CheckState != System.Windows.Forms.CheckState.Unchecked)
                    status = System.Windows.Forms.CheckState.Checked;

                if (node.CheckState != item.CheckState ||
                    item.CheckState == System.Windows.Forms.CheckState.Indeterminate)
                {
                    node.Parent.CheckState = System.Windows.Forms.CheckState.Indeterminate;

                    // The recursion climbs until it reaches a top-level node, whose Parent is
                    // null.
                    checkParent(node.Parent);
                    return;
                }
            }
            node.Parent.CheckState = status;

            checkParent(node.Parent);
        }

        private void checkChild(Node node)
        {
            // Copies the state depth-first into every descendant without calling checkParent, so
            // no change events are raised from here.
            if (node.Nodes.Count == 0) return;

            foreach (Node item in node.Nodes)
            {
                item.CheckState = node.CheckState;
                checkChild(item);
            }
        }

        public List<string> GetExtensionForSearch()
        {
            var list = new List<string>();
            // If the first top-level node is fully Checked, the list stays empty and the search
            // falls back to all files.
            if (treeSearchTypes.Root.Children.Count > 0)
                if ((treeSearchTypes.Root.Children[0].Tag as Node).CheckState != System.Windows.Forms.CheckState.Checked)
                {
                    foreach (var item in treeSearchTypes.AllNodes)
                    {
                        // Only leaves are considered; a partly checked group counts only through
                        // its checked extension leaves.
                        if (item.Children.Count == 0)
                        {
                            var n = item.Tag as Node;
                            if (n.CheckState == System.Windows.Forms.CheckState.Checked)
                                if (n.Tag is CategoryHelper.Extension)
                                {
                                    var extension = n.Tag as CategoryHelper.Extension;
                                    // Duplicate extension names from different groups are added
                                    // only once.
                                    if (!list.Contains(extension.name))
                                        list.Add(extension.name);
                                }
                        }
                    }
                }
            // "*.*" is also returned when the tree is empty or no extension leaf is checked.
            if (list.Count == 0)
                list.Add("*.*");
            return list;
        }

        private void lnkEdit_Click(object sender, EventArgs e)
        {
            var frm = new CategoryEditorForm();
            if (frm.ShowDialog(MainForm.mainform) == System.Windows.Forms.DialogResult.OK)
            {
                this.InitExplorer(false, true);
                ucStepSelectMode_checkCollectionChange(null, null);
            }
        }

        private void mEdit_Click(object sender, EventArgs e)
        {
            var frm = new CategoryEditorForm();
            if (frm.ShowDialog(MainForm.mainform) == System.Windows.Forms.DialogResult.OK)
            {
                // On OK the categories are reloaded with Reinit true, and Next is re-evaluated for
                // the new tree; the handler ignores its null arguments.
                this.InitExplorer(false, true);
                ucStepSelectMode_checkCollectionChange(null, null);
            }
        }
    }
}
