namespace VellaNia.Activities.Eft.Requests.Builders
{
    using VellaNia.Activities.Support;
    using VellaNia.Activities.Support.DTO.Eft;

    /// <summary>
    /// Request finisher for returns that are not tied to an original sale.
    /// </summary>
    public class IndependentReturnRequestBuilderActivity : IEftRequestFinisherActivity
    {
        #region // Private fields

        private EftRequest returnResponse;

        #endregion

        #region // Public methods and operators

        /// <summary>
        /// The refund takes the card on the terminal; it needs no signature.
        /// </summary>
        public EftRequest Execute()
        {
            returnResponse = EftRequest;
            returnResponse.SignatureStatus = SignatureStatus.NotRequired;
            return returnResponse;
        }

        #endregion

        #region // Private methods

        /// <summary>
        /// Takes a reason code and description but has an empty body, so calling it changes no
        /// state.
        /// </summary>
        private void SetReasonCodeAndReasonDescription(
            string reasonCode, string reasonDescription
        )
        {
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
