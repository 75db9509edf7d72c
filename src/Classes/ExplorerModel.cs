/*
 * Supplies a TreeViewAdv with a lazily loaded tree of drives and folders, and keeps a three-state
 * checkbox model over it. GetChildren enumerates drives at the root and subfolders below, one
 * level per expansion. While any enumeration is running, the paths in expanded make
 * IsExpandProcess true, and check changes are refused. A check change spreads down through
 * checkChild and up through checkParent. Every folder whose state becomes Checked is added to
 * CheckedNodes, and each add or remove through AddCheck or RemoveCheck raises
 * checkCollectionChange. GetFoldersForSearch then reduces the checked tree to its topmost checked
 * folders.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections;
using _explorer.Tree;
using DfrLibrary;

namespace DuplicateFileRemover.Classes
{
    internal class ExplorerModel : ITreeModel
    {
        /// <summary>
        /// Raised by AddCheck and RemoveCheck with a fresh object as sender, so handlers can't
        /// identify the source from it.
        /// </summary>
        public event EventHandler checkCollectionChange;

        /// <summary>
        /// Subscribes to the checkbox control, so every checkbox toggle in the tree goes through
        /// ChangeNodeCheck.
        /// </summary>
        public ExplorerModel(_explorer.Tree.NodeControls.NodeCheckBox _checkbox)
        {
            CheckedNodes = new List<string>();
            _checkbox.CheckStateChanged += new EventHandler<TreePathEventArgs>(_checkbox_CheckStateChanged);
        }

        #region ProgressStop
        /// <summary>
        /// When set, a running GetChildren stops before yielding its next subfolder and clears
        /// expanded.
        /// </summary>
        private bool isbreak = false;
        public bool IsBreak
        {
            get { return isbreak; }
            set { isbreak = value; }
        }
        #endregion

        /// <summary>
        /// Returns only the highest checked folders. A checked folder is added once and its
        /// children are not visited. With C:\A checked and C:\B partly checked with C:\B\X checked,
        /// the result is C:\A and C:\B\X.
        /// </summary>
        public List<string> GetFoldersForSearch(TreeViewAdv tree)
        {
            List<string> result = new List<string>();
            GetFoldersForSearchHelper(tree.Root, result);
            return result;

        }

        private void GetFoldersForSearchHelper(TreeNodeAdv node, List<string> result)
        {
            // The root TreeNodeAdv has no parent and no MyNode tag, so it is only walked through
            // and never added.
            if (node.Parent != null)
            {
                MyNode folderNode = (MyNode)node.Tag;

                if (folderNode.CheckState != CheckState.Checked)
                {
                    foreach (TreeNodeAdv item in node.Children)
                        GetFoldersForSearchHelper(item, result);
                }
                else
                    result.Add(folderNode.Tag.ToString());
            }
            else
            {
                foreach (TreeNodeAdv item in node.Children)
                    GetFoldersForSearchHelper(item, result);
            }
        }

        #region List checked nodes

        private List<string> checkedNodes;
        public List<string> CheckedNodes
        {
            get { return checkedNodes; }
            private set { checkedNodes = value; }
        }

        /// <summary>
        /// Adds without checking for an existing entry, so the list keeps whatever sequence of adds
        /// and removes the check logic makes.
        /// </summary>
        public void AddCheck(string path)
        {
            CheckedNodes.Add(path);
            if (checkCollectionChange != null)
                checkCollectionChange(new object(), new System.EventArgs());
        }

        public void RemoveCheck(string path)
        {
            CheckedNodes.Remove(path);
            if (checkCollectionChange != null)
                checkCollectionChange(new object(), new System.EventArgs());
        }

        #endregion


        /// <summary>
        /// Refused while a folder is still being expanded, because GetChildren may still be adding
        /// nodes and check entries.
        /// </summary>
        public void UncheckAll(TreeViewAdv tree)
        {
            if (IsExpandProcess)
            {
                var msgbx = new customMessageBox(Constants.constants.DialogAtention, Constants.constants.DialogCheckedOnExpandedNode, customMessageBox.MessageType.Ok);
                msgbx.ShowDialog(MainForm.mainform);
            }
            else
            {
                // Goes through tree.AllNodes, so only nodes the view already holds are unchecked
                // and removed from CheckedNodes.
                foreach (TreeNodeAdv item in tree.AllNodes)
                {
                        MyNode node = (MyNode)item.Tag;
                        node.CheckState = CheckState.Unchecked;
                        this.RemoveCheck(node.Tag.ToString());
                }
                tree.Refresh();
             }
        }

        /// <summary>
        /// Called after the checkbox control has already changed node.CheckState, so the state read
        /// here is the new one.
        /// </summary>
        public void ChangeNodeCheck(MyNode node)
        {
            if (IsExpandProcess)
            {
                var msgbx = new customMessageBox(Constants.constants.DialogAtention, Constants.constants.DialogCheckedOnExpandedNode, customMessageBox.MessageType.Ok);
                msgbx.ShowDialog((MainForm.mainform));
                // Reverses the toggle the control just made, so a click during expansion has no
                // effect once the message is closed.
                node.CheckState = node.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
            }
            else
            {
                // A click that leaves the node Indeterminate is forced to Unchecked, so user
                // clicks only end in Checked or Unchecked.
                if (node.CheckState == CheckState.Indeterminate)
                {
                    node.CheckState = CheckState.Unchecked;
                    this.RemoveCheck(node.Tag.ToString());
                    checkParent(node);
                    checkChild(node);
                }
                else
                {
                    if (node.CheckState == CheckState.Checked)
                        this.AddCheck(node.Tag.ToString());
                    else
                        this.RemoveCheck(node.Tag.ToString());
                    // Parents are updated before children. Both use the node's final state, so the
                    // order doesn't change the result.
                    checkParent(node);
                    checkChild(node);
                }
            }
        }

        public void _checkbox_CheckStateChanged(object sender, TreePathEventArgs e)
        {
            MyNode senderNode = e.Path.LastNode as MyNode;
            ChangeNodeCheck(senderNode);
        }


        /// <summary>
        /// Walks up one level per call until a node has no parent. The parent becomes Indeterminate
        /// (and leaves CheckedNodes) as soon as one sibling differs from node or is Indeterminate.
        /// Otherwise all siblings match node, and the parent takes Checked when they are not
        /// Unchecked, or Unchecked when they all are.
        /// </summary>
        private void checkParent(Node node)
        {
            if (node.Parent == null)
                return;

            CheckState st = CheckState.Unchecked;

            // node is itself one of node.Parent.Nodes, so it is compared with itself too. That
            // only matters when node is Indeterminate, which always marks the parent
            // Indeterminate.
            foreach (Node n in node.Parent.Nodes)
            {
                if (n.CheckState != CheckState.Unchecked)
                    st = CheckState.Checked;

                if (node.CheckState != n.CheckState || n.CheckState == CheckState.Indeterminate)
                {
                    node.Parent.CheckState = CheckState.Indeterminate;
                    this.RemoveCheck(node.Parent.Tag.ToString());
                    // The return after this call skips the normal update below, because the higher
                    // levels have already been handled.
                    checkParent(node.Parent);
                    return;
                }
            }

            node.Parent.CheckState = st;

            if (st == CheckState.Checked)
                this.AddCheck(node.Parent.Tag.ToString());
            else
                this.RemoveCheck(node.Parent.Tag.ToString());

            checkParent(node.Parent);
        }


        /// <summary>
        /// Pushes the node's state to every loaded descendant, depth first, and keeps CheckedNodes
        /// in step. An Indeterminate parent would also pass Indeterminate down, but those children
        /// go through RemoveCheck.
        /// </summary>
        private void checkChild(Node node)
        {
            if (node.Nodes.Count == 0)
                return;

            foreach (MyNode n in node.Nodes)
            {
                n.CheckState = node.CheckState;
                if (n.CheckState == CheckState.Checked)
                    this.AddCheck(n.Tag.ToString());
                else
                    this.RemoveCheck(n.Tag.ToString());

                checkChild(n);
            }
        }




        /// <summary>
        /// Asks the shell for the small icon of the path and scales it to 16x16. Any failure is
        /// logged and replaced by a stock error image, so a drive always gets an image.
        /// </summary>
        public System.Drawing.Bitmap GetPicN(string Filename)
        {

            try
            {
                Win32Functions.SHFILEINFO fileInfo = new Win32Functions.SHFILEINFO();
                Win32Functions.SHGetFileInfo(Filename, 0, ref fileInfo,
  (uint)Marshal.SizeOf(fileInfo), Win32Functions.SHGFI_ICON | Win32Functions.SHGFI_SMALLICON);
                using (System.Drawing.Icon ico = System.Drawing.Icon.FromHandle(fileInfo.hIcon))
                using (System.Drawing.Bitmap iconBmp = ico.ToBitmap())
                {
                    return new Bitmap(iconBmp, 16, 16);
                }

            }
            catch (Exception err)
            {
                LogEvent.Log.Add(err.Message, LogEvent.MessageType.Error, "Explorer");
                // замена картинок пиктограмм
                return DuplicateFileRemover.Properties.Resources.document_error;
            }


        }

        /// <summary>
        /// Holds the paths whose GetChildren enumeration has started but not finished.
        /// </summary>
        List<TreePath> expanded = new List<TreePath>();

        public bool IsExpandProcess
        {
            get
            {
                return expanded.Count > 0;
            }
        }


        /// <summary>
        /// An iterator: each step runs only as the tree pulls nodes. So treePath stays in expanded
        /// until the caller has read to the end or IsBreak stops it. The empty path means the root,
        /// which lists drives. Any other path lists the subfolders of the last node's Tag path.
        /// </summary>
        public IEnumerable GetChildren(TreePath treePath)
        {

            expanded.Add(treePath);
            // Drives
            if (treePath.FullPath.Length == 0)
            {
                string[] drives = System.IO.Directory.GetLogicalDrives();
                foreach (string drive in drives)
                {
                    DriveInfo diDrive = new DriveInfo(drive);
                    string name = diDrive.Name;
                    char volume = name[0];
                    // A drive named C:\ gives the header (C:). Key keeps the full drive name and
                    // Tag keeps the root path.
                    string header = string.Format("({0:s}:)", (char.ToString(volume)));
                    MyNode node = new MyNode(header, false);
                    node.Key = name;
                    node.Tag = drive;
                    node.Image = GetPicN(drive);
                    yield return node;
                }

            }
            else
            {

                // получим все директории
                string[] subDirs = null;
                MyNode parentNode = treePath.LastNode as MyNode;
                try
                {

                    // An unreadable folder (for example, access denied) is logged, gets the gray
                    // icon and the error text as its description, and then yields no children.
                    subDirs = System.IO.Directory.GetDirectories(parentNode.Tag.ToString());

                }
                catch (Exception err)
                {
                    parentNode.Image = Settings.settings.folderGray;
                    parentNode.Description = string.Format("{0}", err.Message);
                    LogEvent.Log.Add(err.Message, LogEvent.MessageType.Error, "Explorer");
                }

                if (subDirs != null)
                {
                    foreach (string dirName in subDirs)
                    {

                        if (this.IsBreak)
                        {
                            expanded.Clear();
                            yield break;
                        }

                        string Filename = new DirectoryInfo(dirName).Name;
                        MyNode node = new MyNode(Filename, false);
                        node.Key = Filename;
                        node.Tag = new DirectoryInfo(dirName).FullName;
                        node.Image = Settings.settings.folderIco;
                        // New children take the parent's current check state, so expanding a
                        // checked folder shows its subfolders already checked.
                        node.CheckState = parentNode.CheckState;
                        node.Parent = parentNode;
                        parentNode.Nodes.Add(node);
                        if (node.CheckState == CheckState.Checked)
                            this.CheckedNodes.Add(dirName);

                        yield return node;
                    }



                }

            }
            expanded.Remove(treePath);
        }

        /// <summary>
        /// Reports a node as a leaf when its folder has no subfolders, or when listing them fails.
        /// A failing folder can't be expanded.
        /// </summary>
        public bool IsLeaf(TreePath treePath)
        {
            bool leaf = true;
            Node dirNode = treePath.LastNode as MyNode;
            try
            {
                if (new DirectoryInfo(dirNode.Tag.ToString()).GetDirectories().Length > 0)
                    leaf = false;
            }
            catch (Exception err)
            {
                // Drive nodes, which have no parent, keep their shell icon on failure. Only
                // folders are greyed out.
                if (dirNode.Parent != null)
                    dirNode.Image = Settings.settings.folderGray;
                dirNode.Description = string.Format("{0}", err.Message);
                LogEvent.Log.Add(err.Message, LogEvent.MessageType.Error, "Explorer");

            }
            return leaf;
        }

        public event EventHandler<TreeModelEventArgs> NodesChanged;

        public event EventHandler<TreeModelEventArgs> NodesInserted;

        public event EventHandler<TreeModelEventArgs> NodesRemoved;

        public event EventHandler<TreePathEventArgs> StructureChanged;
    }


}
