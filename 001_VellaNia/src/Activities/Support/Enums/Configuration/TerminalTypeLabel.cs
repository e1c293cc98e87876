/*
 * Translates terminal types between an enum member name, a label, and three text forms: display,
 * EMV and PDC. GetDeviceType resolves a member name to a type through the member's
 * TerminalTypeLabelAttribute and the label map. The other three getters are plain lookups that
 * throw KeyNotFoundException for a type missing from their map. All maps are built once, in the
 * constructor, behind Instance.
 */
using System.Linq;
using System.Collections.Generic;

namespace VellaNia.Activities.Support.Enums.Configuration
{
    public class TerminalTypeLabel
    {
        private Dictionary<string, TerminalType> labelTypeMap;
        private Dictionary<TerminalType, string> TypeLableMap;
        private Dictionary<TerminalType, string> TypeEmvLableMap;
        private Dictionary<TerminalType, string> TypePdcLableMap;
        private static TerminalTypeLabel _instance;

        /// <summary>
        /// Input must be the name of a TerminalType member, for example "ISC250". That name leads
        /// to the member's attribute label, and the label must be a key of labelTypeMap. An unknown
        /// name leaves memInfo empty, so memInfo[0] throws; a member with no such attribute makes
        /// pair null, so pair.Label throws.
        /// </summary>
        public TerminalType GetDeviceType(string input)
        {
            var target = typeof(TerminalType);
            
            var memInfo = target.GetMember(input);
            var attributes = memInfo[0].GetCustomAttributes(typeof(TerminalTypeLabelAttribute), false);
            
            var pair = attributes.Cast<TerminalTypeLabelAttribute>().Select(a => new { Label = a.Label }).FirstOrDefault();
            return labelTypeMap[pair.Label];
        }

        public string GetDeviceDisplayLabel(TerminalType physicalDeviceType)
        {
            return TypeLableMap[physicalDeviceType];
        }

        public string GetDeviceEmvLabel(TerminalType physicalDeviceType)
        {
            return TypeEmvLableMap[physicalDeviceType];
        }

        public string GetDevicePdcLabel(TerminalType physicalDeviceType)
        {
            return TypePdcLableMap[physicalDeviceType];
        }

        private TerminalTypeLabel()
        {
            // Keys are attribute labels. The empty string maps to Unknown.
            this.labelTypeMap = new Dictionary<string, TerminalType>()
            {
                { "iSC250", TerminalType.ISC250 },
                { "iPP320", TerminalType.IPP320 },
                { "SureSwipe", TerminalType.SureSwipe },
                { "<Browse>", TerminalType.Browse },
                { string.Empty, TerminalType.Unknown },
            };

            // The display label for SureSwipe ("SureSwipe USB Reader") differs from its key in
            // labelTypeMap, so a display label cannot always be looked up there again.
            this.TypeLableMap = new Dictionary<TerminalType, string>()
            {
                { TerminalType.ISC250, "iSC250" },
                { TerminalType.IPP320, "iPP320" },
                { TerminalType.SureSwipe, "SureSwipe USB Reader" },
                { TerminalType.Browse, "<Browse>" },
                { TerminalType.Unknown, string.Empty },
            };

            this.TypeEmvLableMap = new Dictionary<TerminalType, string>()
            {
                { TerminalType.ISC250, "V01L01010020" },
                { TerminalType.IPP320, "V01L00010020" },
                { TerminalType.SureSwipe, "V01L00010020" },
                { TerminalType.Browse, "V01L00010020" },
                { TerminalType.Unknown, "V01L00010020" }
            };

            // Entries are padded with trailing spaces, and Unknown returns the same text as
            // IPP320.
            this.TypePdcLableMap = new Dictionary<TerminalType, string>()
            {
                { TerminalType.ISC250, "iSC250        " },
                { TerminalType.IPP320, "iPP320        " },
                { TerminalType.SureSwipe, "SureSwipe      " },
                { TerminalType.Browse, "<Browse>       " },
                { TerminalType.Unknown, "iPP320        " },
            };
        }

        public static TerminalTypeLabel Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new TerminalTypeLabel();

                return TerminalTypeLabel._instance;
            }
        }
    }
}
