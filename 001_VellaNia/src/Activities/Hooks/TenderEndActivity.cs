using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using RetailHero.POS.Core.Shared.Contracts.Models;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Hooks.Helpers;
using VellaNia.Activities.Support.Enums.Eft;
using VellaNia.Activities.Eft.Helpers.Connectivity;
using VellaNia.Activities.Eft.Requests;
using VellaNia.Activities.Hooks.Helpers;
using VellaNia.Activities.Hooks.Helpers.Validations;
using VellaNia.Data.RMS.Repositories;

namespace VellaNia.Activities.Hooks
{
    /// <summary>
    /// End-of-tender hook: the card tender entries not yet processed go to the gateway and the
    /// terminal as one batch. Approved, their results and the sale's end balance join the
    /// transaction; otherwise the approved payments of the batch are voided and its entries leave.
    /// An entry that is not processed leaves too, and so does the rest of its batch.
    /// </summary>
    public class TenderEndActivity : IHookActivity, IHookContainerActivity, IResultActivity<bool>
    {
        /// <summary>
        /// Guards the tender entry while a payment updates it.
        /// </summary>
        private readonly object tenderEntryLock = new object();

        /// <summary>
        /// Gets or sets transaction that represents a receipt. 
        /// Contains important information that is used across all application modules.
        /// </summary>
        public ITransaction Transaction { get; set; }

        /// <summary>
        /// Gets or sets tender entry
        /// </summary>
        public ITenderEntry TenderEntry { get; set; }

        /// <summary>
        /// Gets or sets tender entry collection
        /// </summary>
        public LinkedList<ITenderEntry> TenderEntryCollection { get; set; }

        /// <summary>
        /// The execute
        /// </summary>
        /// <returns>
        /// Object of type <see cref="bool" />
        /// </returns>
        public bool Execute()
        {
            Logger.Log("CreditDebitXChargeTransaction Processing Request: " + TenderEntry.Description);

            var connectivity = new ConnectivityQueryActivity().Execute();
            var conversion = new EftRequestConversionActivity { Transaction = Transaction, TenderEntry = TenderEntry, TenderEntryCollection = TenderEntryCollection, ConnectivityQueryResult = connectivity };
            var processed = false;
            try
            {
                var eftRequests = conversion.Execute();
                if (!conversion.ProcessorTenderEntries.Any())
                    return processed = true;

                var groupValidation = new EftRequestGroupValidationActivity { Transaction = Transaction, TenderEntry = TenderEntry, EftRequests = eftRequests, ConnectionIsOnline = connectivity != null && connectivity.CanConnect };
                if (eftRequests.Count < conversion.ProcessorTenderEntries.Count || !groupValidation.Execute())
                    return false;

                var handlerResult = new HandleEftRequestsActivity { EftRequests = eftRequests, Transaction = Transaction, TenderEntry = TenderEntry, ConnectivityQueryResult = connectivity, TenderEntryLock = tenderEntryLock }.Execute();
                if (handlerResult.Status == EftResultStatus.OK)
                {
                    // A processed entry carries its transaction's sign, so it is not sent again.
                    foreach (var result in handlerResult.EftResults)
                    {
                        Transaction.Add(result);
                        eftRequests.First(r => r.LookupId == result.RequestLookupId).Tender.SetTenderProperty(TransactionPropertiesKey.TransactionSign, result.ObdatorResult.MerchantTransanctionId);
                    }
                    processed = true;
                    Transaction.Add(new EndBalance { Value = -decimal.Parse(TenderEntry.TenderProperties[TransactionPropertiesKey.ChangeDue], CultureInfo.InvariantCulture) });
                    return true;
                }

                new RollbackSuccessfulTendersActivity
                {
                    Transaction = Transaction,
                    EftResults = (handlerResult.EftResults ?? new LinkedList<EftResult>()).Where(r => r.Status == EftResultStatus.OK).ToList(),
                    VellaNiaPaymentRepository = new VellaNiaPaymentRepository()
                }.Execute();
                return false;
            }
            finally
            {
                // An entry its validation refused, a batch refused or not approved, or one that
                // stopped on an error is not paid: the batch leaves the sale.
                if (!processed)
                    Transaction.RemoveTenderEntry(entry => conversion.ProcessorTenderEntries.Contains(entry));
            }
        }
    }
}
