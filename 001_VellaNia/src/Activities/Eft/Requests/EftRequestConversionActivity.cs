namespace VellaNia.Activities.Eft.Requests
{
    using System.Collections.Generic;

    using VellaNia.Activities.Eft.Requests.Builders;
    using VellaNia.Activities.Support;
    using VellaNia.Activities.Support.DTO.Configuration;
    using VellaNia.Activities.Support.DTO.Eft;
    using VellaNia.Activities.Support.DTO.Eft.Helpers.Connectivity;
    using VellaNia.Data.Enums;

    using RetailHero.POS.Core.Shared.Contracts.Models;

    /// <summary>
    /// Converts a transaction's tender entries into an ordered list of EFT requests. A LinkedList
    /// is used so that handlers can insert or remove entries around a given request.
    /// </summary>
    public class EftRequestConversionActivity
        : IResultActivity<LinkedList<EftRequest>>
    {
        #region // Private fields

        /// <summary>
        /// Running total of approved amounts, held as an int with no currency unit stated.
        /// </summary>
        private int amountApprovedTotal;
        private LinkedList<Tender> processorTenders;

        #endregion

        #region // Public methods and operators

        /// <summary>
        /// Always returns null rather than an empty list. Callers that enumerate the result must
        /// guard against null.
        /// </summary>
        public LinkedList<EftRequest> Execute()
        {
            return default(LinkedList<EftRequest>);
        }

        #endregion

        #region // Private methods

        /// <summary>
        /// Yields no elements, so enumerating it gives an empty sequence.
        /// </summary>
        private IEnumerable<EftRequest> CreateEftRequestsCollection()
        {
            yield break;
        }

        /// <summary>
        /// Ignores the list passed in and returns null, so the caller loses its list if it assigns
        /// the result back.
        /// </summary>
        private LinkedList<EftRequest> HandleGiftCardInquiryPaymentType(
            LinkedList<EftRequest> b
        )
        {
            return default(LinkedList<EftRequest>);
        }

        /// <summary>
        /// Ignores the list passed in and returns null, so the caller loses its list if it assigns
        /// the result back.
        /// </summary>
        private LinkedList<EftRequest> HandleReversalPaymentType(LinkedList<EftRequest> b)
        {
            return default(LinkedList<EftRequest>);
        }

        #endregion

        #region Properties

        /// <summary>
        ///     Gets or sets ConnectivityQueryResult.
        /// </summary>
        public ConnectivityQueryResult ConnectivityQueryResult { get; set; }

        /// <summary>
        ///     Gets or sets TenderEntryCollection.
        /// </summary>
        public LinkedList<ITenderEntry> TenderEntryCollection { get; set; }

        /// <summary>
        ///     Gets or sets Transaction.
        /// </summary>
        public ITransaction Transaction { get; set; }

        /// <summary>
        ///     Gets or sets TenderEntry.
        /// </summary>
        public ITenderEntry TenderEntry { get; set; }

        #endregion
    }
}
