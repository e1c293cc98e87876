namespace VellaNia.Activities.Eft.Requests.Builders
{
    using VellaNia.Activities.Support;
    using VellaNia.Activities.Support.DTO.Eft;

    /// <summary>
    /// Request finisher for gift card voids: like a card's void, a new request on the voided
    /// payment that needs no signature.
    /// </summary>
    public class GiftVoidBuilderActivity : IEftRequestFinisherActivity
    {
        #region // Private fields

        private EftRequest voidResponse;

        #endregion

        #region // Public methods and operators

        public EftRequest Execute()
        {
            voidResponse = EftRequest;
            voidResponse.LookupId = System.Guid.NewGuid();
            voidResponse.SignatureStatus = SignatureStatus.NotRequired;
            return voidResponse;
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
