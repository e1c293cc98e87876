using System.Collections.Generic;

namespace VellaNia.Activities.Support.Enums.Eft.Offline
{
    /// <summary>
    /// Singleton that maps status strings to OfflineTransactionStatus values; it is reached only
    /// through Instance.
    /// </summary>
    public class OfflineTransactionStatusValue
    {
        private Dictionary<string, OfflineTransactionStatus> _statusValues;

        private static OfflineTransactionStatusValue _instance = null;

        /// <summary>
        /// An unmatched string cannot be told apart from default(OfflineTransactionStatus).
        /// </summary>
        public OfflineTransactionStatus GetCommandStatus(string value)
        {
            return default(OfflineTransactionStatus);
        }

        private OfflineTransactionStatusValue()
        {
        }

        public static OfflineTransactionStatusValue Instance
        {
            get
            {
                return null;
            }
        }
    }
}
