// Stands in for DevExpress (XtraGrid.GridControl): a Control hosting a DataGridView that shows its MainView
// (a GridView as a table, a LayoutView as cards one under another). Own code written from the project's callers.
// The DataGridView is used in virtual mode for scrolling, focus and selection only; every cell is drawn here so that
// the views' custom-draw events (CustomDrawCell, RowStyle, CustomDrawCardFieldValue...) decide its colours, font and text.
// Cells are edited in place by the editor that the column's repository item creates (RepositoryItem.CreateEditor).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;

namespace DevExpress.XtraGrid
{
    /// <summary>The grid's navigator bar: not shown, its settings are kept.</summary>
    public class GridControlNavigator
    {
        public Padding Margin { get; set; }
    }

    public class GridControl : Control, ISupportInitialize
    {
        /// <summary>The handle of "no row".</summary>
        public const int InvalidRowHandle = int.MinValue;

        readonly InnerDataGridView grid;
        readonly GridFooter footer;
        object dataSource;
        string dataMember = "";
        BaseView mainView;
        IBindingList watchedList;
        BindingSource watchedSource;
        int initCount;
        bool layoutDirty = true;
        bool syncing;
        bool focusFromGrid;

        BaseEdit activeEditor;
        ColumnView editorView;
        int editorRow;
        GridColumn editorColumn;
        object editorStartValue;

        public GridControl()
        {
            grid = new InnerDataGridView(this) { Dock = DockStyle.Fill };
            footer = new GridFooter(this) { Dock = DockStyle.Bottom, Visible = false };
            Controls.Add(grid);
            Controls.Add(footer);
            Size = new Size(400, 200);
        }

        #region public surface

        public object DataSource
        {
            get => dataSource;
            set
            {
                if (ReferenceEquals(dataSource, value)) return;
                dataSource = value;
                WatchSource();
                mainView?.RefreshData();
            }
        }

        public string DataMember
        {
            get => dataMember;
            set
            {
                dataMember = value ?? "";
                WatchSource();
                mainView?.RefreshData();
            }
        }

