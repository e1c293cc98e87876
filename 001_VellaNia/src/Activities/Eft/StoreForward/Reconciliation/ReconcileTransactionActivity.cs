/*
 * Checks this register's offline-approved payments still marked Unprocessed against the
 * store-and-forward service and writes each resolved status back to the payment record. Execute
 * returns true only when no payment is still waiting. VellaNiaPaymentRepository must be set before
 * Execute. Each payment costs one service call through GetOfflineProcessedTransactionStatus, keyed
 * by its offline record number.
 */
using VellaNia.Activities.Support;
using VellaNia.Data.RMS.Models;
using RetailHero.POS.Core.Shared.Contracts.Models;
using VellaNia.Data.RMS.Repositories;
using System.Linq;
using VellaNia.Activities.Eft.StoreForward.ServiceRequests;
using VellaNia.Activities.Support.DTO.Eft.OfflineMode;
using VellaNia.Activities.Support.Enums.Eft.Offline;

namespace VellaNia.Activities.Eft.StoreForward.Reconciliation
{
    /// <summary>
    /// Reconciles the register's payments approved offline with what the store-and-forward
    /// service did with them, and reports whether none is left waiting.
    /// </summary>
    public class ReconcileTransactionActivity : IResultActivity<bool>
    {
        private ITransaction _transaction;
      
        public bool Execute()
        {
            var waiting = 0;
            // ToList reads the whole list before any record is updated inside the loop.
            foreach (var payment in VellaNiaPaymentRepository.ByreconciledTransactions((int)OfflineTransactionStatus.Unprocessed, Session.POSId).ToList())
            {
                var forwarded = new GetOfflineProcessedTransactionStatus { OfflineToken = payment.OfflineRecordNumber }.Execute();
                // Payments the service has not forwarded yet are only counted, and are left
                // untouched for a later run.
                if (forwarded.TransactionStatus == OfflineTransactionStatus.Unprocessed)
                    waiting++;
                else
                    ReconcilePayment(payment, forwarded);
            }
            // Example: three payments with one still unprocessed give false; no unprocessed
            // payments at all give true.
            return waiting == 0;
        }

        private void UpdateTransactionReference(int transactionNumber, int tenderId)
        {
        }

        /// <summary>
        /// The payment's record takes the gateway's answer: its status, record number and date.
        /// </summary>
        private void ReconcilePayment(VellaNiaPaymentEntity payment, StoreAndForwardTransaction forwarded)
        {
            // The record is read again by merchant transaction id, and that copy is the one saved.
            var record = VellaNiaPaymentRepository.ByMerchantTransactionId(payment.MerchantTransactionId);
            record.Reconciled = (int)forwarded.TransactionStatus;
            record.RecordNumber = forwarded.RecordNumber;
            record.StoreForwardTransactionDate = forwarded.OnlineTransactionDate;
            VellaNiaPaymentRepository.UpdateEftRequest(record);
            Logger.Log("Offline payment " + record.MerchantTransactionId + " reconciled: " + forwarded.TransactionStatus + " " + forwarded.SnFErrorMessage);
        }

        public IVellaNiaPaymentRepository VellaNiaPaymentRepository { get; set; }

        public ITransaction Transaction
        {
            get { return this._transaction; }
            set { this._transaction = value; }
        }
    }
}
