// Stand-in for DevExpress on Windows Forms: DevExpress.XtraTab on the Windows Forms TabControl.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        public Image Image { get; set; }
        public bool PageVisible { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; } public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    /// <summary>Tabs; ShowTabHeader False hides the headers so code alone switches pages.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage last; DefaultBoolean header = DefaultBoolean.Default;
        public XtraTabPage SelectedTabPage { get { return SelectedTab as XtraTabPage; } set { SelectedTab = value; } }
        public int SelectedTabPageIndex { get { return SelectedIndex; } set { SelectedIndex = value; } }
        public event TabPageChangedEventHandler SelectedPageChanged;
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var now = SelectedTabPage; SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(last, now)); last = now;
        }
        public DefaultBoolean ShowTabHeader
        {
            get { return header; }
            set { header = value; if (value == DefaultBoolean.False) { Appearance = TabAppearance.FlatButtons; ItemSize = new Size(0, 1); SizeMode = TabSizeMode.Fixed; } }
        }
        public void BeginInit() { } public void EndInit() { }
    }
}
