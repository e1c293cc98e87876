/*
 * Holds the transaction number and the receipt entries that together make up one transaction's
 * chit receipts.
 */
namespace VellaNia.Activities.Support.DTO.Hooks
{
    public class ChitReceipts
    {
        public int TransactionNumber { get; set; }
        public System.Collections.Generic.ICollection<VellaNia.Activities.Support.Models.Eft.Vantiv.VantivReceiptEntries> ReceiptsEntries { get; set; }
    }
}
