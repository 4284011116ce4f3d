// Stand-in for DevExpress on Windows Forms: DevExpress.Utils, LookAndFeel, Skins, UserSkins, Data.
// Written from the calls in src/; appearance and look-and-feel settings are plain properties.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }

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

    public class TextOptions { public HorzAlignment HAlignment { get; set; } public VertAlignment VAlignment { get; set; } }
    public class AppearanceOptions { public bool UseTextOptions { get; set; } public bool UseImage { get; set; } public bool UseFont { get; set; } public bool UseForeColor { get; set; } public bool UseBackColor { get; set; } }

    /// <summary>Colours, font, image and text alignment of a part of a control; Changed tells its owner.</summary>
    public class AppearanceObject
    {
        Image image; Color foreColor = SystemColors.ControlText, backColor = SystemColors.Window; Font font;
        public event EventHandler Changed;
        void Change() { Changed?.Invoke(this, EventArgs.Empty); }
        public Image Image { get { return image; } set { image = value; Change(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Change(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; Change(); } }
        public Font Font { get { return font ?? Control.DefaultFont; } set { font = value; Change(); } }
        public TextOptions TextOptions { get; } = new TextOptions();
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public Brush GetBackBrush(Drawing.GraphicsCache cache) { return new SolidBrush(BackColor); }
        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (TextOptions.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right
                : TextOptions.HAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
            TextRenderer.DrawText(cache.Graphics, text, Font, bounds, ForeColor, flags);
        }
    }

    public class ToolTipItem { public string Text { get; set; } public Image Image { get; set; } public int LeftIndent { get; set; } }
    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : ToolTipItem { }
    public class ToolTipItemCollection : List<ToolTipItem> { }
    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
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
    /// <summary>The Graphics a custom draw event paints on.</summary>
    public class GraphicsCache
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; }
        public GraphicsPaint Paint { get; } = new GraphicsPaint();
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>Something that shows a control's context menus (the ribbon or a bar manager).</summary>
    public interface IDXMenuManager { void ShowPopupMenu(DXPopupMenu menu, Control control, Point location); }

    /// <summary>An entry of a context menu that a control builds and its handlers may change.</summary>
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption, EventHandler click = null) { Caption = caption; if (click != null) Click += click; }
        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public event EventHandler Click;
        public void PerformClick() { Click?.Invoke(this, EventArgs.Empty); }
    }
    public class DXMenuItemCollection : List<DXMenuItem> { }
    public class DXPopupMenu : DXMenuItem
    {
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
        /// <summary>Shows the items as a context menu of the control.</summary>
        public void Show(Control control, Point location)
        {
            var menu = new ContextMenuStrip();
            foreach (var item in Items)
            {
                if (!item.Visible) continue;
                if (item.BeginGroup && menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator());
                var i = item; var view = new ToolStripMenuItem(i.Caption, i.Image, (s, e) => i.PerformClick()) { Enabled = i.Enabled };
                menu.Items.Add(view);
            }
            menu.Show(control, location);
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "";
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }
    /// <summary>The component forms drop to set the skin of the whole program.</summary>
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static bool FormSkinsEnabled { get; private set; }
        public static void EnableFormSkins() { FormSkinsEnabled = true; }
    }
}

namespace DevExpress.UserSkins
{
    public static class OfficeSkins
    {
        public static bool Registered { get; private set; }
        public static void Register() { Registered = true; }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.Data.Filtering
{
    /// <summary>Filter expression of a view (src names the namespace, filters are not built here).</summary>
    public abstract class CriteriaOperator { }
}
