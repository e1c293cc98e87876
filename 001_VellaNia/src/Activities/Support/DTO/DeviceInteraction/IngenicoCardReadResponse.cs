/*
 * Carries what a card read returned: account data in full, filtered and last-four forms, track
 * two, key serial number, expiry parts and a read status, plus the raw reply.
 */
using VellaNia.Activities.Support.Enums.DeviceInteraction;

namespace VellaNia.Activities.Support.DTO.DeviceInteraction
{
    public class IngenicoCardReadResponse : IngenicoResponse
    {
        /// <summary>
        /// EncryptionType returns this fixed value on every instance, since nothing assigns the
        /// field again.
        /// </summary>
        private readonly string _encryptionType = "32";
        public string TrackTwo { get; set; }
        public int ExpirationYear { get; set; }
        public int ExpirationMonth { get; set; }
        public string AccountLastFour { get; set; }
        public string KeySerialNumber { get; set; }
        public string AccountWithFilter { get; set; }
        public string AccountNumber { get; set; }
        public string EncryptionType => _encryptionType;
        public IngenicoCardReadStatus Status { get; set; }
    }
}
