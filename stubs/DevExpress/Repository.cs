// Stand-in for DevExpress on Windows Forms: DevExpress.XtraEditors.Repository and .Controls.
// A repository item holds an editor's settings; the editor (or grid column) that owns it reads them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, Delete, OK, Plus, Minus }
    public enum CheckStyles { Standard, Radio, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10, Style11, Style12, Style13, Style14, Style15, Style16, UserDefined, Radio1, Radio2, Radio3 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum DateEditCalendarViewType { Default, MonthInfo, YearInfo, YearsGroupInfo, CenturyInfo }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; } = ButtonPredefines.Ellipsis;
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public Image Image { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public int Index { get; internal set; }
        internal string Face { get { return Caption != "" ? Caption : Kind == ButtonPredefines.Combo || Kind == ButtonPredefines.Down ? "v" : Kind == ButtonPredefines.Ellipsis ? "..." : Kind.ToString(); } }
    }
    public enum ImageLocation { Default, MiddleCenter, MiddleLeft, MiddleRight, TopCenter }

    public class EditorButtonCollection : List<EditorButton>
    {
        internal Action Changed;
        public new void Add(EditorButton b) { base.Add(b); Renumber(); }
        public new void AddRange(IEnumerable<EditorButton> buttons) { base.AddRange(buttons); Renumber(); }
        public new void Clear() { base.Clear(); Renumber(); }
        void Renumber() { for (int i = 0; i < Count; i++) this[i].Index = i; Changed?.Invoke(); }
    }

    public class ButtonPressedEventArgs : EventArgs { public ButtonPressedEventArgs(EditorButton button) { Button = button; } public EditorButton Button { get; } }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ComboBoxItemCollection : List<object>
    {
        internal Action Changed;
        public new void Add(object item) { base.Add(item); Changed?.Invoke(); }
        public void AddRange(object[] items) { base.AddRange(items); Changed?.Invoke(); }
        public new void Clear() { base.Clear(); Changed?.Invoke(); }
        public new bool Remove(object item) { bool r = base.Remove(item); Changed?.Invoke(); return r; }
        public void BeginUpdate() { } public void EndUpdate() { Changed?.Invoke(); }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(string description, object value, int imageIndex = -1) { Description = description; Value = value; ImageIndex = imageIndex; }
        public ImageComboBoxItem(object value) : this(value?.ToString(), value) { }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() { return Description ?? Value?.ToString() ?? ""; }
    }
    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public void AddRange(ImageComboBoxItem[] items) { base.AddRange(items); }
        public ImageComboBoxItem GetItem(object value) { foreach (ImageComboBoxItem i in this) if (Equals(i.Value, value) || (i.Value != null && value != null && i.Value.ToString() == value.ToString())) return i; return null; }
        public new ImageComboBoxItem this[int index] { get { return (ImageComboBoxItem)base[index]; } }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
    public class MaskProperties { public string EditMask { get; set; } = ""; public MaskType MaskType { get; set; } public bool UseMaskAsDisplayFormat { get; set; } }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor, shared by a standalone editor and grid columns.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal Action Changed;
        protected void Change() { Changed?.Invoke(); }
        public void BeginInit() { }
        public void EndInit() { Change(); }
        bool readOnly;
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Change(); } }
        public bool AutoHeight { get; set; } = true;
        public string Name { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public string NullText { get; set; } = "";
        public object Tag { get; set; }
        /// <summary>Text a value shows as in this editor (grid cells use it too).</summary>
        public virtual string GetDisplayText(object value) { return DisplayFormat.GetDisplayText(value); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        char passwordChar; int maxLength;
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; Change(); } }
        public int MaxLength { get { return maxLength; } set { maxLength = value; Change(); } }
        public Mask.MaskProperties Mask { get; } = new Mask.MaskProperties();
        public CharacterCasing CharacterCasing { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical; public bool WordWrap { get; set; } = true; }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit() { Buttons.Changed = Change; }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        TextEditStyles style;
        public TextEditStyles TextEditStyle { get { return style; } set { style = value; Change(); } }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButtonClick(object editor, EditorButton b) { var e = new ButtonPressedEventArgs(b); ButtonPressed?.Invoke(editor, e); ButtonClick?.Invoke(editor, e); }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() { Items.Changed = Change; }
        public virtual ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox() { items.Changed = Change; TextEditStyle = TextEditStyles.DisableTextEditor; }
        readonly ImageComboBoxItemCollection items = new ImageComboBoxItemCollection();
        public new ImageComboBoxItemCollection Items { get { return items; } }
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public override string GetDisplayText(object value) { var i = items.GetItem(value); return i != null ? i.Description : base.GetDisplayText(value); }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "Check"; CheckStyles checkStyle; int radioGroupIndex = -1;
        public string Caption { get { return caption; } set { caption = value; Change(); } }
        public CheckStyles CheckStyle { get { return checkStyle; } set { checkStyle = value; Change(); } }
        public int RadioGroupIndex { get { return radioGroupIndex; } set { radioGroupIndex = value; Change(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        /// <summary>True when the value stands for the checked state.</summary>
        public bool IsChecked(object value) { return value != null && (Equals(value, ValueChecked) || (value is bool b && b && Equals(ValueChecked, true))); }
        public override string GetDisplayText(object value) { return IsChecked(value) ? "Checked" : "Unchecked"; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal min, max; bool isFloat = true;
        public decimal MinValue { get { return min; } set { min = value; Change(); } }
        public decimal MaxValue { get { return max; } set { max = value; Change(); } }
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get { return isFloat; } set { isFloat = value; Change(); } }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }
        public DateEditCalendarViewType VistaCalendarViewStyle { get; set; }
        public DateEditCalendarViewType CalendarView { get; set; }
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MaxValue;
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
    {
        public PopupContainerControl PopupControl { get; set; }
        public bool ShowPopupCloseButton { get; set; }
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { base.AddRange(items); }
    }
}
