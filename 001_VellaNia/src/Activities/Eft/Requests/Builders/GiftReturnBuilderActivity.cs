namespace VellaNia.Activities.Eft.Requests.Builders
{
    using VellaNia.Activities.Support;
    using VellaNia.Activities.Support.DTO.Eft;

    /// <summary>
    /// Request finisher for gift card returns: a gift card takes no signature.
    /// </summary>
    public class GiftReturnBuilderActivity : IEftRequestFinisherActivity
    {
        #region // Private fields

        private EftRequest returnResponse;

        #endregion

        #region // Public methods and operators

        public EftRequest Execute()
        {
            returnResponse = EftRequest;
            returnResponse.SignatureStatus = SignatureStatus.NotRequired;
            return returnResponse;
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
