// Stand-in for the DevExpress XtraTreeList on Windows Forms: unbound nodes (values per column, Tag,
// state image) shown on a details ListView, children indented under their parent. Focus and
// (multi-)selection are kept by the tree and mirrored to the list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// Nodes are drawn as one flat list with every child always shown under its parent, indented
    /// three spaces per level, unlike the DevExpress TreeList, whose nodes expand and collapse.
    /// Editable is only stored and no cell can be edited here, whereas an editable DevExpress tree
    /// list edits cells in place.
    /// </summary>
    public class TreeListOptionsBehavior { public bool Editable { get; set; } = true; }
    public class TreeListOptionsSelection
    {
        internal TreeList Owner;
        bool multi;
        public bool MultiSelect { get { return multi; } set { multi = value; if (Owner != null) Owner.List.MultiSelect = value; } }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }
    /// <summary>
    /// These flags are only stored and the list always draws the same way, unlike DevExpress, where
    /// they show or hide grid lines, the indicator column and root lines.
    /// </summary>
    public class TreeListOptionsView
    {
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowRoot { get; set; } = true;
    }

    /// <summary>
    /// Only the node is filled in here, while the DevExpress hit info also tells which part of the
    /// tree, such as a cell or a column header, was hit.
    /// </summary>
    public class TreeListHitInfo { public TreeListNode Node { get; internal set; } }

    public class TreeList : UserControl, ISupportInitialize
    {
        /// <summary>
        /// The headers take no clicks, so the user cannot sort by clicking a column as in
        /// DevExpress; only a SortOrder set in code sorts.
        /// </summary>
        internal readonly ListView List = new DevExpress.Utils.KeyListView
        {
            Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false,
            HeaderStyle = ColumnHeaderStyle.Nonclickable
        };
        readonly List<TreeListNode> selection = new List<TreeListNode>();
        TreeListNode focused;
        int loads;
        bool syncing;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this);
            Selection = new TreeListMultiSelection(selection);
            OptionsSelection.Owner = this;
            Controls.Add(List);
            List.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            List.KeyDown += (s, e) => OnKeyDown(e);
            List.SelectedIndexChanged += (s, e) =>
            {
                if (syncing) return;
                selection.Clear();
                foreach (ListViewItem i in List.SelectedItems) selection.Add((TreeListNode)i.Tag);
                var f = List.FocusedItem != null && List.FocusedItem.Selected ? (TreeListNode)List.FocusedItem.Tag : selection.LastOrDefault();
                if (f != null) focused = f;
            };
        }

        public TreeListColumnCollection Columns { get; private set; }
        public TreeListNodes Nodes { get; private set; }
        public TreeListMultiSelection Selection { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        /// <summary>
        /// Repository items and each column's ColumnEdit are only stored, and cells show plain
        /// text, unlike DevExpress, where they choose the in-place editor.
        /// </summary>
        public List<object> RepositoryItems { get; } = new List<object>();
        public object StateImageList { get { return List.SmallImageList; } set { List.SmallImageList = value as ImageList; } }

        public TreeListNode FocusedNode
        {
            get { return focused; }
            set
            {
                focused = value;
                selection.Clear();
                if (value != null) selection.Add(value);
                Mirror();
            }
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var node = new TreeListNode(this, parentNode);
            var values = nodeData as object[];
            if (values != null) for (int i = 0; i < values.Length; i++) node.Values[i] = values[i];
            (parentNode == null ? Nodes : parentNode.Nodes).Add(node);
            return node;
        }
        public void ClearNodes() { Nodes.Clear(); }
        public void BeginUnboundLoad() { loads++; }
        public void EndUnboundLoad() { if (loads > 0 && --loads == 0) Changed(); }
        public void ForceInitialize() { Changed(); }
        void ISupportInitialize.BeginInit() { BeginUnboundLoad(); }
        void ISupportInitialize.EndInit() { EndUnboundLoad(); }
        public void MoveFirst() { FocusedNode = AllNodes().FirstOrDefault(); }

        public TreeListHitInfo CalcHitInfo(Point point)
        {
            var hit = new TreeListHitInfo();
            try { var item = List.GetItemAt(point.X, point.Y); if (item != null) hit.Node = (TreeListNode)item.Tag; } catch (Exception) { }
            return hit;
        }

        /// <summary>All nodes in display order: each followed by its children, siblings sorted by the sorted column.</summary>
        List<TreeListNode> AllNodes() { var all = new List<TreeListNode>(); Walk(Nodes, all); return all; }
        void Walk(IEnumerable<TreeListNode> nodes, List<TreeListNode> into)
        {
            // Only the first column with a sort order is used, while DevExpress can sort by
            // several columns at once.
            var sort = Columns.FirstOrDefault(c => c.SortOrder != SortOrder.None);
            IEnumerable<TreeListNode> ordered = nodes;
            if (sort != null)
                ordered = sort.SortOrder == SortOrder.Ascending ? nodes.OrderBy(n => n.GetValue(sort), Comparer<object>.Default) : nodes.OrderByDescending(n => n.GetValue(sort), Comparer<object>.Default);
            foreach (var n in ordered.ToList())
            {
                into.Add(n);
                Walk(n.Nodes, into);
            }
        }
        IEnumerable<TreeListColumn> OrderedColumns() { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ThenBy(c => c.AbsoluteIndex); }

        internal void Changed()
        {
            if (loads > 0) return;
            var all = AllNodes();
            selection.RemoveAll(n => !all.Contains(n));
            if (focused != null && !all.Contains(focused)) focused = null;
            List.BeginUpdate();
            try
            {
                var cols = OrderedColumns().ToList();
                List.Columns.Clear();
                foreach (var c in cols) List.Columns.Add(c.Caption, c.Width > 0 ? c.Width : 100);
                List.Items.Clear();
                foreach (var n in all)
                {
                    var item = new ListViewItem(new string(' ', 3 * n.Level) + (cols.Count > 0 ? n.GetDisplayText(cols[0]) : "")) { Tag = n, ImageIndex = n.StateImageIndex };
                    foreach (var c in cols.Skip(1)) item.SubItems.Add(n.GetDisplayText(c));
                    List.Items.Add(item);
                }
            }
            finally { List.EndUpdate(); }
            Mirror();
        }

        void Mirror()
        {
            syncing = true;
            try
            {
                foreach (ListViewItem i in List.Items)
                {
                    i.Selected = selection.Contains((TreeListNode)i.Tag);
                    if (i.Tag == focused) { i.Focused = true; i.EnsureVisible(); }
                }
            }
            catch (Exception) { }
            finally { syncing = false; }
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal readonly Dictionary<int, object> Values = new Dictionary<int, object>();
        int stateImage = -1;

        internal TreeListNode(TreeList owner, TreeListNode parent)
        {
            TreeList = owner; ParentNode = parent;
            Nodes = new TreeListNodes(owner);
        }
        public TreeList TreeList { get; private set; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNodes Nodes { get; private set; }
        public object Tag { get; set; }
        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }
        public int StateImageIndex { get { return stateImage; } set { stateImage = value; TreeList.Changed(); } }

        public object GetValue(object columnId) { object v; return Values.TryGetValue(Index(columnId), out v) ? v : null; }
        public string GetDisplayText(object columnId)
        {
            object v = GetValue(columnId);
            if (v is bool) return (bool)v ? "\u2714" : "";
            return Convert.ToString(v);
        }
        int Index(object columnId)
        {
            if (columnId is TreeListColumn) return ((TreeListColumn)columnId).AbsoluteIndex;
            return Convert.ToInt32(columnId);
        }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly List<TreeListNode> nodes = new List<TreeListNode>();
        readonly TreeList owner;
        internal TreeListNodes(TreeList owner) { this.owner = owner; }
        public int Count { get { return nodes.Count; } }
        internal void Add(TreeListNode node) { nodes.Add(node); owner.Changed(); }
        public void Clear() { nodes.Clear(); owner.Changed(); }
        public IEnumerator<TreeListNode> GetEnumerator() { return nodes.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class TreeListMultiSelection : IEnumerable<TreeListNode>
    {
        readonly List<TreeListNode> nodes;
        internal TreeListMultiSelection(List<TreeListNode> nodes) { this.nodes = nodes; }
        public int Count { get { return nodes.Count; } }
        public bool Contains(TreeListNode node) { return nodes.Contains(node); }
        public void Add(TreeListNode node)
        {
            if (node == null || nodes.Contains(node)) return;
            if (!node.TreeList.OptionsSelection.MultiSelect) { node.TreeList.FocusedNode = node; return; }
            nodes.Add(node); node.TreeList.Changed();
        }
        // A copy is walked, so a loop may delete what it visits.
        public IEnumerator<TreeListNode> GetEnumerator() { return nodes.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn { public bool AllowSort { get; set; } = true; }

    public class TreeListColumn : Component
    {
        internal TreeList Owner;
        bool visible;
        int visibleIndex = -1;
        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get; set; }
        public bool Visible { get { return visible; } set { visible = value; if (!value) visibleIndex = -1; } }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; visible = value >= 0; } }
        public int Width { get; set; } = 100;
        public SortOrder SortOrder { get; set; }
        public object ColumnEdit { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public int AbsoluteIndex { get { return Owner == null ? -1 : Owner.Columns.IndexOf(this); } }
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        readonly TreeList owner;
        internal TreeListColumnCollection(TreeList owner) { this.owner = owner; }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        protected override void InsertItem(int index, TreeListColumn item) { item.Owner = owner; base.InsertItem(index, item); owner.Changed(); }
        protected override void RemoveItem(int index) { this[index].Owner = null; base.RemoveItem(index); owner.Changed(); }
        protected override void ClearItems() { foreach (var c in this) c.Owner = null; base.ClearItems(); owner.Changed(); }
    }
}
