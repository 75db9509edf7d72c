/*
 * Models the results list as groups of duplicate files. A FileNode keeps its check state and
 * status in private fields and reports each change through either property to the shared
 * AnalizeResult, so the Checked and Deleted counters stay current. A GroupNode owns its files,
 * links each back to itself, computes size and counts on demand and derives its own check state
 * from its files. CheckParrent and UpdateCheckState carry a file change up to the group;
 * CheckChild and CheckAll carry a group change down to the files.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DfrLibrary
{
    public enum StatusNode { normal, deleted, error, moved, copyed, HardLinked }

    /// <summary>A row of the results list: a group header or one of its files.</summary>
    public abstract class BaseNode
    {
        public string name { get; set; }
        public virtual CheckState checkState { get; set; }
        public virtual StatusNode status { get; set; }
    }

    public class FileNode : BaseNode
    {
        private CheckState _checkState = CheckState.Unchecked;
        private StatusNode _status = StatusNode.normal;

        public FileNode(AnalizeResult result)
        {
            analizeResult = result;
            MD5HASH = string.Empty;
        }

        public AnalizeResult analizeResult { get; private set; }
        public string fullName { get; set; }
        /// <summary>The folder of fullName.</summary>
        public string path { get { return Path.GetDirectoryName(fullName); } }
        public long size { get; set; }
        public System.DateTime lastmodified { get; set; }
        public System.DateTime created { get; set; }
        public string extension { get; set; }
        public int height { get; set; }
        public Dictionary<IPlugin, ResultFileInfo> results { get; set; }
        public string preview { get; set; }
        public System.Drawing.Image previewImage { get; set; }
        public string MD5HASH { get; set; }
        public GroupNode group { get; set; }

        public override CheckState checkState
        {
            get { return _checkState; }
            set { Change(value, _status); }
        }

        public override StatusNode status
        {
            get { return _status; }
            set { Change(_checkState, value); }
        }

        /// <summary>
        /// A deleted file counts as unmarked even when checked, so deleting a checked file takes it
        /// out of the Checked counters.
        /// </summary>
        internal bool IsMarked { get { return _checkState == CheckState.Checked && _status != StatusNode.deleted; } }

        // The result's Checked and Deleted counters follow the file's own state.
        private void Change(CheckState check, StatusNode status)
        {
            lock (this)
            {
                // Both old flags are read before the fields change, so Follow gets differences: a
                // checked, normal 100-byte file set to deleted gives m = -1 and d = +1, so
                // CheckedSize drops by 100 and DeletedSize rises by 100.
                bool wasMarked = IsMarked, wasDeleted = _status == StatusNode.deleted;
                _checkState = check;
                _status = status;
                // A node built with a null result changes state without being counted.
                if (analizeResult != null)
                    analizeResult.Follow(size, IsMarked, wasMarked, _status == StatusNode.deleted, wasDeleted);
            }
        }

        /// <summary>Recomputes the check state of the group after this file changed.</summary>
        public void CheckParrent()
        {
            if (group != null)
                group.UpdateCheckState();
        }
    }

    public class GroupNode : BaseNode
    {
        public GroupNode(FileNode first)
        {
            Files = new List<FileNode>();
            // A group never starts empty, since its first file is added here.
            AddNode(first);
        }

        public string HASH { get; set; }
        public FileNode original { get; set; }
        public List<FileNode> Files { get; private set; }

        /// <summary>
        /// These are computed on each read from Files, so they follow added files without stored
        /// totals.
        /// </summary>
        public long Size { get { return Files.Sum(f => f.size); } }
        public int Count { get { return Files.Count; } }
        public int DeleteCount { get { return Files.Count(f => f.status == StatusNode.deleted); } }
        public int CheckedCount { get { return Files.Count(f => f.IsMarked); } }

        public void AddNode(FileNode file)
        {
            Files.Add(file);
            // This back link is what lets CheckParrent reach the group.
            file.group = this;
        }

        internal void UpdateCheckState()
        {
            int marked = Files.Count(f => f.checkState == CheckState.Checked);
            // Counts the raw Checked state, deleted or not, unlike CheckedCount: with 2 of 3 files
            // checked the group becomes Indeterminate.
            checkState = marked == 0 ? CheckState.Unchecked
                : marked == Files.Count ? CheckState.Checked : CheckState.Indeterminate;
        }

        /// <summary>Gives every file the check state of the group.</summary>
        public void CheckChild()
        {
            // Setting the group's checkState alone does not reach its files; this loop does, and
            // each file reports the change to the counters.
            foreach (FileNode file in Files)
                file.checkState = checkState;
        }

        /// <summary>Marks every file of the group but the original.</summary>
        public void CheckAll()
        {
            foreach (FileNode file in Files)
                if (file != original)
                    file.checkState = CheckState.Checked;
            // The original keeps its state, so a 3-file group with an unchecked original ends
            // Indeterminate, not Checked.
            UpdateCheckState();
        }

        public void CheckSelected()
        {
            CheckAll();
        }

        public void UnCheckSelected()
        {
            foreach (FileNode file in Files)
                file.checkState = CheckState.Unchecked;
            UpdateCheckState();
        }
    }
}
