// Stand-in for the DevExpress XtraGrid (and DevExpress.Data sort/selection types) on Windows Forms:
// a GridControl shows its MainView's rows on a DataGridView in virtual mode. Row handles are indexes
// into the bound list (sorted as the view's SortInfo and grouped columns ask); focus, selection and
// the view's events are real. Grouping sorts by the group columns and shows each group value once.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        internal const int InvalidRowHandle = int.MinValue;
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersVisible = false,
            AutoGenerateColumns = false, BackgroundColor = SystemColors.Window, MultiSelect = false
        };
        object dataSource;
        BaseView mainView;
        int updates;

        public GridControl()
        {
            Controls.Add(Grid);
            ViewCollection = new ViewRepositoryCollection(this);
            Grid.MouseClick += (s, e) => OnMouseClick(e);
            Grid.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
        }

        public object DataSource { get { return dataSource; } set { dataSource = value; Rebind(); } }
        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null) { value.GridControl = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); }
                Rebind();
            }
        }
        public ViewRepositoryCollection ViewCollection { get; private set; }
        public List<object> RepositoryItems { get; } = new List<object>();
        public GridEmbeddedNavigator EmbeddedNavigator { get; } = new GridEmbeddedNavigator();

        public void BeginUpdate() { updates++; }
        public void EndUpdate() { if (updates > 0 && --updates == 0) Rebind(); }
        public void RefreshDataSource() { var v = mainView as ColumnView; if (v != null) v.RefreshData(); }
        void ISupportInitialize.BeginInit() { BeginUpdate(); }
        void ISupportInitialize.EndInit() { EndUpdate(); }

        internal void Rebind() { var v = mainView as ColumnView; if (updates == 0 && v != null) v.Bind(); }
    }

    public class GridEmbeddedNavigator { public string Name { get; set; } }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        readonly GridControl owner;
        internal ViewRepositoryCollection(GridControl owner) { this.owner = owner; }
        public void AddRange(BaseView[] views) { foreach (var v in views) if (!Contains(v)) Add(v); }
        protected override void InsertItem(int index, BaseView item) { base.InsertItem(index, item); item.GridControl = owner; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridColumn : Component
    {
        string caption, fieldName = "";
        bool visible;
        int visibleIndex = -1, width = 75;
        internal DataGridViewColumn Shown;

        public ColumnView View { get; internal set; }
        public string Name { get; set; }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; } }
        public string Caption { get { return string.IsNullOrEmpty(caption) ? fieldName : caption; } set { caption = value; if (Shown != null) Shown.HeaderText = Caption; } }
        public bool Visible { get { return visible; } set { visible = value; if (value && visibleIndex < 0) visibleIndex = View == null ? 0 : View.Columns.Count(c => c.visible) - 1; if (!value) visibleIndex = -1; Changed(); } }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; visible = value >= 0; Changed(); } }
        public int Width { get { return width; } set { width = value; if (Shown != null && value > 0) Shown.Width = value; } }
        int sortIndex = -1;
        DevExpress.Data.ColumnSortOrder sortOrder;
        public int SortIndex { get { return sortIndex; } set { sortIndex = value; if (View != null) View.SortChanged(); } }
        public DevExpress.Data.ColumnSortOrder SortOrder { get { return sortOrder; } set { sortOrder = value; if (View != null) View.SortChanged(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public object ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        void Changed() { if (View != null) View.ColumnsChanged(); }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        protected override void InsertItem(int index, GridColumn item) { item.View = view; base.InsertItem(index, item); view.ColumnsChanged(); }
        protected override void ClearItems() { foreach (var c in this) c.View = null; base.ClearItems(); view.ColumnsChanged(); }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, DevExpress.Data.ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; private set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; private set; }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public void AddRange(GridColumnSortInfo[] infos) { foreach (var i in infos) Add(i); }
        protected override void InsertItem(int index, GridColumnSortInfo item) { base.InsertItem(index, item); item.Column.SortOrder = item.SortOrder; view.SortChanged(); }
        protected override void ClearItems() { base.ClearItems(); view.SortChanged(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        public GridControl GridControl { get { return grid; } set { if (grid == value) return; grid = value; if (value != null && value.MainView == null) value.MainView = this; } }
        public string Name { get; set; }
        internal bool IsInitializing;
        public void BeginInit() { IsInitializing = true; }
        public void EndInit() { IsInitializing = false; if (grid != null && grid.MainView == this) grid.Rebind(); }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Only the new handle is carried; the DevExpress FocusedRowChangedEventArgs also gives
        /// PrevFocusedRowHandle.
        /// </summary>
        public FocusedRowChangedEventArgs(int focusedRowHandle) { FocusedRowHandle = focusedRowHandle; }
        public int FocusedRowHandle { get; private set; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText) { Column = column; Value = value; DisplayText = displayText; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomDrawEventArgs : EventArgs
    {
        public Graphics Graphics { get { return Cache.Graphics; } }
        public GraphicsCache Cache { get; internal set; }
        public Rectangle Bounds { get; internal set; }
        public AppearanceObject Appearance { get; internal set; }
        public bool Handled { get; set; }
    }
    public class RowCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        public GridColumn Column { get; internal set; }
        public string DisplayText { get; set; }
        public object Cell { get; internal set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool AutoExpandAllGroups { get; set; }
    }
    public class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }
    public class ColumnViewOptionsView
    {
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
    }
    /// <summary>A view of columns over the grid's list; all the behaviour of the stand-in grid is here.</summary>
    public abstract class ColumnView : BaseView
    {
        IList list;
        PropertyDescriptorCollection props = new PropertyDescriptorCollection(null);
        int focused = GridControl.InvalidRowHandle;
        readonly SortedSet<int> selected = new SortedSet<int>();
        bool sorting;
        DataGridView hooked;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
        }

        public GridColumnCollection Columns { get; private set; }
        public GridColumnSortInfoCollection SortInfo { get; private set; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();
        public ColumnViewOptionsView OptionsView { get; } = new ColumnViewOptionsView();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int GroupCount { get; set; }
        public int RowCount { get { return list == null ? 0 : list.Count; } }
        GridColumn FocusedColumn { get { var g = Grid; return g != null && g.CurrentCell != null ? g.Columns[g.CurrentCell.ColumnIndex].Tag as GridColumn : OrderedColumns().FirstOrDefault(); } }
        GridColumn[] GroupedColumns { get { return SortInfo.Take(GroupCount).Select(s => s.Column).Distinct().ToArray(); } }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event InitNewRowEventHandler InitNewRow;

        internal DataGridView Grid { get { return GridControl == null ? null : GridControl.Grid; } }
        internal Type FieldType(string field) { var p = props.Find(field, true); return p == null ? typeof(object) : p.PropertyType; }

        // ---- binding ----
        internal void Bind()
        {
            Hook(Grid);
            int prev = focused;
            Resolve();
            if (Columns.Count == 0 && list != null) PopulateColumns();
            ApplySort();
            BuildColumns();
            Reload(RowCount > 0 ? 0 : GridControl.InvalidRowHandle, prev, true);
        }

        void Resolve()
        {
            var old = list as IBindingList;
            if (old != null) old.ListChanged -= listChanged;
            object source = GridControl.DataSource;
            list = source == null ? null : ListBindingHelper.GetList(source) as IList;
            if (list is DataView && !(source is BindingSource) && !(source is DataView)) list = new DataView(((DataView)list).Table);
            props = ItemProperties(source);
            var bl = list as IBindingList;
            if (bl != null) bl.ListChanged += listChanged;
        }

        void Reload(int handle, int prev, bool force)
        {
            var g = Grid;
            selected.Clear();
            focused = GridControl.InvalidRowHandle;
            Sync(() => { g.RowCount = 0; g.RowCount = RowCount; });
            g.Invalidate();
            SetFocus(handle, prev, true, force);
        }

        PropertyDescriptorCollection ItemProperties(object source)
        {
            if (list == null) return new PropertyDescriptorCollection(null);
            Type item = ListBindingHelper.GetListItemType(list);
            if (item == typeof(string) || item.IsPrimitive || item == typeof(decimal) || item == typeof(DateTime))
                return new PropertyDescriptorCollection(new PropertyDescriptor[] { new SelfDescriptor(item) });
            return list is ITypedList || list.Count == 0 ? ListBindingHelper.GetListItemProperties(list) : TypeDescriptor.GetProperties(list[0]);
        }

        void listChanged(object sender, ListChangedEventArgs e)
        {
            var g = Grid;
            if (g == null || sorting) return;
            Sync(() => { if (g.RowCount != RowCount) g.RowCount = RowCount; });
            g.Invalidate();
            if (focused >= RowCount) SetFocus(RowCount - 1);
            else if (focused == GridControl.InvalidRowHandle && RowCount > 0) SetFocus(0);
        }

        void ApplySort()
        {
            if (list == null) return;
            sorting = true;
            try { Sort(); } finally { sorting = false; }
        }

        void Sort()
        {
            var order = GroupedColumns.Select(c => new GridColumnSortInfo(c, c.SortOrder == DevExpress.Data.ColumnSortOrder.Descending ? c.SortOrder : DevExpress.Data.ColumnSortOrder.Ascending))
                .Concat(SortInfo).Concat(Columns.Where(c => c.SortIndex >= 0).OrderBy(c => c.SortIndex).Select(c => new GridColumnSortInfo(c, c.SortOrder == DevExpress.Data.ColumnSortOrder.None ? DevExpress.Data.ColumnSortOrder.Ascending : c.SortOrder)))
                .Concat(Columns.Where(c => c.SortOrder != DevExpress.Data.ColumnSortOrder.None).Select(c => new GridColumnSortInfo(c, c.SortOrder)))
                .Where(s => s.SortOrder != DevExpress.Data.ColumnSortOrder.None && props.Find(s.Column.FieldName, true) != null)
                .GroupBy(s => s.Column).Select(x => x.First()).ToList();
            string sort = string.Join(", ", order.Select(s => "[" + props.Find(s.Column.FieldName, true).Name + "]" + (s.SortOrder == DevExpress.Data.ColumnSortOrder.Descending ? " DESC" : " ASC")));
            var dv = list as DataView;
            var bs = list as BindingSource;
            if (dv != null) dv.Sort = sort;
            else if (bs != null && bs.SupportsSorting) bs.Sort = sort;
            else if (!(list is IBindingList) && order.Count > 0)
            {
                // A plain list is shown as a sorted copy (stable, by the same keys).
                IEnumerable<object> items = list.Cast<object>().ToList();
                IOrderedEnumerable<object> sorted = null;
                foreach (var s in order)
                {
                    var p = props.Find(s.Column.FieldName, true);
                    Func<object, object> key = o => p.GetValue(o);
                    bool desc = s.SortOrder == DevExpress.Data.ColumnSortOrder.Descending;
                    sorted = sorted == null ? (desc ? items.OrderByDescending(key, Comparer<object>.Default) : items.OrderBy(key, Comparer<object>.Default))
                                            : (desc ? sorted.ThenByDescending(key, Comparer<object>.Default) : sorted.ThenBy(key, Comparer<object>.Default));
                }
                list = new ArrayList(sorted.ToList());
            }
        }

        IEnumerable<GridColumn> OrderedColumns()
        {
            var groups = GroupedColumns.ToList();
            return groups.Concat(Columns.Where(c => c.Visible && !groups.Contains(c)).OrderBy(c => c.VisibleIndex).ThenBy(c => Columns.IndexOf(c)));
        }

        void BuildColumns()
        {
            var g = Grid;
            foreach (var c in Columns) c.Shown = null;
            Sync(() =>
            {
                g.Columns.Clear();
                foreach (var c in OrderedColumns())
                {
                    var type = FieldType(c.FieldName);
                    DataGridViewColumn col = type == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    col.HeaderText = c.Caption;
                    col.Name = c.Name ?? c.FieldName;
                    col.Tag = c;
                    col.ReadOnly = !OptionsBehavior.Editable || !c.OptionsColumn.AllowEdit || props.Find(c.FieldName, true) == null || props.Find(c.FieldName, true).IsReadOnly;
                    // Header clicks sort only a list that is a DataView in this stub; the
                    // DevExpress grid sorts by header click on any data source whose columns it
                    // can read.
                    col.SortMode = c.OptionsColumn.AllowSort && list is DataView ? DataGridViewColumnSortMode.Programmatic : DataGridViewColumnSortMode.NotSortable;
                    if (c.Width > 0) col.Width = c.Width;
                    c.Shown = col;
                    g.Columns.Add(col);
                }
                g.ReadOnly = !OptionsBehavior.Editable;
                g.MultiSelect = OptionsSelection.MultiSelect;
                g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                // The row indicator is hidden whatever OptionsView.ShowIndicator says, and the
                // group panel and auto-filter row are never drawn; DevExpress shows the indicator
                // and the group panel by default.
                g.RowHeadersVisible = false;
                g.CellBorderStyle = OptionsView.ShowHorzLines || OptionsView.ShowVertLines ? DataGridViewCellBorderStyle.Single : DataGridViewCellBorderStyle.None;
                if (OptionsView.ColumnAutoWidth) g.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            });
        }

        internal void ColumnsChanged() { if (!IsInitializing && GridControl != null && Grid.Columns.Count > 0) BuildColumns(); }
        internal void SortChanged() { if (!IsInitializing && list != null) RefreshData(); }

        void Hook(DataGridView g)
        {
            if (hooked == g) return;
            hooked = g;
            g.CellValueNeeded += (s, e) => { e.Value = CellValue(e.RowIndex, g.Columns[e.ColumnIndex].Tag as GridColumn); };
            g.CellValuePushed += (s, e) => SetRowCellValue(e.RowIndex, g.Columns[e.ColumnIndex].Tag as GridColumn, e.Value);
            g.CellFormatting += cellFormatting;
            g.CellPainting += cellPainting;
            // The rows the user selects, with the mouse or the keys, are the view's selection.
            Action takeSelection = () => { selected.Clear(); foreach (DataGridViewRow r in g.SelectedRows) selected.Add(r.Index); };
            // The user moves the focus with the mouse or the keys; the grid's own moves of its
            // current cell (on showing, on reloading) are put back to the view's focus.
            g.CellMouseDown += (s, e) => { if (e.RowIndex >= 0 && e.RowIndex != focused) SetFocus(e.RowIndex, focused, false, false); };
            g.CellMouseUp += (s, e) => { if (e.RowIndex >= 0) takeSelection(); };
            g.KeyUp += (s, e) => { if (g.CurrentCell != null && g.CurrentCell.RowIndex != focused) SetFocus(g.CurrentCell.RowIndex, focused, false, false); takeSelection(); };
            g.VisibleChanged += (s, e) => MirrorFocus();
            g.HandleCreated += (s, e) => g.BeginInvoke(new Action(MirrorFocus));
            g.ColumnHeaderMouseClick += (s, e) =>
            {
                var c = g.Columns[e.ColumnIndex].Tag as GridColumn;
                if (c == null || g.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.NotSortable) return;
                var order = c.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending ? DevExpress.Data.ColumnSortOrder.Descending : DevExpress.Data.ColumnSortOrder.Ascending;
                var groups = GroupedColumns;
                // The grouping stays; the clicked column's order replaces the other sorts.
                while (SortInfo.Count > GroupCount) SortInfo.RemoveAt(SortInfo.Count - 1);
                foreach (var o in Columns) if (!groups.Contains(o)) { o.SortOrder = DevExpress.Data.ColumnSortOrder.None; o.SortIndex = -1; }
                c.SortOrder = order;
                ApplySort();
                g.Invalidate();
            };
        }

        object CellValue(int row, GridColumn c)
        {
            object v = GetRowCellValue(row, c);
            return v == DBNull.Value ? null : v;
        }

        string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null || !IsValidRowHandle(rowHandle)) return "";
            object v = GetRowCellValue(rowHandle, column);
            string text = column.DisplayFormat.GetDisplayText(v == DBNull.Value ? null : v);
            if (CustomColumnDisplayText != null)
            {
                var a = new CustomColumnDisplayTextEventArgs(column, v, text);
                CustomColumnDisplayText(this, a);
                text = a.DisplayText;
            }
            return text;
        }

        void cellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var c = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c == null || e.RowIndex < 0 || Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) return;
            // Grouping adds no group rows in this stub: the rows stay flat, and a grouped column's
            // cell is left blank when it repeats the row above. DevExpress inserts collapsible
            // group rows that have negative handles.
            if (GroupedColumns.Contains(c) && e.RowIndex > 0 && Equals(GetRowCellValue(e.RowIndex - 1, c), GetRowCellValue(e.RowIndex, c)))
                e.Value = "";
            else
                e.Value = GetRowCellDisplayText(e.RowIndex, c);
            e.FormattingApplied = true;
        }

        void cellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (CustomDrawCell == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            bool isSelected = (e.State & DataGridViewElementStates.Selected) != 0;
            e.PaintBackground(e.CellBounds, isSelected);
            using (var cache = new GraphicsCache(e.Graphics))
            {
                var a = new RowCellCustomDrawEventArgs
                {
                    Cache = cache, Bounds = e.CellBounds, Column = Grid.Columns[e.ColumnIndex].Tag as GridColumn,
                    DisplayText = Convert.ToString(e.FormattedValue),
                    Appearance = new AppearanceObject { ForeColor = isSelected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, BackColor = isSelected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor, Font = e.CellStyle.Font },
                    Cell = new GridCellInfo { State = (isSelected ? GridRowCellState.Selected : 0) | (e.RowIndex == focused ? GridRowCellState.Focused : 0) }
                };
                CustomDrawCell(this, a);
                e.Handled = a.Handled;
            }
        }

        // The DataGridView only mirrors the view's state, so a mirror it cannot take yet (no handle, no layout) is skipped.
        void Sync(Action a) { try { a(); } catch (Exception) { } }

        // ---- focus and selection ----
        public int FocusedRowHandle { get { return focused; } set { SetFocus(value); } }

        void SetFocus(int handle) { SetFocus(handle, focused, true, false); }
        void SetFocus(int handle, int prev, bool moveGrid, bool force)
        {
            if (handle != GridControl.InvalidRowHandle) handle = Math.Max(0, Math.Min(handle, RowCount - 1));
            if (RowCount == 0) handle = GridControl.InvalidRowHandle;
            focused = handle;
            if (moveGrid) { selected.Clear(); if (IsValidRowHandle(handle)) selected.Add(handle); MirrorFocus(); }
            if ((prev != handle || force && handle != GridControl.InvalidRowHandle) && FocusedRowChanged != null)
                FocusedRowChanged(this, new FocusedRowChangedEventArgs(handle));
        }

        void MirrorFocus()
        {
            var g = Grid;
            if (g == null || !IsValidRowHandle(focused) || focused >= g.RowCount || g.Columns.Count == 0) return;
            Sync(() =>
            {
                var col = g.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
                if (col != null) g.CurrentCell = g.Rows[focused].Cells[col.Index];
                g.ClearSelection();
                foreach (int h in selected.Concat(new[] { focused })) if (h < g.RowCount) g.Rows[h].Selected = true;
            });
        }

        bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount; }
        public void MoveFirst() { SetFocus(0); }

        public int[] GetSelectedRows()
        {
            if (!OptionsSelection.MultiSelect) return IsValidRowHandle(focused) ? new[] { focused } : new int[0];
            return selected.Where(IsValidRowHandle).ToArray();
        }

        // ---- rows and values ----
        public object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? list[rowHandle] : null; }
        public DataRow GetDataRow(int rowHandle) { object r = GetRow(rowHandle); return r is DataRowView ? ((DataRowView)r).Row : r as DataRow; }
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var p = props.Find(fieldName ?? "", true);
            return p == null || !IsValidRowHandle(rowHandle) ? null : p.GetValue(list[rowHandle]);
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetRowCellValue(rowHandle, column.FieldName); }
        public object GetFocusedValue() { return GetRowCellValue(focused, FocusedColumn); }
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var p = props.Find(fieldName ?? "", true);
            if (p == null || !IsValidRowHandle(rowHandle)) return;
            object row = list[rowHandle];
            var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            if (value == null && row is DataRowView) value = DBNull.Value;
            else if (value != null && value != DBNull.Value && !t.IsInstanceOfType(value) && value is IConvertible) value = Convert.ChangeType(value, t);
            p.SetValue(row, value);
            if (Grid != null) Grid.InvalidateRow(rowHandle < Grid.RowCount ? rowHandle : 0);
        }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) SetRowCellValue(rowHandle, column.FieldName, value); }

        public void AddNewRow()
        {
            var bl = list as IBindingList;
            if (bl == null || !bl.AllowNew) return;
            if (!UpdateCurrentRow()) return;
            object item = bl.AddNew();
            int handle = list.IndexOf(item);
            if (handle < 0) handle = RowCount - 1;
            if (Grid != null) Sync(() => Grid.RowCount = RowCount);
            // Here the new row's handle is its index in the list; in DevExpress the row being
            // added has the handle GridControl.NewItemRowHandle until it is posted.
            if (InitNewRow != null) InitNewRow(this, new InitNewRowEventArgs(handle));
            SetFocus(handle);
        }
        public bool PostEditor() { var g = Grid; if (g != null && g.IsCurrentCellInEditMode) return g.EndEdit(); return true; }
        /// <summary>
        /// Always reports success in this stub; DevExpress returns false when the row fails
        /// validation.
        /// </summary>
        public bool UpdateCurrentRow()
        {
            PostEditor();
            var e = GetRow(focused) as IEditableObject;
            if (e != null) e.EndEdit();
            return true;
        }

        public void RefreshData()
        {
            if (GridControl == null || list == null) { if (GridControl != null) GridControl.Rebind(); return; }
            int keep = focused;
            object before = GetRow(keep);
            if (!(list is IBindingList)) Resolve();
            ApplySort();
            int handle = RowCount == 0 ? GridControl.InvalidRowHandle : Math.Max(0, Math.Min(keep, RowCount - 1));
            // A focused row that moved away (by sorting or reloading) counts as a focus change.
            Reload(handle, keep, !ReferenceEquals(before, GetRow(handle)));
        }

        void PopulateColumns()
        {
            Columns.Clear();
            int i = 0;
            foreach (PropertyDescriptor p in props) { var c = new GridColumn { FieldName = p.Name, Name = "col" + p.Name }; Columns.Add(c); c.VisibleIndex = i++; }
        }
        public void BestFitColumns() { var g = Grid; if (g != null) try { g.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells); } catch (Exception) { } }
        /// <summary>
        /// The invalidate argument is ignored, and the row is scrolled to the top even when it is
        /// already in view.
        /// </summary>
        public void MakeRowVisible(int rowHandle, bool invalidate)
        {
            var g = Grid;
            if (g != null && IsValidRowHandle(rowHandle) && rowHandle < g.RowCount) try { g.FirstDisplayedScrollingRowIndex = rowHandle; } catch (Exception) { }
        }
        /// <summary>
        /// Does nothing, since this stub has no group rows to expand.
        /// </summary>
        public void ExpandAllGroups() { }

        /// <summary>The value of a list of plain values (strings, numbers) is the item itself.</summary>
        class SelfDescriptor : PropertyDescriptor
        {
            readonly Type type;
            public SelfDescriptor(Type type) : base("Column", null) { this.type = type; }
            public override Type ComponentType { get { return typeof(object); } }
            public override bool IsReadOnly { get { return true; } }
            public override Type PropertyType { get { return type; } }
            public override bool CanResetValue(object component) { return false; }
            public override object GetValue(object component) { return component; }
            public override void ResetValue(object component) { }
            public override void SetValue(object component, object value) { }
            public override bool ShouldSerializeValue(object component) { return false; }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
    }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class GridView : ColumnView
    {
        public GridHitInfo CalcHitInfo(Point point)
        {
            var hit = new GridHitInfo();
            var g = Grid;
            if (g == null) return hit;
            // Only InRow is filled in; a DevExpress GridHitInfo also gives details such as the row
            // handle and the column under the point.
            try { var t = g.HitTest(point.X, point.Y).Type; hit.InRow = t == DataGridViewHitTestType.Cell || t == DataGridViewHitTestType.RowHeader; }
            catch (Exception) { }
            return hit;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    [Flags]
    public enum GridRowCellState { Focused = 1, Selected = 2 }

    public class GridHitInfo
    {
        public bool InRow { get; internal set; }
    }

    public class GridCellInfo
    {
        public GridRowCellState State { get; internal set; }
    }
}
