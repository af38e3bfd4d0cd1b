// Stand-in for the Infragistics WinForms controls: the tree over a WinForms TreeView. Each
// UltraTreeNode drives one TreeNode; node images and colours come from the node's Override.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    /// <summary>
    /// Imitates the Infragistics tree control on a WinForms TreeView: each UltraTreeNode wraps one
    /// TreeNode whose Tag points back to it, and the node collections, Parent, GetSibling, the
    /// selection and hit-testing all map a TreeNode back through that Tag. Node images are added to
    /// the tree's ImageList once per Image under generated keys, with a blank "none" image for
    /// nodes that have none.
    /// </summary>
    public enum NodePosition { Next, Previous }

    /// <summary>The appearance a node is drawn with (normal, and while active).</summary>
    public class Override
    {
        public Override()
        {
            NodeAppearance = new Appearance();
            ActiveNodeAppearance = new Appearance();
        }

        public Appearance NodeAppearance { get; private set; }

        public Appearance ActiveNodeAppearance { get; private set; }
    }

    public class UltraTreeNode
    {
        internal readonly TreeNode Node = new TreeNode();
        private readonly TreeNodesCollection nodes;
        private bool expand;

        public UltraTreeNode()
        {
            Node.Tag = this;
            nodes = new TreeNodesCollection(Node.Nodes, this);
            Override = new Override();
            Override.NodeAppearance.Changed += delegate { ApplyAppearance(); };
            Override.ActiveNodeAppearance.Changed += delegate { ApplyAppearance(); };
        }

        public string Text
        {
            get { return Node.Text; }
            set { Node.Text = value; }
        }

        public object Tag { get; set; }

        public Override Override { get; private set; }

        public TreeNodesCollection Nodes
        {
            get { return nodes; }
        }

        public UltraTreeNode Parent
        {
            get { return Node.Parent == null ? null : Node.Parent.Tag as UltraTreeNode; }
        }

        public int Level
        {
            get { return Node.Level; }
        }

        public bool Expanded
        {
            get { return Node.IsExpanded || (expand && Node.Nodes.Count == 0); }
            set
            {
                expand = value;
                if (value)
                {
                    Node.Expand();
                }
                else
                {
                    Node.Collapse();
                }
            }
        }

        public bool Selected
        {
            get { return Node.TreeView != null && Node.TreeView.SelectedNode == Node; }
            set
            {
                if (Node.TreeView != null)
                {
                    Node.TreeView.SelectedNode = value ? Node : null;
                }
            }
        }

        public UltraTreeNode GetSibling(NodePosition position)
        {
            TreeNode sibling = position == NodePosition.Previous ? Node.PrevNode : Node.NextNode;
            return sibling == null ? null : sibling.Tag as UltraTreeNode;
        }

        /// <summary>Moves this node into nodes at index (clipped to the end); it stays selected if it was.</summary>
        public void Reposition(TreeNodesCollection nodes, int index)
        {
            TreeView tree = Node.TreeView;
            bool selected = Selected;
            Node.Remove();
            nodes.Insert(Math.Max(0, Math.Min(index, nodes.Count)), this);
            if (selected && tree != null)
            {
                tree.SelectedNode = Node;
            }
        }

        /// <summary>Called once the node is in a collection: applies the appearance to it and its children.</summary>
        internal void Attached()
        {
            ApplyAppearance();
            if (expand && Node.TreeView != null)
            {
                Node.Expand();
            }
            foreach (TreeNode child in Node.Nodes)
            {
                ((UltraTreeNode)child.Tag).Attached();
            }
        }

        internal void ChildAdded()
        {
            if (expand)
            {
                Node.Expand();
            }
        }

        private void ApplyAppearance()
        {
            if (Override.NodeAppearance.ForeColor != Color.Empty)
            {
                Node.ForeColor = Override.NodeAppearance.ForeColor;
            }
            UltraTree tree = Node.TreeView as UltraTree;
            if (tree != null)
            {
                Node.ImageKey = tree.ImageKeyOf(Override.NodeAppearance.Image as Image);
                Node.SelectedImageKey = tree.ImageKeyOf((Override.ActiveNodeAppearance.Image ?? Override.NodeAppearance.Image) as Image);
            }
        }
    }

    /// <summary>The child nodes of a node or the root nodes of a tree.</summary>
    public class TreeNodesCollection : IEnumerable<UltraTreeNode>
    {
        private readonly TreeNodeCollection nodes;
        private readonly UltraTreeNode owner;

        internal TreeNodesCollection(TreeNodeCollection nodes, UltraTreeNode owner)
        {
            this.nodes = nodes;
            this.owner = owner;
        }

        public int Count
        {
            get { return nodes.Count; }
        }

        public UltraTreeNode this[int index]
        {
            get { return (UltraTreeNode)nodes[index].Tag; }
        }

        public UltraTreeNode Add(UltraTreeNode node)
        {
            return Insert(nodes.Count, node);
        }

        public UltraTreeNode Insert(int index, UltraTreeNode node)
        {
            // A node is in one place only: adding it again moves it.
            if (node.Node.Parent != null || node.Node.TreeView != null)
            {
                node.Node.Remove();
            }
            nodes.Insert(Math.Min(index, nodes.Count), node.Node);
            node.Attached();
            if (owner != null)
            {
                owner.ChildAdded();
            }
            return node;
        }

        public void Remove(UltraTreeNode node)
        {
            nodes.Remove(node.Node);
        }

        public void Clear()
        {
            nodes.Clear();
        }

        public IEnumerator<UltraTreeNode> GetEnumerator()
        {
            List<UltraTreeNode> list = new List<UltraTreeNode>();
            foreach (TreeNode n in nodes)
            {
                list.Add((UltraTreeNode)n.Tag);
            }
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>The selected node as a list (the TreeView selects one node at a time).</summary>
    public class SelectedNodesCollection
    {
        private readonly TreeView tree;

        internal SelectedNodesCollection(TreeView tree)
        {
            this.tree = tree;
        }

        public int Count
        {
            // The count is only ever 0 or 1 in this stub, because the TreeView underneath holds a
            // single SelectedNode, unlike UltraTree, which can select several nodes when its
            // selection settings allow it.
            get { return tree.SelectedNode == null ? 0 : 1; }
        }

        public UltraTreeNode this[int index]
        {
            get
            {
                if (index != 0 || tree.SelectedNode == null)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                return (UltraTreeNode)tree.SelectedNode.Tag;
            }
        }

        public void Clear()
        {
            tree.SelectedNode = null;
        }
    }

    /// <summary>The part of a node that selects it when clicked (its image and text).</summary>
    public class NodeSelectableAreaUIElement : UIElement
    {
        public NodeSelectableAreaUIElement(UIElement parent, UltraTreeNode node)
            : base(parent, node)
        {
        }
    }

    public class UltraTree : TreeView, ISupportInitialize
    {
        private readonly TreeNodesCollection nodes;
        private readonly SelectedNodesCollection selectedNodes;
        private readonly Dictionary<Image, string> imageKeys = new Dictionary<Image, string>();
        private readonly TreeUIElement mainElement;
        private Point lastMouse = new Point(-1, -1);

        public UltraTree()
        {
            nodes = new TreeNodesCollection(base.Nodes, null);
            selectedNodes = new SelectedNodesCollection(this);
            mainElement = new TreeUIElement(this);
            ImageList = new ImageList();
            ImageList.ColorDepth = ColorDepth.Depth32Bit;
            ImageList.Images.Add("none", new Bitmap(16, 16));
            HideSelection = false;
        }

        public new TreeNodesCollection Nodes
        {
            get { return nodes; }
        }

        public SelectedNodesCollection SelectedNodes
        {
            get { return selectedNodes; }
        }

        /// <summary>The tree's main element; LastElementEntered hit-tests the last mouse position.</summary>
        public UIElement UIElement
        {
            get { return mainElement; }
        }

        internal string ImageKeyOf(Image image)
        {
            if (image == null)
            {
                return "none";
            }
            string key;
            if (!imageKeys.TryGetValue(image, out key))
            {
                key = "i" + imageKeys.Count;
                imageKeys.Add(image, key);
                ImageList.Images.Add(key, image);
            }
            return key;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            lastMouse = e.Location;
            base.OnMouseMove(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            lastMouse = e.Location;
            base.OnMouseDown(e);
        }

        /// <summary>A right click selects the node under the mouse, so its context menu acts on it.</summary>
        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                SelectedNode = e.Node;
            }
            base.OnNodeMouseClick(e);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        private class TreeUIElement : UIElement
        {
            private readonly UltraTree tree;

            public TreeUIElement(UltraTree tree)
                : base(null, tree)
            {
                this.tree = tree;
            }

            public override UIElement LastElementEntered
            {
                get
                {
                    TreeViewHitTestInfo hit = tree.HitTest(tree.lastMouse);
                    if (hit.Node != null && (hit.Location == TreeViewHitTestLocations.Label || hit.Location == TreeViewHitTestLocations.Image))
                    {
                        return new NodeSelectableAreaUIElement(this, (UltraTreeNode)hit.Node.Tag);
                    }
                    return this;
                }
            }
        }
    }
}
