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
        /// Keyed by payment type. Every entry shown maps its type to a builder that returns null
        /// for any request, so a lookup yields no EMV activity.
        /// </summary>
        private static Dictionary<PaymentType, Func<EftRequest, IObdatorEmvActivity>> paymentTypeActivityDictionary = new Dictionary<PaymentType, Func<EftRequest, IObdatorEmvActivity>>
        {
            { PaymentType.Credit           , b => null },
            { PaymentType.Debit            , b => null },
            { PaymentType.Gift             , b => null },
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
        /// Returns null for every request, whatever its payment type; callers must handle a null
        /// activity.
        /// </summary>
        public static IObdatorActivity Create(EftRequest eftRequest)
        {
            return null;
        }

        /// <summary>
        /// Takes the request and returns null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IObdatorEmvActivity BuildCreditOptInActivity(EftRequest b) =>
            null;

        /// <summary>
        /// Takes the request and returns null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IObdatorEmvActivity BuildDebitActivity(EftRequest b) =>
            null;

        /// <summary>
        /// Takes the request and returns null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IObdatorEmvActivity BuildGiftActivity(EftRequest b) =>
            null;

        /// <summary>
        /// Takes the request and returns null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IObdatorEmvActivity BuildCashActivity(EftRequest b) =>
            null;
    }
}
