using System.ComponentModel.Composition;
using System.Runtime.CompilerServices;
using VellaNia.Activities.Support;
using VellaNia.Data.Enums;
using VellaNia.Data.Extensions;
using VellaNia.Data.RMS;
using VellaNia.Data.RMS.Models;
using VellaNia.Data.RMS.Repositories;
using RetailHero.POS.Core.Shared.Contracts.Models;

namespace VellaNia.Activities.DataInteraction
{
    /// <summary>
    /// Adjusts a tender payment for a tip or a void, using the tip amount and transaction number
    /// set on it together with the repositories it is given.
    /// </summary>
    public class PaymentAdjustmentActivity : IVoidActivity
    {
        #region Properties
        public decimal TipAmount { get; set; }
        public int TransactionNumber { get; set; }

        public VellaNiaPaymentEntity VIPayPaymentEntity { get; set; }
        public ITransaction Transaction { get; set; }

        public IItemRepository ItemRepository { get; set; }

        public IBatchRepository BatchRepository { get; set; }

        public IDailySalesRepository DailySalesRepository { get; set; }

        public ITenderEntryRepository TenderEntryRepository { get; set; }
        public ITransactionRepository TransactionRepository { get; set; }
        public ITenderTotalsRepository TenderTotalsRepository { get; set; }
        public ITransactionEntryRepository TransactionEntryRepository { get; set; }

        public IVellaNiaPaymentAdjustmentRepository VellaNiaPaymentAdjustmentRepository { get; set; }

        #endregion

        #region Fields
        #endregion

        #region Methods
        /// <summary>
        /// NoInlining keeps this method as its own stack frame, so it appears by name in stack
        /// traces and profiling.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Execute()
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateVIPayPayment()
        {

        }

        /// <summary>
        /// Always returns true as written, so a caller that branches on the result always takes the
        /// success path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool VoidTenderEntry()
        {
            return true;
        }

        /// <summary>
        /// Runs before RecalculateSaleTotals in method order, but the body does nothing, so no
        /// ordering is enforced here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RecalculateTenderTotals()
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RecalculateSaleTotals()
        {

        }
        #endregion
    }
}
