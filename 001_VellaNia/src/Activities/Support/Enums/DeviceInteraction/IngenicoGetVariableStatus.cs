/*
 * Status codes of reading a device variable; values are fixed, with NotDefined at -1 and none at
 * zero.
 */
namespace VellaNia.Activities.Support.Enums.DeviceInteraction {
    public enum IngenicoGetVariableStatus {

        NotDefined = -1,

        Successful = 2,

        Error = 3,

        InsufficientMemory = 4,

        InvalidId = 5,

        NoData = 6,
    }
}
