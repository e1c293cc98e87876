/*
 * Reconciliation states of a stored offline transaction; UnReconciled is the zero default.
 */
namespace VellaNia.Activities.Support.Enums.Eft.Offline
{
    public enum ReconcileStatus
    {
        UnReconciled,

        Reconciled,

        AttemptedRecile
    }
}
