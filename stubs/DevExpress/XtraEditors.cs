// Stand-in for DevExpress on Windows Forms: DevExpress.XtraEditors (editors, labels, panels, forms,
// error provider). Each editor hosts a plain Windows Forms control and keeps EditValue in step with it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum SplitFixedPanel { Panel2 = 2 }
    public enum ImageAlignToText { LeftCenter }

    public class XtraForm : Form { }

    /// <summary>Base of the editors: holds the value, its repository item and the hosted control.</summary>
    public abstract class BaseEdit : Panel, ISupportInitialize
    {
        object editValue; bool syncing;
        readonly RepositoryItem properties;
        protected BaseEdit() { properties = CreateProperties(); properties.Changed = ApplyProperties; Size = new Size(100, 20); }
        protected abstract RepositoryItem CreateProperties();
        protected RepositoryItem BaseProperties { get { return properties; } }
        /// <summary>Data bindings of EditValue listen to it to write the value back.</summary>
        public event EventHandler EditValueChanged;
        /// <summary>
        /// A value its bindings' sources already hold (what a binding itself just pushed) is not
        /// written back: Windows Forms' Binding ignores its own push, Mono's writes it back, which
        /// in the middle of adding a row to a table leaves the table's indexes corrupted.
        /// </summary>
        bool SourcesHold(object value)
        {
            foreach (Binding b in DataBindings)
            {
                BindingManagerBase manager = b.BindingManagerBase;
                PropertyDescriptor field = manager == null || manager.Position < 0 ? null : manager.GetItemProperties().Find(b.BindingMemberInfo.BindingField, true);
                if (field == null || !Equals(field.GetValue(manager.Current) ?? DBNull.Value, value ?? DBNull.Value)) return false;
            }
            return DataBindings.Count > 0;
        }
        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (properties == null || Equals(editValue, value)) return;
                editValue = value;
                if (!syncing) { syncing = true; try { ShowValue(); } finally { syncing = false; } }
                OnEditValueChanged();
            }
        }
        protected virtual void OnEditValueChanged() { if (!SourcesHold(editValue)) EditValueChanged?.Invoke(this, EventArgs.Empty); OnTextChanged(EventArgs.Empty); }
        /// <summary>The hosted control changed: take its value unless we are showing ours.</summary>
        protected void TakeValue(object value) { if (syncing) return; syncing = true; try { EditValue = value; } finally { syncing = false; } }
        protected abstract void ShowValue();
        protected virtual void ApplyProperties() { }
        public void BeginInit() { }
        public void EndInit() { ApplyProperties(); }
        /// <summary>Fills the editor with the control that shows the value and passes its clicks and keys on as the editor's.</summary>
        protected T Host<T>(T c, bool passClick = true) where T : Control
        {
            c.Dock = DockStyle.Fill; Controls.Add(c);
            if (passClick) c.Click += (s, e) => OnClick(e);
            c.DoubleClick += (s, e) => OnDoubleClick(e); c.KeyDown += (s, e) => OnKeyDown(e); c.KeyPress += (s, e) => OnKeyPress(e);
            return c;
        }
    }

    public class TextEdit : BaseEdit
    {
        protected readonly TextBox box;
        public TextEdit() { box = Host(CreateBox()); box.TextChanged += (s, e) => TakeValue(box.Text); ApplyProperties(); }
        protected override RepositoryItem CreateProperties() { return new RepositoryItemTextEdit(); }
        protected virtual TextBox CreateBox() { return new TextBox(); }
        public RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)BaseProperties; } }
        protected override void ShowValue() { if (box != null) box.Text = Properties.DisplayFormat.GetDisplayText(EditValue); }
        public override string Text { get { return box?.Text ?? ""; } set { if (box != null) box.Text = value ?? ""; } }
        /// <summary>
        /// Only ReadOnly and PasswordChar reach the text box in this stub; a DevExpress TextEdit
        /// also applies item settings such as the mask and MaxLength.
        /// </summary>
        protected override void ApplyProperties() { if (box != null) { box.ReadOnly = Properties.ReadOnly; box.PasswordChar = Properties.PasswordChar; } }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Size = new Size(100, 96); }
        /// <summary>
        /// This box never wraps words, while a DevExpress MemoEdit wraps them by default through
        /// Properties.WordWrap.
        /// </summary>
        protected override TextBox CreateBox() { return new TextBox { AutoSize = false, Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, AcceptsReturn = true }; }
        public string[] Lines { get { return box.Lines; } set { box.Lines = value ?? new string[0]; } }
    }

    /// <summary>A drop-down list of Properties.Items; typing is allowed unless TextEditStyle says otherwise.</summary>
    public class ComboBoxEdit : BaseEdit
    {
        protected readonly ComboBox combo;
        public ComboBoxEdit()
        {
            combo = Host(new ComboBox());
            combo.TextChanged += (s, e) => { if (combo.DropDownStyle == ComboBoxStyle.DropDown) TakeValue(combo.Text); };
            combo.SelectedIndexChanged += (s, e) => TakeValue(ItemValue(combo.SelectedItem));
            ApplyProperties();
        }
        protected override RepositoryItem CreateProperties() { return new RepositoryItemComboBox(); }
        public RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)BaseProperties; } }
        protected virtual object ItemValue(object item) { return item; }
        public override string Text { get { return combo?.Text ?? ""; } set { EditValue = value; } }
        protected override void ShowValue()
        {
            if (combo == null) return;
            int i = IndexOfValue(EditValue);
            if (i >= 0) combo.SelectedIndex = i;
            else { combo.SelectedIndex = -1; if (combo.DropDownStyle == ComboBoxStyle.DropDown) combo.Text = EditValue?.ToString() ?? ""; }
        }
        protected virtual int IndexOfValue(object value) { return value == null ? -1 : combo.Items.IndexOf(value); }
        protected override void ApplyProperties()
        {
            if (combo == null) return;
            combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard && !Properties.ReadOnly ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            combo.BeginUpdate(); combo.Items.Clear(); foreach (var item in Properties.Items) combo.Items.Add(item); combo.EndUpdate();
            ShowValue();
        }
    }

    /// <summary>A drop-down of ImageComboBoxItems: shows the Description, holds the Value.</summary>
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemImageComboBox(); }
        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)BaseProperties; } }
        protected override object ItemValue(object item) { return (item as ImageComboBoxItem)?.Value; }
        protected override int IndexOfValue(object value) { var i = Properties.Items.GetItem(value); return i == null ? -1 : combo.Items.IndexOf(i); }
    }

    /// <summary>Check box or radio button (CheckStyle Radio*); radios with the same RadioGroupIndex under one parent exclude each other.</summary>
    public class CheckEdit : BaseEdit
    {
        ButtonBase check;
        public CheckEdit() { EditValue = false; ApplyProperties(); Size = new Size(75, 19); }
        protected override RepositoryItem CreateProperties() { return new RepositoryItemCheckEdit(); }
        public RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)BaseProperties; } }
        bool IsRadio { get { return Properties.RadioGroupIndex >= 0 || Properties.CheckStyle == CheckStyles.Radio; } }
        public event EventHandler CheckedChanged;
        public bool Checked { get { return Properties.IsChecked(EditValue); } set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; } }
        public override string Text { get { return BaseProperties == null ? "" : Properties.Caption; } set { if (BaseProperties != null) Properties.Caption = value; } }
        protected override void ShowValue() { if (check is CheckBox b) b.Checked = Checked; else if (check is RadioButton r) r.Checked = Checked; }
        protected override void OnEditValueChanged()
        {
            ShowValue();
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is CheckEdit other && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex && other.Checked) other.Checked = false;
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>What a user's click does: checks (radio) or toggles, then raises Click.</summary>
        void PerformClick() { if (!Properties.ReadOnly && Enabled) Checked = IsRadio ? true : !Checked; OnClick(EventArgs.Empty); }
        /// <summary>Hosts a radio button for the radio styles, a check box otherwise.</summary>
        protected override void ApplyProperties()
        {
            if (BaseProperties == null) return;
            if (check == null || (check is RadioButton) != IsRadio)
            {
                if (check != null) { Controls.Remove(check); check.Dispose(); }
                check = Host(IsRadio ? (ButtonBase)new RadioButton { AutoCheck = false } : new CheckBox { AutoCheck = false }, false);
                check.Click += (s, e) => PerformClick();
            }
            check.Text = Properties.Caption; ShowValue();
        }
    }

    /// <summary>A number between Properties.MinValue and MaxValue (no limits while both are 0).</summary>
    public class SpinEdit : BaseEdit
    {
        readonly NumericUpDown spin;
        public SpinEdit() { spin = Host(new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue }); spin.ValueChanged += (s, e) => TakeValue(spin.Value); EditValue = 0m; ApplyProperties(); }
        protected override RepositoryItem CreateProperties() { return new RepositoryItemSpinEdit(); }
        public RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)BaseProperties; } }
        public decimal Value { get { return EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue); } set { EditValue = value; } }
        public override string Text { get { return BaseProperties == null ? "" : Value.ToString(); } set { decimal d; if (decimal.TryParse(value, out d)) Value = d; } }
        protected override void ShowValue() { if (spin != null) spin.Value = Clamp(Value); }
        decimal Clamp(decimal v) { return Math.Max(spin.Minimum, Math.Min(spin.Maximum, v)); }
        protected override void ApplyProperties()
        {
            if (spin == null) return;
            bool limited = Properties.MinValue != 0 || Properties.MaxValue != 0;
            spin.Minimum = limited ? Properties.MinValue : decimal.MinValue; spin.Maximum = limited ? Properties.MaxValue : decimal.MaxValue;
            int places; var mask = Properties.Mask.EditMask;
            spin.DecimalPlaces = !Properties.IsFloatValue ? 0 : mask.Length > 1 && "NnFf".IndexOf(mask[0]) >= 0 && int.TryParse(mask.Substring(1), out places) ? places : 2;
            spin.ReadOnly = Properties.ReadOnly;
            if (limited && Value != Clamp(Value)) Value = Clamp(Value);
        }
    }

    /// <summary>A date; picking another day keeps the time of day the value had.</summary>
    public class DateEdit : BaseEdit
    {
        readonly DateTimePicker picker;
        public DateEdit() { picker = Host(new DateTimePicker { Format = DateTimePickerFormat.Short }); picker.ValueChanged += (s, e) => TakeValue(picker.Value.Date + (EditValue is DateTime d ? d.TimeOfDay : TimeSpan.Zero)); }
        protected override RepositoryItem CreateProperties() { return new RepositoryItemDateEdit(); }
        public RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)BaseProperties; } }
        public DateTime DateTime { get { return EditValue is DateTime d ? d : DateTime.MinValue; } set { EditValue = value; } }
        public override string Text { get { return EditValue is DateTime d ? d.ToShortDateString() : ""; } set { DateTime d; EditValue = DateTime.TryParse(value, out d) ? (object)d : null; } }
        /// <summary>
        /// A null value, or a date outside the picker's range, leaves the picker showing its
        /// previous date; a DevExpress DateEdit shows empty null text for a null value.
        /// </summary>
        protected override void ShowValue() { if (picker != null && EditValue is DateTime d && d >= DateTimePicker.MinimumDateTime && d <= DateTimePicker.MaximumDateTime) picker.Value = d; }
    }

    /// <summary>A time of day, shown in Properties.DisplayFormat when one is given.</summary>
    public class TimeEdit : BaseEdit
    {
        readonly DateTimePicker picker;
        public TimeEdit() { picker = Host(new DateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true }); picker.ValueChanged += (s, e) => TakeValue(picker.Value); EditValue = DateTime.Today; ApplyProperties(); }
        protected override RepositoryItem CreateProperties() { return new RepositoryItemTimeEdit(); }
        public RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)BaseProperties; } }
        public DateTime Time { get { return EditValue is DateTime d ? d : DateTime.MinValue; } set { EditValue = value; } }
        public override string Text { get { return EditValue is DateTime d ? d.ToString(Properties.DisplayFormat.FormatString != "" ? Properties.DisplayFormat.FormatString : "T") : ""; } set { DateTime d; if (DateTime.TryParse(value, out d)) EditValue = d; } }
        /// <summary>
        /// As in DateEdit, a null value leaves the picker on its previous time instead of showing
        /// the empty text DevExpress shows.
        /// </summary>
        protected override void ShowValue() { if (picker != null && EditValue is DateTime d && d >= DateTimePicker.MinimumDateTime && d <= DateTimePicker.MaximumDateTime) picker.Value = d; }
        protected override void ApplyProperties() { if (picker != null && Properties.DisplayFormat.FormatString != "") { picker.Format = DateTimePickerFormat.Custom; picker.CustomFormat = Properties.DisplayFormat.FormatString; } }
    }

    /// <summary>A label that can show an image before its text.</summary>
    public class LabelControl : Label
    {
        public LabelControl() { Appearance.Changed += (s, e) => { Invalidate(); if (AutoSize) Size = GetPreferredSize(Size.Empty); }; AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Stored only in this stub: OnPaint always puts the image at the left, vertically centred,
        /// while a DevExpress LabelControl places the image by this setting.
        /// </summary>
        public ImageAlignToText ImageAlignToText { get; set; }
        protected override void OnPaint(PaintEventArgs e)
        {
            var img = Appearance.Image;
            if (img == null) { base.OnPaint(e); return; }
            e.Graphics.DrawImage(img, 0, Math.Max(0, (Height - img.Height) / 2), img.Width, img.Height);
            var r = new Rectangle(img.Width + 4, 0, Math.Max(0, Width - img.Width - 4), Height);
            TextRenderer.DrawText(e.Graphics, Text, Font, r, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak | TextFormatFlags.Left);
        }
        public override Size GetPreferredSize(Size proposed)
        {
            var s = base.GetPreferredSize(proposed);
            var img = Appearance.Image;
            return img == null ? s : new Size(s.Width + img.Width + 4, Math.Max(s.Height, img.Height));
        }
    }

    public class SimpleButton : Button { }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public void BeginInit() { } public void EndInit() { }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public new BorderStyles BorderStyle { get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default; } set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
        public void BeginInit() { } public void EndInit() { }
    }

    /// <summary>Two panels with a splitter; Horizontal puts them side by side; SplitterPosition is the size of the FixedPanel (Panel1 unless Panel2).</summary>
    public class SplitContainerControl : SplitContainer
    {
        int position = -1;
        public SplitContainerControl() { Orientation = Orientation.Vertical; }
        public bool Horizontal { get { return Orientation == Orientation.Vertical; } set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; } }
        public int SplitterPosition { get { return position >= 0 ? position : SplitterDistance; } set { position = value; Fit(); } }
        public new SplitFixedPanel FixedPanel { get { return (SplitFixedPanel)(int)base.FixedPanel; } set { base.FixedPanel = (FixedPanel)(int)value; } }
        void Fit()
        {
            int size = Horizontal ? Width : Height;
            if (position < 0 || size <= 0) return;
            int p = base.FixedPanel == System.Windows.Forms.FixedPanel.Panel2 ? size - position - SplitterWidth : position;
            try { SplitterDistance = Math.Max(Panel1MinSize, Math.Min(size - Panel2MinSize - SplitterWidth, p)); } catch (Exception) { }
        }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); if (position >= 0 && !Created) Fit(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Fit(); }
    }

    public class SplitterControl : Splitter { }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>Marks controls with an error text; HasErrors tells whether any mark is left.</summary>
    public class DXErrorProvider : Component, ISupportInitialize
    {
        public void BeginInit() { } public void EndInit() { }
        readonly ErrorProvider shown = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        readonly HashSet<Control> marked = new HashSet<Control>();
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) { container?.Add(this); }
        public ContainerControl ContainerControl { get { return shown.ContainerControl; } set { shown.ContainerControl = value; } }
        public void SetError(Control control, string text)
        {
            if (string.IsNullOrEmpty(text)) marked.Remove(control); else marked.Add(control);
            shown.SetError(control, text ?? "");
        }
        public bool HasErrors { get { return marked.Count > 0; } }
        public void ClearErrors() { foreach (var c in marked) shown.SetError(c, ""); marked.Clear(); }
        protected override void Dispose(bool disposing) { if (disposing) shown.Dispose(); base.Dispose(disposing); }
    }
}
