// Stand-in for the DevExpress XtraCharts on Windows Forms: a ChartControl whose series take their
// points from a bound DataSource (ArgumentDataMember, first of ValueDataMembers) and draws them with GDI+ as side-by-side bars, stacked bars or lines over one argument axis. Diagram,
// labels and point options are plain properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public enum ScaleType { DateTime }
    public enum NumericFormat { Number }

    public class NumericOptions { public NumericFormat Format { get; set; } }
    public class PointOptions { public NumericOptions ValueNumericOptions { get; } = new NumericOptions(); }

    /// <summary>Chart parts the designer brackets with BeginInit/EndInit.</summary>
    public abstract class ChartElement : ISupportInitialize { void ISupportInitialize.BeginInit() { } void ISupportInitialize.EndInit() { } }

    public abstract class SeriesViewBase : ChartElement { public Color Color { get; set; } = Color.Empty; }
    public class SideBySideBarSeriesView : SeriesViewBase { }
    public class StackedBarSeriesView : SeriesViewBase { }
    public class LineSeriesView : SeriesViewBase { }

    /// <summary>
    /// Labels are never drawn in this stub, whatever Visible, LineVisible or
    /// OverlappingOptionsTypeName hold, unlike DevExpress, which can draw a label at each point.
    /// </summary>
    public abstract class SeriesLabelBase : ChartElement { public bool Visible { get; set; } = true; public bool LineVisible { get; set; } public string OverlappingOptionsTypeName { get; set; } }
    public class SideBySideBarSeriesLabel : SeriesLabelBase { }
    public class StackedBarSeriesLabel : SeriesLabelBase { }
    public class PointSeriesLabel : SeriesLabelBase { }

    public class AxisTitle { public string Text { get; set; } public bool Visible { get; set; } }
    public class ScrollingRange { public bool SideMarginsEnabled { get; set; } }
    public class AxisRange { public bool SideMarginsEnabled { get; set; } public ScrollingRange ScrollingRange { get; } = new ScrollingRange(); }
    public class Axis
    {
        public AxisTitle Title { get; } = new AxisTitle();
        public AxisRange Range { get; } = new AxisRange();
        public string VisibleInPanesSerializable { get; set; }
    }
    public abstract class Diagram : ChartElement { }
    /// <summary>
    /// Only AxisX.Title is drawn in this stub; AxisY's title and the Range settings of both axes
    /// are stored and ignored, unlike DevExpress.
    /// </summary>
    public class XYDiagram : Diagram { public Axis AxisX { get; } = new Axis(); public Axis AxisY { get; } = new Axis(); }
    public class Legend { public bool Visible { get; set; } = true; }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values) { Argument = argument; Values = values; }
        public object Argument { get; private set; }
        public double[] Values { get; private set; }
    }

    public class ValueDataMemberCollection : Collection<string>
    {
        internal Action Changed;
        public void AddRange(string[] members) { foreach (var m in members) Add(m); }
        protected override void InsertItem(int index, string item) { base.InsertItem(index, item); if (Changed != null) Changed(); }
        protected override void ClearItems() { base.ClearItems(); if (Changed != null) Changed(); }
    }

    /// <summary>What the chart's SeriesTemplate and each series share.</summary>
    public class SeriesBase : ChartElement
    {
        internal ChartControl Chart;
        object dataSource;
        string argumentDataMember;
        public SeriesBase() { ValueDataMembers.Changed = Redraw; }
        public SeriesViewBase View { get; set; }
        public SeriesLabelBase Label { get; set; }
        public PointOptions PointOptions { get; set; } = new PointOptions();
        /// <summary>
        /// ArgumentScaleType is ignored here: every distinct argument gets an equal slot along the
        /// axis in sort order, so dates are not spaced by time as on a DevExpress DateTime axis.
        /// </summary>
        public ScaleType ArgumentScaleType { get; set; }
        public object DataSource { get { return dataSource; } set { dataSource = value; Redraw(); } }
        public string ArgumentDataMember { get { return argumentDataMember; } set { argumentDataMember = value; Redraw(); } }
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
        internal void Redraw() { if (Chart != null) Chart.Invalidate(); }
    }

    public class Series : SeriesBase
    {
        public string Name { get; set; }

        /// <summary>The points drawn, read from the bound DataSource.</summary>
        public IList<SeriesPoint> Points
        {
            get
            {
                // The points are read again from DataSource on each get, so points added to the
                // returned list are never drawn, unlike DevExpress, where Points keeps points
                // added to it.
                var bound = new List<SeriesPoint>();
                var list = DataSource == null ? null : ListBindingHelper.GetList(DataSource) as IEnumerable;
                string valueMember = ValueDataMembers.FirstOrDefault();
                if (list == null || string.IsNullOrEmpty(ArgumentDataMember) || string.IsNullOrEmpty(valueMember)) return bound;
                foreach (object item in list)
                {
                    var props = TypeDescriptor.GetProperties(item);
                    PropertyDescriptor arg = props.Find(ArgumentDataMember, true), val = props.Find(valueMember, true);
                    if (arg == null || val == null) continue;
                    object a = arg.GetValue(item), v = val.GetValue(item);
                    if (a == null || a == DBNull.Value || v == null || v == DBNull.Value) continue;
                    bound.Add(new SeriesPoint(a, Convert.ToDouble(v, CultureInfo.InvariantCulture)));
                }
                return bound;
            }
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        readonly ChartControl chart;
        internal SeriesCollection(ChartControl chart) { this.chart = chart; }
        public void AddRange(Series[] series) { foreach (var s in series) Add(s); }
        protected override void InsertItem(int index, Series item) { item.Chart = chart; base.InsertItem(index, item); chart.Invalidate(); }
        protected override void ClearItems() { foreach (var s in this) s.Chart = null; base.ClearItems(); chart.Invalidate(); }
    }

    public class ChartControl : Control, ISupportInitialize
    {
        static readonly Color[] palette = { Color.SteelBlue, Color.DarkOrange, Color.SeaGreen, Color.Firebrick, Color.MediumPurple, Color.Goldenrod };
        public ChartControl()
        {
            Series = new SeriesCollection(this);
            // SeriesTemplate is never drawn in this stub, since OnPaint reads only Series, unlike
            // DevExpress, which can build series from the template out of the chart's data.
            SeriesTemplate = new SeriesBase { Chart = this };
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public SeriesCollection Series { get; private set; }
        public Series[] SeriesSerializable { get { return Series.ToArray(); } set { Series.Clear(); Series.AddRange(value); } }
        public SeriesBase SeriesTemplate { get; private set; }
        public Diagram Diagram { get; set; } = new XYDiagram();
        public Legend Legend { get; } = new Legend();
        /// <summary>
        /// AppearanceName is stored only; colours come from the fixed palette unless a view sets
        /// Color.
        /// </summary>
        public string AppearanceName { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Invalidate(); }

        Color ColorOf(Series s, int i) { return s.View != null && !s.View.Color.IsEmpty ? s.View.Color : palette[i % palette.Length]; }

        static string ArgumentText(object a)
        {
            if (a is DateTime) { var d = (DateTime)a; return d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : d.ToString("g"); }
            return Convert.ToString(a);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var shown = Series.Select((s, i) => new { s, Color = ColorOf(s, i), Points = s.Points }).ToList();
            var args = shown.SelectMany(x => x.Points.Select(p => p.Argument)).Distinct().OrderBy(a => a, Comparer<object>.Default).ToList();
            var xy = Diagram as XYDiagram;
            var font = Font;
            int legendWidth = Legend.Visible && shown.Count > 0 ? 20 + shown.Max(x => TextRenderer.MeasureText(x.s.Name ?? "", font).Width) : 0;
            var plot = new Rectangle(50, 10, Math.Max(10, Width - 60 - legendWidth), Math.Max(10, Height - 50));

            // Stacked bars add up per argument; other views are measured one value at a time.
            Func<object, double> stackAt = a => shown.Where(x => x.s.View is StackedBarSeriesView).Sum(x => x.Points.Where(p => Equals(p.Argument, a)).Sum(p => p.Values[0]));
            double max = args.Count == 0 ? 0 : Math.Max(args.Max(stackAt), shown.SelectMany(x => x.Points).Select(p => p.Values[0]).DefaultIfEmpty(0).Max());
            if (max <= 0) max = 1;
            Func<double, float> y = v => plot.Bottom - (float)(v / max * plot.Height);

            using (var axisPen = new Pen(Color.Gray))
            using (var text = new SolidBrush(ForeColor))
            {
                g.DrawLine(axisPen, plot.Left, plot.Top, plot.Left, plot.Bottom);
                g.DrawLine(axisPen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                for (int t = 0; t <= 4; t++)
                {
                    double v = max * t / 4;
                    // Tick labels always use this format here, and
                    // PointOptions.ValueNumericOptions is ignored.
                    string label = v.ToString("0.##");
                    var size = g.MeasureString(label, font);
                    g.DrawString(label, font, text, plot.Left - size.Width - 2, y(v) - size.Height / 2);
                }
                if (args.Count == 0) return;
                float slot = (float)plot.Width / args.Count;
                int every = Math.Max(1, (int)Math.Ceiling(args.Count * (g.MeasureString(ArgumentText(args[0]), font).Width + 8) / plot.Width));
                for (int i = 0; i < args.Count; i += every)
                {
                    string label = ArgumentText(args[i]);
                    var size = g.MeasureString(label, font);
                    g.DrawString(label, font, text, plot.Left + slot * (i + 0.5f) - size.Width / 2, plot.Bottom + 2);
                }
                if (xy != null && xy.AxisX.Title.Visible && !string.IsNullOrEmpty(xy.AxisX.Title.Text))
                {
                    var size = g.MeasureString(xy.AxisX.Title.Text, font);
                    g.DrawString(xy.AxisX.Title.Text, font, text, plot.Left + (plot.Width - size.Width) / 2, plot.Bottom + 18);
                }

                var sideBySide = shown.Where(x => x.s.View == null || x.s.View is SideBySideBarSeriesView).ToList();
                var stackBase = new Dictionary<object, double>();
                foreach (var x in shown)
                    using (var brush = new SolidBrush(x.Color))
                    using (var pen = new Pen(x.Color, 2))
                    {
                        var line = new List<PointF>();
                        foreach (var p in x.Points)
                        {
                            int i = args.IndexOf(p.Argument);
                            double v = p.Values[0];
                            if (x.s.View is LineSeriesView) { line.Add(new PointF(plot.Left + slot * (i + 0.5f), y(v))); continue; }
                            float left, width;
                            double from = 0;
                            if (x.s.View is StackedBarSeriesView)
                            {
                                width = slot * 0.6f; left = plot.Left + slot * i + (slot - width) / 2;
                                stackBase.TryGetValue(p.Argument, out from);
                                stackBase[p.Argument] = from + v;
                            }
                            else
                            {
                                width = slot * 0.8f / sideBySide.Count; left = plot.Left + slot * i + slot * 0.1f + width * sideBySide.IndexOf(x);
                            }
                            float top = y(from + v), bottom = y(from);
                            g.FillRectangle(brush, left, Math.Min(top, bottom), Math.Max(1, width - 1), Math.Abs(bottom - top));
                        }
                        if (line.Count > 1) g.DrawLines(pen, line.ToArray());
                        foreach (var pt in line) g.FillEllipse(brush, pt.X - 3, pt.Y - 3, 6, 6);
                    }

                if (legendWidth > 0)
                    for (int i = 0; i < shown.Count; i++)
                    {
                        int top = plot.Top + i * (font.Height + 4);
                        using (var brush = new SolidBrush(shown[i].Color)) g.FillRectangle(brush, plot.Right + 8, top + 2, 10, font.Height - 4);
                        g.DrawString(shown[i].s.Name ?? "", font, text, plot.Right + 20, top);
                    }
            }
        }
    }
}
