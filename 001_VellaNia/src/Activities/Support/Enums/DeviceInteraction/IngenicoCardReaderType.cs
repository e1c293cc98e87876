/*
 * Card reader kinds as bit flags that can be combined with bitwise OR.
 */
namespace VellaNia.Activities.Support.Enums.DeviceInteraction
{
    [System.Flags]
    public enum IngenicoCardReaderType
    {
        MSR = 0,
        SCR = 1,
        Cless = 2,
        EMV = 4,
        Repsonse1 = 8,
        Response2 = 16,
    }
}
