/*
 * Chooses and builds the finishing step for an EFT request from the request's payment kind. A
 * static table pairs each payment kind with a function that builds a fresh finisher holding the
 * request. Sale finishers also get a new TenderEntryRepository, and Unknown maps to the default
 * finisher. Create looks up the request's kind in the table and runs that function, so every call
 * returns a new, unshared instance. The caller then runs Execute on the finisher, which sets
 * fields on the same request object and returns it.
 */
namespace VellaNia.Activities.Eft.Requests.Builders
{
    using System;
    using System.Collections.Generic;

    using VellaNia.Activities.Support;
    using VellaNia.Activities.Support.DTO.Eft;
    using VellaNia.Data.Enums;
    using VellaNia.Data.RMS.Repositories;

    /// <summary>
    /// Maps a request's kind to the activity that finishes it.
    /// </summary>
    public static class EftRequestBuilderActivityFactory
    {
        #region // Private fields

        /// <summary>
        /// Holds one entry per request kind that has a builder, Unknown for the default one.
        /// </summary>
        private static readonly Dictionary<
            PaymentType, Func<EftRequest, IEftRequestFinisherActivity>
        > sRequestBuildersMap =
            new Dictionary<PaymentType, Func<EftRequest, IEftRequestFinisherActivity>>
            {
                {
                    PaymentType.Sale,
                    b => new SaleRequestBuilderActivity { EftRequest = b, TenderEntryRepository = new TenderEntryRepository() }
                },
                {
                    PaymentType.Void,
                    b => new VoidRequestBuilderActivity { EftRequest = b }
                },
                {
                    PaymentType.IndependentReturn,
                    b => new IndependentReturnRequestBuilderActivity { EftRequest = b }
                },
                {
                    PaymentType.GiftRedeem,
                    b => new GiftRedeemBuilderActivity { EftRequest = b }
                },
                {
                    PaymentType.DependentReturn,
                    b => new DependentReturnRequestBuilderActivity { EftRequest = b }
                },
                {
                    PaymentType.GiftReturn,
                    b => new GiftReturnBuilderActivity { EftRequest = b }
                },
                {
                    PaymentType.GiftVoid,
                    b => new GiftVoidBuilderActivity { EftRequest = b }
                },
                {
                    PaymentType.Unknown,
                    b => new DefaultRequestBuilderActivity { EftRequest = b }
                },
            };

        #endregion

        #region // Public methods and operators

        /// <summary>
        /// The finisher of the request's kind (ToRequestKind).
        /// </summary>
        public static IEftRequestFinisherActivity Create(EftRequest eftRequest)
        {
            // The dictionary indexer throws KeyNotFoundException when ToRequestKind returns a kind
            // that has no entry; Unknown only catches requests whose kind is Unknown itself. This
            // method builds the finisher but does not run its Execute.
            return sRequestBuildersMap[eftRequest.ToRequestKind()](eftRequest);
        }

        #endregion
    }
}
