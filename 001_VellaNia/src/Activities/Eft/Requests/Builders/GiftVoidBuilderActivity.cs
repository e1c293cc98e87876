namespace VellaNia.Activities.Eft.Requests.Builders
{
    using VellaNia.Activities.Support;
    using VellaNia.Activities.Support.DTO.Eft;

    /// <summary>
    /// Request finisher for gift card voids. The EftRequest property and the voidResponse field are
    /// independent, so setting one leaves the other unchanged.
    /// </summary>
    public class GiftVoidBuilderActivity : IEftRequestFinisherActivity
    {
        #region // Private fields

        private EftRequest voidResponse;

        #endregion

        #region // Public methods and operators

        /// <summary>
        /// Always returns null. Nothing read from EftRequest reaches the caller, whatever it was
        /// set to.
        /// </summary>
        public EftRequest Execute()
        {
            return default(EftRequest);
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
