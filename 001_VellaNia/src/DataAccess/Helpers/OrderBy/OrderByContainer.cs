/*
 * Renders one ORDER BY item as the table, the dot separator, the field name, a space and the
 * sort-order text from SqlSortOrderValue. It yields an empty string when the field name is null or
 * empty.
 */
using VellaNia.DataAccess.Properties;

namespace VellaNia.DataAccess.Helpers.OrderBy;

public class OrderByContainer
{
    public DatabaseTable OrderByTable { get; set; }
    public string OrderByFieldName { get; set; }
    public SqlSortOrder Direction { get; set; }

    public override string ToString()
    {
        if (Validate())
        {
            SqlSortOrderValue sqlSortOrderValue = SqlSortOrderValue.Instance;

            // A Direction with no entry in SqlSortOrderValue throws KeyNotFoundException from the
            // dictionary lookup.
            return OrderByTable + Resources.DotSeparator + OrderByFieldName + Resources.SingleSpace + sqlSortOrderValue.GetValue(Direction);
        }

        return string.Empty;
    }

    private bool Validate()
    {
        return !string.IsNullOrEmpty(OrderByFieldName);
    }
}
