/*
 * Holds a payment repository and a transaction as settable properties. Its only method, Execute,
 * returns at once without reading either property or changing any state.
 */
using System.ComponentModel.Composition;
using System.Runtime.CompilerServices;
using VellaNia.Activities.Support;
using VellaNia.Data.RMS;
using VellaNia.Data.RMS.Models;
using VellaNia.Data.RMS.Repositories;

namespace VellaNia.Activities.DataInteraction
{
    public class UpdateTipsPaymentActivity : IVoidActivity
    {
        #region Properties
        public IVellaNiaPaymentRepository VIPayPaymentRepository { get; set; }
        public RetailHero.POS.Core.Shared.Contracts.Models.ITransaction Transaction { get; set; }
        #endregion

        #region Fields
        #endregion


        #region Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Execute()
        {

        }
        #endregion
    }
}
