// Stands in for DevExpress (DevExpress.Data): the sort, summary and unbound-column enums and the selection event that the grid stand-in raises.
// Own code written from the project's callers.
using System;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }

    public enum SummaryItemType { Sum }

    /// <summary>Bound reads the column's FieldName from the row; any other value computes the column from its UnboundExpression.</summary>
    public enum UnboundColumnType { Bound, String }

    public class SelectionChangedEventArgs : EventArgs
    {
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

