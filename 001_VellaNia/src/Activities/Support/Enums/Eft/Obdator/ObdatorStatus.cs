/*
 * Result statuses of an Obdator transaction; NOTDEFINED is zero, the default of unset values.
 */
namespace VellaNia.Activities.Support.Enums.Eft.Obdator
{
    public enum ObdatorStatus
    {
        NOTDEFINED = 0,
        APPROVED = 1,
        DECLINED = 2,
        FAILED = 3,
        REFERRAL = 4,
        USERCANCELLED = 5,
        POSCANCELLED = 6
    }
}
