/*
 * Finishes a return request that is tied to an earlier card sale. It carries over that sale's
 * invoice number and marks the request as needing no signature.
 */
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Eft.Helpers;
using RetailHero.POS.Core.Activities;

namespace VellaNia.Activities.Eft.Requests.Builders
{
    [UserInteractionActivity(Namespace = "Eft.Requests.Builders")]
    public class DependentReturnRequestBuilderActivity : IEftRequestFinisherActivity
    {
        #region Public Properties

        public EftRequest EftRequest { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// The refund goes under the invoice of the sale it returns.
        /// </summary>
        public EftRequest Execute()
        {
            // ParentVIPayPaymentEntity must already be set, as the base builder does when it finds
            // an earlier card sale; if it is null, this line throws.
            EftRequest.InvoiceNumber = EftRequest.ParentVIPayPaymentEntity.InvoiceNumber;
            // Whatever signature status the request held before is replaced with NotRequired.
            EftRequest.SignatureStatus = SignatureStatus.NotRequired;
            return EftRequest;
        }
        #endregion
    }
}
