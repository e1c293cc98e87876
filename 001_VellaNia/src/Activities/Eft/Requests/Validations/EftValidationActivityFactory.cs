using System;
using System.Collections.Generic;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Data.Enums;

namespace VellaNia.Activities.Eft.Requests.Validations
{
    public static class EftValidationActivityFactory
    {
        private static Dictionary<PaymentType, Func<EftRequestValidation, IEftRequestValidationActivity>> _validationActivities;

        /// <summary>
        /// The map is filled once, when the class is first used. Each entry builds a new activity,
        /// so no instance is shared between requests.
        /// </summary>
        static EftValidationActivityFactory()
        {
            _validationActivities = new Dictionary<PaymentType, Func<EftRequestValidation, IEftRequestValidationActivity>>
                     {
                         {PaymentType.Credit, request => new DependentReturnValidationActivity {EftValidationActivityRequest = request}},
                         {PaymentType.Debit, request => new DependentReturnValidationActivity {EftValidationActivityRequest = request}},
                         {PaymentType.Check, request => new DependentReturnValidationActivity {EftValidationActivityRequest = request}},
                         {PaymentType.Gift, request => new ReturnGiftCardValidationActivity {EftValidationActivityRequest = request}},
                         {PaymentType.GiftCardBalance, request => new AdjustGiftCardValidationActivity {EftValidationActivityRequest = request}},
                         {PaymentType.GiftCardSell, request => new AdjustGiftCardValidationActivity {EftValidationActivityRequest = request}},
                         {PaymentType.GiftCardAdjustLoad, request => new AdjustGiftCardValidationActivity {EftValidationActivityRequest = request}},
                         {PaymentType.None, request => new DefaultValidationActivity {EftValidationActivityRequest = request}}
                     };
        }

        /// <summary>
        /// A payment type with no entry throws KeyNotFoundException. This includes
        /// GiftCardLoadBalance and GiftCardUnload, which DetermineGiftActionActivity can produce.
        /// </summary>
        public static IEftRequestValidationActivity Create(PaymentType paymentType, EftRequestValidation eftValidationActivityRequest)
        {
            return _validationActivities[paymentType](eftValidationActivityRequest);
        }
    }
}
