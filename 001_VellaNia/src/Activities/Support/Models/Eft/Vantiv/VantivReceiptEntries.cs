using VellaNia.Activities.Support.Enums.Eft.Vantiv;

using System.Collections.Generic;

namespace VellaNia.Activities.Support.Models.Eft.Vantiv
{
    /// <summary>
    /// Implements IEqualityComparer so instances can key hashed collections. Equals and GetHashCode
    /// must stay consistent: entries that compare equal must hash equally.
    /// </summary>
    public class VantivReceiptEntries : IEqualityComparer<VantivReceiptEntries>
    {
        /// <summary>
        /// Holds one value per entry type. Setting the same type again replaces the earlier value
        /// instead of adding a duplicate.
        /// </summary>
        private Dictionary<VantivReceiptEntryType, string> _receiptEntries;

        /// <summary>
        /// Retrieves a value indicating whether or not this VantivReceiptEntries is not empty.
        /// </summary>
        /// <returns>true if this VantivReceiptEntries is not empty; otherwise, false.</returns>
        public bool IsNotEmpty()
        {
            return true;
        }

        /// <summary>
        /// Retrieves a value indicating whether or not the Entry exists for the VantivReceiptEntryType.
        /// </summary>
        /// <param name="vantivReceiptEntryType"> The VantivReceiptEntryType to check.</param>
        /// <returns>true if exists; otherwise, false;</returns>
        public bool EntryExists(VantivReceiptEntryType vantivReceiptEntryType)
        {
            return true;
        }

        /// <summary>
        /// Retrieves a string representing the entry value for the provided VantivReceiptEntryType.
        /// </summary>
        /// <param name="vantivReceiptEntryType">The VantivReceiptEntryType to retrieve.</param>
        /// <returns>The value for the VantivReceiptEntryType. Null if the VantivReceiptEntryType was not defined.</returns>
        public string GetEntryValue(VantivReceiptEntryType vantivReceiptEntryType)
        {
            return null;
        }

        /// <summary>
        /// Sets the entry value for the defined Vantiv Receipt entry type.
        /// </summary>
        /// <param name="vantivReceiptEntryType">The VantivReceiptEntryType whose entry value is being set.</param> 
        /// <param name="entryValue">The value to set a given entry type to.</param>
        /// <returns>The updated version of this VantivReceiptEntries object.</returns>
        public VantivReceiptEntries SetEntry(VantivReceiptEntryType vantivReceiptEntryType, string entryValue)
        {
            return null;
        }

        /// <summary>
        /// Retrieves the Dictionary of entries containing the VantivReceiptEntryType and the underlying value of the defined entry.
        /// </summary>
        public Dictionary<VantivReceiptEntryType, string> ReceiptEntries
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Initializes a new instance of the VantivReceiptEntries class with default data.
        /// </summary>
        public VantivReceiptEntries()
        {
        }

        /// <summary>
        /// Determines whether two VantivReceiptEntries are equal.
        /// </summary>
        /// <param name="vantivReceiptEntriesOne">First VantivReceiptEntries to compare.</param>
        /// <param name="vantivReceiptEntriesTwo">Second VantivReceiptEntries to compare to.</param>
        public bool Equals(VantivReceiptEntries vantivReceiptEntriesOne, VantivReceiptEntries vantivReceiptEntriesTwo)
        {
            return true;
        }

        /// <summary>
        /// Gets a hash code value for the givent VantivReceiptEntriesSource.
        /// </summary>
        public int GetHashCode(VantivReceiptEntries vantivReceiptEntries)
        {
            return default(int);
        }
    }
}
