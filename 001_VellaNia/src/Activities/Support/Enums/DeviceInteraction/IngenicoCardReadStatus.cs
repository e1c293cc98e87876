/*
 * Outcome codes of a card read; each member carries a fixed number, so casting a received number
 * yields it.
 */
namespace VellaNia.Activities.Support.Enums.DeviceInteraction
{
    public enum IngenicoCardReadStatus
    {
        GoodRead = 0,
        BadRead = 1,
        Cancelled = 2,
        ButtonPressed = 3,
        InvalidPrompt = 6,
        EncryptionFailed = 7,
        Declined = 9,
    }
}
