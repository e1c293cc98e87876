/*
 * Maps each payment type to a builder for its validation activity, so a caller gets a ready
 * validator from a payment type alone. The table is filled once in the static constructor and is
 * only read after that. Each Create call runs the builder, which gives a new activity and, for
 * dependent returns and voids, a new payment repository as well.
 */
using System;
using System.Collections.Generic;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Data.Enums;
using VellaNia.Data.RMS.Repositories;

namespace VellaNia.Activities.Eft.Requests.Validations
{
    public static class EftValidationActivityFactory
    {
        private static Dictionary<PaymentType, Func<EftRequestValidation, IEftRequestValidationActivity>> _validationActivities;

        static EftValidationActivityFactory()
        {
            // Gift, GiftReload, GiftCashOut and BalanceCheck, which DetermineGiftActionActivity
            // can produce, have no entry here, so Create throws for them.
            _validationActivities = new Dictionary<PaymentType, Func<EftRequestValidation, IEftRequestValidationActivity>>
                     {
                         {PaymentType.Sale, request => new SaleValidationActivity {EftValidationActivityRequest = request}},
                         {PaymentType.IndependentReturn, request => new IndependentReturnValidationActivity {EftValidationActivityRequest = request}},
                         {PaymentType.DependentReturn, request => new DependentReturnValidationActivity {EftValidationActivityRequest = request, VellaNiaPaymentRepository = new VellaNiaPaymentRepository()}},
                         {PaymentType.Void, request => new VoidValidationActivity {EftValidationActivityRequest = request, VellaNiaPaymentRepository = new VellaNiaPaymentRepository()}},
                         {PaymentType.GiftRedeem, request => new GiftRedeemValidationActivity {EftValidationActivityRequest = request}},
                         {PaymentType.GiftReturn, request => new GiftReturnValidationActivity {EftValidationActivityRequest = request}},
                         {PaymentType.GiftVoid, request => new GiftVoidValidationActivity {EftValidationActivityRequest = request}},
                         {PaymentType.Unknown, request => new DefaultValidationActivity {EftValidationActivityRequest = request}}
                     };
        }

        /// <summary>
        /// A payment type with no entry throws KeyNotFoundException.
        /// </summary>
        public static IEftRequestValidationActivity Create(PaymentType paymentType, EftRequestValidation eftValidationActivityRequest)
        {
            // Each builder sets the request on the activity it creates, so the result can be
            // executed at once without further setup.
            return _validationActivities[paymentType](eftValidationActivityRequest);
        }
    }
}
