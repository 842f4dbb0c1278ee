// Stand-in for DevExpress (XtraEditors): the list, date, number, check, memo, picture and popup-container editors.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A combo box: EditValue is the chosen item of Properties.Items, or the typed text.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        public ComboBoxEdit() : this(null) { }
        internal ComboBoxEdit(RepositoryItem properties) : base(properties)
        {
            Combo.SelectedIndexChanged += (s, e) =>
            {
                if (!UpdatingInner) UserInput(Combo.SelectedItem);
                OnSelectedIndexChanged(EventArgs.Empty);
            };
            Properties.Items.Changed += (s, e) => FillItems();
            FillItems();
        }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        internal override Control CreateInnerControl() { return new ComboBox(); }
        internal ComboBox Combo { get { return (ComboBox)Inner; } }
        internal override bool IsBuiltInButton(EditorButton b) { return b.Kind == ButtonPredefines.Combo; }
        internal override bool NeedsImplicitDropDownButton { get { return false; } }

        public override void ShowPopup() { if (!Properties.ReadOnly) Combo.DroppedDown = true; }
        public override void ClosePopup() { Combo.DroppedDown = false; }

        public event EventHandler SelectedIndexChanged;
        protected virtual void OnSelectedIndexChanged(EventArgs e)
        {
            var h = SelectedIndexChanged; if (h != null) h(this, e);
            Properties.RaiseSelectedIndexChanged(this, e);
        }

        public int SelectedIndex
        {
            get { return IndexOfValue(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        private int IndexOfValue(object value)
        {
            if (value == null || value is DBNull) return -1;
            for (int i = 0; i < Properties.Items.Count; i++)
                if (SameValue(Properties.Items[i], value)) return i;
            return -1;
        }

        internal override object TextToValue(string text)
        {
            foreach (var item in Properties.Items) if (item != null && item.ToString() == text) return item;
            return text;
        }

        private void FillItems()
        {
            var cb = Combo;
            if (cb == null) return;
            UpdateInnerWith(() =>
            {
                cb.BeginUpdate();
                cb.Items.Clear();
                foreach (var i in Properties.Items) cb.Items.Add(i ?? string.Empty);
                cb.EndUpdate();
            });
            UpdateInner();
        }

        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Inner == null) return;
            var style = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (Combo.DropDownStyle != style) UpdateInnerWith(() => Combo.DropDownStyle = style);
            UpdateInner();
        }

        internal override void ShowValue()
        {
            int idx = IndexOfValue(EditValue);
            if (Combo.SelectedIndex != idx) Combo.SelectedIndex = idx;
            if (idx < 0 && Combo.DropDownStyle == ComboBoxStyle.DropDown && Combo.Text != GetDisplayText()) Combo.Text = GetDisplayText();
        }
    }

    /// <summary>A date editor (nullable): text box plus a calendar drop-down; typed dates are parsed.</summary>
    public class DateEdit : PopupBaseEdit
    {
        private MonthCalendar _calendar;

        public DateEdit() : this(null) { }
        internal DateEdit(RepositoryItem properties) : base(properties)
        {
            Inner.Leave += (s, e) => UpdateInner();
        }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        /// <summary>The value as a date; DateTime.MinValue when empty. Setting it sets EditValue.</summary>
        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        internal override object NormalizeValue(object value)
        {
            if (value is DateTimeOffset) return ((DateTimeOffset)value).DateTime;
            var s = value as string;
            if (s != null)
            {
                DateTime d;
                if (s.Trim().Length == 0) return null;
                if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
            }
            return value;
        }

        internal override string GetDisplayText()
        {
            if (!(EditValue is DateTime)) return base.GetDisplayText();
            var d = (DateTime)EditValue;
            var f = Properties.DisplayFormat;
            if (f.FormatType != FormatType.None && !string.IsNullOrEmpty(f.FormatString)) return f.GetDisplayText(d);
            return d.TimeOfDay == TimeSpan.Zero ? d.ToString("d", CultureInfo.CurrentCulture) : d.ToString("g", CultureInfo.CurrentCulture);
        }

        internal override void OnInnerTextChanged()
        {
            var text = Inner.Text.Trim();
            DateTime d;
            if (text.Length == 0) UserInput(null);
            else if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) UserInput(d);
        }

        internal override Control GetPopupContent()
        {
            if (_calendar == null)
            {
                _calendar = new MonthCalendar { MaxSelectionCount = 1 };
                _calendar.DateSelected += (s, e) =>
                {
                    var old = EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue;
                    var picked = e.Start.Date + old.TimeOfDay;
                    ClosePopup();
                    UserInput(picked);
                    UpdateInner();
                };
                _calendar.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) ClosePopup(); };
            }
            var cur = EditValue is DateTime ? (DateTime)EditValue : DateTime.Today;
            if (cur >= _calendar.MinDate && cur <= _calendar.MaxDate) _calendar.SetDate(cur);
            _calendar.Size = _calendar.PreferredSize;
            return _calendar;
        }
    }

    /// <summary>A number editor over a NumericUpDown; EditValue is a decimal.</summary>
    public class SpinEdit : BaseEdit
    {
        private readonly NumericUpDown _spin;

        public SpinEdit() : this(null) { }
        internal SpinEdit(RepositoryItem properties) : base(properties)
        {
            _spin = new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue, TextAlign = HorizontalAlignment.Right };
            _spin.ValueChanged += (s, e) => { if (!UpdatingInner) UserInput(_spin.Value); };
            _spin.TextChanged += (s, e) =>
            {
                if (UpdatingInner) return;
                decimal d;
                if (decimal.TryParse(_spin.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out d)) UserInput(Clamp(d));
            };
            HostInner(_spin);
            OnPropertiesChanged();
        }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        public decimal Value
        {
            get { return EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture); }
            set { EditValue = value; }
        }

        private decimal Clamp(decimal d)
        {
            var p = Properties;
            if (p.MinValue == 0m && p.MaxValue == 0m) return d;
            return Math.Max(p.MinValue, Math.Min(p.MaxValue, d));
        }

        internal override object NormalizeValue(object value)
        {
            if (value == null || value is DBNull || value is decimal) return value;
            decimal d;
            if (value is string)
                return decimal.TryParse((string)value, NumberStyles.Number, CultureInfo.CurrentCulture, out d) ? (object)d : null;
            try { return Convert.ToDecimal(value, CultureInfo.CurrentCulture); } catch (Exception) { return value; }
        }

        internal override void OnPropertiesChanged()
        {
            if (_spin == null) return;
            var p = Properties;
            UpdateInnerWith(() =>
            {
                bool limited = !(p.MinValue == 0m && p.MaxValue == 0m);
                // With no limits set, the inner spin box still stops at plus or minus 1e9.
                // DevExpress treats a 0 minimum and a 0 maximum as no limit at all.
                _spin.Minimum = limited ? p.MinValue : -1000000000m;
                _spin.Maximum = limited ? p.MaxValue : 1000000000m;
                _spin.Increment = p.Increment > 0 ? p.Increment : 1m;
                // The number of decimals is fixed at 2 for float values and 0 otherwise.
                // DevExpress takes the shown decimals from the editor's format and mask.
                _spin.DecimalPlaces = p.IsFloatValue ? 2 : 0;
                _spin.ReadOnly = p.ReadOnly;
            });
            base.OnPropertiesChanged();
        }

        internal override void ShowValue()
        {
            decimal v = Value;
            if (v < _spin.Minimum) v = _spin.Minimum;
            if (v > _spin.Maximum) v = _spin.Maximum;
            if (_spin.Value != v) _spin.Value = v;
            else _spin.Text = v.ToString("N" + _spin.DecimalPlaces, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>A number editor (typed); EditValue and Value are decimals.</summary>
    public class CalcEdit : PopupBaseEdit
    {
        public CalcEdit() : this(null) { }
        /// <summary>
        /// CalcEdit adds no popup content of its own, so no calculator is built for its drop-down.
        /// In DevExpress, its drop-down is a calculator.
        /// </summary>
        internal CalcEdit(RepositoryItem properties) : base(properties) { Box.TextAlign = HorizontalAlignment.Right; }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCalcEdit(); }
        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)base.Properties; } }

        public decimal Value
        {
            get { return EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture); }
            set { EditValue = value; }
        }

        internal override void OnInnerTextChanged()
        {
            decimal d;
            var t = Inner.Text.Trim();
            if (t.Length == 0) UserInput(null);
            else if (decimal.TryParse(t, NumberStyles.Number, CultureInfo.CurrentCulture, out d)) UserInput(d);
        }
    }

    /// <summary>A check box: EditValue is Properties.ValueChecked or ValueUnchecked.</summary>
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox _check;

        public CheckEdit() : this(null) { }
        internal CheckEdit(RepositoryItem properties) : base(properties)
        {
            _check = new CheckBox { AutoCheck = true };
            _check.CheckedChanged += (s, e) => { if (!UpdatingInner) UserInput(_check.Checked ? Properties.ValueChecked : Properties.ValueUnchecked); };
            HostInner(_check);
            EditValue = Properties.ValueUnchecked;
            OnPropertiesChanged();
        }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        public bool Checked
        {
            get { return IsChecked(EditValue); }
            set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        }

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        private bool IsChecked(object v) { return Properties.IsChecked(v); }

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            var h = CheckedChanged; if (h != null) h(this, e);
            var h2 = CheckStateChanged; if (h2 != null) h2(this, e);
            Properties.RaiseCheckedChanged(this, e);
        }

        internal override string GetDisplayText() { return Properties.Caption ?? string.Empty; }
        internal override void SetTextValue(string text) { Properties.Caption = text; }

        internal override void OnPropertiesChanged()
        {
            if (_check == null) return;
            _check.Text = Properties.Caption ?? string.Empty;
            _check.Enabled = !Properties.ReadOnly;
            base.OnPropertiesChanged();
        }

        internal override void ShowValue()
        {
            bool c = IsChecked(EditValue);
            if (_check.Checked != c) _check.Checked = c;
        }
    }

    /// <summary>A multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit() : this(null) { }
        internal MemoEdit(RepositoryItem properties) : base(properties)
        {
            // Mono sets a text box back to its first height when its window is made; the memo lays it out again
            Inner.SizeChanged += (s, e) => { if (Inner.Dock == DockStyle.Fill && Inner.Height != ClientSize.Height) PerformLayout(); };
        }

        internal override Control CreateInnerControl()
        {
            return new TextBox { Multiline = true, AcceptsReturn = true, WordWrap = true, ScrollBars = ScrollBars.Vertical };
        }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }

        public bool UseOptimizedRendering { get; set; }

        internal override void OnPropertiesChanged()
        {
            if (Inner == null) return;
            var p = base.Properties as RepositoryItemMemoEdit;
            if (p != null) { Box.ScrollBars = p.ScrollBars; Box.WordWrap = p.WordWrap; }
            base.OnPropertiesChanged();
        }
    }

    /// <summary>A one-line view of a long text; the drop-down edits it in a larger box (OK writes it back).</summary>
    public class MemoExEdit : PopupBaseEdit
    {
        private Panel _popup;
        private TextBox _memo;

        public MemoExEdit() : this(null) { }
        internal MemoExEdit(RepositoryItem properties) : base(properties)
        {
            Box.ReadOnly = true;
            Box.BackColor = SystemColors.Window;
            Box.DoubleClick += (s, e) => ShowPopup();
            Box.KeyPress += (s, e) => { if (!char.IsControl(e.KeyChar) && !Properties.ReadOnly) { ShowPopup(); if (_memo != null) { _memo.SelectedText = e.KeyChar.ToString(); } e.Handled = true; } };
        }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoExEdit(); }
        public new RepositoryItemMemoExEdit Properties { get { return (RepositoryItemMemoExEdit)base.Properties; } }

        internal override void OnInnerTextChanged() { }
        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Box != null) Box.ReadOnly = true;
        }

        internal override string GetDisplayText() { return base.GetDisplayText().Replace("\r\n", " ").Replace('\n', ' '); }

        internal override Control GetPopupContent()
        {
            if (_popup == null)
            {
                _popup = new Panel { BorderStyle = BorderStyle.FixedSingle };
                _memo = new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
                var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 30 };
                var cancel = new Button { Text = "Anuluj", AutoSize = true };
                var ok = new Button { Text = "OK", AutoSize = true };
                cancel.Click += (s, e) => ClosePopup();
                ok.Click += (s, e) => { var t = _memo.Text; ClosePopup(); UserInput(t); UpdateInner(); };
                bar.Controls.Add(cancel);
                bar.Controls.Add(ok);
                _popup.Controls.Add(_memo);
                _popup.Controls.Add(bar);
                _memo.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) ClosePopup(); };
            }
            var size = Properties.PopupFormSize;
            _popup.Size = new Size(size.Width > 0 ? size.Width : Math.Max(Width, 250), size.Height > 0 ? size.Height : 160);
            _memo.Text = EditValue == null || EditValue is DBNull ? string.Empty : Convert.ToString(EditValue, CultureInfo.CurrentCulture);
            _memo.ReadOnly = Properties.ReadOnly;
            return _popup;
        }

        /// <summary>A read-only memo may still be opened to read it.</summary>
        internal override bool PopupWhenReadOnly { get { return true; } }
    }

    /// <summary>Shows an image: EditValue is an Image or the bytes of one.</summary>
    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox _picture;

        public PictureEdit() : this(null) { }
        internal PictureEdit(RepositoryItem properties) : base(properties)
        {
            // This stub always zooms. DevExpress takes the size mode from Properties.SizeMode,
            // which defaults to Clip.
            _picture = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
            HostInner(_picture);
            OnPropertiesChanged();
        }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }

        public Image Image
        {
            get { return _picture.Image; }
            set { EditValue = value; }
        }

        internal override string GetDisplayText() { return string.Empty; }
        internal override void SetTextValue(string text) { }

        internal override void OnPropertiesChanged()
        {
            if (_picture == null) return;
            if (!Properties.Appearance.BackColor.IsEmpty) _picture.BackColor = Properties.Appearance.BackColor;
            _picture.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
        }

        internal override void ShowValue()
        {
            var v = EditValue;
            if (v is Image) { _picture.Image = (Image)v; return; }
            var bytes = v as byte[];
            if (bytes != null && bytes.Length > 0)
            {
                try { _picture.Image = Image.FromStream(new MemoryStream(bytes)); return; }
                catch (ArgumentException) { }
            }
            _picture.Image = null;
        }
    }

    /// <summary>An editor whose drop-down shows Properties.PopupControl.</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        public PopupContainerEdit() : this(null) { }
        internal PopupContainerEdit(RepositoryItem properties) : base(properties) { }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupContainerEdit(); }
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }

        internal override Control GetPopupContent()
        {
            var pc = Properties.PopupControl;
            if (pc != null) pc.OwnerEdit = this;
            return pc;
        }
    }

    /// <summary>The control an editor drops down; hidden where the designer places it until the editor pops it up.</summary>
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerControl() { Visible = false; }

        internal PopupContainerEdit OwnerEdit { get; set; }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // hiding the control closes the drop-down that shows it
            if (!Visible && OwnerEdit != null && OwnerEdit.IsPopupOpen) OwnerEdit.ClosePopup();
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class ComboBoxItemCollection : System.Collections.ObjectModel.Collection<object>
    {
        internal event EventHandler Changed;
        public void AddRange(object[] items) { foreach (var i in items) base.InsertItem(Count, i); OnChanged(); }
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        private void OnChanged() { var h = Changed; if (h != null) h(this, EventArgs.Empty); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items = new ComboBoxItemCollection(); }
        public ComboBoxItemCollection Items { get; private set; }

        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender, EventArgs e) { var h = SelectedIndexChanged; if (h != null) h(sender, e); }

        internal override BaseEdit CreateEditor() { return new ComboBoxEdit(this); }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { CalendarTimeProperties = new RepositoryItemTimeEdit(); DisplayFormat = new FormatInfo(); }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }

        internal override BaseEdit CreateEditor() { return new DateEdit(this); }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal _min, _max, _increment = 1m;
        private bool _isFloat = true;

        public decimal MinValue { get { return _min; } set { _min = value; OnPropertiesChanged(); } }
        public decimal MaxValue { get { return _max; } set { _max = value; OnPropertiesChanged(); } }
        public decimal Increment { get { return _increment; } set { _increment = value; OnPropertiesChanged(); } }
        public bool IsFloatValue { get { return _isFloat; } set { _isFloat = value; OnPropertiesChanged(); } }
        /// <summary>
        /// SpinStyle is only stored. The NumericUpDown always shows up and down arrows, whereas
        /// DevExpress shows left and right buttons for Horizontal.
        /// </summary>
        public SpinStyles SpinStyle { get; set; }

        internal override BaseEdit CreateEditor() { return new SpinEdit(this); }
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        internal override BaseEdit CreateEditor() { return new CalcEdit(this); }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption = "Check";
        /// <summary>
        /// There are only two states. No grayed value exists, unlike DevExpress's AllowGrayed and
        /// ValueGrayed third state, so CheckStateChanged here always fires together with
        /// CheckedChanged.
        /// </summary>
        private object _checked = true, _unchecked = false;

        public string Caption { get { return _caption; } set { _caption = value; OnPropertiesChanged(); } }
        public object ValueChecked { get { return _checked; } set { _checked = value; OnPropertiesChanged(); } }
        public object ValueUnchecked { get { return _unchecked; } set { _unchecked = value; OnPropertiesChanged(); } }
        /// <summary>
        /// AutoWidth and FullFocusRect are only stored here. In DevExpress, AutoWidth sizes the
        /// editor to its caption, and FullFocusRect draws the focus frame around the whole editor.
        /// </summary>
        public bool AutoWidth { get; set; }
        public bool FullFocusRect { get; set; }

        /// <summary>True when the value stands for "checked" (equal to ValueChecked, also across number types).</summary>
        internal bool IsChecked(object v)
        {
            if (v == null || v is DBNull) return false;
            return RepositoryItemLookUpEditBase.ValuesMatch(_checked, v) || (_checked != null && v.ToString() == _checked.ToString());
        }

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        internal void RaiseCheckedChanged(object sender, EventArgs e)
        {
            var h = CheckedChanged; if (h != null) h(sender, e);
            var h2 = CheckStateChanged; if (h2 != null) h2(sender, e);
        }

        internal override BaseEdit CreateEditor() { return new CheckEdit(this); }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private ScrollBars _scrollBars = ScrollBars.Vertical;
        private bool _wordWrap = true;
        public ScrollBars ScrollBars { get { return _scrollBars; } set { _scrollBars = value; OnPropertiesChanged(); } }
        public bool WordWrap { get { return _wordWrap; } set { _wordWrap = value; OnPropertiesChanged(); } }

        internal override BaseEdit CreateEditor() { return new MemoEdit(this); }
    }

    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        /// <summary>
        /// ShowIcon is only stored. DevExpress shows an icon in the editor when the text spans more
        /// than one line.
        /// </summary>
        public bool ShowIcon { get; set; } = true;

        internal override BaseEdit CreateEditor() { return new MemoExEdit(this); }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        /// <summary>
        /// ShowMenu is only stored, so right-clicking shows nothing. DevExpress opens a menu to
        /// cut, copy, paste, load and save the image.
        /// </summary>
        public bool ShowMenu { get; set; } = true;

        internal override BaseEdit CreateEditor() { return new PictureEdit(this); }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }

        internal override BaseEdit CreateEditor() { return new PopupContainerEdit(this); }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemTextEdit
    {
        public RepositoryItemHyperLinkEdit() { DisplayFormat = new FormatInfo(); }
        public FormatInfo DisplayFormat { get; private set; }
        public bool SingleClick { get; set; }

        internal override BaseEdit CreateEditor()
        {
            // The editor is only a read-only text box drawn in blue with a hand cursor, and
            // clicking it opens nothing. DevExpress starts the link, on one click when SingleClick
            // is set. The DisplayFormat set here is never read.
            var e = new TextEdit(this);
            e.Box.ReadOnly = true;
            e.Box.ForeColor = Color.Blue;
            e.Box.Cursor = Cursors.Hand;
            return e;
        }
    }

    public class RepositoryItemRichTextEdit : RepositoryItem
    {
        public DevExpress.XtraRichEdit.DocumentFormat DocumentFormat { get; set; }
        public bool ShowCaretInReadOnly { get; set; }

        /// <summary>
        /// This is a plain multi-line text box that copies only ReadOnly from this item, so no
        /// formatting is rendered. DevExpress shows the formatted document, and here DocumentFormat
        /// and ShowCaretInReadOnly are only stored.
        /// </summary>
        internal override BaseEdit CreateEditor() { return new MemoEdit(new RepositoryItemMemoEdit { ReadOnly = ReadOnly }); }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        internal override BaseEdit CreateEditor() { return new ProgressBarEdit(this); }
    }

    /// <summary>A progress bar showing EditValue (0-100).</summary>
    internal class ProgressBarEdit : BaseEdit
    {
        private readonly ProgressBar _bar = new ProgressBar();
        internal ProgressBarEdit(RepositoryItem properties) : base(properties) { HostInner(_bar); }
        /// <summary>
        /// The range is fixed at 0 to 100, so larger values show as full and negative values as
        /// empty. DevExpress takes the range from the item's Minimum and Maximum.
        /// </summary>
        internal override void ShowValue() { _bar.Value = Math.Max(0, Math.Min(100, Convert.ToInt32(EditValue ?? 0))); }
    }

    /// <summary>
    /// This is an ordinary combo box. Unlike DevExpress's MRU editor, entered values are not added
    /// to the item list.
    /// </summary>
    public class RepositoryItemMRUEdit : RepositoryItemComboBox
    {
    }

    public class PersistentRepository : Component
    {
        public PersistentRepository() { Items = new RepositoryItemCollection(); }
        public PersistentRepository(IContainer container) : this() { if (container != null) container.Add(this); }
        public RepositoryItemCollection Items { get; private set; }
    }
}
