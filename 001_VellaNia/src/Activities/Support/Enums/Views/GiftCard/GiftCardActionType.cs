/*
 * Actions run by the gift card console's buttons; Unknown is the zero default.
 */
namespace VellaNia.Activities.Support.Enums.Views.GiftCard
{
    public enum GiftCardActionType
    {
        Unknown,
        CheckBalance,
        CashOut,
        IssueNew,
        Reload
    }
}
