/*
 * Fixed codes for signature input fields, with NotDefined at -1.
 */
namespace VellaNia.Activities.Support.Enums.DeviceInteraction {
    public enum IngenicoSignatureInputField {

        NotDefined = -1,

        Accepted = 2,

        Clear = 8,

        No = 78,

        Yes = 89,
    }
}
