// Stands in for DevExpress (XtraGrid, XtraGrid.Columns): grid columns, their options, sort infos, column filters and summaries.
// Own code written from the project's callers; a column reads its value from FieldName (a property path such as
// "Visit.Pacjent.NazwiskoImiePesel") or, when UnboundType is set, computes it from UnboundExpression.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public enum ColumnGroupInterval { Default, Date }

    public enum ColumnSortMode { Default, Value }

    /// <summary>A total shown under a column (or per group); the grid shows column totals in its footer.</summary>
    public class GridSummaryItem
    {
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        internal SummaryItemType SummaryType { get; }
        internal string FieldName { get; }
        internal string DisplayFormat { get; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { }
    }

    public class GridSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool FixedWidth { get; set; }
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public bool AllowShowHide { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public bool TabStop { get; set; } = true;
    }

    public class GridColumn
    {
        string fieldName = "";
        string caption;
        string unboundExpression = "";
        bool visible;
        int visibleIndex = -1;
        int width = 75;
        ColumnSortOrder sortOrder;
        RepositoryItem columnEdit;
        UnboundColumnType unboundType;

        /// <summary>The view that holds the column (set when the column is added to its Columns).</summary>
        public ColumnView View { get; internal set; }

        public string Name { get; set; } = "";

        public string FieldName
        {
            get => fieldName;
            set { fieldName = value ?? ""; Changed(); }
        }

        /// <summary>The header text; without one the field name is shown.</summary>
        public string Caption
        {
            get => caption ?? fieldName;
            set { caption = value; Changed(); }
        }

        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                if (!value) visibleIndex = -1;
                else if (visibleIndex < 0) visibleIndex = View?.NextVisibleIndex() ?? 0;
                Changed();
            }
        }

        /// <summary>Position among the shown columns; -1 hides the column, a value of 0 or more shows it.</summary>
        public int VisibleIndex
        {
            get => visibleIndex;
            set
            {
                visibleIndex = value < 0 ? -1 : value;
                visible = visibleIndex >= 0;
                Changed();
            }
        }

        public int Width
        {
            get => width;
            set { if (width == value) return; width = value; View?.OnColumnWidthChanged(this); }
        }

        public int MinWidth { get; set; } = 20;

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();

        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public ColumnSortOrder SortOrder
        {
            get => sortOrder;
            set { sortOrder = value; View?.OnSortChanged(this); }
        }

        public ColumnSortMode SortMode { get; set; }

        public ColumnGroupInterval GroupInterval { get; set; }

        /// <summary>The cell editor (check, lookup, button, hyperlink, date, memo, spin, calc...).</summary>
        public RepositoryItem ColumnEdit
        {
            get => columnEdit;
            set { columnEdit = value; Changed(); }
        }

        public UnboundColumnType UnboundType
        {
            get => unboundType;
            set { unboundType = value; Changed(); }
        }

        /// <summary>The expression an unbound column computes per row, in the criteria language (see Criteria.cs).</summary>
        public string UnboundExpression
        {
            get => unboundExpression;
            set { unboundExpression = value ?? ""; Changed(); }
        }

        /// <summary>A column is unbound when its UnboundType is set: its value then comes from UnboundExpression.</summary>
        internal bool IsUnbound => unboundType != UnboundColumnType.Bound;

        public GridSummaryItemCollection Summary { get; } = new GridSummaryItemCollection();

        void Changed() => View?.OnColumnChanged(this);

        public override string ToString() => Caption;
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;

        internal GridColumnCollection(ColumnView view) { this.view = view; }

        public void AddRange(GridColumn[] columns)
        {
            foreach (var c in columns) Add(c);
        }

        /// <summary>The column bound to the field; null when there is none.</summary>
        internal GridColumn ByFieldName(string fieldName)
        {
            foreach (var c in this) if (c.FieldName == fieldName) return c;
            return null;
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = view;
            if (item.SortOrder != ColumnSortOrder.None) view.OnSortChanged(item);
            view.OnColumnChanged(item);
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            item.View = null;
            view.SortedColumns.Remove(item);
            base.RemoveItem(index);
            view.OnColumnChanged(null);
        }

        protected override void ClearItems()
        {
            foreach (var c in this) c.View = null;
            view.SortedColumns.Clear();
            base.ClearItems();
            view.OnColumnChanged(null);
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        internal GridColumn Column { get; }
        internal ColumnSortOrder SortOrder { get; }
    }

    /// <summary>
    /// A column filter: either a criteria string ("[NazwaTypu] = 'Zakończona'", "[NazwaTypu] IN ('Planowana', 'W trakcie')",
    /// "Do_zaplaty>0"), or a value the column must equal.
    /// </summary>
    public class ColumnFilterInfo
    {
        public ColumnFilterInfo(string filterString, string displayText)
        {
            FilterString = filterString ?? "";
            DisplayText = displayText;
        }

        public ColumnFilterInfo(GridColumn column, object value)
        {
            Column = column;
            Value = value;
            DisplayText = Convert.ToString(value);
        }

        internal string FilterString { get; } = "";
        internal string DisplayText { get; }
        internal object Value { get; }
        internal GridColumn Column { get; }
        internal bool IsValueFilter => Column != null;
    }
}
