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
            var eftRequests = new EftRequestConversionActivity { Transaction = Transaction, TenderEntry = TenderEntry, TenderEntryCollection = TenderEntryCollection, ConnectivityQueryResult = connectivity }.Execute();
            if (!eftRequests.Any())
                return true;

            var groupValidation = new EftRequestGroupValidationActivity { Transaction = Transaction, TenderEntry = TenderEntry, EftRequests = eftRequests, ConnectionIsOnline = connectivity != null && connectivity.CanConnect };
            if (!groupValidation.Execute())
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
                Transaction.Add(new EndBalance { Value = -decimal.Parse(TenderEntry.TenderProperties[TransactionPropertiesKey.ChangeDue], CultureInfo.InvariantCulture) });
                return true;
            }

            new RollbackSuccessfulTendersActivity
            {
                Transaction = Transaction,
                EftResults = (handlerResult.EftResults ?? new LinkedList<EftResult>()).Where(r => r.Status == EftResultStatus.OK).ToList(),
                VellaNiaPaymentRepository = new VellaNiaPaymentRepository()
            }.Execute();
            Transaction.RemoveTenderEntry(entry => eftRequests.Any(r => r.Tender == entry));
            return false;
        }
    }
}
