// Stands in for the outside tree library's model node (Node) and its child collection.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace _explorer.Tree
{
    /// <summary>
    /// A model node. Setting a property of a node that sits in a TreeModel raises the model's
    /// NodesChanged; adding or removing children raises NodesInserted / NodesRemoved.
    /// </summary>
    public class Node
    {
        private string text;
        private string description;
        private object tag;
        private Image image;
        private CheckState checkState;
        internal Node parent;
        internal TreeModel model;
        private readonly NodeCollection nodes;

        public Node(string text)
        {
            this.text = text;
            nodes = new NodeCollection(this);
        }

        public virtual string Text
        {
            get { return text; }
            // This stub raises the change event even when the new text equals the old one. The
            // library's Node skips the notification for an equal value.
            set { text = value; NotifyChanged(); }
        }

        public string Description
        {
            get { return description; }
            set { description = value; NotifyChanged(); }
        }

        public object Tag
        {
            get { return tag; }
            set { tag = value; }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; NotifyChanged(); }
        }

        public CheckState CheckState
        {
            get { return checkState; }
            set { checkState = value; NotifyChanged(); }
        }

        /// <summary>
        /// Setting the parent attaches the node to the new parent's Nodes; a later Add of the same
        /// node to that parent is then a no-op.
        /// </summary>
        public Node Parent
        {
            get { return parent; }
            set
            {
                if (value == parent)
                    return;
                if (value == null)
                    parent.Nodes.Remove(this);
                else
                    value.Nodes.Add(this);
            }
        }

        public Collection<Node> Nodes => nodes;

        public Node NextNode
        {
            get
            {
                if (parent == null)
                    return null;
                int index = parent.Nodes.IndexOf(this);
                return index < parent.Nodes.Count - 1 ? parent.Nodes[index + 1] : null;
            }
        }

        internal TreeModel FindModel()
        {
            Node node = this;
            while (node.parent != null)
                node = node.parent;
            return node.model;
        }

        private void NotifyChanged()
        {
            TreeModel m = parent != null ? FindModel() : null;
            if (m != null)
                m.OnNodeChanged(this);
        }

        private class NodeCollection : Collection<Node>
        {
            private readonly Node owner;

            public NodeCollection(Node owner)
            {
                this.owner = owner;
            }

            protected override void InsertItem(int index, Node item)
            {
                // A null item throws NullReferenceException here. The library's collection throws
                // ArgumentNullException instead.
                if (item.parent == owner)
                    return;
                if (item.parent != null)
                    item.parent.Nodes.Remove(item);
                item.parent = owner;
                base.InsertItem(index, item);
                TreeModel m = owner.FindModel();
                if (m != null)
                    m.OnNodeInserted(owner, index, item);
            }

            protected override void RemoveItem(int index)
            {
                Node item = this[index];
                TreeModel m = owner.FindModel();
                base.RemoveItem(index);
                item.parent = null;
                if (m != null)
                    m.OnNodeRemoved(owner, index, item);
            }

            protected override void SetItem(int index, Node item)
            {
                RemoveItem(index);
                InsertItem(index, item);
            }

            protected override void ClearItems()
            {
                foreach (Node item in this)
                    item.parent = null;
                base.ClearItems();
                TreeModel m = owner.FindModel();
                if (m != null)
                    m.OnStructureChanged(owner);
            }
        }
    }
}
