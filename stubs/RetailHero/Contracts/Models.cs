// Stand-in for the POS host (not the real one): its transaction model as the extension uses it.
using System;
using System.Collections.Generic;
using RetailHero.POS.Core.Shared.Enumerations;

namespace RetailHero.POS.Core.Shared.Contracts.Models
{
    /// <summary>
    /// The sale in progress. It also holds the objects the extension adds to it (results,
    /// signatures), which it enumerates.
    /// </summary>
    public interface ITransaction : IEnumerable<object>
    {
        int Id { get; }
        int Number { get; }
        IUser User { get; }
        TransactionType Type { get; }
        ProcessType GroupType { get; }
        decimal Balance { get; }
        IList<ITenderEntry> TenderEntries { get; }
        IEnumerable<ITenderEntry> Tenders { get; }
        IUserProperties UserProperties { get; }
        int CustomerID { get; }
        string MailingAddress { get; }
        string MailingPostal { get; }
        string MailingFirstName { get; }
        string MailingLastName { get; }
        ICollection<ITransaction> ChildTransactions { get; }
        ICollection<ITransaction> MyTransactions { get; }
        int ChildRequestType { get; }
        int RequestType { get; }
        RecallType RecallType { get; }
        void Add(object item);
        void RemoveTenderEntry(Func<ITenderEntry, bool> match);

        /// <summary>
        /// The items of the sale; the host puts the item of a lookup code on it at a price, and
        /// takes an item off.
        /// </summary>
        IEnumerable<ITransactionItem> Items { get; }
        void AddItem(string lookupCode, decimal price);
        void RemoveItem(ITransactionItem item);
    }

    public interface IUser
    {
        int Id { get; }
    }

    public interface IUserProperties
    {
        IUserProperty GetOrDefault(string name);
    }

    public interface IUserProperty
    {
        object Value { get; }
        void SetValue(object value);
    }

    public interface ITenderEntry
    {
        int Id { get; }
        decimal Amount { get; }
        decimal Value { get; }
        TenderType Type { get; }
        string Description { get; }
        string TenderTypeID { get; }
        string ReferenceNumber { get; }
        bool HasPreviousTotalTendered { get; }
        decimal PreviousTotalTendered { get; set; }
        ITender Tender { get; }
        bool IsAttached { get; }
        IDictionary<string, string> TenderProperties { get; }
        void SetTenderProperty(string name, string value);
    }

    public interface ITender
    {
        string TenderCode { get; }
        int ValidationTypeId { get; }
    }

    /// <summary>
    /// An item line of the sale.
    /// </summary>
    public interface ITransactionItem
    {
        string LookupCode { get; }
        string Description { get; }
        decimal Quantity { get; }
        decimal Price { get; }
    }

    public enum ProcessType
    {
        Standard
    }

    /// <summary>
    /// The register (point of sale) this host runs as.
    /// </summary>
    public static class Session
    {
        public static int POSId { get; set; }
    }

    /// <summary>
    /// A card payment as the host's journal keeps it.
    /// </summary>
    public class TransactionEntry
    {
        public object PosunitId { get; set; }
        public object TransactionId { get; set; }
        public object PreviousTransactionID { get; set; }
        public object Merchanttype { get; set; }
        public object UserNumf { get; set; }
        public object Drweekid { get; set; }
        public object Drweekly { get; set; }
        public object PluNumFClerk { get; set; }
        public object DentryNumFTerminal { get; set; }
        public object DentryNumFClerk { get; set; }
        public string AccountNumber { get; set; }
        public string ApprovalCode { get; set; }
        public object AmtTransaction { get; set; }
        public object AmntTotaltransit { get; set; }
        public object AmntAvailablebal { get; set; }
        public object AmntCashback { get; set; }
        public object AmntAlternatecurrency { get; set; }
        public object CcRetRefcode { get; set; }
        public object CcRetCvvcode { get; set; }
        public object CcRetAvscode { get; set; }
        public object CcRetAuthmsgid { get; set; }
        public object CcRetTransactiontype { get; set; }
        public object CcRetEmvresult { get; set; }
        public object CcRetEmvissuerr { get; set; }
        public object CcRetCardtype { get; set; }
        public object CcRetDatetimetransmission { get; set; }
        public object Voicecopy { get; set; }
        public object PpReason { get; set; }
        public object TndType { get; set; }
        public object TndSubtype { get; set; }
        public object DbStatusCode { get; set; }
        public object Sigfile { get; set; }
        public object Signature { get; set; }
        public object TerminalSerialNumber { get; set; }
        public string AccountLastFour { get; set; }
    }
}

namespace RetailHero.POS.Core.Shared.Enumerations
{
    /// <summary>
    /// How the host shows a custom button (its Style).
    /// </summary>
    public enum CustomButtonStyle
    {
        Standard,
        Custom
    }
}
