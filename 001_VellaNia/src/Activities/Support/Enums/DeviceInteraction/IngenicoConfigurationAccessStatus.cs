/*
 * Status codes of a configuration access on the Ingenico device; the values are fixed and none is
 * zero, so the default value names no member.
 */
namespace VellaNia.Activities.Support.Enums.DeviceInteraction
{
    public enum IngenicoConfigurationAccessStatus
    {

        UnknownError = 1,

        Successful = 2,

        InvalidIdError = 3,

        ParameterNotUpdatedError = 4,

        IncorrectMessageFormat = 5,

        MessageCannotBeExecuted = 9,
    }
}
