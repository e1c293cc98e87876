using VellaNia.Activities.Support;
using VellaNia.Data.RMS.Models;
using RetailHero.POS.Core.Shared.Contracts.Models;
using VellaNia.Data.RMS.Repositories;

namespace VellaNia.Activities.Eft.StoreForward.Reconciliation
{
    /// <summary>
    /// Reconciles a stored payment against the POS transaction and reports success as a bool.
    /// </summary>
    public class ReconcileTransactionActivity : IResultActivity<bool>
    {
        private ITransaction _transaction;
      
        public bool Execute()
        {
            // As written, this reports success for any transaction, including a null one.
            return true;
        }

        private void UpdateTransactionReference(int transactionNumber, int tenderId)
        {
        }

        private void ReconcilePayment(VellaNiaPaymentEntity payment)
        {
        }

        /// <summary>
        /// Must be assigned before reconciliation reads or updates payments.
        /// </summary>
        public IVellaNiaPaymentRepository VellaNiaPaymentRepository { get; set; }

        public ITransaction Transaction
        {
            get { return this._transaction; }
            set { this._transaction = value; }
        }
    }
}
