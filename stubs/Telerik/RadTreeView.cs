// Stand-in for Telerik's WinForms tree view (Telerik.WinControls.UI), on top of the WinForms
// TreeView: only the members the project uses.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadTreeViewMouseEventArgs : System.EventArgs
    {
        public RadTreeViewMouseEventArgs(RadTreeNode node)
        {
            Node = node;
        }

        public RadTreeNode Node { get; private set; }
    }

    public class RadElement
    {
        public Padding BorderThickness { get; set; }
    }

    public class RadTreeView : TreeView, ISupportInitialize
    {
        public delegate void TreeViewMouseEventHandler(object sender, RadTreeViewMouseEventArgs e);

        public event TreeViewMouseEventHandler NodeMouseUp;

        public RadTreeView()
        {
            RootElement = new RadElement();
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            NodeMouseClick += (s, e) =>
            {
                RadTreeNode node = e.Node as RadTreeNode;
                if (node != null && node.Enabled && NodeMouseUp != null)
                    NodeMouseUp(this, new RadTreeViewMouseEventArgs(node));
            };
        }

        public new RadTreeNodeCollection Nodes { get { return new RadTreeNodeCollection(base.Nodes); } }
        public RadElement RootElement { get; private set; }
        public bool AllowDefaultContextMenu { get; set; }
        public string ThemeName { get; set; }

        public void InvalidateLayout()
        {
            PerformLayout();
        }

        /// <summary>
        /// This is empty in the stub, so it defers nothing. In Telerik, BeginInit and EndInit hold
        /// off the control's layout until initialization ends.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RadTreeNode : TreeNode
    {
        private bool enabled = true;
        private TreeNode hiddenFrom;
        private TreeView hiddenFromTree;

        public RadTreeNode()
        {
        }

        public RadTreeNode(string text) : base(text)
        {
        }

        public new RadTreeNodeCollection Nodes { get { return new RadTreeNodeCollection(base.Nodes); } }

        public Font Font
        {
            get { return NodeFont; }
            set { NodeFont = value; }
        }

        public bool Selected
        {
            get { return IsSelected; }
            set { if (value && TreeView != null) TreeView.SelectedNode = this; }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; ForeColor = value ? Color.Empty : SystemColors.GrayText; }
        }

        /// <summary>A hidden node is taken out of its tree and put back at the end when shown again.</summary>
        public bool Visible
        {
            get { return hiddenFrom == null && hiddenFromTree == null; }
            // Telerik's RadTreeNode keeps a hidden node in its collection at the same index. This
            // stub removes the node and adds it back at the end, so while a node is hidden, Count,
            // indexes and Find skip it, and showing it again changes the order.
            set
            {
                if (!value && Visible && (Parent != null || TreeView != null))
                {
                    hiddenFrom = Parent;
                    hiddenFromTree = Parent == null ? TreeView : null;
                    Remove();
                }
                else if (value && !Visible)
                {
                    if (hiddenFrom != null)
                        hiddenFrom.Nodes.Add(this);
                    else
                        hiddenFromTree.Nodes.Add(this);
                    hiddenFrom = null;
                    hiddenFromTree = null;
                }
            }
        }

        /// <summary>The ancestor at the given level (0 = root), or null.</summary>
        public RadTreeNode GetParentByDepth(int depth)
        {
            TreeNode node = this;
            while (node != null && node.Level > depth)
                node = node.Parent;
            return node != null && node.Level == depth ? node as RadTreeNode : null;
        }
    }

    public class RadTreeNodeCollection : IEnumerable<RadTreeNode>
    {
        private readonly TreeNodeCollection nodes;

        internal RadTreeNodeCollection(TreeNodeCollection treeNodes)
        {
            nodes = treeNodes;
        }

        public int Count { get { return nodes.Count; } }

        public RadTreeNode this[int index] { get { return (RadTreeNode)nodes[index]; } }

        public void Add(RadTreeNode node)
        {
            nodes.Add(node);
        }

        public void Clear()
        {
            nodes.Clear();
        }

        public RadTreeNode[] Find(string key, bool searchAllChildren)
        {
            return nodes.Find(key, searchAllChildren).OfType<RadTreeNode>().ToArray();
        }

        public IEnumerator<RadTreeNode> GetEnumerator()
        {
            return nodes.OfType<RadTreeNode>().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
