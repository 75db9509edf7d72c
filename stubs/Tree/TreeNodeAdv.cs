// Stands in for the outside tree library's view-side types: TreeNodeAdv, TreeColumn, the mouse event arguments and enums.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using _explorer.Tree.NodeControls;

namespace _explorer.Tree
{
    [Flags]
    public enum GridLineStyle
    {
        None = 0,
        Horizontal = 1,
        Vertical = 2,
        HorizontalAndVertical = Horizontal | Vertical
    }

    public enum ImageScaleMode
    {
        Clip
    }

    public interface IToolTipProvider
    {
        string GetToolTip(TreeNodeAdv node, NodeControl nodeControl);
    }

    /// <summary>
    /// A row of the view: Tag is the model object it shows. Children are read from the model the
    /// first time the node is expanded (or at once when the tree does not load on demand).
    /// </summary>
    public class TreeNodeAdv
    {
        internal readonly List<TreeNodeAdv> nodes = new List<TreeNodeAdv>();
        private readonly ReadOnlyCollection<TreeNodeAdv> children;

        internal TreeNodeAdv(TreeViewAdv tree, TreeNodeAdv parent, object tag)
        {
            Tree = tree;
            Parent = parent;
            Tag = tag;
            children = new ReadOnlyCollection<TreeNodeAdv>(nodes);
        }

        public TreeViewAdv Tree { get; private set; }
        public object Tag { get; private set; }
        public TreeNodeAdv Parent { get; internal set; }

        public ReadOnlyCollection<TreeNodeAdv> Children => children;

        public bool IsExpanded { get; internal set; }
        public bool IsLeaf { get; internal set; }
        internal bool IsExpandedOnce;
        internal bool IsExpandingNow;

        public int Level => Parent == null ? -1 : Parent.Level + 1;

        internal TreeNodeAdv NextSibling
        {
            get
            {
                if (Parent == null)
                    return null;
                int index = Parent.nodes.IndexOf(this);
                return index < Parent.nodes.Count - 1 ? Parent.nodes[index + 1] : null;
            }
        }

        /// <summary>
        /// On the UI thread of a tree with AsyncExpanding the children load on another thread;
        /// otherwise (e.g. from a worker thread) they are loaded before Expand returns.
        /// </summary>
        public void Expand()
        {
            Tree.SetExpanded(this, true);
        }
    }

    public class TreeNodeAdvMouseEventArgs : MouseEventArgs
    {
        public TreeNodeAdvMouseEventArgs(MouseEventArgs args, TreeNodeAdv node)
            : base(args.Button, args.Clicks, args.X, args.Y, args.Delta)
        {
            Node = node;
        }

        public TreeNodeAdv Node { get; private set; }
    }

    public class TreeColumn : Component
    {
        public string Header { get; set; }
        public SortOrder SortOrder { get; set; }
        public string TooltipText { get; set; }
        public int Width { get; set; }
    }
}
