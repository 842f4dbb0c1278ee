// Stands in for DevExpress (XtraGrid.Views.Grid, .Grid.ViewInfo): the table view of the grid stand-in, its options and events.
// Own code written from the project's callers. Grouping (GroupCount, group summaries) is kept but inert: rows are never grouped.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
    }

    public class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
    }

    public class ColumnViewOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { CellFocus, RowFocus }

    public class GridOptionsView
    {
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public bool ShowPreview { get; set; }
        public bool AutoCalcPreviewLineCount { get; set; }
        public bool ShowFooter { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public DefaultBoolean ShowPreviewRowLines { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowViewCaption { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public DefaultBoolean AllowPixelScrolling { get; set; }
    }

    public class GridOptionsCustomization : ColumnViewOptionsCustomization
    {
        public bool AllowGroup { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
    }

    public class GridOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public bool ShowCloseButton { get; set; } = true;
        public int FindDelay { get; set; } = 1000;
        public bool SearchInPreview { get; set; }
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
    }

    public class GridOptionsSelection : ColumnViewOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool UseIndicatorForSelection { get; set; } = true;
    }

    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool ExpandAllDetails { get; set; }
        public bool PrintDetails { get; set; }
    }

    public class GridOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
    }

    public class RowStyleEventArgs : EventArgs
    {
        internal RowStyleEventArgs(int rowHandle, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Appearance = appearance;
        }

        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        internal CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem)
        {
            RowHandle = rowHandle;
            Column = column;
            RepositoryItem = repositoryItem;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    /// <summary>The table view: one line per row, the shown columns (Visible, by VisibleIndex) side by side.</summary>
    public class GridView : ColumnView
    {
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GridSummaryItemCollection GroupSummary { get; } = new GridSummaryItemCollection();

        /// <summary>Kept only: rows are not grouped.</summary>
        public int GroupCount { get; set; }

        string previewFieldName = "";

        /// <summary>The field shown in a line under each row when OptionsView.ShowPreview is on.</summary>
        public string PreviewFieldName
        {
            get => previewFieldName;
            set { previewFieldName = value ?? ""; if (IsShown) GridControl.OnViewLayoutChanged(this); }
        }

        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowStyleEventHandler RowStyle;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event RowObjectCustomDrawEventHandler CustomDrawRowPreview;
        public event ColumnEventHandler ColumnWidthChanged;

        internal override bool IsEditable => OptionsBehavior.Editable;
        internal override bool IsViewReadOnly => OptionsBehavior.ReadOnly;
        internal override bool IsMultiSelect => OptionsSelection.MultiSelect;

        internal override IList<GridColumn> ShownColumns =>
            Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

        internal override IEnumerable<GridColumn> FindColumns() =>
            OptionsView.ShowPreview && PreviewFieldName.Length > 0 && Columns.ByFieldName(PreviewFieldName) != null
                ? ShownColumns.Concat(new[] { Columns.ByFieldName(PreviewFieldName) }) : ShownColumns;

        /// <summary>The preview text of a row (its PreviewFieldName field), or null when previews are off.</summary>
        internal string GetPreviewText(object row)
        {
            if (!OptionsView.ShowPreview || PreviewFieldName.Length == 0 || row == null) return null;
            var column = Columns.ByFieldName(PreviewFieldName);
            return column != null ? GetDisplayText(row, column) : FormatValue(FieldAccess.GetValue(row, PreviewFieldName), null, null);
        }

        public GridColumn GetVisibleColumn(int visibleIndex)
        {
            var shown = ShownColumns;
            return visibleIndex >= 0 && visibleIndex < shown.Count ? shown[visibleIndex] : null;
        }

        /// <summary>Rows are not grouped, so the n-th visible row is row handle n.</summary>
        public int GetVisibleRowHandle(int rowVisibleIndex) => IsValidRowHandle(rowVisibleIndex) ? rowVisibleIndex : GridControl.InvalidRowHandle;

        /// <summary>
        /// Always false in this stub because rows are never grouped; in DevExpress, group rows have
        /// negative row handles and give true here.
        /// </summary>
        public bool IsGroupRow(int rowHandle) => false;

        /// <summary>Kept only: rows are not grouped.</summary>
        public void ExpandAllGroups() { }

        internal override RepositoryItem GetCellEditor(int rowHandle, GridColumn column)
        {
            var handler = CustomRowCellEdit;
            if (handler == null) return column.ColumnEdit;
            var e = new CustomRowCellEditEventArgs(rowHandle, column, column.ColumnEdit);
            handler(this, e);
            return e.RepositoryItem;
        }

        /// <summary>Row colours and font: the view's Row appearance, then what RowStyle handlers set.</summary>
        internal void ApplyRowStyle(int rowHandle, AppearanceObject appearance)
        {
            CopyAppearance(Appearance.Row, appearance);
            RowStyle?.Invoke(this, new RowStyleEventArgs(rowHandle, appearance));
        }

        internal void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e) => CustomDrawCell?.Invoke(this, e);

        internal void RaiseCustomDrawRowPreview(RowObjectCustomDrawEventArgs e) => CustomDrawRowPreview?.Invoke(this, e);

        internal override void OnColumnWidthChanged(GridColumn column)
        {
            base.OnColumnWidthChanged(column);
            ColumnWidthChanged?.Invoke(this, new ColumnEventArgs(column));
        }

        internal static void CopyAppearance(AppearanceObject from, AppearanceObject to)
        {
            if (from.HasFont) to.Font = from.Font;
            if (!from.ForeColor.IsEmpty) to.ForeColor = from.ForeColor;
            if (!from.BackColor.IsEmpty) to.BackColor = from.BackColor;
            if (from.TextOptions.HAlignment != HorzAlignment.Default) to.TextOptions.HAlignment = from.TextOptions.HAlignment;
            if (from.TextOptions.VAlignment != VertAlignment.Default) to.TextOptions.VAlignment = from.TextOptions.VAlignment;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>A drawn cell: where its value is drawn.</summary>
    public class GridCellInfo
    {
        internal GridCellInfo(Rectangle bounds) { CellValueRect = bounds; }

        public Rectangle CellValueRect { get; }
    }
}

