// Stand-in for DevExpress Data: the data enums of grid columns and summaries.
namespace DevExpress.Data
{
    /// <summary>The aggregate a summary computes.</summary>
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    /// <summary>Whether a view caches row values while a row is being updated.</summary>
    public enum CacheRowValuesMode { CacheAll, Disabled }

    /// <summary>The sort order of a column.</summary>
    public enum ColumnSortOrder { None, Ascending, Descending }

    /// <summary>The type of an unbound column.</summary>
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}
