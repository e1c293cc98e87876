namespace VellaNia.Activities.Eft.Vantiv.Processors
{
    #region using
    using Data.Enums;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using Support;
    using Support.DTO.Eft;
    #endregion using
    /// <summary>
    /// This class has moved to the Central Library under the name EmvActivityFactory
    /// </summary>
    public static class ObdatorActivityFactory
    {
        /// <summary>
        /// Keyed by payment type: credit and debit cards and gift cards have their activity; the
        /// others have none yet.
        /// </summary>
        private static Dictionary<PaymentType, Func<EftRequest, IObdatorEmvActivity>> paymentTypeActivityDictionary = new Dictionary<PaymentType, Func<EftRequest, IObdatorEmvActivity>>
        {
            { PaymentType.Credit           , BuildCreditOptInActivity },
            { PaymentType.Debit            , BuildDebitActivity },
            { PaymentType.Gift             , BuildGiftActivity },
            { PaymentType.Cash             , b => null },
            { PaymentType.EbtFood          , b => null },
            { PaymentType.EbtCash          , b => null },
            { PaymentType.Check            , b => null },
            { PaymentType.EbtFoodVoucher   , b => null },
            { PaymentType.GiftVoucher      , b => null },
            { PaymentType.GiftReload       , b => null },
            { PaymentType.GiftActivate     , b => null },
            { PaymentType.CreditCardManager, b => null },
            { PaymentType.DebitCardManager , b => null },
        };

        /// <summary>
        /// The activity for the request's tender: a gift card tender is a Gift payment, a debit
        /// card tender a Debit one, any other card tender a Credit one.
        /// </summary>
        public static IObdatorActivity Create(EftRequest eftRequest)
        {
            var paymentType = eftRequest.TenderType == TenderType.GiftCard ? PaymentType.Gift : eftRequest.TenderType == TenderType.Debit ? PaymentType.Debit : PaymentType.Credit;
            return new Actions.ObdatorActivity { VantivEftActivity = paymentTypeActivityDictionary[paymentType](eftRequest) };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IObdatorEmvActivity BuildCreditOptInActivity(EftRequest b) =>
            new Actions.ObdatorEmvActivity { EftRequest = b };

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IObdatorEmvActivity BuildDebitActivity(EftRequest b) =>
            new Actions.ObdatorEmvActivity { EftRequest = b };

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IObdatorEmvActivity BuildGiftActivity(EftRequest b) =>
            new Actions.ObdatorEmvActivity { EftRequest = b };

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IObdatorEmvActivity BuildCashActivity(EftRequest b) =>
            null;
    }
}
