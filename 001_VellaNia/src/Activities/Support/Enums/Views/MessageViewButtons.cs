/*
 * Button sets for the message window; OK is zero, the default of an unset value, and ViewManager
 * passes it on as MessageViewModel.Buttons.
 */
namespace VellaNia.Activities.Support.Enums.Views
{
    public enum MessageViewButtons
    {
        OK,
        None,
        YesNo,
        OkPrint,
        OkCancel,
        CreditDebit,
        RetryCancelRollbackTransaction,
        ContinueCancelTransaction,
        RetryCancelTransaction
    }
}
