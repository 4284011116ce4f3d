// Stand-in for DevExpress on Windows Forms: the few DevExpress.Utils / XtraEditors types the grid,
// tree, scheduler and chart stand-ins use, until they come from the shell's own files (merge there).
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return Convert.ToString(value);
            return string.Format(FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}", value);
        }
    }

    public class AppearanceOptions { public bool UseTextOptions { get; set; } }
    public class TextOptions { public HorzAlignment HAlignment { get; set; } }

    public class AppearanceObject
    {
        public Color ForeColor { get; set; } = SystemColors.WindowText;
        public Color BackColor { get; set; } = SystemColors.Window;
        public Font Font { get; set; } = SystemFonts.DefaultFont;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Brush GetBackBrush(GraphicsCache cache) { return cache.GetSolidBrush(BackColor); }
        public void DrawString(GraphicsCache cache, string text, Rectangle bounds)
        {
            using (var format = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
                cache.Graphics.DrawString(text ?? "", Font, cache.GetSolidBrush(ForeColor), bounds, format);
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>A Graphics with the brushes made for it, freed with it.</summary>
    public class GraphicsCache : IDisposable
    {
        readonly Dictionary<Color, SolidBrush> brushes = new Dictionary<Color, SolidBrush>();
        public GraphicsCache(Graphics graphics) { Graphics = graphics; Paint = new GraphicsPaint(); }
        public Graphics Graphics { get; private set; }
        public GraphicsPaint Paint { get; private set; }
        public Brush GetSolidBrush(Color color) { SolidBrush b; if (!brushes.TryGetValue(color, out b)) brushes[color] = b = new SolidBrush(color); return b; }
        public void Dispose() { foreach (var b in brushes.Values) b.Dispose(); brushes.Clear(); }
    }

    public class GraphicsPaint
    {
        public void DrawFocusRectangle(Graphics graphics, Rectangle rectangle, Color foreColor, Color backColor)
        {
            System.Windows.Forms.ControlPaint.DrawFocusRectangle(graphics, rectangle, foreColor, backColor);
        }
    }
}

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption, EventHandler click = null) { Caption = caption; if (click != null) Click += click; }
        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public object Tag { get; set; }
        public event EventHandler Click;
        public void PerformClick() { if (Click != null) Click(this, EventArgs.Empty); }
    }
    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public List<DXMenuItem> Items { get; } = new List<DXMenuItem>();
    }
    public class DXPopupMenu : DXSubMenuItem { }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum DateEditCalendarViewType { Default, MonthInfo, YearInfo, YearsInfo, YearsGroupInfo }
}
