// Stand-in for DevExpress.XtraReports.UI: reports of bands and controls printed over their data as
// text lines. Printing order: report header, per group (outer level first) the group header, the
// detail rows, after each detail row the detail reports (by Level), the group footer; report footer.
// BeforePrint is raised for each band and control print; data bindings and row counts are computed
// from the rows. The lines are exported as text or PDF, or shown in a
// preview window. Layout-only properties are plain properties.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum XRColumnSortOrder { Ascending, Descending }
    /// <summary>
    /// Count is the only function here, unlike DevExpress, which also offers Sum, Avg, Min, Max and
    /// others.
    /// </summary>
    public enum SummaryFunc { Count }
    /// <summary>
    /// DevExpress also has None and Page; with only these two, a summary here always counts over
    /// the current group or the report so far.
    /// </summary>
    public enum SummaryRunning { Group, Report }

    public class GroupField
    {
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; private set; }
        public XRColumnSortOrder SortOrder { get; private set; }
    }

    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString = "")
        {
            PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString;
        }
        public string PropertyName { get; private set; }
        public object DataSource { get; private set; }
        public string DataMember { get; private set; }
        public string FormatString { get; private set; }
    }

    /// <summary>Counts the rows of the group or of the report so far (the only summary the reports use).</summary>
    public class XRSummary
    {
        public SummaryFunc Func { get; set; }
        public SummaryRunning Running { get; set; }
    }

    /// <summary>
    /// Only UseFont exists, unlike DevExpress, whose StylePriority has a flag for each style
    /// property, such as UseBackColor and UseBorders.
    /// </summary>
    public class StylePriority { public bool UseFont { get; set; } }

    public class XRControlStyle
    {
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public BorderSide Borders { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public PaddingInfo Padding { get; set; }
    }

    /// <summary>Controls of a control or bands of a report: each added one gets the owner as Parent.</summary>
    public class XRControlCollection<T> : Collection<T> where T : XRControl
    {
        readonly XRControl owner;
        public XRControlCollection(XRControl owner) { this.owner = owner; }
        public void AddRange(T[] items) { foreach (var c in items) Add(c); }
        protected override void InsertItem(int index, T item) { item.Parent = owner; base.InsertItem(index, item); }
    }

    public class XRControl : Component
    {
        public XRControl()
        {
            Text = ""; Visible = true;
            DataBindings = new List<XRBinding>();
            Controls = new XRControlCollection<XRControl>(this);
            StylePriority = new StylePriority();
        }
        public string Name { get; set; }
        public virtual string Text { get; set; }
        public bool Visible { get; set; }
        public XRControl Parent { get; internal set; }
        public XRControlCollection<XRControl> Controls { get; private set; }
        /// <summary>
        /// A plain list here, so bindings are added as XRBinding objects; DevExpress uses an
        /// XRBindingCollection, whose Add also takes the property name, data source and data member
        /// directly.
        /// </summary>
        public List<XRBinding> DataBindings { get; private set; }
        public StylePriority StylePriority { get; private set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public int Height { get { return Size.Height; } set { Size = new Size(Size.Width, value); } }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public PaddingInfo Padding { get; set; }
        public string StyleName { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public bool KeepTogether { get; set; }

        public event PrintEventHandler BeforePrint;
        protected virtual void OnBeforePrint(PrintEventArgs e) { if (BeforePrint != null) BeforePrint(this, e); }
        internal bool RaiseBeforePrint() { var e = new PrintEventArgs(); OnBeforePrint(e); return !e.Cancel; }

        /// <summary>The report (or detail report) whose rows this control is printed over.</summary>
        internal XtraReportBase Owner
        {
            get { for (var c = Parent; c != null; c = c.Parent) if (c is XtraReportBase) return (XtraReportBase)c; return null; }
        }

        /// <summary>
        /// Only a binding to Text is ever read, so bindings to other properties have no effect
        /// here, unlike DevExpress, which applies them to those properties.
        /// </summary>
        internal XRBinding TextBinding { get { return DataBindings.FirstOrDefault(b => b.PropertyName == "Text"); } }

        /// <summary>Text printed for this control: its summary, else its bound value, else its Text.</summary>
        internal virtual string PrintText(Scope scope)
        {
            var binding = TextBinding;
            return binding == null ? Text : Data.Format(Data.Bound(binding, Owner), binding.FormatString);
        }
    }

    public class XRLabel : XRControl
    {
        public XRSummary Summary { get; set; }

        internal override string PrintText(Scope scope)
        {
            var binding = TextBinding;
            if (Summary == null || binding == null) return base.PrintText(scope);
            var rows = Summary.Running == SummaryRunning.Group ? scope.Group : scope.Report;
            return Data.Format(rows.Count, binding.FormatString);
        }
    }

    public class XRLine : XRControl
    {
        /// <summary>
        /// Prints a run of dashes as wide as the control, in place of the drawn line DevExpress
        /// renders.
        /// </summary>
        internal override string PrintText(Scope scope) { return new string('-', Math.Max(1, Layout.Columns(Size.Width))); }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; }
        /// <summary>
        /// The picture box adds empty text, so its image never appears in the output, unlike
        /// DevExpress, which draws it.
        /// </summary>
        internal override string PrintText(Scope scope) { return ""; }
    }

    /// <summary>Rows a band prints over: the current group's and the report's so far (for summaries).</summary>
    internal class Scope
    {
        public IList<object> Group, Report;
        public Scope(IList<object> group, IList<object> report) { Group = group; Report = report; }
    }

    public class Band : XRControl
    {
        /// <summary>Prints this band's controls, after its BeforePrint, as lines into output.</summary>
        internal void Print(List<string> output, Scope scope)
        {
            if (!Visible || !RaiseBeforePrint()) return;
            var items = new List<Layout.Item>();
            Collect(this, Point.Empty, scope, items);
            output.AddRange(Layout.Lines(items));
        }

        static void Collect(XRControl parent, Point offset, Scope scope, List<Layout.Item> items)
        {
            foreach (var c in parent.Controls)
            {
                if (!c.Visible || !c.RaiseBeforePrint()) continue;
                var at = new Point(offset.X + c.Location.X, offset.Y + c.Location.Y);
                items.Add(new Layout.Item { Left = at.X, Top = at.Y, Width = c.Size.Width, Alignment = c.TextAlignment, Text = c.PrintText(scope) ?? "" });
                Collect(c, at, scope, items);
            }
        }
    }

    public class DetailBand : Band
    {
        public DetailBand() { SortFields = new List<GroupField>(); }
        public List<GroupField> SortFields { get; private set; }
    }

    public class GroupHeaderBand : Band
    {
        public GroupHeaderBand() { GroupFields = new List<GroupField>(); }
        public List<GroupField> GroupFields { get; private set; }
        public int Level { get; set; }
    }

    public class GroupFooterBand : Band { public int Level { get; set; } }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }

    public class XtraReportBase : Band
    {
        internal object currentRow;

        public XtraReportBase() { Bands = new XRControlCollection<Band>(this); DataMember = ""; }
        public XRControlCollection<Band> Bands { get; private set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }

        /// <summary>The row being printed (a DataRowView for ADO.NET data), or null.</summary>
        public object GetCurrentRow() { return currentRow; }

        /// <summary>The rows this report prints over, or null when it has no data source. A detail report
        /// without its own data source uses its master's; "Master.Relation" gives the master row's children.</summary>
        internal List<object> Rows()
        {
            var master = Parent as XtraReportBase;
            string member = DataMember ?? "";
            var source = DataSource ?? (master == null ? null : master.DataSource);
            if (master != null && master.currentRow != null && source == master.DataSource
                && master.DataMember != "" && member.StartsWith(master.DataMember + ".", StringComparison.OrdinalIgnoreCase))
                return Data.Children(master.currentRow, member.Substring(master.DataMember.Length + 1));
            return Data.List(source, member);
        }

        internal void PrintRows(List<string> output)
        {
            if (!Visible || !RaiseBeforePrint()) return;
            var rows = Rows();
            if (rows != null && rows.Count == 0 && this is DetailReportBand && !((DetailReportBand)this).PrintOnEmptyDataSource) return;
            var detail = Bands.OfType<DetailBand>().FirstOrDefault();
            var levels = Bands.OfType<GroupHeaderBand>().Select(b => b.Level)
                .Concat(Bands.OfType<GroupFooterBand>().Select(b => b.Level)).Distinct().OrderByDescending(l => l).ToList();
            var all = rows ?? new List<object>();
            if (rows != null)
            {
                var keys = levels.SelectMany(l => Header(l) == null ? new GroupField[0] : Header(l).GroupFields.ToArray())
                    .Concat(detail == null ? new GroupField[0] : detail.SortFields.ToArray()).ToList();
                if (keys.Count > 0)
                {
                    IOrderedEnumerable<object> sorted = null;
                    foreach (var k in keys)
                    {
                        string field = k.FieldName;
                        Func<object, object> key = r => Data.Value(r, field);
                        bool descending = k.SortOrder == XRColumnSortOrder.Descending;
                        sorted = sorted == null ? (descending ? all.OrderByDescending(key, Data.Comparer) : all.OrderBy(key, Data.Comparer))
                            : (descending ? sorted.ThenByDescending(key, Data.Comparer) : sorted.ThenBy(key, Data.Comparer));
                    }
                    all = sorted.ToList();
                }
            }
            var whole = new Scope(all, all);
            currentRow = all.FirstOrDefault();
            foreach (var b in Bands.OfType<ReportHeaderBand>()) b.Print(output, whole);
            PrintGroups(output, all, 0, all.Count, levels, 0, detail, rows == null);
            currentRow = all.LastOrDefault();
            foreach (var b in Bands.OfType<ReportFooterBand>()) b.Print(output, whole);
            currentRow = null;
        }

        GroupHeaderBand Header(int level) { return Bands.OfType<GroupHeaderBand>().FirstOrDefault(b => b.Level == level); }

        void PrintGroups(List<string> output, List<object> rows, int start, int end, List<int> levels, int depth, DetailBand detail, bool noSource)
        {
            if (depth == levels.Count)
            {
                for (int i = start; i < end || (noSource && i == start); i++)
                {
                    currentRow = noSource ? null : rows[i];
                    var scope = noSource ? new Scope(new object[0], new object[0])
                        : new Scope(rows.GetRange(start, i - start + 1), rows.GetRange(0, i + 1));
                    if (detail != null) detail.Print(output, scope);
                    foreach (var d in Bands.OfType<DetailReportBand>().OrderBy(d => d.Level)) d.PrintRows(output);
                }
                return;
            }
            var header = Header(levels[depth]);
            var footer = Bands.OfType<GroupFooterBand>().FirstOrDefault(b => b.Level == levels[depth]);
            var fields = header == null ? new List<GroupField>() : header.GroupFields;
            for (int runStart = start; runStart < end || (fields.Count == 0 && runStart == start); )
            {
                int runEnd = runStart + 1;
                if (fields.Count == 0) runEnd = end;
                else while (runEnd < end && fields.All(f => Data.Comparer.Compare(Data.Value(rows[runEnd], f.FieldName), Data.Value(rows[runStart], f.FieldName)) == 0)) runEnd++;
                var scope = new Scope(rows.GetRange(runStart, runEnd - runStart), rows.GetRange(0, runEnd));
                currentRow = runStart < runEnd ? rows[runStart] : null;
                if (header != null) header.Print(output, scope);
                PrintGroups(output, rows, runStart, runEnd, levels, depth + 1, detail, noSource);
                currentRow = runStart < runEnd ? rows[runEnd - 1] : null;
                if (footer != null) footer.Print(output, scope);
                if (runEnd == runStart) break;
                runStart = runEnd;
            }
        }
    }

    public class DetailReportBand : XtraReportBase
    {
        public DetailReportBand() { PrintOnEmptyDataSource = true; }
        public int Level { get; set; }
        public bool PrintOnEmptyDataSource { get; set; }
    }

    public class XtraReport : XtraReportBase, ISupportInitialize
    {
        public XtraReport() { StyleSheet = new List<XRControlStyle>(); PageWidth = 850; PageHeight = 1100; }
        public List<XRControlStyle> StyleSheet { get; private set; }
        public string Version { get; set; }
        public bool Landscape { get; set; }
        public int PageWidth { get; set; }
        public int PageHeight { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        /// <summary>Prints the report over its data as lines.</summary>
        internal List<string> Print()
        {
            var output = new List<string>();
            PrintRows(output);
            return output;
        }

        public void ExportToText(Stream stream)
        {
            var writer = new StreamWriter(stream, new UTF8Encoding(false));
            foreach (var line in Print()) writer.WriteLine(line);
            writer.Flush();
        }

        /// <summary>
        /// Only the text lines reach the PDF, in one Helvetica size with fixed line spacing;
        /// borders, colors, fonts, images and band heights are dropped, unlike the DevExpress
        /// export, which renders the laid-out pages.
        /// </summary>
        public void ExportToPdf(Stream stream)
        {
            float w = (float)Math.Round(PageWidth * 0.72), h = (float)Math.Round(PageHeight * 0.72);
            if (Landscape && w < h) { var t = w; w = h; h = t; }
            PdfText.Write(stream, Print(), w, h);
        }

        /// <summary>Opens a preview window of the printed lines and returns it.</summary>
        public Form ShowPreview()
        {
            // The window shows the printed lines in a read-only monospace text box, not the
            // DevExpress page preview with rendered pages and a toolbar.
            var form = new ReportPreviewForm(this);
            form.Show();
            return form;
        }
    }

    /// <summary>Preview of a report's printed lines.</summary>
    public class ReportPreviewForm : Form
    {
        public ReportPreviewForm(XtraReport report)
        {
            Text = report.Name ?? report.GetType().Name;
            Size = new Size(900, 700);
            Viewer = new TextBox
            {
                Multiline = true, ReadOnly = true, WordWrap = false, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill,
                Font = new Font(FontFamily.GenericMonospace, 9F), Text = string.Join(Environment.NewLine, report.Print())
            };
            Controls.Add(Viewer);
        }
        public TextBox Viewer { get; private set; }
    }

    /// <summary>Turns placed control texts into text lines: one column per 6 report units (1/100 inch).</summary>
    internal static class Layout
    {
        internal class Item { public int Left, Top, Width; public TextAlignment Alignment; public string Text; }

        public static int Columns(int units) { return (int)(units / 6.0 + 0.5); }

        public static IEnumerable<string> Lines(List<Item> items)
        {
            var result = new List<string>();
            var rows = new List<List<Item>>();
            foreach (var item in items.OrderBy(i => i.Top).ThenBy(i => i.Left))
            {
                // Controls whose tops lie within 8 units of the row's first control share one text
                // row and control heights are ignored, unlike DevExpress, which places each
                // control at its exact position.
                if (rows.Count == 0 || item.Top - rows[rows.Count - 1][0].Top >= 8) rows.Add(new List<Item>());
                rows[rows.Count - 1].Add(item);
            }
            foreach (var row in rows)
            {
                var lines = new List<StringBuilder>();
                foreach (var item in row.OrderBy(i => i.Left))
                {
                    var parts = item.Text.Replace("\r\n", "\n").Split('\n');
                    int col = Columns(item.Left), width = Columns(item.Width);
                    for (int j = 0; j < parts.Length; j++)
                    {
                        string text = parts[j].TrimEnd();
                        if (text.Length == 0) continue;
                        while (lines.Count <= j) lines.Add(new StringBuilder());
                        var line = lines[j];
                        int start = col, room = width - text.Length;
                        if (room > 0 && item.Alignment.ToString().EndsWith("Right")) start += room;
                        else if (room > 0 && item.Alignment.ToString().EndsWith("Center")) start += room / 2;
                        start = Math.Max(start, line.Length == 0 ? 0 : line.Length + 1);
                        line.Append(' ', start - line.Length).Append(text);
                    }
                }
                result.AddRange(lines.Select(l => l.ToString()).Where(l => l.Trim().Length > 0));
            }
            return result;
        }
    }

    /// <summary>Rows, values and formatting over ADO.NET data (a DataSet or DataTable; case-insensitive names).</summary>
    internal static class Data
    {
        public static readonly IComparer<object> Comparer = Comparer<object>.Create(Compare);

        static int Compare(object a, object b)
        {
            bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
            if (na || nb) return na == nb ? 0 : na ? -1 : 1;
            if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
                try { return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b)); } catch (Exception) { }
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        static List<object> Rows(DataView view) { return view.Cast<object>().ToList(); }

        /// <summary>The list named by member ("Table" or "Table.Relation...") in a data source, or null.</summary>
        public static List<object> List(object source, string member)
        {
            if (source == null) return null;
            string[] path = string.IsNullOrEmpty(member) ? new string[0] : member.Split('.');
            var table = source as DataTable;
            int used = 0;
            var ds = source as DataSet;
            if (ds != null)
            {
                table = path.Length == 0 ? (ds.Tables.Count > 0 ? ds.Tables[0] : null) : ds.Tables[path[0]];
                if (table == null) return null;
                used = path.Length == 0 ? 0 : 1;
            }
            var rows = Rows(new DataView(table));
            if (used == path.Length) return rows;
            return rows.Count == 0 ? rows : Children(rows[0], string.Join(".", path.Skip(used)));
        }

        /// <summary>Child rows of a row along a path of relation names.</summary>
        public static List<object> Children(object row, string relations)
        {
            var view = row as DataRowView;
            if (view == null) return new List<object>();
            string[] names = relations.Split('.');
            var relation = view.Row.Table.ChildRelations[names[0]];
            if (relation == null) return new List<object>();
            var children = Rows(view.CreateChildView(relation));
            if (names.Length == 1) return children;
            string rest = string.Join(".", names.Skip(1));
            return children.SelectMany(c => Children(c, rest)).ToList();
        }

        /// <summary>A value of a row by column name, or by "Relation.Column" through a parent or first child row.</summary>
        public static object Value(object row, string path)
        {
            if (row == null || string.IsNullOrEmpty(path)) return null;
            var names = path.Split('.');
            var dataRow = row is DataRowView ? ((DataRowView)row).Row : (DataRow)row;
            for (int i = 0; i < names.Length - 1 && dataRow != null; i++)
            {
                var child = dataRow.Table.ChildRelations[names[i]];
                var parent = dataRow.Table.ParentRelations[names[i]];
                dataRow = child != null ? dataRow.GetChildRows(child).FirstOrDefault() : parent != null ? dataRow.GetParentRow(parent) : null;
            }
            if (dataRow == null) return null;
            var column = dataRow.Table.Columns[names[names.Length - 1]];
            return column == null ? null : dataRow[column];
        }

        /// <summary>The value a binding gives in a report: its path is taken relative to the innermost
        /// report (or detail report) whose data member begins it; failing that, the first row of the list it names.</summary>
        public static object Bound(XRBinding binding, XtraReportBase owner)
        {
            string path = binding.DataMember ?? "";
            for (var report = owner; report != null; report = report.Parent as XtraReportBase)
            {
                if (binding.DataSource != null && binding.DataSource != report.DataSource) continue;
                string member = report.DataMember ?? "";
                if (member.Length > 0 && path.StartsWith(member + ".", StringComparison.OrdinalIgnoreCase))
                    return Value(report.currentRow, path.Substring(member.Length + 1));
                if (member.Length == 0 && report.currentRow != null)
                {
                    var row = report.currentRow is DataRowView ? ((DataRowView)report.currentRow).Row : null;
                    int dot = path.IndexOf('.');
                    if (row != null && dot > 0 && string.Equals(path.Substring(0, dot), row.Table.TableName, StringComparison.OrdinalIgnoreCase))
                        return Value(row, path.Substring(dot + 1));
                    return Value(report.currentRow, path);
                }
            }
            int last = path.LastIndexOf('.');
            for (var report = owner; report != null && last > 0; report = report.Parent as XtraReportBase)
            {
                var list = List(binding.DataSource ?? report.DataSource, path.Substring(0, last));
                if (list != null) return list.Count == 0 ? null : Value(list[0], path.Substring(last + 1));
            }
            return null;
        }

        public static string Format(object value, string format)
        {
            if (value == null || value is DBNull) return "";
            if (string.IsNullOrEmpty(format)) return Convert.ToString(value);
            return string.Format(format.Contains("{0") ? format : "{0:" + format + "}", value);
        }
    }
}
