namespace VellaNia.Activities.Eft.Requests.Builders
{
    using VellaNia.Activities.Support;
    using VellaNia.Activities.Support.DTO.Eft;

    /// <summary>
    /// Request finisher for gift card redeem tenders. The property and the private field are
    /// separate stores; setting EftRequest does not fill the field.
    /// </summary>
    public class GiftRedeemBuilderActivity : IEftRequestFinisherActivity
    {
        #region // Private fields

        private EftRequest eftRequest;

        #endregion

        #region // Public methods and operators

        /// <summary>
        /// Always returns null as written, so whatever value EftRequest holds is never passed on to
        /// the caller.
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
