// Stands in for the outside tree library's model side: ITreeModel, TreeModel, TreePath and the event arguments.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace _explorer.Tree
{
    public interface ITreeModel
    {
        IEnumerable GetChildren(TreePath treePath);
        bool IsLeaf(TreePath treePath);
        event EventHandler<TreeModelEventArgs> NodesChanged;
        event EventHandler<TreeModelEventArgs> NodesInserted;
        event EventHandler<TreeModelEventArgs> NodesRemoved;
        event EventHandler<TreePathEventArgs> StructureChanged;
    }

    /// <summary>
    /// The path from the (hidden) root to a model object; an empty path is the root itself.
    /// </summary>
    public class TreePath
    {
        public static readonly TreePath Empty = new TreePath();
        private readonly object[] path;

        public TreePath()
        {
            path = new object[0];
        }

        public TreePath(object[] path)
        {
            this.path = path;
        }

        public TreePath(TreePath parent, object node)
        {
            path = new object[parent.path.Length + 1];
            parent.path.CopyTo(path, 0);
            path[path.Length - 1] = node;
        }

        public object[] FullPath => path;

        public object LastNode => path.Length > 0 ? path[path.Length - 1] : null;

        public bool IsEmpty()
        {
            return path.Length == 0;
        }
    }

    public class TreePathEventArgs : EventArgs
    {
        public TreePathEventArgs(TreePath path)
        {
            Path = path;
        }

        public TreePath Path { get; private set; }
    }

    /// <summary>
    /// Path is the parent of the changed children; Indices are their positions under it.
    /// </summary>
    public class TreeModelEventArgs : TreePathEventArgs
    {
        public TreeModelEventArgs(TreePath parent, int[] indices, object[] children) : base(parent)
        {
            Indices = indices;
            Children = children;
        }

        public int[] Indices { get; private set; }
        public object[] Children { get; private set; }
    }

    /// <summary>
    /// A model of Node objects under an invisible Root (Text "", Tag null).
    /// </summary>
    public class TreeModel : ITreeModel
    {
        private readonly Node root;

        public TreeModel()
        {
            root = new Node("");
            root.model = this;
        }

        public Node Root => root;

        public Collection<Node> Nodes => root.Nodes;

        public TreePath GetPath(Node node)
        {
            var list = new List<object>();
            for (; node != null && node != root; node = node.Parent)
                list.Insert(0, node);
            return new TreePath(list.ToArray());
        }

        private Node GetNode(TreePath treePath)
        {
            // The last object is cast straight to Node, with no check that it lies in this model.
            // The library's model walks the path from the root, gives no children for a path it
            // cannot find, and throws on IsLeaf.
            return treePath.IsEmpty() ? root : (Node)treePath.LastNode;
        }

        public IEnumerable GetChildren(TreePath treePath)
        {
            return new List<Node>(GetNode(treePath).Nodes);
        }

        public bool IsLeaf(TreePath treePath)
        {
            return GetNode(treePath).Nodes.Count == 0;
        }

        public event EventHandler<TreeModelEventArgs> NodesChanged;
        public event EventHandler<TreeModelEventArgs> NodesInserted;
        public event EventHandler<TreeModelEventArgs> NodesRemoved;
        public event EventHandler<TreePathEventArgs> StructureChanged;

        internal void OnNodeChanged(Node node)
        {
            if (NodesChanged != null)
                NodesChanged(this, new TreeModelEventArgs(GetPath(node.Parent), new[] { node.Parent.Nodes.IndexOf(node) }, new object[] { node }));
        }

        internal void OnNodeInserted(Node parent, int index, Node node)
        {
            if (NodesInserted != null)
                NodesInserted(this, new TreeModelEventArgs(GetPath(parent), new[] { index }, new object[] { node }));
        }

        internal void OnNodeRemoved(Node parent, int index, Node node)
        {
            if (NodesRemoved != null)
                NodesRemoved(this, new TreeModelEventArgs(GetPath(parent), new[] { index }, new object[] { node }));
        }

        internal void OnStructureChanged(Node node)
        {
            if (StructureChanged != null)
                StructureChanged(this, new TreePathEventArgs(GetPath(node)));
        }
    }
}
