/*
 * Holds one transaction entry prepared for display: description, extended price, key, formatted
 * line and line number.
 */
namespace VellaNia.Activities.Support.Models {
    public class TransactionEntryDisplay {
        public string EntryDescription { get; set; }
        public decimal EntryExtendedPricePurchase { get; set; }
        public int EntryKey {get;set;}
        public string FormattedLine { get; set; }
        public int LineNumber { get; set; }   
    }
}
