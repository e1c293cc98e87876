namespace VellaNia.Activities.Eft.Requests
{
    using System.Collections.Generic;
    using System.Linq;

    using VellaNia.Activities.Eft.Requests.Builders;
    using VellaNia.Activities.Eft.Requests.Validations;
    using VellaNia.Configuration;
    using VellaNia.Data.RMS.Repositories;
    using VellaNia.Activities.Support;
    using VellaNia.Activities.Support.DTO.Configuration;
    using VellaNia.Activities.Support.DTO.Eft;
    using VellaNia.Activities.Support.DTO.Eft.Helpers.Connectivity;
    using VellaNia.Data.Enums;

    using RetailHero.POS.Core.Shared.Contracts.Models;
    using RetailHero.POS.Core.Shared.Enumerations;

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
        /// The requests of the transaction's tender entries.
        /// </summary>
        public LinkedList<EftRequest> Execute()
        {
            processorTenders = VellaNiaConfiguration.Instance.Tenders ?? new LinkedList<Tender>();
            return new LinkedList<EftRequest>(CreateEftRequestsCollection());
        }

        #endregion

        #region // Private methods

        /// <summary>
        /// A request for each entry of a processor's tender not yet processed (the processed ones
        /// carry the transaction sign) that its validation accepts, in order from 1; each such entry
        /// is kept in <see cref="ProcessorTenderEntries"/> before its validation.
        /// </summary>
        private IEnumerable<EftRequest> CreateEftRequestsCollection()
        {
            var order = 0;
            foreach (var entry in TenderEntryCollection)
            {
                if (entry.TenderProperties.ContainsKey(TransactionPropertiesKey.TransactionSign))
                    continue;
                var tender = processorTenders.FirstOrDefault(t => t.Code == entry.Tender.TenderCode);
                if (tender == null || tender.Code.GetPaymentProcessorType() == PaymentProcessorType.Undefined)
                    continue;
                ProcessorTenderEntries.AddLast(entry);
                var request = new BuildBaseEftRequestActivity { VellaNiaPaymentRepository = new VellaNiaPaymentRepository(), TorvoLorTender = tender, Transaction = Transaction, RmsTender = entry }.Execute();
                var validation = new EftRequestValidation { ConnectionIsOnline = ConnectivityQueryResult != null && ConnectivityQueryResult.CanConnect, TorvoLorTender = tender, Transaction = Transaction, RmsTender = entry };
                // A recalled transaction's card tender is voided or returned as its recall says.
                var kind = Transaction.Type == TransactionType.Recall
                    ? new Recalls.RecallVoidTenderTypeActivity { TenderCode = tender.Code, RecallType = Transaction.RecallType, EftRequest = request, RmsTender = entry }.Execute()
                    : request.ToRequestKind();
                if (!EftValidationActivityFactory.Create(kind, validation).Execute())
                    continue;
                request.Order = ++order;
                request.ConnectivityQueryResult = ConnectivityQueryResult;
                yield return EftRequestBuilderActivityFactory.Create(request).Execute();
            }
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

        /// <summary>
        ///     Gets the entries of a processor's tender not yet processed, as far as the conversion reached.
        /// </summary>
        public LinkedList<ITenderEntry> ProcessorTenderEntries { get; } = new LinkedList<ITenderEntry>();

        #endregion
    }
}
