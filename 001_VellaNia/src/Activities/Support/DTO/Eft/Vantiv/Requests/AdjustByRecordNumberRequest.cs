/*
 * Holds the values of a request as public properties and maps each one to an XML element name
 * through XmlElement attributes, so a caller fills the object and passes it to XmlSerializer to
 * produce the request body. Most values are plain strings written as element text. Amount is a
 * nested AmountRequestPart that becomes an Amount element with its own child elements. The
 * XmlIgnore'd ...Specified properties follow the serializer's Specified naming convention, and
 * their getters return true, so that check never holds back Port, OperatorId, UserTrace or Memo.
 * Nothing here validates or formats values; callers supply them already in the text form the
 * receiver expects.
 */
using System.Xml.Serialization;

namespace VellaNia.Activities.Support.DTO.Eft.Vantiv.Requests
{
    /// <summary>
    /// There is no explicit constructor, so XmlSerializer creates instances through the implicit
    /// public parameterless one when reading XML; adding a constructor with parameters would need a
    /// parameterless one kept alongside it.
    /// </summary>
    public class AdjustByRecordNumberRequest
    {
        private string host;
        private string merchantId;
        private string terminalId;
        private string transactionType;
        private string secureDeviceLabel;
        private string deviceComPort;
        private string invoiceNumber;
        private string referenceNumber;
        private string authorizationCode;
        /// <summary>
        /// When this is null, no Amount element is written, because XmlSerializer leaves out null
        /// reference members by default.
        /// </summary>
        private AmountRequestPart amount;
        private string sequenceNumber;
        private string partialAuthorization;
        private bool portSpecified;
        private bool operatorIdSpecified;
        private bool userTraceSpecified;
        private bool memoSpecified;

        /// <summary>
        /// The element name comes from the attribute, not the property, so Host is written as
        /// HostOrIP. Renaming a property leaves the XML unchanged, but editing an attribute string
        /// changes what the receiver sees.
        /// </summary>
        [XmlElement("HostOrIP")]
        public string Host
        {
            get
            {
                return this.host;
            }
            set
            {
                this.host = value;
            }
        }
        [XmlElement("MerchantID")]
        public string MerchantId
        {
            get
            {
                return this.merchantId;
            }
            set
            {
                this.merchantId = value;
            }
        }
        [XmlElement("TerminalID")]
        public string TerminalId
        {
            get
            {
                return this.terminalId;
            }
            set
            {
                this.terminalId = value;
            }
        }
        [XmlElement("TranType")]
        public string TransactionType
        {
            get
            {
                return this.transactionType;
            }
            set
            {
                this.transactionType = value;
            }
        }
        [XmlElement("SecureDevice")]
        public string SecureDeviceLabel
        {
            get
            {
                return this.secureDeviceLabel;
            }
            set
            {
                this.secureDeviceLabel = value;
            }
        }
        [XmlElement("ComPort")]
        public string DeviceComPort
        {
            get
            {
                return this.deviceComPort;
            }
            set
            {
                this.deviceComPort = value;
            }
        }
        [XmlElement("InvoiceNo")]
        public string InvoiceNumber
        {
            get
            {
                return this.invoiceNumber;
            }
            set
            {
                this.invoiceNumber = value;
            }
        }
        [XmlElement("RefNo")]
        public string ReferenceNumber
        {
            get
            {
                return this.referenceNumber;
            }
            set
            {
                this.referenceNumber = value;
            }
        }
        [XmlElement("AuthCode")]
        public string AuthorizationCode
        {
            get
            {
                return this.authorizationCode;
            }
            set
            {
                this.authorizationCode = value;
            }
        }
        /// <summary>
        /// XmlSerializer serializes this nested object as an Amount element whose children are
        /// AmountRequestPart's own elements, for example Amount containing Purchase.
        /// </summary>
        [XmlElement("Amount")]
        public AmountRequestPart Amount
        {
            get
            {
                return this.amount;
            }
            set
            {
                this.amount = value;
            }
        }
        [XmlElement("SequenceNo")]
        public string SequenceNumber
        {
            get
            {
                return this.sequenceNumber;
            }
            set
            {
                this.sequenceNumber = value;
            }
        }
        [XmlElement("PartialAuth")]
        public string PartialAuthorization
        {
            get
            {
                return this.partialAuthorization;
            }
            set
            {
                this.partialAuthorization = value;
            }
        }
        /// <summary>
        /// These auto-properties serialize the same way as the field-backed properties above; only
        /// the XmlElement name and the value matter.
        /// </summary>
        [XmlElement("RecordNo")]
        public string RecordNumber { get; set; }
        [XmlElement("AcqRefData")]
        public string AcquirerReferenceData { get; set; }
        [XmlElement("ProcessData")]
        public string ProcessData { get; set; }
        /// <summary>
        /// The port is held as a string, so the text set here is written as-is, with no numeric
        /// parsing or range check.
        /// </summary>
        [XmlElement("IpPort")]
        public string Port { get; set; }
        [XmlElement("OperatorID")]
        public string OperatorId { get; set; }
        [XmlElement("UserTrace")]
        public string UserTrace { get; set; }
        [XmlElement("Memo")]
        public string Memo { get; set; }

        /// <summary>
        /// XmlSerializer treats a public bool named after a member plus Specified as the switch for
        /// writing that member. Because this getter returns true, the switch never suppresses Port.
        /// XmlIgnore keeps the flag itself out of the XML.
        /// </summary>
        [XmlIgnore]
        public bool PortSpecified
        {
            get
            {
                return true;
            }
            set
            {
                this.portSpecified = value;
            }
        }
        /// <summary>
        /// Uses the same always-true Specified pattern as PortSpecified, here applied to
        /// OperatorId.
        /// </summary>
        [XmlIgnore]
        public bool OperatorIdSpecified
        {
            get
            {
                return true;
            }
            set
            {
                this.operatorIdSpecified = value;
            }
        }
        /// <summary>
        /// Uses the same always-true Specified pattern, here applied to UserTrace.
        /// </summary>
        [XmlIgnore]
        public bool UserTraceSpecified
        {
            get
            {
                return true;
            }
            set
            {
                this.userTraceSpecified = value;
            }
        }
        /// <summary>
        /// Uses the same always-true Specified pattern, here applied to Memo.
        /// </summary>
        [XmlIgnore]
        public bool MemoSpecified
        {
            get
            {
                return true;
            }
            set
            {
                this.memoSpecified = value;
            }
        }
    }
}
