using System.Collections.Generic;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Data.Enums;
using RetailHero.POS.Core.Activities;

namespace VellaNia.Activities.Eft.Helpers
{
    [UserInteractionActivity(Namespace = "Eft.Helpers")]
    public class OrderedPaymentTypesActivity : IResultActivity<IEnumerable<PaymentType>>
    {
        #region Public Methods

        public IEnumerable<PaymentType> Execute()
        {
            // Execute builds no sequence of payment types and returns null, so callers get null
            // instead of an ordered list.
            return null;
        }

        #endregion
    }
}
