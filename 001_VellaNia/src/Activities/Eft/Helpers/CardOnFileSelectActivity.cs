using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft.Helpers;
using VellaNia.Data.Enums;
using VellaNia.Data.RMS.Repositories;
using RetailHero.POS.Core.Activities;

namespace VellaNia.Activities.Eft.Helpers
{
    [UserInteractionActivity(Namespace = "Eft.Helpers")]
    public class CardOnFileSelectActivity : IResultActivity<CardOnFileSelectionResult>
    {
        #region Public Properties

        /// <summary>
        /// The customer whose stored cards the selection is for.
        /// </summary>
        public int CustomerId { get; set; }
        /// <summary>
        /// Defaults to true, so callers that want a different list behaviour must clear it on
        /// purpose.
        /// </summary>
        public bool ShowEmptyList { get; set; }= true;

        #endregion
        #region Public Methods

        public CardOnFileSelectionResult Execute()
        {
            return null;
        }

        #endregion
    }
}
