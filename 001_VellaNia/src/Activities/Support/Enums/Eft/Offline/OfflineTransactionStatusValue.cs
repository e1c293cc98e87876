/*
 * Maps OfflineTransactionStatus names to values, in any letter case, through one shared dictionary
 * built on the first read of Instance.
 */
using System.Collections.Generic;

namespace VellaNia.Activities.Support.Enums.Eft.Offline
{
    public class OfflineTransactionStatusValue
    {
        private Dictionary<string, OfflineTransactionStatus> _statusValues;

        private static OfflineTransactionStatusValue _instance = null;

        public OfflineTransactionStatus GetCommandStatus(string value)
        {
            OfflineTransactionStatus status;
            // A miss never throws: null becomes an empty string, which matches no name, and
            // unknown text such as "bogus" yields the enum's default value.
            return _statusValues.TryGetValue(value ?? string.Empty, out status) ? status : default(OfflineTransactionStatus);
        }

        /// <summary>
        /// The statuses by their names, in any letter case.
        /// </summary>
        private OfflineTransactionStatusValue()
        {
            _statusValues = new Dictionary<string, OfflineTransactionStatus>(System.StringComparer.OrdinalIgnoreCase);
            // Uses the indexer, not Add, so two members that print the same name overwrite each
            // other rather than throw.
            foreach (OfflineTransactionStatus status in System.Enum.GetValues(typeof(OfflineTransactionStatus)))
                _statusValues[status.ToString()] = status;
        }

        public static OfflineTransactionStatusValue Instance
        {
            get
            {
                return _instance ?? (_instance = new OfflineTransactionStatusValue());
            }
        }
    }
}
