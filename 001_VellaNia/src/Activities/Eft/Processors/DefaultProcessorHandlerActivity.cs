/*
 * Handler that the processor factory creates for the Undefined processor type. It takes an
 * EftRequest, but Execute returns null, so no EFT result comes back for that type.
 */
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Eft.Helpers.Connectivity;
using VellaNia.Data.RMS.Repositories;
using Newtonsoft.Json;
using RetailHero.POS.Core.Activities;

namespace VellaNia.Activities.Eft.Processors
{
    [UserInteractionActivity(Namespace = "Eft.Processors")]
    public class DefaultProcessorHandlerActivity : IEftResultActivity
    {
        #region Public Properties

        public EftRequest EftRequest { get; set; }

        #endregion

        #region Public Methods

        public EftResult Execute()
        {
            return null;
        }

        #endregion
    }
}
