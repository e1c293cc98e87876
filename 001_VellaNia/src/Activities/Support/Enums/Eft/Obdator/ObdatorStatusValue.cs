/*
 * Turns status words from several sources into one ObdatorStatus through a single shared
 * dictionary built on the first read of Instance. GetCommandStatus reads it with the default
 * ordinal, case-sensitive comparer, so "Failed" and "FAILED" are separate keys that map to the
 * same status. GeniusScreenCode and GeniusOrderStatus hold fixed terminal strings, and the
 * order-status constants also serve as keys of the map.
 */
using System.Collections.Generic;

namespace VellaNia.Activities.Support.Enums.Eft.Obdator
{
    /// <summary>
    /// Singleton that maps status strings to ObdatorStatus values; its constructor is private, so
    /// callers reach it only through Instance.
    /// </summary>
    public class ObdatorStatusValue
    {
        private Dictionary<string, ObdatorStatus> _statusValues;

        private static ObdatorStatusValue _instance = null;

        /// <summary>
        /// Looks up the ObdatorStatus for a status string; an unknown string throws
        /// KeyNotFoundException, as in its Vantiv twin.
        /// </summary>
        public ObdatorStatus GetCommandStatus(string value)
        {
            // A null value throws ArgumentNullException from the indexer rather than a lookup
            // miss.
            return _statusValues[value];
        }

        /// <summary>
        /// The statuses by the words of the terminal (its order statuses), the gateway services and
        /// the reporting service.
        /// </summary>
        private ObdatorStatusValue()
        {
            // Every key must be distinct, because a key equal to an existing one makes the
            // initializer throw ArgumentException on the first read of Instance. Several keys
            // share a status: "DECLINED", "DECLINED_DUPLICATE" and GeniusOrderStatus.Declined all
            // give DECLINED.
            _statusValues = new Dictionary<string, ObdatorStatus>
            {
                { GeniusOrderStatus.Success, ObdatorStatus.APPROVED },
                { GeniusOrderStatus.Declined, ObdatorStatus.DECLINED },
                { GeniusOrderStatus.Failed, ObdatorStatus.FAILED },
                { "UNKNOWN", ObdatorStatus.NOTDEFINED },
                { "APPROVED", ObdatorStatus.APPROVED },
                { "DECLINED", ObdatorStatus.DECLINED },
                { "DECLINED_DUPLICATE", ObdatorStatus.DECLINED },
                { "FAILED", ObdatorStatus.FAILED },
                { "REFERRAL", ObdatorStatus.REFERRAL },
                { "USERCANCELLED", ObdatorStatus.USERCANCELLED },
                { "POSCANCELLED", ObdatorStatus.POSCANCELLED }
            };
        }

        public static ObdatorStatusValue Instance
        {
            get
            {
                // The map is built once, on the first read, and the same object is returned to
                // every later caller.
                if (_instance == null)
                    _instance = new ObdatorStatusValue();

                return _instance;
            }
        }
    }

    /// <summary>
    /// Screen identifiers are two-digit strings, so they must be compared as text, for example "07"
    /// and not the number 7.
    /// </summary>
    public static class GeniusScreenCode
    {
        public const string Idle = "00";

        public const string ValidateTransportKey = "01";

        public const string MainPaymentCollection = "02";

        public const string CustomPaymentCollection = "03";

        public const string CardBinLookup = "04";

        public const string WaitForAmountConfirmation = "05";

        public const string WaitForPinEntry = "06";

        public const string ProcessingPayment = "07";

        public const string WaitForSignature = "08";

        public const string ProcessingSignature = "09";

        public const string TransactionResult = "10";

        public const string CancelConfirmation = "11";

        public const string CreditConfirmation = "12";

        public const string SKUDisplay = "13";

        public const string CashbackSelection = "14";

        public const string CashbackCustom = "15";

        public const string TipSelectionScreen = "16";

        public const string TipCustom = "17";

        public const string DonationSelection = "18";

        public const string DonationCustom = "19";

        public const string Confirmation = "20";

        public const string Error = "24";

        public const string SKUAmountConfirmation = "26";
    }

    public static class GeniusOrderStatus
    {
        public const string Success = "Success";

        public const string Failed = "Failed";

        /// <summary>
        /// The constant is named Declined but holds "Denied", so GetCommandStatus("Denied") returns
        /// DECLINED while "Declined" is not a key.
        /// </summary>
        public const string Declined = "Denied";

        public const string Open = "Open";
    }
}
