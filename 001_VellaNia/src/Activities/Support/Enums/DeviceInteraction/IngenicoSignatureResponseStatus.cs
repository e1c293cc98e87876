/*
 * Codes for how signature capture ended, by the key pressed or by an error; NotDefined is -1.
 */
namespace VellaNia.Activities.Support.Enums.DeviceInteraction {
    public enum IngenicoSignatureResponseStatus {

        NotDefined = -1,

        EnterKeyPressed = 0,

        CancelKeyPressed = 1,

        OtherKeyPressed = 2,

        InvalidPrompt = 6,

        StateSaveError = 9,
    }
}
