/*
 * Column names for an item record, kept as constants so queries and readers share one spelling.
 */
namespace VellaNia.Data.RMS.Models
{
    public class ItemFieldNames
    {
        public const string Id = "ID";
        public const string ItemLookupCode = "ItemLookupCode";
        public const string Description = "Description";
        public const string Price = "Price";
        public const string Quantity = "Quantity";
        public const string ItemType = "ItemType";
        /// <summary>
        /// Names a column whose value presumably says the price is typed in at sale time; this
        /// class only holds the name.
        /// </summary>
        public const string PriceMustBeEntered = "PriceMustBeEntered";
        public const string Inactive = "Inactive";
    }
}
