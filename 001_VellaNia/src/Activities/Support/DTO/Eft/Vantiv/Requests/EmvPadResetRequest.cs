using System.Xml.Serialization;

namespace VellaNia.Activities.Support.DTO.Eft.Vantiv.Requests
{
    /// <summary>
    /// EMV PAD Reset request
    /// </summary>
    public class EmvPadResetRequest
    {
        /// <summary>
        /// IP/Hostname of PAD
        /// </summary>
        [XmlElement("HostOrIP")]
        public string Host { get; set; }

        /// <summary>
        /// Merchant ID
        /// </summary>
        [XmlElement("MerchantID")]
        public string MerchantId { get; set; }

        /// <summary>
        /// Terminal ID
        /// </summary>
        [XmlElement("TerminalID")]
        public string TerminalId { get; set; }

        /// <summary>
        /// Secure device label (to process swipe on this device)
        /// </summary>
        [XmlElement("SecureDevice")]
        public string SecureDeviceLabel { get; set; }

        /// <summary>
        /// COM port to process swipe on (primary device), if SecuredDeviceName is not specified
        /// </summary>
        [XmlElement("ComPort")]
        public string DeviceComPort { get; set; }

        /// <summary>
        /// Transaction sequence number
        /// </summary>
        [XmlElement("SequenceNo")]
        public string SequenceNumber { get; set; }

        /// <summary>
        /// IP/Hostname port of PAD
        /// </summary>
        [XmlElement("IpPort")]
        public string Port { get; set; }

        /// <summary>
        /// Operator's ID
        /// </summary>
        [XmlElement("OperatorID")]
        public string OperatorId { get; set; }

        /// <summary>
        /// PAD User Trace
        /// </summary>
        [XmlElement("UserTrace")]
        public string UserTrace { get; set; }

        /// <summary>
        /// Note (e.g. operator's note) to be added as a transaction memo
        /// </summary>
        [XmlElement("Memo")]
        public string Memo { get; set; }

        /// <summary>
        /// Determines if IpPort node should be serialized
        /// </summary>
        [XmlIgnore]
        public bool PortSpecified { get; set; }

        /// <summary>
        /// Determines if OperatorID node should be serialized
        /// </summary>
        [XmlIgnore]
        public bool OperatorIdSpecified { get; set; }

        /// <summary>
        /// Determines if UserTrace node should be serialized
        /// </summary>
        [XmlIgnore]
        public bool UserTraceSpecified { get; set; }

        /// <summary>
        /// Determines if Memo node should be serialized
        /// </summary>
        [XmlIgnore]
        public bool MemoSpecified { get; set; }
    }
}
