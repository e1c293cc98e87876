using System.Linq;
using VellaNia.Activities.Support;
using VellaNia.Data.RMS.Repositories;
using RetailHero.POS.Core.Activities;
using RetailHero.POS.Core.Shared.Contracts.Models;

namespace VellaNia.Activities.DataInteraction
{
    /// <summary>
    /// Exposed to the POS workflow under the "DataInteraction" namespace, so workflows refer to it
    /// by that name.
    /// </summary>
    [UserInteractionActivity(Namespace = "DataInteraction")]
    public class UpdateVellaNiaPaymentTransactionNumberActivity : IVoidActivity
    {
        #region Public Properties

        /// <summary>
        /// Must be set before Execute; Execute reads AllItems and calls SaveItem on it without a
        /// null check.
        /// </summary>
        public IVellaNiaPaymentRepository VIPayPaymentRepository { get; set; }

        /// <summary>
        /// Must be set before Execute; its Id selects the payment records to update.
        /// </summary>
        public ITransaction Transaction { get; set; }

        #endregion

        #region Public Methods

        public void Execute()
        {
            // Every record tied to this sale is picked, one for each of its card payments.
            var paymentEntities = this.VIPayPaymentRepository.All().Where(b => b.TransactionNumber == this.Transaction.Id).ToList();
            // When no open record belongs to this sale, nothing is saved and the call ends
            // quietly.
            if (paymentEntities.Any())
            {
                paymentEntities.ForEach(paymentEntity => paymentEntity.TransactionNumber = Transaction.Number);
                this.VIPayPaymentRepository.SaveMany(paymentEntities);
            }
        }

        #endregion
    }
}
