using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft.Helpers;
using VellaNia.Data.Enums;
using VellaNia.Data.RMS.Repositories;
using RetailHero.POS.Core.Activities;

using VellaNia.Activities.DataInteraction;
using VellaNia.Activities.Views.Models;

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

        /// <summary>
        /// The customer's cards on file are offered in the picker window; the result is the
        /// cashier's choice, or none when the customer has no card and the empty list is not shown.
        /// </summary>
        public CardOnFileSelectionResult Execute()
        {
            var entries = new CurrentCardOnFileEntriesActivity { CustomerId = CustomerId, VellaNiaCardOnFileRepository = new VellaNiaCardOnFileRepository() }.Execute();
            if (entries.Count == 0 && !ShowEmptyList)
                return null;
            var viewModel = new CardOnFilePickerViewModel(entries) { CustomerId = CustomerId };
            ViewManager.ShowCardOnFilePickerWindow(viewModel);
            return new CardOnFileSelectionResult { SelectionAction = viewModel.SelectionAction, VellaNiaCardOnFileEntity = viewModel.SelectedVellaNiaCardOnFileEntity };
        }

        #endregion
    }
}
