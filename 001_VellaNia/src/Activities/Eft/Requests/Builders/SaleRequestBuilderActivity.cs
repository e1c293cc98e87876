namespace VellaNia.Activities.Eft.Requests.Builders
{
    using VellaNia.Activities.Support;
    using VellaNia.Activities.Support.DTO.Eft;
    using VellaNia.Data.RMS.Repositories;
    using RetailHero.POS.Core.Shared.Contracts.Models;

    /// <summary>
    /// Request finisher for sale tenders. It exposes a tender entry repository in addition to the
    /// request. Both are settable properties with no guard against null.
    /// </summary>
    public class SaleRequestBuilderActivity : IEftRequestFinisherActivity
    {
        #region // Private fields

        private EftRequest saleResponse;

        #endregion

        #region // Public methods and operators

        /// <summary>
        /// Always returns null. Neither TenderEntryRepository nor EftRequest is read, so leaving
        /// them unset has no effect here.
        /// </summary>
        public EftRequest Execute()
        {
            return default(EftRequest);
        }

        #endregion

        #region Properties

        /// <summary>
        ///     Gets or sets TenderEntryRepository.
        /// </summary>
        public ITenderEntryRepository TenderEntryRepository { get; set; }

        /// <summary>
        ///     Gets or sets EftRequest.
        /// </summary>
        public EftRequest EftRequest { get; set; }

        #endregion
    }
}
