namespace VellaNia.Activities.Eft.Requests.Builders
{
    using VellaNia.Activities.Support;
    using VellaNia.Activities.Support.DTO.Eft;
    using VellaNia.Data.RMS.Repositories;
    using RetailHero.POS.Core.Shared.Contracts.Models;

    /// <summary>
    /// Request finisher for sale tenders.
    /// </summary>
    public class SaleRequestBuilderActivity : IEftRequestFinisherActivity
    {
        #region // Private fields

        private EftRequest saleResponse;

        #endregion

        #region // Public methods and operators

        /// <summary>
        /// A sale is split when the transaction has other tenders; it asks for the customer's
        /// signature from the register's minimum amount on.
        /// </summary>
        public EftRequest Execute()
        {
            saleResponse = EftRequest;
            saleResponse.IsSplitTender = saleResponse.Transaction.TenderEntries.Count > 1;
            saleResponse.SignatureStatus = saleResponse.TenderedAmount >= VellaNia.Configuration.VellaNiaConfiguration.Instance.AmountSignatureCaptureMinimum
                ? SignatureStatus.Required
                : SignatureStatus.NotRequired;
            return saleResponse;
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
