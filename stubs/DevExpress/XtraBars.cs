// Stand-in for DevExpress on Windows Forms: DevExpress.XtraBars and DevExpress.XtraBars.Ribbon.
// Bar items are components; the ribbon, status bar and menus show their links as tool strip items
// that follow the item's Caption, Enabled and Visibility and raise its ItemClick when clicked.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never }
    public enum BarButtonStyle { Default, DropDown }
    public enum BarItemLinkAlignment { Default, Right }

    /// <summary>
    /// These event arguments carry nothing in this stub, unlike DevExpress, where
    /// ItemClickEventArgs gives the clicked Item and Link to the handler.
    /// </summary>
    public class ItemClickEventArgs : EventArgs { }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        string caption = ""; bool enabled = true; BarItemVisibility visibility; Image glyph, largeGlyph;
        internal event EventHandler Changed;
        void Change() { Changed?.Invoke(this, EventArgs.Empty); }
        public string Caption { get { return caption; } set { caption = value ?? ""; Change(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Change(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Change(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; Change(); } }
        public Image LargeGlyph { get { return largeGlyph; } set { largeGlyph = value; Change(); } }
        public string Description { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public event ItemClickEventHandler ItemClick;
        /// <summary>Does what a click on one of the item's links does: raises ItemClick while Enabled.</summary>
        public void PerformClick() { if (Enabled) ItemClick?.Invoke(this, new ItemClickEventArgs()); }

        /// <summary>A tool strip item showing this item; menu is true inside a drop-down.</summary>
        internal virtual ToolStripItem CreateView(bool menu)
        {
            ToolStripItem view = menu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            view.Click += (s, e) => PerformClick();
            return view;
        }
        internal void Update(ToolStripItem view, bool menu)
        {
            view.Text = Caption; view.Enabled = Enabled; view.Visible = Visibility == BarItemVisibility.Always;
            view.Image = menu ? Glyph ?? LargeGlyph : LargeGlyph ?? Glyph;
            view.ToolTipText = SuperTip?.ToString() ?? Description;
            if (!menu) { view.TextImageRelation = LargeGlyph != null ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText; view.ImageScaling = ToolStripItemImageScaling.None; }
        }
    }

    /// <summary>A button; with ButtonStyle DropDown its DropDownControl opens from the arrow, or from the whole button when ActAsDropDown.</summary>
    public class BarButtonItem : BarItem
    {
        public BarButtonStyle ButtonStyle { get; set; }
        public PopupControl DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        internal override ToolStripItem CreateView(bool menu)
        {
            if (ButtonStyle != BarButtonStyle.DropDown || DropDownControl == null) return base.CreateView(menu);
            if (menu || ActAsDropDown)
            {
                ToolStripItem v = menu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
                v.Click += (s, e) => { if (Enabled) DropDownControl.ShowAt(v.Owner, menu ? new Point(v.Bounds.Right, v.Bounds.Top) : new Point(v.Bounds.Left, v.Bounds.Bottom)); };
                return v;
            }
            var b = new ToolStripSplitButton(); b.ButtonClick += (s, e) => PerformClick();
            b.DropDownOpening += (s, e) => { b.HideDropDown(); DropDownControl.ShowAt(b.Owner, new Point(b.Bounds.Left, b.Bounds.Bottom)); };
            b.DropDownItems.Add(new ToolStripMenuItem(" "));
            return b;
        }
    }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        internal override ToolStripItem CreateView(bool menu)
        {
            var l = menu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripLabel(); l.Click += (s, e) => PerformClick(); return l;
        }
    }

    public class BarItemLink
    {
        readonly BarItemLinkCollection owner; bool beginGroup;
        internal BarItemLink(BarItem item, BarItemLinkCollection owner) { Item = item; this.owner = owner; }
        public BarItem Item { get; }
        /// <summary>A separator comes before this link.</summary>
        public bool BeginGroup { get { return beginGroup; } set { beginGroup = value; owner.Change(); } }
    }

    public class BarItemLinkCollection : List<BarItemLink>
    {
        internal event EventHandler Changed;
        internal void Change() { Changed?.Invoke(this, EventArgs.Empty); }
        public BarItemLink Add(BarItem item) { return Add(item, false); }
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = new BarItemLink(item, this) { BeginGroup = beginGroup }; base.Add(l); Change(); return l; }
        /// <summary>Builds tool strip items for the links; each follows its bar item while shown.</summary>
        internal void Fill(ToolStripItemCollection target, bool menu)
        {
            foreach (var link in this)
            {
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                var item = link.Item; var view = item.CreateView(menu);
                item.Update(view, menu);
                EventHandler follow = null;
                follow = (s, e) => { if (view.IsDisposed || view.Owner == null) item.Changed -= follow; else item.Update(view, menu); };
                item.Changed += follow;
                if (item.Alignment == BarItemLinkAlignment.Right) view.Alignment = ToolStripItemAlignment.Right;
                target.Add(view);
            }
        }
    }

    /// <summary>Something a bar item drops down: a menu or a container of controls.</summary>
    public abstract class PopupControl : Component
    {
        public RibbonControl Ribbon { get; set; }
        public string Name { get; set; }
        internal abstract void ShowAt(Control owner, Point location);
        /// <summary>Shows it at a point of the screen.</summary>
        public void ShowPopup(Point screenPoint) { ShowAt(null, screenPoint); }
    }

    /// <summary>A context menu of item links.</summary>
    public class PopupMenu : PopupControl, ISupportInitialize
    {
        public void BeginInit() { } public void EndInit() { }
        ContextMenuStrip shown;
        public PopupMenu(IContainer container) { container?.Add(this); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        internal override void ShowAt(Control owner, Point location)
        {
            if (shown != null && shown.Visible) shown.Close();
            shown?.Dispose();
            shown = new ContextMenuStrip(); ItemLinks.Fill(shown.Items, true);
            if (owner != null) shown.Show(owner, location); else shown.Show(location);
        }
    }

    /// <summary>A panel whose controls drop down from a bar item.</summary>
    public class PopupControlContainer : Panel, ISupportInitialize
    {
        ToolStripDropDown shown; readonly PopupLink link;
        public PopupControlContainer(IContainer container) { link = new PopupLink(this); Visible = false; container?.Add(link); }
        public RibbonControl Ribbon { get; set; }
        /// <summary>
        /// BorderStyle is only stored here and changes nothing on screen, while a DevExpress popup
        /// container draws the chosen border.
        /// </summary>
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public static implicit operator PopupControl(PopupControlContainer c) { return c?.link; }
        internal void Show(Control owner, Point location)
        {
            if (shown != null && shown.Visible) shown.Close();
            Parent?.Controls.Remove(this); Visible = true;
            shown = new ToolStripDropDown { Padding = Padding.Empty };
            shown.Items.Add(new ToolStripControlHost(this) { Margin = Padding.Empty, AutoSize = false, Size = Size });
            if (owner != null) shown.Show(owner, location); else shown.Show(location);
        }
        public void BeginInit() { } public void EndInit() { }
        class PopupLink : PopupControl
        {
            readonly PopupControlContainer c;
            public PopupLink(PopupControlContainer c) { this.c = c; }
            internal override void ShowAt(Control owner, Point location) { c.Show(owner, location); }
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageGroup : Component
    {
        public RibbonPageGroup() { ItemLinks.Changed += (s, e) => Page?.Ribbon?.Rebuild(); }
        /// <summary>
        /// Group captions are not drawn in this stub, so Text, KeyTip and ShowCaptionButton change
        /// nothing on screen, unlike the DevExpress ribbon, which shows each group's caption and
        /// its caption button.
        /// </summary>
        public string Text { get; set; } = "";
        public string Name { get; set; }
        public string KeyTip { get; set; }
        public bool ShowCaptionButton { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        internal RibbonPage Page { get; set; }
    }

    public class RibbonPageGroupCollection : List<RibbonPageGroup>
    {
        readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public new void Add(RibbonPageGroup g) { g.Page = page; base.Add(g); page.Ribbon?.Rebuild(); }
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
    }

    public class RibbonPage : Component
    {
        bool visible = true;
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public string Text { get; set; } = "";
        public string Name { get; set; }
        /// <summary>
        /// KeyTip is stored only, so no key tips appear when Alt is pressed, unlike DevExpress.
        /// </summary>
        public string KeyTip { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Ribbon?.Rebuild(); } }
        public RibbonPageGroupCollection Groups { get; }
        internal RibbonControl Ribbon { get; set; }
    }

    public class RibbonPageCollection : List<RibbonPage>
    {
        readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) { p.Ribbon = ribbon; base.Add(p); } ribbon.Rebuild(); }
    }

    /// <summary>Page tabs on top (with the application menu first), the selected page's groups of items below.</summary>
    public class RibbonControl : Control, DevExpress.Utils.Menu.IDXMenuManager
    {
        readonly ToolStrip tabs = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, RenderMode = ToolStripRenderMode.System };
        readonly ToolStrip items = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(32, 32) };
        RibbonPage selected; PopupControl appMenu; Image appIcon;
        public RibbonControl()
        {
            Pages = new RibbonPageCollection(this);
            Dock = DockStyle.Top; Height = 110;
            Controls.Add(items); Controls.Add(tabs);
        }
        public RibbonPageCollection Pages { get; }
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<DevExpress.XtraEditors.Repository.RepositoryItem> RepositoryItems { get; } = new List<DevExpress.XtraEditors.Repository.RepositoryItem>();
        public PopupControl ApplicationButtonDropDownControl { get { return appMenu; } set { appMenu = value; Rebuild(); } }
        public Image ApplicationIcon { get { return appIcon; } set { appIcon = value; Rebuild(); } }
        public string ApplicationButtonKeyTip { get; set; }
        public int MaxItemId { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public event EventHandler SelectedPageChanged;
        public RibbonPage SelectedPage
        {
            get { return selected; }
            set { if (selected == value) return; selected = value; Rebuild(); SelectedPageChanged?.Invoke(this, EventArgs.Empty); }
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); if (selected == null && Pages.Count > 0) selected = Pages[0]; Rebuild(); }
        /// <summary>Shows the page tabs and the selected page's groups again (once the ribbon is on screen).</summary>
        internal void Rebuild()
        {
            if (!IsHandleCreated) return;
            tabs.Items.Clear(); items.Items.Clear();
            if (appMenu != null)
            {
                var app = new ToolStripButton(appIcon == null ? "File" : "", appIcon) { ImageScaling = ToolStripItemImageScaling.None };
                app.Click += (s, e) => appMenu.ShowAt(tabs, new Point(app.Bounds.Left, app.Bounds.Bottom));
                tabs.Items.Add(app);
            }
            foreach (var page in Pages)
            {
                if (!page.Visible) continue;
                var p = page; var tab = new ToolStripButton(p.Text) { Checked = p == selected };
                tab.Click += (s, e) => SelectedPage = p;
                tabs.Items.Add(tab);
            }
            if (selected == null) return;
            foreach (var group in selected.Groups)
            {
                if (items.Items.Count > 0) items.Items.Add(new ToolStripSeparator());
                group.ItemLinks.Fill(items.Items, false);
            }
        }
    }

    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu(IContainer container) : base(container) { }
        /// <summary>
        /// The two pane containers and RightPaneWidth are stored only: showing this menu goes
        /// through PopupMenu.ShowAt, which lists ItemLinks alone, unlike DevExpress, where the
        /// application menu also shows its right and bottom panes.
        /// </summary>
        public PopupControlContainer BottomPaneControlContainer { get; set; }
        public PopupControlContainer RightPaneControlContainer { get; set; }
        public int RightPaneWidth { get; set; }
    }

    /// <summary>A status strip showing its item links.</summary>
    public class RibbonStatusBar : Control
    {
        readonly StatusStrip strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };
        public RibbonStatusBar() { Dock = DockStyle.Bottom; Height = 23; Controls.Add(strip); ItemLinks.Changed += (s, e) => Rebuild(); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }
        void Rebuild() { if (!IsHandleCreated) return; strip.Items.Clear(); ItemLinks.Fill(strip.Items, false); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }
    }

    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }
}
