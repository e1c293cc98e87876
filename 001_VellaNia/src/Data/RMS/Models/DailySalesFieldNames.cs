/*
 * Column names for daily sales rows; TypeId and StoreId map to columns spelled TypeID and StoreID.
 */
namespace VellaNia.Data.RMS.Models
{
    public class DailySalesFieldNames
    {
        public const string Id = "ID";
        public const string Date = "Date";
        public const string Type = "Type";
        public const string TypeId = "TypeID";
        public const string Total = "Total";
        public const string StoreId = "StoreID";
    }
}
