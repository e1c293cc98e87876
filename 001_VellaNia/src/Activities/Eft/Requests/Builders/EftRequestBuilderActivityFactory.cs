namespace VellaNia.Activities.Eft.Requests.Builders
{
    using System;
    using System.Collections.Generic;

    using VellaNia.Activities.Support;
    using VellaNia.Activities.Support.DTO.Eft;
    using VellaNia.Data.Enums;

    /// <summary>
    /// Maps a tender's payment type to the activity that finishes its EFT request. Callers should
    /// be ready for a null result.
    /// </summary>
    public static class EftRequestBuilderActivityFactory
    {
        #region // Private fields

        /// <summary>
        /// Holds one entry per PaymentType that has a builder, Unknown for the default one. Every factory here ignores its argument
        /// and yields null, so a lookup that succeeds still gives no activity.
        /// </summary>
        private static readonly Dictionary<
            PaymentType, Func<EftRequest, IEftRequestFinisherActivity>
        > sRequestBuildersMap =
            new Dictionary<PaymentType, Func<EftRequest, IEftRequestFinisherActivity>>
            {
                {
                    PaymentType.Sale,
                    b => default(IEftRequestFinisherActivity)
                },
                {
                    PaymentType.Void,
                    b => default(IEftRequestFinisherActivity)
                },
                {
                    PaymentType.IndependentReturn,
                    b => default(IEftRequestFinisherActivity)
                },
                {
                    PaymentType.GiftRedeem,
                    b => default(IEftRequestFinisherActivity)
                },
                {
                    PaymentType.DependentReturn,
                    b => default(IEftRequestFinisherActivity)
                },
                {
                    PaymentType.GiftReturn,
                    b => default(IEftRequestFinisherActivity)
                },
                {
                    PaymentType.GiftVoid,
                    b => default(IEftRequestFinisherActivity)
                },
                {
                    PaymentType.Unknown,
                    b => default(IEftRequestFinisherActivity)
                },
            };

        #endregion

        #region // Public methods and operators

        /// <summary>
        /// Always returns null for any request, including a null one, without consulting the map.
        /// Callers must check the result before calling Execute.
        /// </summary>
        public static IEftRequestFinisherActivity Create(EftRequest eftRequest)
        {
            return default(IEftRequestFinisherActivity);
        }

        #endregion
    }
}
