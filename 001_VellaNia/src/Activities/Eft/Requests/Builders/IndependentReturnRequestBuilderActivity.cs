namespace VellaNia.Activities.Eft.Requests.Builders
{
    using VellaNia.Activities.Support;
    using VellaNia.Activities.Support.DTO.Eft;

    /// <summary>
    /// Request finisher for returns that are not tied to an original sale. It keeps its own
    /// returnResponse field, separate from the EftRequest property.
    /// </summary>
    public class IndependentReturnRequestBuilderActivity : IEftRequestFinisherActivity
    {
        #region // Private fields

        private EftRequest returnResponse;

        #endregion

        #region // Public methods and operators

        /// <summary>
        /// Always returns null, whatever EftRequest holds.
        /// </summary>
        public EftRequest Execute()
        {
            return default(EftRequest);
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
