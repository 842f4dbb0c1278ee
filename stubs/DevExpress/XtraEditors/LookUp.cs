// Stand-in for DevExpress (XtraEditors): lookup editors. LookUpEdit shows the rows of Properties.DataSource in a
// ComboBox (DisplayMember shown, ValueMember as EditValue, the row itself when ValueMember is empty);
// SearchLookUpEdit opens a filterable list of the rows with the columns of Properties.View.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LookUpEditBase : PopupBaseEdit
    {
        public LookUpEditBase() : this(null) { }
        internal LookUpEditBase(RepositoryItem properties) : base(properties)
        {
            Properties.RowsChanged += (s, e) => { if (Inner != null) OnRowsChanged(); };
        }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEditBase(); }
        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }

        internal virtual void OnRowsChanged() { UpdateInner(); }

        internal override string GetDisplayText()
        {
            if (EditValue == null || EditValue is DBNull) return string.Empty;
            return Properties.GetDisplayText(EditValue);
        }

        /// <summary>Shows the current value again (after the data source changed).</summary>
        public void RefreshEditValue() { UpdateInner(); }

        /// <summary>Picks a row as the user would.</summary>
        internal void ChooseRow(object row) { UserInput(row == null ? null : Properties.GetRowValue(row)); }
    }

    public class LookUpEdit : LookUpEditBase
    {
        public LookUpEdit() : this(null) { }
        internal LookUpEdit(RepositoryItem properties) : base(properties)
        {
            var cb = Combo;
            cb.DropDownStyle = ComboBoxStyle.DropDownList;
            cb.DrawMode = DrawMode.OwnerDrawFixed;
            cb.DrawItem += DrawRow;
            cb.SelectedIndexChanged += (s, e) =>
            {
                if (UpdatingInner) return;
                var item = cb.SelectedItem as LookUpRowItem;
                ChooseRow(item == null ? null : item.Row);
            };
            OnRowsChanged();
        }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        internal override Control CreateInnerControl() { return new ComboBox(); }
        internal ComboBox Combo { get { return (ComboBox)Inner; } }
        internal override bool IsBuiltInButton(EditorButton b) { return b.Kind == ButtonPredefines.Combo; }
        internal override bool NeedsImplicitDropDownButton { get { return false; } }
        internal override void OnInnerTextChanged() { }

        public override void ShowPopup() { if (!Properties.ReadOnly) Combo.DroppedDown = true; }
        public override void ClosePopup() { Combo.DroppedDown = false; }

        internal override void OnRowsChanged()
        {
            var cb = Combo;
            if (cb == null) return;
            cb.BeginUpdate();
            try
            {
                cb.Items.Clear();
                foreach (var row in Properties.GetRows()) cb.Items.Add(new LookUpRowItem(row, Properties.GetRowText(row)));
                var cols = Properties.VisibleColumns().ToList();
                int w = cols.Count > 1 ? cols.Sum(c => c.Width > 0 ? c.Width : 80) : 0;
                cb.DropDownWidth = Math.Max(Math.Max(Width, Properties.PopupWidth), w);
            }
            finally { cb.EndUpdate(); }
            UpdateInner();
        }

        internal override void ShowValue()
        {
            var cb = Combo;
            int idx = -1;
            if (EditValue != null && !(EditValue is DBNull))
                for (int i = 0; i < cb.Items.Count; i++)
                    if (RepositoryItemLookUpEditBase.ValuesMatch(Properties.GetRowValue(((LookUpRowItem)cb.Items[i]).Row), EditValue)) { idx = i; break; }
            if (cb.SelectedIndex != idx) cb.SelectedIndex = idx;
        }

        /// <summary>Draws a row as its visible columns side by side (or its display text).</summary>
        private void DrawRow(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                var item = (LookUpRowItem)Combo.Items[e.Index];
                var cols = Properties.VisibleColumns().ToList();
                bool inList = (e.State & DrawItemState.ComboBoxEdit) == 0 && cols.Count > 1;
                using (var brush = new SolidBrush(e.ForeColor))
                {
                    if (!inList)
                        e.Graphics.DrawString(item.Text, e.Font, brush, e.Bounds.Left + 1, e.Bounds.Top + 1);
                    else
                    {
                        int x = e.Bounds.Left + 1;
                        foreach (var c in cols)
                        {
                            int cw = c.Width > 0 ? c.Width : 80;
                            var r = new RectangleF(x, e.Bounds.Top + 1, cw - 2, e.Bounds.Height);
                            e.Graphics.DrawString(Properties.GetFieldText(item.Row, c.FieldName, c.FormatType, c.FormatString), e.Font, brush, r);
                            x += cw;
                        }
                    }
                }
            }
            e.DrawFocusRectangle();
        }
    }

    public class SearchLookUpEdit : LookUpEditBase
    {
        private Panel _popup;
        private TextBox _find;
        private ListView _list;

        public SearchLookUpEdit() : this(null) { }
        internal SearchLookUpEdit(RepositoryItem properties) : base(properties)
        {
            Box.ReadOnly = true;
            Box.BackColor = SystemColors.Window;
            Box.KeyPress += (s, e) =>
            {
                if (char.IsControl(e.KeyChar) || Properties.ReadOnly) return;
                e.Handled = true;
                ShowPopup();
                if (_find != null) { _find.Text = e.KeyChar.ToString(); _find.SelectionStart = _find.Text.Length; }
            };
            Box.DoubleClick += (s, e) => ShowPopup();
        }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSearchLookUpEdit(); }
        public new RepositoryItemSearchLookUpEdit Properties { get { return (RepositoryItemSearchLookUpEdit)base.Properties; } }

        internal override void OnInnerTextChanged() { }
        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Box != null) Box.ReadOnly = true;
        }

        internal override Control GetPopupContent()
        {
            if (_popup == null)
            {
                _popup = new Panel { Size = new Size(Math.Max(Width, 400), 260), BorderStyle = BorderStyle.FixedSingle };
                _list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false };
                _find = new TextBox { Dock = DockStyle.Top };
                _popup.Controls.Add(_list);
                _popup.Controls.Add(_find);
                _find.TextChanged += (s, e) => FillList();
                _find.KeyDown += (s, e) =>
                {
                    if (e.KeyCode == Keys.Down && _list.Items.Count > 0) { _list.Focus(); SelectListIndex(0); e.Handled = true; }
                    else if (e.KeyCode == Keys.Enter) { Pick(); e.Handled = true; }
                    else if (e.KeyCode == Keys.Escape) { ClosePopup(); e.Handled = true; }
                };
                _list.KeyDown += (s, e) =>
                {
                    if (e.KeyCode == Keys.Enter) { Pick(); e.Handled = true; }
                    else if (e.KeyCode == Keys.Escape) { ClosePopup(); e.Handled = true; }
                };
                _list.DoubleClick += (s, e) => Pick();
            }
            int pw = Properties.PopupWidth > 0 ? Properties.PopupWidth : Math.Max(Width, 400);
            _popup.Size = new Size(pw, _popup.Height);
            _find.Text = string.Empty;
            FillList();
            return _popup;
        }

        internal override void OnPopupShowing() { }

        private void SelectListIndex(int i)
        {
            if (i < 0 || i >= _list.Items.Count) return;
            _list.Items[i].Selected = true;
            _list.Items[i].Focused = true;
            _list.EnsureVisible(i);
        }

        /// <summary>Fills the list with the rows whose shown columns contain the find text.</summary>
        private void FillList()
        {
            var cols = Properties.PopupColumns();
            _list.BeginUpdate();
            try
            {
                _list.Columns.Clear();
                _list.Items.Clear();
                foreach (var c in cols) _list.Columns.Add(c.Caption ?? c.FieldName, c.Width > 0 ? c.Width : 120);
                string find = _find.Text.Trim();
                int selected = -1;
                foreach (var row in Properties.GetRows())
                {
                    // The search list passes FormatType.None with no format string, and
                    // PopupColumns copies no format from the View's columns. Cells therefore show
                    // the raw field text, unlike a DevExpress grid, which formats each cell by its
                    // column's DisplayFormat.
                    var texts = cols.Select(c => Properties.GetFieldText(row, c.FieldName, FormatType.None, null)).ToArray();
                    if (find.Length > 0 && !texts.Any(t => t.IndexOf(find, StringComparison.CurrentCultureIgnoreCase) >= 0)) continue;
                    var lvi = new ListViewItem(texts.Length > 0 ? texts[0] : Properties.GetRowText(row)) { Tag = row };
                    for (int i = 1; i < texts.Length; i++) lvi.SubItems.Add(texts[i]);
                    _list.Items.Add(lvi);
                    if (selected < 0 && RepositoryItemLookUpEditBase.ValuesMatch(Properties.GetRowValue(row), EditValue)) selected = _list.Items.Count - 1;
                }
                if (selected >= 0) SelectListIndex(selected);
                else if (find.Length > 0) SelectListIndex(0);
            }
            finally { _list.EndUpdate(); }
        }

        private void Pick()
        {
            if (_list.SelectedItems.Count == 0) return;
            var row = _list.SelectedItems[0].Tag;
            ClosePopup();
            ChooseRow(row);
        }
    }

    /// <summary>A row shown in a lookup's list.</summary>
    internal sealed class LookUpRowItem
    {
        public LookUpRowItem(object row, string text) { Row = row; Text = text; }
        public object Row { get; private set; }
        public string Text { get; private set; }
        public override string ToString() { return Text; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { Visible = true; }
        public LookUpColumnInfo(string fieldName) : this() { FieldName = fieldName; Caption = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName) { Caption = caption; }
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption)
        {
            Width = width; FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        /// <summary>
        /// Alignment is never read in this stub, so the column text drawn in the list always starts
        /// at the left edge of its cell. DevExpress aligns a lookup column's values by this
        /// setting.
        /// </summary>
        public HorzAlignment Alignment { get; set; }
    }

    public class LookUpColumnInfoCollection : System.Collections.ObjectModel.Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) Add(c); }
        public LookUpColumnInfo this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName); } }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object _dataSource;
        private string _displayMember = string.Empty, _valueMember = string.Empty;
        private IBindingList _watched;

        public object DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; Watch(); OnRowsChanged(); }
        }
        public string DisplayMember { get { return _displayMember; } set { _displayMember = value ?? string.Empty; OnRowsChanged(); } }
        public string ValueMember { get { return _valueMember; } set { _valueMember = value ?? string.Empty; OnRowsChanged(); } }
        /// <summary>
        /// NullText is only stored in this stub and never read, so a null or DBNull edit value
        /// shows as empty text; DevExpress shows NullText in the editor for such a value.
        /// </summary>
        public string NullText { get; set; } = string.Empty;

        internal event EventHandler RowsChanged;
        private void OnRowsChanged() { if (IsLoading) return; var h = RowsChanged; if (h != null) h(this, EventArgs.Empty); }

        private void Watch()
        {
            if (_watched != null) _watched.ListChanged -= ListChanged;
            _watched = ListBindingHelper.GetList(_dataSource) as IBindingList;
            if (_watched != null) _watched.ListChanged += ListChanged;
        }
        private void ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged || e.ListChangedType == ListChangedType.ItemAdded
                || e.ListChangedType == ListChangedType.ItemDeleted || e.ListChangedType == ListChangedType.Reset
                || e.ListChangedType == ListChangedType.ItemMoved)
                OnRowsChanged();
        }

        /// <summary>The rows of the data source.</summary>
        internal IEnumerable<object> GetRows()
        {
            var list = ListBindingHelper.GetList(_dataSource) as IEnumerable;
            if (list == null || _dataSource == null) yield break;
            foreach (var r in list) yield return r;
        }

        internal static object GetField(object row, string field)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(field)) return row;
            var pd = TypeDescriptor.GetProperties(row).Find(field, true);
            if (pd != null) return pd.GetValue(row);
            // a dotted path (e.g. "Pacjent.Nazwisko")
            object cur = row;
            foreach (var part in field.Split('.'))
            {
                if (cur == null) return null;
                var p = TypeDescriptor.GetProperties(cur).Find(part, true);
                if (p == null) return null;
                cur = p.GetValue(cur);
            }
            return cur;
        }

        internal object GetRowValue(object row) { return GetField(row, _valueMember); }
        internal string GetRowText(object row)
        {
            var v = GetField(row, string.IsNullOrEmpty(_displayMember) ? _valueMember : _displayMember);
            return v == null || v is DBNull ? string.Empty : Convert.ToString(v);
        }
        internal string GetFieldText(object row, string field, FormatType type, string format)
        {
            var v = GetField(row, field);
            return new FormatInfo { FormatType = type, FormatString = format ?? string.Empty }.GetDisplayText(v);
        }

        /// <summary>True when a row value and an edit value stand for the same key (also across number types).</summary>
        internal static bool ValuesMatch(object rowValue, object value)
        {
            if (BaseEdit.SameValue(rowValue, value)) return true;
            if (rowValue == null || value == null || rowValue is DBNull || value is DBNull) return false;
            if (rowValue is IConvertible && value is IConvertible && !(rowValue is string) && !(value is string))
                return Convert.ToString(rowValue, System.Globalization.CultureInfo.InvariantCulture) == Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            return false;
        }

        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            foreach (var row in GetRows()) if (ValuesMatch(GetRowValue(row), keyValue)) return row;
            return null;
        }

        /// <summary>The display text of a key value ("" when no row has it).</summary>
        internal string GetDisplayText(object keyValue)
        {
            if (keyValue == null || keyValue is DBNull) return string.Empty;
            var row = GetDataSourceRowByKeyValue(keyValue);
            return row == null ? string.Empty : GetRowText(row);
        }

        /// <summary>The columns shown in a drop-down list.</summary>
        internal virtual List<LookUpColumnInfo> PopupColumns()
        {
            return new List<LookUpColumnInfo> { new LookUpColumnInfo(string.IsNullOrEmpty(_displayMember) ? _valueMember : _displayMember) };
        }

        internal override BaseEdit CreateEditor() { return new LookUpEditBase(this); }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit() { Columns = new LookUpColumnInfoCollection(); ShowHeader = true; ShowFooter = true; ShowLines = true; }

        public LookUpColumnInfoCollection Columns { get; private set; }
        /// <summary>
        /// ShowHeader, ShowFooter and ShowLines are only stored in this stub and never read,
        /// because the drop-down here is a plain ComboBox. DevExpress uses these settings to shape
        /// its lookup popup, with column headers, a footer and lines between columns.
        /// </summary>
        public bool ShowHeader { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowLines { get; set; }

        internal IEnumerable<LookUpColumnInfo> VisibleColumns() { return Columns.Where(c => c.Visible); }
        internal override List<LookUpColumnInfo> PopupColumns()
        {
            var cols = VisibleColumns().ToList();
            return cols.Count > 0 ? cols : base.PopupColumns();
        }

        internal override BaseEdit CreateEditor() { return new LookUpEdit(this); }
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemLookUpEditBase
    {
        public DevExpress.XtraGrid.Views.Grid.GridView View { get; set; }
        public bool ShowFooter { get; set; }

        /// <summary>The visible columns of View, in their visible order.</summary>
        internal override List<LookUpColumnInfo> PopupColumns()
        {
            var cols = new List<LookUpColumnInfo>();
            if (View != null)
                foreach (var c in View.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>()
                    .Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                    cols.Add(new LookUpColumnInfo(c.FieldName, string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption) { Width = c.Width });
            return cols.Count > 0 ? cols : base.PopupColumns();
        }

        internal override BaseEdit CreateEditor() { return new SearchLookUpEdit(this); }
    }
}
