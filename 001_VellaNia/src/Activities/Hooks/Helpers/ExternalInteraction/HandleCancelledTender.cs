using VellaNia.Activities.Support;
using RetailHero.POS.Core.Shared.Contracts.Models;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.Enums.Eft.Obdator;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Data.RMS.Repositories;
using VellaNia.Data.RMS.Models;
using System.Linq;
using System.Runtime.CompilerServices;
using VellaNia.Activities.Support.Enums.Eft;
using VellaNia.Data.Enums;

namespace VellaNia.Activities.Hooks.Helpers.ExternalInteraction
{
    /// <summary>
    /// Handles a tender that was cancelled during the transaction.
    /// </summary>
    public class HandleCancelledTender : IVoidActivity
    {
        public ITransaction Transaction { get; set; }

        /// <summary>
        /// Voids the approved card sales of the cancelled tender and takes their entries off.
        /// </summary>
        public void Execute()
        {
            ProcessCancelledResults();
            ResetTenderState();
        }

        /// <summary>
        /// The transaction's approved card sales are voided; each result then tells the void.
        /// </summary>
        private void ProcessCancelledResults()
        {
            var approvedSales = Transaction.OfType<EftResult>().Where(r => r.Status == EftResultStatus.OK && r.RequestType == RequestType.Sale).ToList();
            if (!approvedSales.Any())
                return;
            new RollbackSuccessfulTendersActivity { Transaction = Transaction, EftResults = approvedSales, VellaNiaPaymentRepository = new VellaNiaPaymentRepository() }.Execute();
        }

        /// <summary>
        /// The entries of processed card payments leave the transaction.
        /// </summary>
        private void ResetTenderState()
        {
            Transaction.RemoveTenderEntry(entry => entry.TenderProperties.ContainsKey(TransactionPropertiesKey.TransactionSign));
        }
    }

}
