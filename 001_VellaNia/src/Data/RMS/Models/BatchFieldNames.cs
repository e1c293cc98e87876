/*
 * Holds the column names of a batch record as constants, so callers don't repeat the literals.
 */
namespace VellaNia.Data.RMS.Models
{
    public class BatchFieldNames
    {
        public const string BatchNumber = "BatchNumber";
        public const string Sales = "Sales";
        public const string SalesPlusTax = "SalesPlusTax";
        public const string TotalTendered = "TotalTendered";
    }
}
