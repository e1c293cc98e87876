/*
 * Pairs a card-on-file selection action with the stored card-on-file entity it concerns, as one
 * result.
 */
using VellaNia.Activities.Support.Enums.Views.CardOnFile;
using VellaNia.Data.RMS.Models;

namespace VellaNia.Activities.Support.DTO.Eft.Helpers
{
  public class CardOnFileSelectionResult
  {
    public CardOnFileSelectionAction SelectionAction { get; set; }

    public VellaNiaCardOnFileEntity VellaNiaCardOnFileEntity { get; set; }
  }
}
