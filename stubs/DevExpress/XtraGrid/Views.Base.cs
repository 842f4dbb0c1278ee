// Stands in for DevExpress (XtraGrid.Views.Base): the view base classes of the grid stand-in and their event args.
// Own code written from the project's callers. A ColumnView keeps the rows of its GridControl's data source that pass
// its filters, in its sort order; a row handle is the row's position in that list (no group rows).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Auto, Vertical }

    public enum ShowButtonModeEnum { Default, ShowAlways }

    public enum ShowFilterPanelMode { Default, Never }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            FocusedRowHandle = focusedRowHandle;
        }

        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    /// <summary>Raised while a cell (or card field) is drawn: handlers change its colours, font or text, or draw it themselves and set Handled.</summary>
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        internal RowCellCustomDrawEventArgs(Graphics graphics, Rectangle bounds, int rowHandle, GridColumn column, AppearanceObject appearance, string displayText)
        {
            Graphics = graphics;
            Cache = new GraphicsCache(graphics);
            Bounds = bounds;
            RowHandle = rowHandle;
            Column = column;
            Appearance = appearance;
            DisplayText = displayText;
            Cell = new Grid.ViewInfo.GridCellInfo(bounds);
        }

        public Graphics Graphics { get; }
        public GraphicsCache Cache { get; }
        public Rectangle Bounds { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
        public string DisplayText { get; set; }
        /// <summary>The cell's view info (a GridCellInfo).</summary>
        public object Cell { get; }
        public bool Handled { get; set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    /// <summary>Raised while a row part (the preview line) is drawn.</summary>
    public class RowObjectCustomDrawEventArgs : EventArgs
    {
        internal RowObjectCustomDrawEventArgs(int rowHandle, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Appearance = appearance;
        }

        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle) { RowHandle = rowHandle; }

        public int RowHandle { get; }
    }

    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class ColumnEventArgs : EventArgs
    {
        public ColumnEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; }
    }

    public delegate void ColumnEventHandler(object sender, ColumnEventArgs e);

    /// <summary>A filter of the view on one column.</summary>
    public class ViewColumnFilterInfo
    {
        public ViewColumnFilterInfo(GridColumn column, ColumnFilterInfo filter)
        {
            Column = column;
            Filter = filter;
        }

        public GridColumn Column { get; }
        public ColumnFilterInfo Filter { get; }

        /// <summary>A value filter compares the column with its value; a criteria filter evaluates its string on the row.
        /// A criteria string the stand-in's language does not know lets every row pass.</summary>
        internal bool Matches(ColumnView view, object row)
        {
            if (Filter == null) return true;
            if (Filter.IsValueFilter) return CriteriaNode.AreEqual(view.GetRowValue(row, Filter.Column), Filter.Value);
            if (string.IsNullOrWhiteSpace(Filter.FilterString)) return true;
            CriteriaNode node;
            try { node = CriteriaNode.Parse(Filter.FilterString); }
            catch (FormatException) { return true; }
            return CriteriaNode.IsTrue(node.Evaluate(path => view.GetFieldValue(row, path)));
        }
    }

    /// <summary>The view's active column filters; every one of them must hold for a row to be shown.</summary>
    public class ViewFilter : IEnumerable<ViewColumnFilterInfo>
    {
        readonly ColumnView view;
        readonly List<ViewColumnFilterInfo> items = new List<ViewColumnFilterInfo>();

        internal ViewFilter(ColumnView view) { this.view = view; }

        public int Count => items.Count;

        public void Add(ViewColumnFilterInfo filter)
        {
            items.Add(filter);
            view.OnFilterChanged();
        }

        public void Add(GridColumn column, ColumnFilterInfo filter) => Add(new ViewColumnFilterInfo(column, filter));

        public void Clear()
        {
            if (items.Count == 0) return;
            items.Clear();
            view.OnFilterChanged();
        }

        public IEnumerator<ViewColumnFilterInfo> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    /// <summary>The view's sort order: adding an entry sets its column's SortOrder (ColumnView.SortedColumns keeps the order).</summary>
    public class GridColumnSortInfoCollection
    {
        internal GridColumnSortInfoCollection() { }

        public void AddRange(GridColumnSortInfo[] sortInfos)
        {
            foreach (var info in sortInfos) info.Column.SortOrder = info.SortOrder;
        }
    }

    /// <summary>The base of grid views: a component shown by a GridControl (its MainView).</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        int initCount;
        int updateCount;

        public GridControl GridControl
        {
            get => gridControl;
            set
            {
                if (gridControl == value) return;
                var old = gridControl;
                gridControl = value;
                if (old != null && old.MainView == this) old.MainView = null;
                RefreshData();
            }
        }

        public string Name { get; set; } = "";

        public string ViewCaption { get; set; }

        public BorderStyles BorderStyle { get; set; }

        /// <summary>True when the view is the one its GridControl shows.</summary>
        internal bool IsShown => gridControl != null && gridControl.MainView == this;

        public void BeginInit() => initCount++;

        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0) RefreshData();
        }

        /// <summary>Holds back refreshes until EndDataUpdate, which refreshes once.</summary>
        public void BeginDataUpdate() => updateCount++;

        public void EndDataUpdate()
        {
            if (updateCount > 0 && --updateCount == 0) RefreshData();
        }

        /// <summary>True while refreshes are held back (initialisation, BeginDataUpdate); EndInit/EndDataUpdate refresh then.</summary>
        internal bool RefreshSuspended() => initCount > 0 || updateCount > 0 || gridControl != null && gridControl.Initializing;

        /// <summary>Reloads the rows from the data source, applying the view's filters and sort order.</summary>
        public abstract void RefreshData();

        public abstract int RowCount { get; }

        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event MouseEventHandler MouseMove;

        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseMouseMove(MouseEventArgs e) => MouseMove?.Invoke(this, e);

        protected override void Dispose(bool disposing)
        {
            if (disposing && gridControl != null && gridControl.MainView == this) gridControl.MainView = null;
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// A view with columns: the rows of the data source that pass the active filter and the find text, in the sort order.
    /// Row handles are positions in that list; GridControl.InvalidRowHandle means "no row".
    /// </summary>
    public abstract class ColumnView : BaseView
    {
        List<object> rows = new List<object>();
        IList source;
        int focusedRowHandle = GridControl.InvalidRowHandle;
        GridColumn focusedColumn;
        string findText = "";
        readonly HashSet<object> selection = new HashSet<object>();
        int evaluating;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            ActiveFilter = new ViewFilter(this);
            SortInfo = new GridColumnSortInfoCollection();
        }

        public GridColumnCollection Columns { get; }

        public ViewFilter ActiveFilter { get; }

        public GridColumnSortInfoCollection SortInfo { get; }

        internal List<GridColumn> SortedColumns { get; } = new List<GridColumn>();

        /// <summary>Whether cells may be edited (the view's OptionsBehavior).</summary>
        internal abstract bool IsEditable { get; }

        internal abstract bool IsMultiSelect { get; }

        #region events

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event SelectionChangedEventHandler SelectionChanged;
        public event EventHandler RowCountChanged;
        public event EventHandler ColumnFilterChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CellValueChangedEventHandler CellValueChanged;
        public event RowObjectEventHandler RowUpdated;
        public event CancelEventHandler ShowingEditor;

        internal void RaiseSelectionChanged() => SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());

        #endregion

        #region rows

        public override int RowCount => rows.Count;

        internal IList<object> Rows => rows;

        internal bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Count;

        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? rows[rowHandle] : null;

        public object GetFocusedRow() => GetRow(focusedRowHandle);

        internal int GetRowHandle(object row)
        {
            if (row == null) return GridControl.InvalidRowHandle;
            int i = rows.IndexOf(row);
            return i >= 0 ? i : GridControl.InvalidRowHandle;
        }

        /// <summary>The focused row's position in the data source (not in the view).</summary>
        public int GetFocusedDataSourceRowIndex()
        {
            var row = GetFocusedRow();
            return row == null || source == null ? -1 : source.IndexOf(row);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            var row = GetRow(rowHandle);
            return row == null || column == null ? null : GetRowValue(row, column);
        }

        /// <summary>Writes a cell: the value is converted to the field's type and written through the field path.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null || column == null || column.IsUnbound || string.IsNullOrEmpty(column.FieldName)) return;
            if (!FieldAccess.SetValue(row, column.FieldName, value)) return;
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, GetRowValue(row, column)));
            RefreshRow(rowHandle);
        }

        /// <summary>Removes the row from the data source.</summary>
        public void DeleteRow(int rowHandle)
        {
            var row = GetRow(rowHandle);
            if (row == null || source == null || source.IsReadOnly || source.IsFixedSize) return;
            source.Remove(row);
            RefreshData();
        }

        /// <summary>Redraws one row.</summary>
        public void RefreshRow(int rowHandle)
        {
            if (IsShown && IsValidRowHandle(rowHandle)) GridControl.InvalidateRow(rowHandle);
        }

        public override void RefreshData() => RefreshData(false);

        /// <summary>'reset': the data source was reloaded, which reports the row count even when it is unchanged.</summary>
        internal void RefreshData(bool reset)
        {
            if (RefreshSuspended()) return;
            if (IsShown) GridControl.CloseEditor(true);

            var focusedRow = GetFocusedRow();
            int oldFocus = focusedRowHandle;
            int oldCount = rows.Count;

            source = GridControl?.SourceList;
            var list = new List<object>();
            if (source != null)
                foreach (var row in source)
                    if (row != null && PassesFilter(row)) list.Add(row);
            rows = SortRows(list);
            selection.IntersectWith(rows);

            int newFocus = GetRowHandle(focusedRow);
            if (newFocus < 0) newFocus = rows.Count > 0 ? 0 : GridControl.InvalidRowHandle;
            focusedRowHandle = newFocus;
            if (!IsMultiSelect || selection.Count == 0)
            {
                selection.Clear();
                if (newFocus >= 0) selection.Add(rows[newFocus]);
            }

            if (IsShown) GridControl.OnViewRowsChanged(this);

            if (reset || oldCount != rows.Count) RowCountChanged?.Invoke(this, EventArgs.Empty);
            if (oldFocus != newFocus || !ReferenceEquals(focusedRow, GetFocusedRow()))
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(oldFocus, newFocus));
        }

        /// <summary>Called by GridControl when the data source changed an item in place: only the row is redrawn.</summary>
        internal void OnSourceItemChanged(object row)
        {
            int handle = GetRowHandle(row);
            if (handle >= 0) RefreshRow(handle);
        }

        #endregion

        #region focus and selection

        public int FocusedRowHandle
        {
            get => focusedRowHandle;
            set => FocusRow(value, true);
        }

        /// <summary>Focuses a row (clamped to the rows there are); a single-select view selects it too.</summary>
        internal void FocusRow(int rowHandle, bool select)
        {
            if (rows.Count == 0) rowHandle = GridControl.InvalidRowHandle;
            else if (rowHandle >= rows.Count) rowHandle = rows.Count - 1;
            else if (rowHandle < 0) rowHandle = GridControl.InvalidRowHandle;
            if (rowHandle == focusedRowHandle) return;

            if (IsShown) GridControl.CloseEditor(true);
            int prev = focusedRowHandle;
            focusedRowHandle = rowHandle;
            bool selectionChanged = false;
            if (select || !IsMultiSelect)
            {
                selection.Clear();
                if (rowHandle >= 0) selection.Add(rows[rowHandle]);
                selectionChanged = true;
            }
            if (IsShown) GridControl.OnViewFocusChanged(this);
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, rowHandle));
            if (selectionChanged && IsMultiSelect) RaiseSelectionChanged();
        }

        /// <summary>The grid tells the view which rows the user selected.</summary>
        internal void SetSelection(IEnumerable<int> rowHandles)
        {
            var rowsNow = new HashSet<object>(rowHandles.Where(IsValidRowHandle).Select(h => rows[h]));
            if (!IsMultiSelect)
            {
                rowsNow.Clear();
                if (focusedRowHandle >= 0) rowsNow.Add(rows[focusedRowHandle]);
            }
            if (rowsNow.SetEquals(selection)) return;
            selection.Clear();
            selection.UnionWith(rowsNow);
            if (IsMultiSelect) RaiseSelectionChanged();
        }

        public int[] GetSelectedRows()
        {
            var handles = new List<int>();
            for (int i = 0; i < rows.Count; i++) if (selection.Contains(rows[i])) handles.Add(i);
            return handles.ToArray();
        }

        public int SelectedRowsCount => selection.Count;

        public bool IsRowSelected(int rowHandle) => IsValidRowHandle(rowHandle) && selection.Contains(rows[rowHandle]);

        public GridColumn FocusedColumn
        {
            get => focusedColumn;
            set
            {
                if (focusedColumn == value) return;
                if (IsShown) GridControl.CloseEditor(true);
                focusedColumn = value;
                if (IsShown) GridControl.OnViewFocusChanged(this);
            }
        }

        internal void SetFocusedColumnFromGrid(GridColumn column) => focusedColumn = column;

        #endregion

        #region editors

        /// <summary>The in-place editor open in the focused cell, or null.</summary>
        public BaseEdit ActiveEditor => IsShown ? GridControl.ActiveEditor : null;

        /// <summary>Opens the editor of the focused cell, when the view and the column allow editing.</summary>
        public void ShowEditor()
        {
            if (!IsShown || focusedRowHandle < 0 || focusedColumn == null || !CanEdit(focusedColumn)) return;
            var e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            if (e.Cancel) return;
            GridControl.ShowEditor(this, focusedRowHandle, focusedColumn);
        }

        /// <summary>Reloads the open editor's value from its cell.</summary>
        public void RefreshEditor(bool updateEditorValue)
        {
            if (IsShown && updateEditorValue) GridControl.RefreshEditorValue();
        }

        internal bool CanEdit(GridColumn column) =>
            IsEditable && column.OptionsColumn.AllowEdit && column.OptionsColumn.AllowFocus;

        internal bool IsReadOnlyCell(GridColumn column) => !IsEditable || column.OptionsColumn.ReadOnly || IsViewReadOnly;

        internal abstract bool IsViewReadOnly { get; }

        /// <summary>The editor a cell shows: the column's ColumnEdit (or what CustomRowCellEdit picks), else one for the value's type.</summary>
        internal virtual RepositoryItem GetCellEditor(int rowHandle, GridColumn column) => column.ColumnEdit;

        internal void RaiseCellValueChanging(int rowHandle, GridColumn column, object value) =>
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));

        internal void RaiseRowUpdated(int rowHandle) => RowUpdated?.Invoke(this, new RowObjectEventArgs(rowHandle));

        #endregion

        #region filters and sorting

        /// <summary>Shows only the rows whose shown texts contain every word of the text (any letter case); empty text shows all.</summary>
        public void ApplyFindFilter(string text)
        {
            text = (text ?? "").Trim();
            if (text == findText) return;
            findText = text;
            RefreshData();
        }

        internal void OnFilterChanged()
        {
            RefreshData();
            ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
        }

        bool PassesFilter(object row)
        {
            foreach (var f in ActiveFilter)
                if (!f.Matches(this, row)) return false;
            if (findText.Length == 0) return true;
            var texts = FindColumns().Select(c => GetDisplayText(row, c)).ToList();
            foreach (var word in findText.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
                if (!texts.Any(t => t != null && t.IndexOf(word, StringComparison.CurrentCultureIgnoreCase) >= 0)) return false;
            return true;
        }

        /// <summary>The columns the find text is searched in: the shown ones.</summary>
        internal virtual IEnumerable<GridColumn> FindColumns() => ShownColumns;

        List<object> SortRows(List<object> list)
        {
            if (SortedColumns.Count == 0) return list;
            IOrderedEnumerable<object> ordered = null;
            foreach (var column in SortedColumns)
            {
                var c = column;
                var comparer = Comparer<object>.Create((a, b) => CriteriaNode.Compare(a, b) ?? 0);
                Func<object, object> key = r => GetRowValue(r, c);
                bool desc = c.SortOrder == ColumnSortOrder.Descending;
                ordered = ordered == null
                    ? (desc ? list.OrderByDescending(key, comparer) : list.OrderBy(key, comparer))
                    : (desc ? ordered.ThenByDescending(key, comparer) : ordered.ThenBy(key, comparer));
            }
            return ordered.ToList();
        }

        #endregion

        #region columns

        /// <summary>The columns shown, in their order.</summary>
        internal abstract IList<GridColumn> ShownColumns { get; }

        internal int NextVisibleIndex() => Columns.Count == 0 ? 0 : Columns.Max(c => c.VisibleIndex) + 1;

        internal virtual void OnColumnChanged(GridColumn column)
        {
            if (IsShown) GridControl.OnViewLayoutChanged(this);
        }

        internal virtual void OnColumnWidthChanged(GridColumn column)
        {
            if (IsShown) GridControl.OnViewLayoutChanged(this);
        }

        internal void OnSortChanged(GridColumn column)
        {
            SortedColumns.Remove(column);
            if (column.SortOrder != ColumnSortOrder.None) SortedColumns.Add(column);
            RefreshData();
            if (IsShown) GridControl.OnViewLayoutChanged(this);
        }

        #endregion

        #region values

        /// <summary>A cell's value: the field path read from the row, or the unbound column's expression computed on it.</summary>
        internal object GetRowValue(object row, GridColumn column)
        {
            if (!column.IsUnbound) return FieldAccess.GetValue(row, column.FieldName);
            if (string.IsNullOrWhiteSpace(column.UnboundExpression) || evaluating > 8) return null;
            CriteriaNode node;
            try { node = CriteriaNode.Parse(column.UnboundExpression); }
            catch (FormatException) { return null; }
            evaluating++;
            try { return node.Evaluate(path => GetFieldValue(row, path)); }
            finally { evaluating--; }
        }

        /// <summary>A field named in an expression: an unbound column of this view with that FieldName, else the row's property path.</summary>
        internal object GetFieldValue(object row, string path)
        {
            foreach (var c in Columns)
                if (c.IsUnbound && c.FieldName == path) return GetRowValue(row, c);
            return FieldAccess.GetValue(row, path);
        }

        /// <summary>The text a cell shows for its value.</summary>
        internal string GetDisplayText(object row, GridColumn column) => FormatValue(GetRowValue(row, column), column, column.ColumnEdit);

        internal static string FormatValue(object value, GridColumn column, RepositoryItem editor)
        {
            if (value == null || value is DBNull) return "";
            if (editor is RepositoryItemLookUpEditBase lookUp && lookUp.DataSource != null) return lookUp.GetDisplayText(value);
            var format = column?.DisplayFormat;
            if (format == null || format.FormatType == FormatType.None || string.IsNullOrEmpty(format.FormatString))
                format = (editor as RepositoryItemHyperLinkEdit)?.DisplayFormat;
            if (format != null && format.FormatType != FormatType.None && !string.IsNullOrEmpty(format.FormatString))
                return format.GetDisplayText(value);
            if (value is DateTime d) return d.TimeOfDay == TimeSpan.Zero || editor is RepositoryItemDateEdit ? d.ToShortDateString() : d.ToString("g", CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        #endregion
    }

    /// <summary>Reads and writes property paths ("Visit.Pacjent.Pesel") on row objects, DataRowViews included.</summary>
    internal static class FieldAccess
    {
        static PropertyDescriptor Find(object obj, string name) =>
            TypeDescriptor.GetProperties(obj).Find(name, false) ?? TypeDescriptor.GetProperties(obj).Find(name, true);

        public static object GetValue(object row, string path)
        {
            if (row == null || string.IsNullOrEmpty(path)) return null;
            object current = row;
            foreach (var part in path.Split('.'))
            {
                if (current == null) return null;
                var pd = Find(current, part);
                if (pd == null) return null;
                current = pd.GetValue(current);
            }
            return current is DBNull ? null : current;
        }

        /// <summary>Sets the last property of the path, converting the value to its type; false when it cannot be set.</summary>
        public static bool SetValue(object row, string path, object value)
        {
            var parts = path.Split('.');
            object target = row;
            for (int i = 0; i < parts.Length - 1 && target != null; i++)
            {
                var p = Find(target, parts[i]);
                target = p?.GetValue(target);
            }
            if (target == null) return false;
            var pd = Find(target, parts[parts.Length - 1]);
            if (pd == null || pd.IsReadOnly) return false;
            object converted;
            if (!TryConvert(value, pd.PropertyType, out converted)) return false;
            pd.SetValue(target, converted);
            return true;
        }

        static bool TryConvert(object value, Type type, out object result)
        {
            result = null;
            var underlying = Nullable.GetUnderlyingType(type);
            bool nullable = underlying != null || !type.IsValueType;
            if (value == null || value is DBNull || value is string s && s.Length == 0 && type != typeof(string))
            {
                if (!nullable) return false;
                return true;
            }
            var target = underlying ?? type;
            if (target.IsInstanceOfType(value)) { result = value; return true; }
            try
            {
                if (target.IsEnum) { result = value is string es ? Enum.Parse(target, es) : Enum.ToObject(target, value); return true; }
                if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target))
                {
                    result = Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
                    return true;
                }
                var converter = TypeDescriptor.GetConverter(target);
                if (converter.CanConvertFrom(value.GetType())) { result = converter.ConvertFrom(null, CultureInfo.CurrentCulture, value); return true; }
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException) { }
            return false;
        }
    }
}
