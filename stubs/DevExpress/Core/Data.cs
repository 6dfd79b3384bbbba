// Stand-in for DevExpress.Data (shared data enums and mask type markers).
namespace DevExpress.Data
{
    public enum CacheRowValuesMode { CacheAll, Disabled }
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.Data.Mask
{
    public class NumericMaskManager { }
}

namespace DevExpress.Data.Browsing
{
    public class DataContextPlaceholder { }
}
