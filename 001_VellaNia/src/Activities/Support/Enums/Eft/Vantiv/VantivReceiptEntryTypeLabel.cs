/*
 * Gives a text label for each Vantiv receipt entry type through a map built once behind Instance.
 */
using System.Collections.Generic;

namespace VellaNia.Activities.Support.Enums.Eft.Vantiv
{
    public class VantivReceiptEntryTypeLabel
    {
        private Dictionary<VantivReceiptEntryType, string> entryTypeLabelMap;
        private static VantivReceiptEntryTypeLabel _instance;

        /// <summary>
        /// The map covers six types: Unknown, Header, Body, Signature, Footer and Logo. Any other
        /// value throws KeyNotFoundException rather than returning a default label.
        /// </summary>
        public string GetLabel(VantivReceiptEntryType vantivReceiptEntryType)
        {
            return entryTypeLabelMap[vantivReceiptEntryType];
        }

        private VantivReceiptEntryTypeLabel()
        {
            // Each label is the same text as the member name, so a label changes only if this map
            // is edited.
            this.entryTypeLabelMap = new Dictionary<VantivReceiptEntryType, string>()
            {
                { VantivReceiptEntryType.Unknown,       "Unknown" },
                { VantivReceiptEntryType.Header,        "Header" },
                { VantivReceiptEntryType.Body,          "Body" },
                { VantivReceiptEntryType.Signature,     "Signature" },
                { VantivReceiptEntryType.Footer,        "Footer" },
                { VantivReceiptEntryType.Logo,          "Logo" }
            };
        }

        /// <summary>
        /// The map is created on the first read of Instance, and every later read returns that same
        /// instance.
        /// </summary>
        public static VantivReceiptEntryTypeLabel Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new VantivReceiptEntryTypeLabel();

                return VantivReceiptEntryTypeLabel._instance;
            }
        }
    }
}
