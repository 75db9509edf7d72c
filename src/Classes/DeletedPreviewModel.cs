using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using Constants = DuplicateFileRemover.Constants;
using Settings = DuplicateFileRemover.Settings;
using DuplicateFileRemover.Properties;

namespace DuplicateFileRemover.Classes
{
    /// <summary>
    /// DeletedPreviewModel for DeletedPreview Control
    /// </summary>
    public class DeletedPreviewModel : _explorer.Tree.ITreeModel
    {
        /// <summary>
        /// List to be shown
        /// </summary>
        private List<DfrLibrary.GroupNode> Groups { get; set; }
        /// <summary>
        /// Initialize instance
        /// </summary>
        /// <param name="groups">Category model</param>
        public DeletedPreviewModel(List<DfrLibrary.GroupNode> groups)
        {
            #region prototype
            Groups = groups;
            #endregion
        }
        /// <summary>
        /// Interface Implementation
        /// </summary>
        /// <param name="treePath"> current item in tree</param>
        /// <returns>enumeration of models groups & files if checked</returns>
        public IEnumerable GetChildren(_explorer.Tree.TreePath treePath)
        {
            #region prototype
            // An empty path is the tree root, so this level lists one node per duplicate group.
            if (treePath.FullPath.Length == 0)
            {
                foreach (DfrLibrary.GroupNode group in Groups)
                {//Yeild elements to be shown in next level of the tree
                    //if group is not chacked paint yellow icon
                    _explorer.Tree.Node node = new _explorer.Tree.Node(string.Format(Constants.constants.DialogsDelStr, group.name, group.CheckedCount, group.Count - group.DeleteCount));
                    node.Tag = group;
                    // Red when every remaining file is checked, i.e. the whole set would go; e.g.
                    // Count 5, DeleteCount 1, CheckedCount 4 gives red, while CheckedCount 3 gives
                    // yellow.
                    if (group.CheckedCount == group.Count - group.DeleteCount)
                        node.Image = Settings.settings.groupIcoRed;
                    else
                        node.Image = Settings.settings.groupIcoYellow;
                    yield return node;
                }
            }
            else
            {
                // Any non-root path is assumed to end at a group node built above. IsLeaf keeps
                // file nodes from being expanded.
                _explorer.Tree.Node current = treePath.LastNode as _explorer.Tree.Node;
                DfrLibrary.GroupNode group = current.Tag as DfrLibrary.GroupNode;
                foreach (DfrLibrary.FileNode file in group.Files)
                {
                    // Only files that are checked and not already deleted appear, matching the
                    // counts in the group label.
                    if (file.checkState == System.Windows.Forms.CheckState.Checked && file.status != DfrLibrary.StatusNode.deleted)
                    {
                        //Yeild elements to be shown in next level of the tree
                        _explorer.Tree.Node node = new _explorer.Tree.Node(file.name);
                        node.Description = file.path;
                        node.Tag = file;
                        node.Image = Resources.document_plain;
                        yield return node;
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Interface implementation
        /// </summary>
        /// <param name="treePath"></param>
        /// <returns></returns>
        public bool IsLeaf(_explorer.Tree.TreePath treePath)
        {
            #region prototype
            bool result = true;
            _explorer.Tree.Node current = treePath.LastNode as _explorer.Tree.Node;
            // Group nodes can expand and every other node is a leaf. The root path must still have
            // a LastNode here, since current is used without a null check.
            if (current.Tag is DfrLibrary.GroupNode)
                result = false;
            return result; 
            #endregion
        }
        /// <summary>
        /// Not implemented
        /// </summary>
        public event EventHandler<_explorer.Tree.TreeModelEventArgs> NodesChanged;
        /// <summary>
        /// Not implemented
        /// </summary>
        public event EventHandler<_explorer.Tree.TreeModelEventArgs> NodesInserted;
        /// <summary>
        /// Not implemented
        /// </summary>
        public event EventHandler<_explorer.Tree.TreeModelEventArgs> NodesRemoved;
        /// <summary>
        /// Not implemented
        /// </summary>
        public event EventHandler<_explorer.Tree.TreePathEventArgs> StructureChanged;
    }
}
