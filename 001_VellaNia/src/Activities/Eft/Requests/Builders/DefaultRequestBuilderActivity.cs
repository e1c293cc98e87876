/*
 * Request finisher for cases with no specific builder. It holds the EftRequest to finish, but
 * Execute returns null instead of that request, so the caller gets no request back.
 */
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Eft.Helpers;
using VellaNia.Data.Enums;
using RetailHero.POS.Core.Activities;

namespace VellaNia.Activities.Eft.Requests.Builders
{
    [UserInteractionActivity(Namespace = "Eft.Requests.Builders")]
    public class DefaultRequestBuilderActivity : IEftRequestFinisherActivity
    {
        #region Public Properties

        public EftRequest EftRequest { get; set; }

        #endregion

        #region Public Methods

        public EftRequest Execute()
        {
            return null;
        }
    }

    #endregion
}
