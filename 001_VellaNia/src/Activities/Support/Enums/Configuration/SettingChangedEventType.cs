/*
 * Kinds of setting change; Unknown is zero, the default of an unset value.
 */
namespace VellaNia.Activities.Support.Enums.Configuration
{
    public enum SettingChangedEventType
    {
        Unknown,
        PhoneIn
    }
}
