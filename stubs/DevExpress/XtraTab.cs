// Stand-in for DevExpress on Windows Forms: DevExpress.XtraTab on the Windows Forms TabControl.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage { }

    /// <summary>Tabs; ShowTabHeader False hides the headers so that code alone switches pages.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabPage SelectedTabPage { get { return SelectedTab as XtraTabPage; } set { SelectedTab = value; } }
        public int SelectedTabPageIndex { get { return SelectedIndex; } set { SelectedIndex = value; } }
        public DefaultBoolean ShowTabHeader
        {
            set { if (value == DefaultBoolean.False) { Appearance = TabAppearance.FlatButtons; ItemSize = new Size(0, 1); SizeMode = TabSizeMode.Fixed; } }
        }
        public void BeginInit() { } public void EndInit() { }
    }
}
