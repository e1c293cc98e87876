/*
 * The cashier's choice in the card on file picker; Unknown is the zero default.
 */
namespace VellaNia.Activities.Support.Enums.Views.CardOnFile
{
    public enum CardOnFileSelectionAction
    {
        Unknown,
        UseExistingCard,
        UseNewCard,
        Cancel
    }
}