        /// <summary>The view the grid shows.</summary>
        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView == value) return;
                CloseEditor(false);
                mainView = value;
                if (value != null && value.GridControl != this) value.GridControl = this;
                layoutDirty = true;
                if (value != null) value.RefreshData();
                else BuildLayout();
            }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        /// <summary>A shared store of repository items; columns reference its items directly, so it is only kept.</summary>
        public PersistentRepository ExternalRepository { get; set; }

        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();

        /// <summary>Bar managers set this; kept only.</summary>
        public object MenuManager { get; set; }

        /// <summary>
        /// Painting in this class reads SystemColors and never this LookAndFeel, whereas DevExpress
        /// draws the grid in the skin or style its LookAndFeel sets.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public void BeginInit() => initCount++;

        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0)
            {
                WatchSource();
                layoutDirty = true;
                mainView?.RefreshData();
            }
        }

        internal bool Initializing => initCount > 0;

        #endregion

        #region data source

        /// <summary>The list behind DataSource/DataMember (a BindingSource is its own list); null without a data source.</summary>
        internal IList SourceList
        {
            get
            {
                if (dataSource == null) return null;
                var list = ListBindingHelper.GetList(dataSource, dataMember);
                if (list is IList l) return l;
                if (list is IEnumerable e && !(list is string)) return e.Cast<object>().ToList();
                return list == null ? null : new List<object> { list };
            }
        }

        void WatchSource()
        {
            if (watchedList != null) watchedList.ListChanged -= OnListChanged;
            if (watchedSource != null) watchedSource.PositionChanged -= OnPositionChanged;
            watchedList = null;
            watchedSource = null;
            if (Initializing || dataSource == null) return;
            watchedList = SourceList as IBindingList;
            if (watchedList != null) watchedList.ListChanged += OnListChanged;
            watchedSource = dataSource as BindingSource;
            if (watchedSource != null) watchedSource.PositionChanged += OnPositionChanged;
            DevExpress.Utils.BindingRefresher.Track(watchedSource);
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (!(mainView is ColumnView view)) return;
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                var list = (IList)sender;
                if (e.NewIndex >= 0 && e.NewIndex < list.Count) view.OnSourceItemChanged(list[e.NewIndex]);
                footer.Invalidate();
                return;
            }
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorChanged
                || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted) return;
            view.RefreshData(e.ListChangedType == ListChangedType.Reset);
        }

        /// <summary>A BindingSource moved to another item: the grid focuses its row.</summary>
        void OnPositionChanged(object sender, EventArgs e)
        {
            if (syncing || !(mainView is ColumnView view) || watchedSource.Position < 0) return;
            int handle = view.GetRowHandle(watchedSource.Current);
            if (handle >= 0 && handle != view.FocusedRowHandle) view.FocusRow(handle, true);
        }

        /// <summary>Moves the BindingSource to the focused row, so bindings to its Current follow the grid.</summary>
        void PushPosition(ColumnView view)
        {
            if (watchedSource == null) return;
            // A plain list cleared and refilled behind the BindingSource leaves its position past the end: the grid brings it back.
            if (watchedSource.Position >= watchedSource.Count) watchedSource.CurrencyManager.Refresh();
            var row = view.GetFocusedRow();
            if (row == null) return;
            int index = watchedSource.IndexOf(row);
            if (index < 0 || index == watchedSource.Position) return;
            syncing = true;
            try { watchedSource.Position = index; }
            finally { syncing = false; }
        }

        #endregion

        #region view notifications

        internal void OnViewLayoutChanged(ColumnView view)
        {
            if (view != mainView) return;
            layoutDirty = true;
            if (!Initializing) BuildLayout();
        }

        /// <summary>The view reloaded its rows: the grid shows their number, the focus and the selection.</summary>
        internal void OnViewRowsChanged(ColumnView view)
        {
            if (view != mainView || Initializing) return;
            if (layoutDirty) BuildLayout();
            ShowRows(view);
            PushPosition(view);
        }

        internal void OnViewFocusChanged(ColumnView view)
        {
            if (view != mainView) return;
            if (!focusFromGrid) ShowFocus(view);
            PushPosition(view);
            footer.Invalidate();
        }

        internal void InvalidateRow(int rowHandle)
        {
            if (rowHandle >= 0 && rowHandle < grid.RowCount) grid.InvalidateRow(rowHandle);
            footer.Invalidate();
        }

        #endregion

        #region layout and rows

        internal static int PreviewLineHeight(Font font) => font.Height + 4;

        void BuildLayout()
        {
            layoutDirty = false;
            CloseEditor(false);
            syncing = true;
            try
            {
                grid.RowCount = 0;
                grid.Columns.Clear();
                var view = mainView as ColumnView;
                // The footer strip appears only when a shown column has a summary item, while a
                // DevExpress GridView with ShowFooter shows its footer panel even without
                // summaries.
                footer.Visible = view is GridView fgv && fgv.OptionsView.ShowFooter && fgv.ShownColumns.Any(c => c.Summary.Count > 0);
                // The grid is built as a plain table with no group panel above it, while a
                // DevExpress GridView shows its group panel by default.
                if (view is GridView gv)
                {
                    grid.ColumnHeadersVisible = gv.OptionsView.ShowColumnHeaders;
                    grid.RowHeadersVisible = gv.OptionsView.ShowIndicator;
                    grid.MultiSelect = gv.IsMultiSelect;
                    grid.AllowUserToResizeColumns = gv.OptionsCustomization.AllowColumnResizing;
                    grid.CellBorderStyle = gv.OptionsView.ShowVerticalLines == DefaultBoolean.False
                        ? (gv.OptionsView.ShowHorizontalLines == DefaultBoolean.False ? DataGridViewCellBorderStyle.None : DataGridViewCellBorderStyle.SingleHorizontal)
                        : (gv.OptionsView.ShowHorizontalLines == DefaultBoolean.False ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.Single);
                    grid.ColumnHeadersDefaultCellStyle.Font = gv.Appearance.HeaderPanel.HasFont ? gv.Appearance.HeaderPanel.Font : Font;
                    grid.DefaultCellStyle.Font = RowFont(gv);
                    grid.RowTemplate.Height = RowFont(gv).Height + 6 + (gv.OptionsView.ShowPreview ? PreviewLineHeight(PreviewFont(gv)) : 0);
                    foreach (var column in gv.ShownColumns)
                    {
                        var dc = new DataGridViewTextBoxColumn
                        {
                            HeaderText = column.Caption,
                            Tag = column,
                            MinimumWidth = Math.Max(2, column.MinWidth),
                            Width = Math.Max(Math.Max(2, column.MinWidth), column.Width),
                            FillWeight = Math.Max(1, column.Width),
                            SortMode = DataGridViewColumnSortMode.Programmatic,
                            Resizable = column.OptionsColumn.AllowSize ? DataGridViewTriState.True : DataGridViewTriState.False,
                        };
                        if (gv.OptionsView.ColumnAutoWidth && !column.OptionsColumn.FixedWidth) dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        if (column.SortOrder != DevExpress.Data.ColumnSortOrder.None)
                            dc.HeaderCell.SortGlyphDirection = column.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
                        grid.Columns.Add(dc);
                    }
                }
                else if (view is LayoutView lv)
                {
                    grid.ColumnHeadersVisible = false;
                    grid.RowHeadersVisible = false;
                    grid.MultiSelect = lv.IsMultiSelect;
                    grid.CellBorderStyle = DataGridViewCellBorderStyle.None;
                    grid.DefaultCellStyle.Font = Font;
                    grid.RowTemplate.Height = lv.CardHeight();
                    grid.Columns.Add(new DataGridViewTextBoxColumn { AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, SortMode = DataGridViewColumnSortMode.NotSortable });
                }
            }
            finally { syncing = false; }
            if (mainView is ColumnView shown) ShowRows(shown);
        }

        internal static Font RowFont(GridView gv) => gv.Appearance.Row.HasFont ? gv.Appearance.Row.Font : (gv.GridControl?.Font ?? Control.DefaultFont);

        internal static Font PreviewFont(GridView gv) => gv.Appearance.Preview.HasFont ? gv.Appearance.Preview.Font : RowFont(gv);

        void ShowRows(ColumnView view)
        {
            syncing = true;
            try
            {
                int count = grid.Columns.Count == 0 ? 0 : view.RowCount;
                if (grid.RowCount != count) grid.RowCount = count;
                if (view is GridView gv) UpdateRowHeights(gv);
                ShowFocus(view);
                grid.Invalidate();
                footer.Invalidate();
            }
            finally { syncing = false; }
        }

        /// <summary>Rows grow to fit wrapped text (RowAutoHeight) and a preview line of several lines (AutoCalcPreviewLineCount).</summary>
        void UpdateRowHeights(GridView gv)
        {
            bool autoPreview = gv.OptionsView.ShowPreview && gv.OptionsView.AutoCalcPreviewLineCount;
            if (!gv.OptionsView.RowAutoHeight && !autoPreview) return;
            var font = RowFont(gv);
            var previewFont = PreviewFont(gv);
            var columns = grid.Columns.Cast<DataGridViewColumn>().ToList();
            for (int h = 0; h < grid.RowCount; h++)
            {
                var row = gv.GetRow(h);
                int height = font.Height + 6;
                if (gv.OptionsView.RowAutoHeight)
                    foreach (var dc in columns)
                    {
                        var text = gv.GetDisplayText(row, (GridColumn)dc.Tag);
                        if (text.Length == 0) continue;
                        var size = TextRenderer.MeasureText(HtmlText.Plain(text), font, new Size(Math.Max(dc.Width - 4, 10), int.MaxValue), TextFormatFlags.WordBreak);
                        height = Math.Max(height, size.Height + 6);
                    }
                if (gv.OptionsView.ShowPreview)
                {
                    var preview = gv.GetPreviewText(row) ?? "";
                    int lineHeight = PreviewLineHeight(previewFont);
                    if (autoPreview && preview.Length > 0)
                        lineHeight = TextRenderer.MeasureText(preview, previewFont, new Size(Math.Max(grid.Width - 30, 50), int.MaxValue), TextFormatFlags.WordBreak).Height + 2;
                    height += lineHeight;
                }
                if (grid.Rows[h].Height != height) grid.Rows[h].Height = height;
            }
        }

        void ShowFocus(ColumnView view)
        {
            bool old = syncing;
            syncing = true;
            try
            {
                int h = view.FocusedRowHandle;
                if (h < 0 || h >= grid.RowCount || grid.Columns.Count == 0) return;
                int col = 0;
                if (view is GridView && view.FocusedColumn != null)
                    for (int i = 0; i < grid.Columns.Count; i++) if (grid.Columns[i].Tag == view.FocusedColumn) col = i;
                if (grid.CurrentCell == null || grid.CurrentCell.RowIndex != h || grid.CurrentCell.ColumnIndex != col)
                    grid.CurrentCell = grid.Rows[h].Cells[col];
                grid.ClearSelection();
                foreach (var s in view.GetSelectedRows()) if (s < grid.RowCount) grid.Rows[s].Selected = true;
            }
            catch (InvalidOperationException) { }
            finally { syncing = old; }
        }

        #endregion

        #region grid events (called by InnerDataGridView)

        internal void GridCurrentCellChanged()
        {
            if (syncing || !(mainView is ColumnView view) || grid.CurrentCell == null) return;
            CloseEditor(true);
            if (view is GridView) view.SetFocusedColumnFromGrid(grid.Columns[grid.CurrentCell.ColumnIndex].Tag as GridColumn);
            focusFromGrid = true;
            try { view.FocusRow(grid.CurrentCell.RowIndex, false); }
            finally { focusFromGrid = false; }
        }

        internal void KeepFocusWhile(Action action)
        {
            bool old = syncing;
            syncing = true;
            try { action(); }
            finally { syncing = old; }
            if (!syncing && mainView is ColumnView view) ShowFocus(view);
        }

        internal void GridSelectionChanged()
        {
            if (syncing || !(mainView is ColumnView view)) return;
            view.SetSelection(grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
        }

        internal string CellText(int rowIndex, int columnIndex)
        {
            if (mainView is GridView gv && columnIndex >= 0 && grid.Columns[columnIndex].Tag is GridColumn column)
                return HtmlText.Plain(gv.GetDisplayText(gv.GetRow(rowIndex), column));
            return "";
        }

        internal void GridHeaderClicked(int columnIndex)
        {
            if (!(mainView is GridView gv) || !gv.OptionsCustomization.AllowSort) return;
            var column = grid.Columns[columnIndex].Tag as GridColumn;
            if (column == null || column.OptionsColumn.AllowSort == DefaultBoolean.False) return;
            var order = column.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending ? DevExpress.Data.ColumnSortOrder.Descending : DevExpress.Data.ColumnSortOrder.Ascending;
            gv.BeginDataUpdate();
            // Only Shift is checked: Ctrl+click, which clears a column's sorting in DevExpress,
            // here sorts the column like a plain click.
            if ((ModifierKeys & Keys.Shift) == 0)
                foreach (var other in gv.SortedColumns.ToArray()) if (other != column) other.SortOrder = DevExpress.Data.ColumnSortOrder.None;
            column.SortOrder = order;
            gv.EndDataUpdate();
        }

        internal void GridColumnWidthChanged(DataGridViewColumn dc)
        {
            if (syncing || !(dc.Tag is GridColumn column)) return;
            syncing = true;
            try { column.Width = dc.Width; }
            finally { syncing = false; }
            if (mainView is GridView gv && gv.OptionsView.RowAutoHeight) UpdateRowHeights(gv);
            footer.Invalidate();
        }

        internal void GridScrolled()
        {
            CloseEditor(true);
            footer.Invalidate();
        }

        internal void GridDoubleClick(MouseEventArgs e)
        {
            var hit = grid.HitTest(e.X, e.Y);
            if (hit.RowIndex >= 0 && activeEditor == null) mainView?.RaiseDoubleClick(e);
        }

        internal void GridMouseMove(MouseEventArgs e) => mainView?.RaiseMouseMove(e);

        /// <summary>Raises the view's KeyDown; Enter and F2 then open the focused cell's editor. True when the key was used.</summary>
        internal bool GridKeyDown(KeyEventArgs e)
        {
            if (!(mainView is ColumnView view)) return false;
            view.RaiseKeyDown(e);
            if (e.Handled) return true;
            if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.Enter && e.Modifiers == Keys.None)
            {
                if (view.FocusedColumn != null && !view.IsReadOnlyCell(view.FocusedColumn)) view.ShowEditor();
                return e.KeyCode == Keys.Enter;
            }
            return false;
        }

        /// <summary>A click on a cell: hyperlinks and editor buttons react, check boxes toggle, editable cells open their editor.</summary>
        internal void GridCellClicked(MouseEventArgs e)
        {
            if (!(mainView is ColumnView view)) return;
            var hit = grid.HitTest(e.X, e.Y);
            if (hit.RowIndex < 0 || hit.Type != DataGridViewHitTestType.Cell || e.Button != MouseButtons.Left) return;
            int rowHandle = hit.RowIndex;
            GridColumn column;
            Rectangle valueBounds;
            if (!CellAt(view, rowHandle, e.Location, out column, out valueBounds)) return;
            if (view is LayoutView && column.OptionsColumn.AllowFocus) view.SetFocusedColumnFromGrid(column);

            var item = view.GetCellEditor(rowHandle, column);
            var value = view.GetRowCellValue(rowHandle, column);
            if (item is RepositoryItemHyperLinkEdit link)
            {
                var text = ColumnView.FormatValue(value, column, item);
                var textSize = TextRenderer.MeasureText(text, CellFont(view, column, item));
                if (e.X <= valueBounds.X + 2 + textSize.Width)
                {
                    using (var editor = item.CreateEditor())
                    {
                        editor.InitEditValue(value);
                        link.RaiseClick(editor, EventArgs.Empty);
                    }
                    return;
                }
            }
            if (item is RepositoryItemButtonEdit buttons && ShowsButtons(column, item))
            {
                foreach (var pair in ButtonBounds(buttons, valueBounds))
                {
                    if (!pair.Value.Contains(e.Location)) continue;
                    if (!pair.Key.Enabled) return;
                    using (var editor = item.CreateEditor())
                    {
                        editor.InitEditValue(value);
                        buttons.RaiseButtonClick(editor, new ButtonPressedEventArgs(pair.Key));
                    }
                    return;
                }
            }
            if (!view.CanEdit(column) || view.IsReadOnlyCell(column)) return;
            if (view.FocusedRowHandle != rowHandle) return;
            if (view is GridView && view.FocusedColumn != column) return;
            view.FocusedColumn = column;
            view.ShowEditor();
            if (activeEditor is CheckEdit check && IsCheckCell(item, value))
            {
                check.Checked = !check.Checked;
                CloseEditor(true);
            }
        }

        /// <summary>The column at a point of a row, and the bounds where its value is drawn.</summary>
        bool CellAt(ColumnView view, int rowHandle, Point pt, out GridColumn column, out Rectangle valueBounds)
        {
            column = null;
            valueBounds = Rectangle.Empty;
            if (view is LayoutView lv)
            {
                var card = grid.GetCellDisplayRectangle(0, rowHandle, false);
                foreach (var field in lv.CardFields())
                    if (field.Bounds(card).Contains(pt)) { column = field.Column; valueBounds = field.ValueBounds(card); return true; }
                return false;
            }
            var hit = grid.HitTest(pt.X, pt.Y);
            if (hit.ColumnIndex < 0) return false;
            column = grid.Columns[hit.ColumnIndex].Tag as GridColumn;
            valueBounds = ValueBounds(view as GridView, grid.GetCellDisplayRectangle(hit.ColumnIndex, rowHandle, false));
            return column != null;
        }

        /// <summary>A grid cell without its preview line.</summary>
        Rectangle ValueBounds(GridView gv, Rectangle cell)
        {
            if (gv != null && gv.OptionsView.ShowPreview)
                cell.Height = Math.Max(RowFont(gv).Height + 6, Math.Min(cell.Height, RowFont(gv).Height + 6));
            return cell;
        }

        internal bool HitTestRow(Point pt, out int rowHandle, out Rectangle rowBounds)
        {
            var hit = grid.HitTest(pt.X, pt.Y);
            rowHandle = hit.RowIndex;
            rowBounds = Rectangle.Empty;
            if (hit.RowIndex < 0 || hit.Type != DataGridViewHitTestType.Cell && hit.Type != DataGridViewHitTestType.RowHeader) return false;
            rowBounds = grid.GetCellDisplayRectangle(0, hit.RowIndex, false);
            return true;
        }

        #endregion

        #region in-place editor

        internal BaseEdit ActiveEditor => activeEditor;

        /// <summary>Opens the cell's editor over the cell, showing the cell's value.</summary>
        internal void ShowEditor(ColumnView view, int rowHandle, GridColumn column)
        {
            if (view != mainView) return;
            CloseEditor(true);
            if (rowHandle >= grid.RowCount) return;
            var value = view.GetRowCellValue(rowHandle, column);
            var item = view.GetCellEditor(rowHandle, column) ?? DefaultEditor(value);
            if (!grid.Rows[rowHandle].Displayed) grid.FirstDisplayedScrollingRowIndex = rowHandle;
            Rectangle bounds = Rectangle.Empty;
            if (view is LayoutView lv)
            {
                var card = grid.GetCellDisplayRectangle(0, rowHandle, false);
                var field = lv.CardFields().FirstOrDefault(f => f.Column == column);
                if (field != null) bounds = field.ValueBounds(card);
            }
            else
            {
                for (int i = 0; i < grid.Columns.Count; i++)
                    if (grid.Columns[i].Tag == column) bounds = ValueBounds(view as GridView, grid.GetCellDisplayRectangle(i, rowHandle, false));
            }
            if (bounds.Width <= 0 || bounds.Height <= 0) return;

            var editor = item.CreateEditor();
            editor.InitEditValue(value);
            editor.Bounds = bounds;
            activeEditor = editor;
            editorView = view;
            editorRow = rowHandle;
            editorColumn = column;
            editorStartValue = value;
            editor.EditValueChanged += (s, e) => { if (activeEditor == editor) view.RaiseCellValueChanging(rowHandle, column, editor.EditValue); };
            editor.KeyDown += (s, e) =>
            {
                if (activeEditor != editor) return;
                if (e.KeyCode == Keys.Escape) { e.Handled = true; CloseEditor(false); }
                else if (e.KeyCode == Keys.Enter && !(editor is MemoEdit)) { e.Handled = true; CloseEditor(true); }
            };
            grid.Controls.Add(editor);
            editor.Focus();
        }

        /// <summary>Closes the open editor; with post, a changed value is written to the cell (CellValueChanged, RowUpdated).</summary>
        internal void CloseEditor(bool post)
        {
            var editor = activeEditor;
            if (editor == null) return;
            activeEditor = null;
            try
            {
                if (post && !editorView.IsReadOnlyCell(editorColumn) && !BaseEdit.SameValue(editor.EditValue, editorStartValue)
                    && editorView.GetRow(editorRow) != null)
                {
                    editorView.SetRowCellValue(editorRow, editorColumn, editor.EditValue);
                    // RowUpdated follows every posted cell in this stub, while DevExpress raises
                    // it once, when a modified row is posted or loses the focus.
                    editorView.RaiseRowUpdated(editorRow);
                }
            }
            finally
            {
                bool hadFocus = editor.ContainsFocus;
                grid.Controls.Remove(editor);
                if (hadFocus && grid.CanFocus) grid.Focus();
                if (IsHandleCreated) BeginInvoke(new Action(editor.Dispose));
                else editor.Dispose();
            }
        }

        internal void RefreshEditorValue()
        {
            if (activeEditor == null) return;
            editorStartValue = editorView.GetRowCellValue(editorRow, editorColumn);
            activeEditor.InitEditValue(editorStartValue);
        }

        RepositoryItem defaultTextEditor, defaultCheckEditor, defaultDateEditor;

        /// <summary>The editor of a column without ColumnEdit: a check box for yes/no values, a date editor for dates, else a text editor.</summary>
        RepositoryItem DefaultEditor(object value)
        {
            if (value is bool) return defaultCheckEditor ?? (defaultCheckEditor = new RepositoryItemCheckEdit());
            if (value is DateTime) return defaultDateEditor ?? (defaultDateEditor = new RepositoryItemDateEdit());
            return defaultTextEditor ?? (defaultTextEditor = new RepositoryItemTextEdit());
        }

        protected override void OnLeave(EventArgs e)
        {
            CloseEditor(true);
            base.OnLeave(e);
        }

        #endregion

        #region painting

        /// <summary>Draws a grid cell or a card (called from the DataGridView's CellPainting).</summary>
        internal void PaintCell(DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (mainView is GridView gv) PaintGridCell(gv, e);
            else if (mainView is LayoutView lv) PaintCard(lv, e);
        }

        bool Highlighted => ContainsFocus;

        void PaintGridCell(GridView gv, DataGridViewCellPaintingEventArgs e)
        {
            var column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            var row = gv.GetRow(e.RowIndex);
            if (column == null || row == null) return;
            int handle = e.RowIndex;
            var item = gv.GetCellEditor(handle, column);

            var app = new AppearanceObject();
            GridView.CopyAppearance(gv.Appearance.Row, app);
            if (item != null) GridView.CopyAppearance(item.Appearance, app);
            GridView.CopyAppearance(column.AppearanceCell, app);
            gv.ApplyRowStyle(handle, app);
            if (gv.IsRowSelected(handle)) ApplySelection(app, gv.Appearance.SelectedRow);

            var value = gv.GetRowValue(row, column);
            var text = ColumnView.FormatValue(value, column, item);
            var bounds = ValueBounds(gv, e.CellBounds);
            var args = new RowCellCustomDrawEventArgs(e.Graphics, bounds, handle, column, app, text);

            e.Paint(e.ClipBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);
            FillBack(e.Graphics, e.CellBounds, app, e.CellStyle.BackColor);
            gv.RaiseCustomDrawCell(args);
            if (!args.Handled)
            {
                if (!app.BackColor.IsEmpty) FillBack(e.Graphics, bounds, app, e.CellStyle.BackColor);
                PaintContent(e.Graphics, bounds, app, column, item, value, args.DisplayText);
            }
            if (gv.OptionsView.ShowPreview) PaintRowPreview(gv, e.Graphics, handle, e.CellBounds);
            e.Handled = true;
        }

        /// <summary>
        /// The preview line under a row (its PreviewFieldName text across all columns). Each cell draws the part of it that
        /// lies inside the cell, so the line is whole however the cells are painted.
        /// </summary>
        void PaintRowPreview(GridView gv, Graphics g, int rowIndex, Rectangle cell)
        {
            var text = gv.GetPreviewText(gv.GetRow(rowIndex));
            int top = cell.Y + RowFont(gv).Height + 6;
            int left = (grid.RowHeadersVisible ? grid.RowHeadersWidth : 0) - grid.HorizontalScrollingOffset;
            var bounds = new Rectangle(left, top, grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width), cell.Bottom - top);
            if (bounds.Height <= 0) return;
            var app = new AppearanceObject();
            GridView.CopyAppearance(gv.Appearance.Preview, app);
            if (gv.IsRowSelected(rowIndex)) ApplySelection(app, gv.Appearance.SelectedRow);
            gv.RaiseCustomDrawRowPreview(new RowObjectCustomDrawEventArgs(rowIndex, app));
            var state = g.Save();
            try
            {
                g.SetClip(Rectangle.Intersect(cell, bounds));
                if (app.Options.UseBackColor && !app.BackColor.IsEmpty)
                    using (var b = new SolidBrush(app.BackColor)) g.FillRectangle(b, bounds);
                var fore = app.ForeColor.IsEmpty ? Color.DimGray : app.ForeColor;
                var font = PreviewFont(gv);
                var flags = TextFormatFlags.Left | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix
                    | (bounds.Height >= 2 * font.Height ? TextFormatFlags.WordBreak | TextFormatFlags.Top : TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter);
                TextRenderer.DrawText(g, text ?? "", font, Rectangle.Inflate(bounds, -12, 0), fore, flags);
            }
            finally { g.Restore(state); }
        }

        void PaintCard(LayoutView lv, DataGridViewCellPaintingEventArgs e)
        {
            int handle = e.RowIndex;
            var row = lv.GetRow(handle);
            if (row == null) return;
            var card = e.CellBounds;
            lv.RaiseCustomCardLayout(handle);
            bool focused = handle == lv.FocusedRowHandle;
            bool selected = lv.IsRowSelected(handle);
            var g = e.Graphics;
            using (var back = new SolidBrush(selected && !focused ? Color.FromArgb(235, 240, 248) : SystemColors.Window)) g.FillRectangle(back, card);

            foreach (var field in lv.CardFields())
            {
                var column = field.Column;
                if (field.CaptionWidth > 0)
                {
                    var capApp = new AppearanceObject();
                    if (lv.TemplateCard != null) GridView.CopyAppearance(lv.TemplateCard.AppearanceItemCaption, capApp);
                    var capBounds = field.CaptionBounds(card);
                    var capArgs = new RowCellCustomDrawEventArgs(g, capBounds, handle, column, capApp, field.Caption);
                    lv.RaiseCustomDrawCardFieldCaption(capArgs);
                    if (!capArgs.Handled)
                        TextRenderer.DrawText(g, capArgs.DisplayText + ":", capApp.Font, capBounds, capApp.ForeColor.IsEmpty ? SystemColors.GrayText : capApp.ForeColor,
                            TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
                var item = lv.GetCellEditor(handle, column);
                var app = new AppearanceObject();
                if (item != null) GridView.CopyAppearance(item.Appearance, app);
                GridView.CopyAppearance(column.AppearanceCell, app);
                var value = lv.GetRowValue(row, column);
                var bounds = field.ValueBounds(card);
                var args = new RowCellCustomDrawEventArgs(g, bounds, handle, column, app, ColumnView.FormatValue(value, column, item));
                lv.RaiseCustomDrawCardFieldValue(args);
                if (args.Handled) continue;
                if (!app.BackColor.IsEmpty) FillBack(g, bounds, app, SystemColors.Window);
                PaintContent(g, bounds, app, column, item, value, args.DisplayText);
            }

            if (focused)
                using (var pen = new Pen(Highlighted ? SystemColors.Highlight : SystemColors.ControlDark, 2))
                    g.DrawRectangle(pen, card.X + 1, card.Y + 1, card.Width - 3, card.Height - 3);
            if (lv.OptionsView.ShowCardLines || !focused)
                g.DrawLine(SystemPens.ControlLight, card.Left, card.Bottom - 1, card.Right, card.Bottom - 1);
            e.Handled = true;
        }

        void ApplySelection(AppearanceObject app, AppearanceObject selectedRow)
        {
            app.BackColor = !selectedRow.BackColor.IsEmpty ? selectedRow.BackColor : Highlighted ? SystemColors.Highlight : SystemColors.ControlLight;
            app.ForeColor = !selectedRow.ForeColor.IsEmpty ? selectedRow.ForeColor : Highlighted ? SystemColors.HighlightText : SystemColors.ControlText;
        }

        static void FillBack(Graphics g, Rectangle bounds, AppearanceObject app, Color fallback)
        {
            using (var b = new SolidBrush(app.BackColor.IsEmpty ? fallback : app.BackColor)) g.FillRectangle(b, bounds);
        }

        Font CellFont(ColumnView view, GridColumn column, RepositoryItem item)
        {
            if (column.AppearanceCell.HasFont) return column.AppearanceCell.Font;
            if (item != null && item.Appearance.HasFont) return item.Appearance.Font;
            return view is GridView gv ? RowFont(gv) : Font;
        }

        static bool IsCheckCell(RepositoryItem item, object value) => item is RepositoryItemCheckEdit || item == null && value is bool;

        /// <summary>Editor buttons are drawn in cells of a button editor, and of any editor whose column shows its buttons always.</summary>
        static bool ShowsButtons(GridColumn column, RepositoryItem item) =>
            item is RepositoryItemButtonEdit && (item.GetType() == typeof(RepositoryItemButtonEdit)
                || column is LayoutViewColumn lc && lc.ShowButtonMode == ShowButtonModeEnum.ShowAlways);

        static List<KeyValuePair<EditorButton, Rectangle>> ButtonBounds(RepositoryItemButtonEdit item, Rectangle bounds)
        {
            var result = new List<KeyValuePair<EditorButton, Rectangle>>();
            int right = bounds.Right - 1;
            foreach (var button in item.Buttons.Cast<EditorButton>().Where(b => b.Visible).Reverse())
            {
                int width = button.Width > 0 ? button.Width
                    : !string.IsNullOrEmpty(button.Caption) ? TextRenderer.MeasureText(button.Caption, Control.DefaultFont).Width + 8
                    : button.Image != null ? button.Image.Width + 6 : 18;
                var r = new Rectangle(right - width, bounds.Y + 1, width, Math.Max(bounds.Height - 2, 1));
                result.Insert(0, new KeyValuePair<EditorButton, Rectangle>(button, r));
                right -= width;
            }
            return result;
        }

        /// <summary>Draws a value: a check box, a link, text with editor buttons, or text (with &lt;b&gt;/&lt;i&gt; marks drawn as bold/italic).</summary>
        void PaintContent(Graphics g, Rectangle bounds, AppearanceObject app, GridColumn column, RepositoryItem item, object value, string text)
        {
            var view = column.View;
            var font = app.HasFont ? app.Font : view is GridView gv ? RowFont(gv) : Font;
            var fore = app.ForeColor.IsEmpty ? SystemColors.ControlText : app.ForeColor;
            if (IsCheckCell(item, value))
            {
                bool isChecked = item is RepositoryItemCheckEdit ce ? ce.IsChecked(value) : value is bool b && b;
                var box = new Rectangle(bounds.X + (bounds.Width - 13) / 2, bounds.Y + (bounds.Height - 13) / 2, 13, 13);
                ControlPaint.DrawCheckBox(g, box, ButtonState.Flat | (isChecked ? ButtonState.Checked : ButtonState.Normal));
                return;
            }
            var textBounds = bounds;
            if (item is RepositoryItemButtonEdit buttons && ShowsButtons(column, item))
            {
                var list = ButtonBounds(buttons, bounds);
                foreach (var pair in list)
                {
                    ControlPaint.DrawButton(g, pair.Value, pair.Key.Enabled ? ButtonState.Normal : ButtonState.Inactive);
                    if (pair.Key.Image != null)
                        g.DrawImage(pair.Key.Image, pair.Value.X + (pair.Value.Width - pair.Key.Image.Width) / 2, pair.Value.Y + (pair.Value.Height - pair.Key.Image.Height) / 2,
                            pair.Key.Image.Width, pair.Key.Image.Height);
                    else
                        TextRenderer.DrawText(g, !string.IsNullOrEmpty(pair.Key.Caption) ? pair.Key.Caption : ButtonEdit.KindGlyph(pair.Key.Kind), Control.DefaultFont, pair.Value,
                            SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
                if (list.Count > 0) textBounds.Width = Math.Max(list[0].Value.X - bounds.X, 0);
                if (buttons.TextEditStyle == TextEditStyles.HideTextEditor) return;
            }
            if (string.IsNullOrEmpty(text)) return;
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            var wrap = app.TextOptions.WordWrap == WordWrap.Wrap || view is GridView wgv && wgv.OptionsView.RowAutoHeight;
            if (wrap) flags = (flags & ~TextFormatFlags.VerticalCenter) | TextFormatFlags.WordBreak | TextFormatFlags.Top;
            if (app.TextOptions.VAlignment == VertAlignment.Top) flags = (flags & ~TextFormatFlags.VerticalCenter) | TextFormatFlags.Top;
            var h = app.TextOptions.HAlignment;
            if (h == HorzAlignment.Default && CriteriaNode.IsNumeric(value) && !(value is Enum)) h = HorzAlignment.Far;
            flags |= h == HorzAlignment.Far ? TextFormatFlags.Right : h == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left;
            if (item is RepositoryItemHyperLinkEdit)
            {
                font = new Font(font, font.Style | FontStyle.Underline);
                if (app.ForeColor.IsEmpty) fore = SystemColors.HotTrack;
            }
            var inner = Rectangle.Inflate(textBounds, -2, wrap ? -3 : 0);
            if (HtmlText.HasMarks(text)) HtmlText.Draw(g, text, font, fore, inner, flags);
            else TextRenderer.DrawText(g, text, font, inner, fore, flags);
        }

        /// <summary>Column totals under the grid (OptionsView.ShowFooter with column Summary items).</summary>
        internal void PaintFooter(PaintEventArgs e)
        {
            if (!(mainView is GridView gv)) return;
            var font = gv.Appearance.FooterPanel.HasFont ? gv.Appearance.FooterPanel.Font : Font;
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                var column = grid.Columns[i].Tag as GridColumn;
                if (column == null || column.Summary.Count == 0) continue;
                var cell = grid.GetColumnDisplayRectangle(i, false);
                if (cell.Width <= 0) continue;
                var text = string.Join("  ", column.Summary.Select(s => SummaryText(gv, s)));
                TextRenderer.DrawText(e.Graphics, text, font, new Rectangle(cell.X + 2, 0, cell.Width - 4, footer.Height), SystemColors.ControlText,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        static string SummaryText(GridView gv, GridSummaryItem item)
        {
            // Every summary item is shown as the sum of the numeric values of its FieldName,
            // whatever kind it is; DevExpress also counts, averages and takes minimum and maximum
            // as the item's SummaryType asks.
            decimal sum = 0;
            foreach (var row in gv.Rows)
            {
                var v = gv.GetFieldValue(row, item.FieldName);
                if (CriteriaNode.IsNumeric(v)) sum += CriteriaNode.ToDecimal(v);
            }
            if (string.IsNullOrEmpty(item.DisplayFormat)) return sum.ToString(CultureInfo.CurrentCulture);
            try { return string.Format(CultureInfo.CurrentCulture, item.DisplayFormat, sum); }
            catch (FormatException) { return sum.ToString(CultureInfo.CurrentCulture); }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                CloseEditor(false);
                if (watchedList != null) watchedList.ListChanged -= OnListChanged;
                if (watchedSource != null) watchedSource.PositionChanged -= OnPositionChanged;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>The DataGridView inside GridControl: it lays out, scrolls and selects; GridControl draws and edits.</summary>
    internal sealed class InnerDataGridView : DataGridView
    {
        readonly GridControl owner;

        public InnerDataGridView(GridControl owner)
        {
            this.owner = owner;
            DoubleBuffered = true;
            VirtualMode = true;
            ReadOnly = true;
            EditMode = DataGridViewEditMode.EditProgrammatically;
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            // Columns cannot be dragged to a new order, while a DevExpress GridView lets the user
            // move columns by their headers by default (OptionsCustomization.AllowColumnMoving).
            AllowUserToOrderColumns = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            BorderStyle = BorderStyle.None;
            BackgroundColor = SystemColors.Window;
            RowHeadersWidth = 20;
            RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            StandardTab = true;
            ShowCellToolTips = true;
        }

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            e.Value = owner.CellText(e.RowIndex, e.ColumnIndex);
            base.OnCellValueNeeded(e);
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (!e.Handled) owner.PaintCell(e);
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            owner.GridCurrentCellChanged();
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            owner.GridSelectionChanged();
        }

        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnColumnHeaderMouseClick(e);
            if (e.Button == MouseButtons.Left) owner.GridHeaderClicked(e.ColumnIndex);
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            owner.GridColumnWidthChanged(e.Column);
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            owner.GridScrolled();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            owner.CloseEditor(true);
            base.OnMouseDown(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            owner.GridCellClicked(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            owner.GridDoubleClick(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            owner.GridMouseMove(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            owner.CloseEditor(true);
            base.OnSizeChanged(e);
        }

        /// <summary>
        /// The grid is not data-bound itself, but Mono's DataGridView moves its current cell to the first row whenever its
        /// binding context changes (e.g. when a lookup editor is opened in a cell); the view's focus is kept instead.
        /// </summary>
        protected override void OnBindingContextChanged(EventArgs e)
        {
            owner.KeepFocusWhile(() => base.OnBindingContextChanged(e));
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        /// <summary>Enter and F2 go to the view first (KeyDown handlers, then the cell editor) instead of moving the focus.</summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData == Keys.Enter || keyData == Keys.F2) && owner.GridKeyDown(new KeyEventArgs(keyData))) return true;
            return base.ProcessDialogKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter && e.KeyCode != Keys.F2 && owner.GridKeyDown(e)) { e.Handled = true; return; }
            base.OnKeyDown(e);
        }
    }

    /// <summary>The strip under the grid that shows the column totals.</summary>
    internal sealed class GridFooter : Control
    {
        readonly GridControl owner;

        public GridFooter(GridControl owner)
        {
            this.owner = owner;
            DoubleBuffered = true;
            Height = Control.DefaultFont.Height + 8;
            BackColor = SystemColors.Control;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            owner.PaintFooter(e);
        }
    }

    /// <summary>Cell texts with &lt;b&gt; and &lt;i&gt; marks (written by the project's unbound expressions) drawn bold/italic.</summary>
    internal static class HtmlText
    {
        static readonly string[] marks = { "<b>", "</b>", "<i>", "</i>", "<br>" };

        /// <summary>
        /// Marks are drawn as formatting whenever a text holds them and only b, i and br are known;
        /// DevExpress draws HTML tags only when HTML drawing is switched on, shows them as plain
        /// text otherwise, and also knows tags such as u, color and size.
        /// </summary>
        public static bool HasMarks(string text) => text.IndexOf('<') >= 0 && marks.Any(m => text.IndexOf(m, StringComparison.OrdinalIgnoreCase) >= 0);

        public static string Plain(string text)
        {
            if (text == null || !HasMarks(text)) return text ?? "";
            foreach (var m in marks) text = ReplaceIgnoreCase(text, m, m == "<br>" ? "\n" : "");
            return text;
        }

        static string ReplaceIgnoreCase(string text, string what, string with)
        {
            int i;
            while ((i = text.IndexOf(what, StringComparison.OrdinalIgnoreCase)) >= 0) text = text.Substring(0, i) + with + text.Substring(i + what.Length);
            return text;
        }

        /// <summary>Draws the runs one after another, wrapping at spaces when the flags ask for word breaks.</summary>
        public static void Draw(Graphics g, string text, Font font, Color fore, Rectangle bounds, TextFormatFlags flags)
        {
            var runs = new List<KeyValuePair<string, FontStyle>>();
            var style = font.Style;
            int pos = 0;
            while (pos < text.Length)
            {
                string mark = marks.FirstOrDefault(m => string.Compare(text, pos, m, 0, m.Length, StringComparison.OrdinalIgnoreCase) == 0);
                if (mark != null)
                {
                    if (mark == "<b>") style |= FontStyle.Bold;
                    else if (mark == "</b>") style &= ~FontStyle.Bold;
                    else if (mark == "<i>") style |= FontStyle.Italic;
                    else if (mark == "</i>") style &= ~FontStyle.Italic;
                    else runs.Add(new KeyValuePair<string, FontStyle>("\n", style));
                    pos += mark.Length;
                    continue;
                }
                int next = text.IndexOf('<', pos + 1);
                while (next >= 0 && !marks.Any(m => string.Compare(text, next, m, 0, m.Length, StringComparison.OrdinalIgnoreCase) == 0)) next = text.IndexOf('<', next + 1);
                if (next < 0) next = text.Length;
                runs.Add(new KeyValuePair<string, FontStyle>(text.Substring(pos, next - pos), style));
                pos = next;
            }

            bool wrap = (flags & TextFormatFlags.WordBreak) != 0;
            int lineHeight = font.Height;
            int x = bounds.X, y = wrap ? bounds.Y : bounds.Y + Math.Max((bounds.Height - lineHeight) / 2, 0);
            var measure = TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix;
            var fonts = new Dictionary<FontStyle, Font>();
            try
            {
                foreach (var run in runs)
                {
                    if (!fonts.TryGetValue(run.Value, out var f)) fonts[run.Value] = f = new Font(font, run.Value);
                    if (run.Key == "\n") { x = bounds.X; y += lineHeight; continue; }
                    foreach (var word in SplitKeepingSpaces(run.Key))
                    {
                        int w = TextWidth(g, word, f, measure);
                        if (wrap && x + w > bounds.Right && x > bounds.X && word.Trim().Length > 0) { x = bounds.X; y += lineHeight; }
                        if (y > bounds.Bottom) return;
                        TextRenderer.DrawText(g, word, f, new Rectangle(x, y, Math.Max(bounds.Right - x, 0), lineHeight), fore, measure | TextFormatFlags.EndEllipsis);
                        x += w;
                    }
                }
            }
            finally
            {
                foreach (var f in fonts.Values) f.Dispose();
            }
        }

        /// <summary>Measured text drops trailing spaces, so they are added by the width of a space.</summary>
        static int TextWidth(Graphics g, string word, Font f, TextFormatFlags measure)
        {
            var trimmed = word.TrimEnd(' ');
            int width = trimmed.Length == 0 ? 0 : TextRenderer.MeasureText(g, trimmed, f, Size.Empty, measure).Width;
            int spaces = word.Length - trimmed.Length;
            if (spaces > 0)
                width += spaces * (TextRenderer.MeasureText(g, "a a", f, Size.Empty, measure).Width - TextRenderer.MeasureText(g, "aa", f, Size.Empty, measure).Width);
            return width;
        }

        static IEnumerable<string> SplitKeepingSpaces(string s)
        {
            int start = 0;
            for (int i = 0; i < s.Length; i++)
                if (s[i] == ' ') { yield return s.Substring(start, i - start + 1); start = i + 1; }
            if (start < s.Length) yield return s.Substring(start);
        }
    }
}
