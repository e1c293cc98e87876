using System;
using VellaNia.Data.RMS.Repositories;
using VellaNia.Data.RMS.Models;

namespace VellaNia.Activities.DataInteraction
{
    public class PaymentAdjustmentTransactionQueryActivity
    {
        public VellaNiaPaymentEntity Execute()
        {
            // Matches on both transaction number and last four digits, so a wrong last four finds
            // nothing.
            var paymentTransaction = VIPayPaymentRepository
                .GetPaymentByTransactionNumber(
                    TransactionNumber, AccountLastFour);

            if (paymentTransaction == null)
            {
                throw new InvalidOperationException(
                    "Payment could not be found using the information provided.");
            }

            // The payment's tender entry is read; the repository's reads open their own
            // connection, so its begin and rollback have no transaction to act on.
            TenderEntryRepository.BeginTransaction();

            TenderEntryRepository.Get(paymentTransaction.TenderEntryId);

            TenderEntryRepository.RollbackTransaction();

            return paymentTransaction;
        }

        public int TransactionNumber { get; set; }

        public string AccountLastFour { get; set; }

        public ITenderEntryRepository TenderEntryRepository { get; set; }

        public IVellaNiaPaymentRepository VIPayPaymentRepository { get; set; }
    }
}
