namespace VellaNia.Activities.Eft.Requests.Builders
{
    using VellaNia.Activities.Support;
    using VellaNia.Activities.Support.DTO.Eft;

    /// <summary>
    /// Request finisher for gift card redeem tenders: a gift card takes no signature.
    /// </summary>
    public class GiftRedeemBuilderActivity : IEftRequestFinisherActivity
    {
        #region // Private fields

        private EftRequest eftRequest;

        #endregion

        #region // Public methods and operators

        public EftRequest Execute()
        {
            eftRequest = EftRequest;
            eftRequest.SignatureStatus = SignatureStatus.NotRequired;
            return eftRequest;
        }

        #endregion

        #region Properties

        /// <summary>
        ///     Gets or sets EftRequest.
        /// </summary>
        public EftRequest EftRequest { get; set; }

        #endregion
    }
}
