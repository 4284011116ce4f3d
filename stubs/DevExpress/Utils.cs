// Stand-in for DevExpress on Windows Forms: DevExpress.Utils, LookAndFeel, Skins, UserSkins, Data.
// Written from the calls in src/; skins and look-and-feel settings are plain properties.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { False }
    public enum FormatType { DateTime }
    public enum HorzAlignment { Near, Far }

    /// <summary>How a value is shown: FormatString applied to formattable values.</summary>
    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (FormatString != "" && value is IFormattable f) return f.ToString(FormatString, null);
            return value.ToString();
        }
    }

    public class TextOptions { public HorzAlignment HAlignment { get; set; } }
    public class AppearanceOptions { public bool UseTextOptions { get; set; } public bool UseImage { get; set; } }

    /// <summary>Colours, image and text alignment of a part of a control; Changed tells its owner of a new Image.</summary>
    public class AppearanceObject
    {
        Image image;
        public event EventHandler Changed;
        public Image Image { get { return image; } set { image = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color ForeColor { get; set; } = SystemColors.ControlText;
        public Color BackColor { get; set; } = SystemColors.Window;
        public Font Font { get; set; } = SystemFonts.DefaultFont;
        public TextOptions TextOptions { get; } = new TextOptions();
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public Brush GetBackBrush(Drawing.GraphicsCache cache) { return cache.Brush(BackColor); }
        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (TextOptions.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left);
            TextRenderer.DrawText(cache.Graphics, text, Control.DefaultFont, bounds, ForeColor, flags);
        }
    }

    /// <summary>
    /// A ListView that takes the keyboard focus when it is clicked: after a modal dialog closes, Mono
    /// leaves no window with the focus and a click on the items does not give it back, so keys such as
    /// Delete would reach no KeyDown handler.
    /// </summary>
    internal class KeyListView : ListView
    {
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!Focused) Focus();
            base.OnMouseDown(e);
        }
    }

    public class ToolTipItem { public string Text { get; set; } public int LeftIndent { get; set; } }
    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : ToolTipItem { }
    /// <summary>A tool tip of title and text items; bar items show it as their tool tip text.</summary>
    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
        public bool OwnerAllowHtmlText { get; set; }
        public override string ToString() { return string.Join(Environment.NewLine, Items.ConvertAll(i => i.Text ?? "").FindAll(t => t != "")); }
    }
}

namespace DevExpress.Utils.Drawing
{
    public class GraphicsPaint
    {
        public void DrawFocusRectangle(Graphics g, Rectangle r, Color foreColor, Color backColor) { ControlPaint.DrawFocusRectangle(g, r, foreColor, backColor); }
    }
    /// <summary>The Graphics a custom draw event paints on, with brushes kept until it is disposed.</summary>
    public class GraphicsCache : IDisposable
    {
        readonly Dictionary<Color, SolidBrush> brushes = new Dictionary<Color, SolidBrush>();
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; }
        public GraphicsPaint Paint { get; } = new GraphicsPaint();
        public Brush Brush(Color color) { SolidBrush b; if (!brushes.TryGetValue(color, out b)) brushes[color] = b = new SolidBrush(color); return b; }
        public void Dispose() { foreach (var b in brushes.Values) b.Dispose(); brushes.Clear(); }
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>What shows a control's context menus (the ribbon).</summary>
    public interface IDXMenuManager { }

    /// <summary>An entry of a context menu that a control builds and its handlers may rename.</summary>
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption, EventHandler click = null) { Caption = caption; if (click != null) Click += click; }
        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public event EventHandler Click;
        public void PerformClick() { Click?.Invoke(this, EventArgs.Empty); }
    }
    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public List<DXMenuItem> Items { get; } = new List<DXMenuItem>();
    }
    public class DXPopupMenu : DXSubMenuItem { }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public string SkinName { get; set; } = "";
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
    /// <summary>The component forms drop to choose the skin of the whole program (skins are not drawn here).</summary>
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

namespace DevExpress.Skins
{
    /// <summary>Skinned form borders: Windows Forms draws its own borders here, so there is nothing to switch on.</summary>
    public static class SkinManager { public static void EnableFormSkins() { } }
}

namespace DevExpress.UserSkins
{
    /// <summary>The Office skins: skins are not drawn here, so registering has nothing to load.</summary>
    public static class OfficeSkins { public static void Register() { } }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.Data.Filtering
{
    /// <summary>Filter expression of a view (src names the namespace, builds no filters).</summary>
    public abstract class CriteriaOperator { }
}
