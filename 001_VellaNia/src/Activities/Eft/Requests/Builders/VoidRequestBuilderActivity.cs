namespace VellaNia.Activities.Eft.Requests.Builders
{
    using VellaNia.Activities.Support;
    using VellaNia.Activities.Support.DTO.Eft;

    /// <summary>
    /// Request finisher for voids.
    /// </summary>
    public class VoidRequestBuilderActivity : IEftRequestFinisherActivity
    {
        #region // Private fields

        private EftRequest voidResponse;

        #endregion

        #region // Public methods and operators

        /// <summary>
        /// The void is a new request on the voided payment; it needs no signature.
        /// </summary>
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
