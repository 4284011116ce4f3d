// Stand-in for DevExpress on Windows Forms: DevExpress.XtraEditors.Repository and .Controls.
// A repository item holds an editor's settings; the editor (or grid column) that owns it reads them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder }
    public enum ButtonPredefines { Combo }
    public enum CheckStyles { Standard, Radio, Style1, Style2, Style3, Style4, Radio1, Radio2, Radio3 }
    public enum TextEditStyles { Standard, DisableTextEditor }
    public enum DateEditCalendarViewType { Default }

    /// <summary>A button of a button editor (layout only: the editors here draw no buttons).</summary>
    public class EditorButton
    {
        public EditorButton() { }
        /// <summary>
        /// The kind argument is ignored in this stub, unlike DevExpress, where this constructor
        /// sets the button's Kind.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
    }

    public class ButtonPressedEventArgs : EventArgs { }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ComboBoxItemCollection : List<object>
    {
        internal Action Changed;
        public new void Add(object item) { base.Add(item); Changed?.Invoke(); }
        public void AddRange(object[] items) { base.AddRange(items); Changed?.Invoke(); }
    }

    public class ImageComboBoxItem
    {
        /// <summary>
        /// The image index is dropped in this stub, unlike DevExpress, where ImageComboBoxItem
        /// keeps it as ImageIndex for the editor's image list.
        /// </summary>
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; }
        public string Description { get; }
        public object Value { get; }
        public override string ToString() { return Description ?? Value?.ToString() ?? ""; }
    }
    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        /// <summary>The item holding the value (compared as text when the types differ, as a decimal column against an int).</summary>
        public ImageComboBoxItem GetItem(object value)
        {
            foreach (ImageComboBoxItem i in this) if (Equals(i.Value, value) || (i.Value != null && value != null && i.Value.ToString() == value.ToString())) return i;
            return null;
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties { public string EditMask { get; set; } = ""; }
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
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        char passwordChar;
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; Change(); } }
        public Mask.MaskProperties Mask { get; } = new Mask.MaskProperties();
    }

    /// <summary>A text editor with buttons.</summary>
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles style;
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public TextEditStyles TextEditStyle { get { return style; } set { style = value; Change(); } }
        /// <summary>
        /// Nothing in this stub raises ButtonPressed, unlike DevExpress, where it fires when one of
        /// the editor's buttons is clicked.
        /// </summary>
        public event ButtonPressedEventHandler ButtonPressed;
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() : this(new ComboBoxItemCollection()) { }
        protected RepositoryItemComboBox(ComboBoxItemCollection items) { Items = items; items.Changed = Change; }
        public ComboBoxItemCollection Items { get; }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox() : base(new ImageComboBoxItemCollection()) { TextEditStyle = TextEditStyles.DisableTextEditor; }
        public new ImageComboBoxItemCollection Items { get { return (ImageComboBoxItemCollection)base.Items; } }
        /// <summary>The ImageList that ImageComboBoxItem.ImageIndex points into.</summary>
        public object SmallImages { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "Check"; CheckStyles checkStyle; int radioGroupIndex = -1;
        public string Caption { get { return caption; } set { caption = value; Change(); } }
        public CheckStyles CheckStyle { get { return checkStyle; } set { checkStyle = value; Change(); } }
        public int RadioGroupIndex { get { return radioGroupIndex; } set { radioGroupIndex = value; Change(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        /// <summary>True when the value stands for the checked state.</summary>
        public bool IsChecked(object value) { return value != null && (Equals(value, ValueChecked) || (value is bool b && b && Equals(ValueChecked, true))); }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal min, max; bool isFloat = true;
        public decimal MinValue { get { return min; } set { min = value; Change(); } }
        public decimal MaxValue { get { return max; } set { max = value; Change(); } }
        public bool IsFloatValue { get { return isFloat; } set { isFloat = value; Change(); } }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }
    public class RepositoryItemDateEdit : RepositoryItemButtonEdit { public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit(); }
    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit { }
}
