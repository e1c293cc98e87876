using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Eft.Helpers;
using VellaNia.Data.Enums;
using VellaNia.Data.RMS.Repositories;
using RetailHero.POS.Core.Activities;
using RetailHero.POS.Core.Shared.Contracts.Models;

namespace VellaNia.Activities.Eft.Requests.Builders
{
    [UserInteractionActivity(Namespace = "Eft.Requests.Builders")]
    public class BuildBaseEftRequestActivity : IResultActivity<EftRequest>
    {
        #region Public Properties

        public IVellaNiaPaymentRepository VellaNiaPaymentRepository { get; set; }
        /// <summary>
        /// The configured tender that goes with RmsTender for this request.
        /// </summary>
        public Tender TorvoLorTender { get; set; }
        public ITransaction Transaction { get; set; }
        /// <summary>
        /// The tender entry from the current sale that the request is built for.
        /// </summary>
        public ITenderEntry RmsTender { get; set; }
        #endregion

        #region Public Methods

        public EftRequest Execute()
        {
            return null;
        }

        #endregion
    }
}
