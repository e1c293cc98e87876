/*
 * Outcomes of an Eft payment step; OK is zero, so an unset value reads OK.
 */
namespace VellaNia.Activities.Support.Enums.Eft
{
    public enum EftResultStatus
    {
        OK = 0,
        Stop = 1,
        Retry = 2,
        Rollback = 3,
        Partial = 4,
        NotStarted = 5
    }
}
