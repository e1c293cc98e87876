/*
 * Offers payment processor types, in order, as an activity result. Execute builds no sequence and
 * returns null, so callers receive null.
 */
using System.Collections.Generic;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Data.Enums;
using RetailHero.POS.Core.Activities;

namespace VellaNia.Activities.Eft.Helpers
{
    [UserInteractionActivity(Namespace = "Eft.Helpers")]
    public class OrderedPaymentProcessoryTypesActivity : IResultActivity<IEnumerable<PaymentProcessorType>>
    {
        #region Public Methods

        public IEnumerable<PaymentProcessorType> Execute()
        {
            return null;
        }

        #endregion
    }
}
