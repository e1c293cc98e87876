/*
 * Answers whether the PaymentType set on the activity is one of the gift card payment types.
 */
using System;
using System.Linq;
using VellaNia.Activities.Support;
using VellaNia.Data.Enums;
using RetailHero.POS.Core.Activities;

namespace VellaNia.Activities.Eft.Helpers
{
    [UserInteractionActivity(Namespace = "Eft.Helpers")]
    public class PaymentTypeIsGiftActivity : IResultActivity<bool>
    {
        // ReSharper disable once InconsistentNaming
        private readonly PaymentType[] GiftCardPaymentTypes = { PaymentType.GiftCredit, PaymentType.GiftDebit };

        #region Public Properties

        public PaymentType PaymentType { get; set; }

        #endregion

        #region Public Methods

        public bool Execute()
        {
            // Only GiftCredit and GiftDebit give true; every other payment type gives false.
            return GiftCardPaymentTypes.Contains(PaymentType);
        }

        #endregion
    }
}
