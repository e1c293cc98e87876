using System.Xml.Serialization;

namespace VellaNia.Activities.Support.DTO.Eft.Vantiv.Requests
{
    /// <summary>
    /// The VoidSale request type.
    /// </summary>
    public class EmvVoidSaleRequest
    {
        /// <summary>
        /// Gets or sets the host address.
        /// </summary>
        /// <value>The host.</value>
        [XmlElement("HostOrIP")]
        public string Host { get; set; }

        /// <summary>
        /// Gets or sets the merchant identifier.
        /// </summary>
        /// <value>The merchant identifier.</value>
        [XmlElement("MerchantID")]
        public string MerchantId { get; set; }

        /// <summary>
        /// Gets or sets the terminal identifier.
        /// </summary>
        /// <value>The terminal identifier.</value>
        [XmlElement("TerminalID")]
        public string TerminalId { get; set; }

        /// <summary>
        /// Gets or sets the secure device label.
        /// </summary>
        /// <value>The secure device label.</value>
        [XmlElement("SecureDevice")]
        public string SecureDeviceLabel { get; set; }

        /// <summary>
        /// Gets or sets the device com port.
        /// </summary>
        /// <value>The device com port.</value>
        [XmlElement("ComPort")]
        public string DeviceComPort { get; set; }

        /// <summary>
        /// Gets or sets the invoice number.
        /// </summary>
        /// <value>The invoice number.</value>
        [XmlElement("InvoiceNo")]
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// Gets or sets the reference number.
        /// </summary>
        /// <value>The reference number.</value>
        [XmlElement("RefNo")]
        public string ReferenceNumber { get; set; }

        /// <summary>
        /// Gets or sets the code produced by the issuer to confirm the successful
        /// completion of the authorization.
        /// </summary>
        /// <value>The authorization code.</value>
        [XmlElement("AuthCode")]
        public string AuthorizationCode { get; set; }

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>The amount.</value>
        [XmlElement("Amount")]
        public AmountRequestPart Amount { get; set; }

        /// <summary>
        /// Gets or sets the sequence number.
        /// </summary>
        /// <value>The sequence number.</value>
        [XmlElement("SequenceNo")]
        public string SequenceNumber { get; set; }

        /// <summary>
        /// Gets or sets the acquirer reference data.
        /// </summary>
        /// <value>The acquirer reference data.</value>
        [XmlElement("AcqRefData")]
        public string AcquirerReferenceData { get; set; }

        /// <summary>
        /// Gets or sets the process data.
        /// </summary>
        /// <value>The process data.</value>
        [XmlElement("ProcessData")]
        public string ProcessData { get; set; }

        /// <summary>
        /// Gets or sets the record number.
        /// </summary>
        /// <value>The record number.</value>
        [XmlElement("RecordNo")]
        public string RecordNumber { get; set; }

        /// <summary>
        /// Gets or sets the port.
        /// </summary>
        /// <value>The port.</value>
        [XmlElement("IpPort")]
        public string Port { get; set; }

        /// <summary>
        /// Gets or sets the operator identifier.
        /// </summary>
        /// <value>The operator identifier.</value>
        [XmlElement("OperatorID")]
        public string OperatorId { get; set; }

        /// <summary>
        /// Gets or sets the user trace.
        /// </summary>
        /// <value>The user trace.</value>
        [XmlElement("UserTrace")]
        public string UserTrace { get; set; }

        /// <summary>
        /// Gets or sets the account.
        /// </summary>
        /// <value>The account.</value>
        [XmlElement("Account")]
        public AccountRequestPart Account { get; set; }

        /// <summary>
        /// Gets or sets the lane identifier.
        /// </summary>
        /// <value>The lane identifier.</value>
        [XmlElement("LaneID")]
        public string LaneId { get; set; }

        /// <summary>
        /// Gets or sets the memo.
        /// </summary>
        /// <value>The memo.</value>
        [XmlElement("Memo")]
        public string Memo { get; set; }

        /// <summary>
        /// Gets a value indicating whether the port is specified.
        /// </summary>
        /// <value><c>true</c> if the port is specified; otherwise, <c>false</c>.</value>
        [XmlIgnore]
        public bool PortSpecified
        {
            // XmlSerializer checks a public bool named after a member plus "Specified" to decide
            // whether to emit that member. Returning true here means IpPort is never left out on
            // this flag's account.
            get { return true; }
            // The empty setter discards whatever is assigned, including the value the serializer
            // sets when it reads IpPort back. The flag therefore always stays true.
            set { }
        }

        /// <summary>
        /// Gets a value indicating whether the operator id is specified.
        /// </summary>
        /// <value><c>true</c> if the operator id is specified; otherwise, <c>false</c>.</value>
        [XmlIgnore]
        public bool OperatorIdSpecified
        {
            // Always true, so OperatorID is never suppressed by this flag. If the property is
            // renamed away from the OperatorId + "Specified" pattern, the serializer stops
            // consulting it.
            get { return true; }
            // Values assigned by callers or by deserialization are ignored.
            set { }
        }

        /// <summary>
        /// Gets a value indicating whether the user trace is specified.
        /// </summary>
        /// <value><c>true</c> if the user trace is specified; otherwise, <c>false</c>.</value>
        [XmlIgnore]
        public bool UserTraceSpecified
        {
            // Always true, so the flag puts no condition on whether UserTrace is written.
            get { return true; }
            // The flag cannot be set to false from outside.
            set { }
        }

        /// <summary>
        /// Gets a value indicating whether the account is specified.
        /// </summary>
        /// <value><c>true</c> if the account is specified; otherwise, <c>false</c>.</value>
        [XmlIgnore]
        public bool AccountSpecified
        {
            // Always true, so this flag never drops the nested Account element.
            get { return true; }
            // Assigned values are discarded, so the flag stays true.
            set { }
        }

        /// <summary>
        /// Gets a value indicating whether the lane id is specified.
        /// </summary>
        /// <value><c>true</c> if the lane id is specified; otherwise, <c>false</c>.</value>
        [XmlIgnore]
        public bool LaneIdSpecified
        {
            // Always true, so LaneID is never suppressed by this flag. Only the void-sale request
            // has LaneID and this matching flag.
            get { return true; }
            // The empty setter keeps LaneIdSpecified fixed at true.
            set { }
        }

        /// <summary>
        /// Gets a value indicating whether the memo is specified.
        /// </summary>
        /// <value><c>true</c> if the memo is specified; otherwise, <c>false</c>.</value>
        [XmlIgnore]
        public bool MemoSpecified
        {
            // Always true, so Memo is never left out because of this flag.
            get { return true; }
            // The setter ignores its value, so the flag always reads true.
            set { }
        }
    }
}
