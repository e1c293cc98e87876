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

            // The tender entry is read inside a transaction that is always rolled back, so this
            // lookup never commits changes.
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
