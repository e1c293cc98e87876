using System.Collections.Generic;
using VellaNia.Activities.ActivityParameters;
using VellaNia.Activities.Eft.Activities.Support;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Data.Entities;
using VellaNia.Data.Enums;
using RetailHero.POS.Core.Activities;
using YafDal;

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
