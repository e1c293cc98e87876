/*
 * Converts Vantiv entry method strings to VantivEntryMethod values and turns those values back
 * into display labels, using two maps built once behind Instance. GetEntryMethod reads the string
 * form and GetValue gives the label shown for the resulting member. Both maps hold the same 20
 * members, so every method GetEntryMethod can return also has a label. For example,
 * GetEntryMethod("MDstat") yields MD_STAT, and GetValue(MD_STAT) yields "MDstat Use Chip Card
 * Read".
 */
using System.Collections.Generic;

namespace VellaNia.Activities.Support.Enums.Eft.Vantiv
{
    public class VantivEntryMethodValue
    {
        private Dictionary<string, VantivEntryMethod> entryMethodValueMap;
        private Dictionary<VantivEntryMethod, string> entryMethodLabelMap;
        private static VantivEntryMethodValue _instance;

        /// <summary>
        /// Keys are exact and case-sensitive, and any string not in the map throws
        /// KeyNotFoundException.
        /// </summary>
        public VantivEntryMethod GetEntryMethod(string value)
        {
            return entryMethodValueMap[value];
        }

        /// <summary>
        /// Returns the label text as stored, for example "SigCap Use Email or Print" for
        /// SIGNATURE_CAPTURED; a member not in the map throws KeyNotFoundException.
        /// </summary>
        public string GetValue(VantivEntryMethod vantivEntryMethod)
        {
            return entryMethodLabelMap[vantivEntryMethod];
        }

        private VantivEntryMethodValue()
        {

            // Most keys equal the member name, but "MDstat", "PresentDevice" and "RemovedDevice"
            // map to MD_STAT, PRESENT_DEVICE and REMOVED_DEVICE, so their string forms cannot be
            // built from the member names.
            this.entryMethodValueMap = new Dictionary<string, VantivEntryMethod>()
            {
                { "HOST", VantivEntryMethod.HOST },

                { "KEYED", VantivEntryMethod.KEYED },
                { "MODE_SELECT", VantivEntryMethod.MODE_SELECT },
                { "MSR", VantivEntryMethod.MSR },
                { "SWIPED", VantivEntryMethod.SWIPED },
                
                { "EMV", VantivEntryMethod.EMV }, // Smart card is read - use CHIP CARD READ
                { "EMV_FALLBACK", VantivEntryMethod.EMV_FALLBACK },
                { "EMV_SIGNATURE_FALLBACK", VantivEntryMethod.EMV_SIGNATURE_FALLBACK },
                { "FAILED_SWIPE", VantivEntryMethod.FAILED_SWIPE }, //Swipe error
                { "NO_SIGNATURE_CAPABILITY", VantivEntryMethod.NO_SIGNATURE_CAPABILITY }, //Signature value accompanies the response upon successful transaction authorization.
                { "PREV_TEXT", VantivEntryMethod.PREV_TEXT },
                { "PRIOR_TEXT", VantivEntryMethod.PRIOR_TEXT },
                { "SIGNATURE_CAPTURED", VantivEntryMethod.SIGNATURE_CAPTURED }, //Signature value accompanies the response upon successful transaction authorization.
                { "TEXT", VantivEntryMethod.TEXT },
                { "TIMEOUT", VantivEntryMethod.TIMEOUT }, // CAPTURE_DATA command has timeout
                { "CANCEL", VantivEntryMethod.CANCEL },
                { "USER_STOP", VantivEntryMethod.USER_STOP }, // Cancel triggered on the device by the user

                { "MDstat", VantivEntryMethod.MD_STAT },
                { "PresentDevice", VantivEntryMethod.PRESENT_DEVICE },
                { "RemovedDevice", VantivEntryMethod.REMOVED_DEVICE }
            };

            // Each label begins with a short name, then "Use" and a hint. The short name is not
            // always the parse key: NO_SIGNATURE_CAPABILITY is shown as "NO_SIGNATURE_CAPA" and
            // SIGNATURE_CAPTURED as "SigCap".
            this.entryMethodLabelMap = new Dictionary<VantivEntryMethod, string>()
            {
                { VantivEntryMethod.HOST, "HOST" },

                { VantivEntryMethod.MSR, "MSR Use Card Swipe" },
                { VantivEntryMethod.EMV, "EMV Use Chip Card Read" },
                { VantivEntryMethod.SWIPED, "Swiped Use Card Swipe" },
                { VantivEntryMethod.KEYED, "Keyed Use Keyed Entry" },

                { VantivEntryMethod.EMV_FALLBACK, "EMV_FALLBACK Use Chip Card Read" },
                { VantivEntryMethod.EMV_SIGNATURE_FALLBACK, "EMV_SIGNATURE_FALLBACK Use Chip Card Read" },
                { VantivEntryMethod.NO_SIGNATURE_CAPABILITY, "NO_SIGNATURE_CAPA Use Email or Print" },
                { VantivEntryMethod.FAILED_SWIPE, "FAILED_SWIPE Use Card Swipe" },
                { VantivEntryMethod.MODE_SELECT, "MODE_SELECT Use Ent/Std toggle" },
                { VantivEntryMethod.PRIOR_TEXT, "PRIOR_TEXT Use Bypass Toggle" },
                { VantivEntryMethod.PREV_TEXT, "PREV_TEXT Use Bypass Toggle" },
                
                { VantivEntryMethod.SIGNATURE_CAPTURED, "SigCap Use Email or Print" },
                { VantivEntryMethod.TEXT, "TEXT Use Device Prompt Below" },
                { VantivEntryMethod.TIMEOUT, "Timeout Use Device Prompt Below" },
                { VantivEntryMethod.CANCEL, "Cancel Use Device Prompt Below" },
                { VantivEntryMethod.USER_STOP, "UserStop Use Device Prompt Below" },
                
                { VantivEntryMethod.REMOVED_DEVICE, "REMOVED_DEVICE Use Chip Card Read" },
                { VantivEntryMethod.PRESENT_DEVICE, "PRESENT_DEVICE Use Chip Card Read" },
                
                { VantivEntryMethod.MD_STAT, "MDstat Use Chip Card Read" }
            }; 

        }

        /// <summary>
        /// Both maps are built on the first read of Instance, and every later read returns that
        /// same object.
        /// </summary>
        public static VantivEntryMethodValue Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new VantivEntryMethodValue();

                return VantivEntryMethodValue._instance;
            }
        }
    }
}
