/*
 * Choices for offline handling; Undefined comes first, so it is the default of an unset field.
 */
namespace VellaNia.Activities.Support.Enums.Configuration
{
    public enum OfflineModeBehavior
    {
        Undefined,
        Ask,
        Store,
        Reject,
        ConnectionOriented,
        CheckCredentialsOnline,
        CheckCredentialsOffline,
    }
}
