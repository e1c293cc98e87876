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
        /// Must be set before Execute; its Id selects the payment record to update.
        /// </summary>
        public ITransaction Transaction { get; set; }

        #endregion

        #region Public Methods

        public void Execute()
        {
            // Only a record tied to this sale is picked; if several match, the first one the
            // repository yields wins.
            var paymentEntity = this.VIPayPaymentRepository.All().FirstOrDefault(b => b.TransactionNumber == this.Transaction.Id);
            // When no open record belongs to this sale, nothing is saved and the call ends
            // quietly.
            if (paymentEntity!=null)
            {
                paymentEntity.TransactionNumber = Transaction.Number;
                this.VIPayPaymentRepository.SaveMany(new[] { paymentEntity });
            }
        }

        #endregion
    }
}
