using System.Linq;
using System.Xml.Serialization;

namespace VellaNia.Activities.Support.DTO.Eft.Vantiv.Requests
{
    /// <summary>
    /// Contains the XML fields used in issuing a Vantiv EMVSale.<br/>
    /// ** Vantiv inverses the Host and IP Port fields - see the XmlElement tags on each instance variable. **
    /// </summary>
    public class EmvSaleRequest
    {
        /// <summary>
        /// Gets or sets the host address
        /// </summary>
        [XmlElement("HostOrIP")]
        public string Host { get; set; }

        /// <summary>
        /// Gets or sets the merchant ID
        /// </summary>
        [XmlElement("MerchantID")]
        public string MerchantId { get; set; }

        /// <summary>
        /// Gets or sets the terminal ID
        /// </summary>
        [XmlElement("TerminalID")]
        public string TerminalId { get; set; }

        /// <summary>
        /// Gets or sets the secure device label.<br/>
        /// ** This value is fixed as 'EMVUSBUNIVERSAL' for all RMH implementations. **
        /// </summary>
        [XmlElement("SecureDevice")]
        public string SecureDeviceLabel { get; set; }

        /// <summary>
        /// Gets or sets the device COM port.<br/>
        /// ** Vantiv documentation indicates this value is optional. Default setting is currently not part of TorvoLor Configuration Defaults. **
        /// </summary>
        [XmlElement("ComPort")]
        public string DeviceComPort { get; set; }

        /// <summary>
        /// Gets or sets the invoice/order/folio number.
        /// </summary>
        [XmlElement("InvoiceNo")]
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// Gets or sets the reference/cashier ID.<br/>
        /// ** This value does not need to be uniquely generated. **<br/>
        /// ** In RMH, user first name is used if provided, otherwise, 'BOB' is passed. **
        /// </summary>
        [XmlElement("RefNo")]
        public string ReferenceNumber { get; set; }

        /// <summary>
        /// Gets or sets the TransactionAmount object which contains Purchase, Tax, CashBack and Tip amounts.
        /// </summary>
        [XmlElement("Amount")]
        public AmountRequestPart Amount { get; set; }

        /// <summary>
        /// Gets or sets the sequence number - indicates whether the invoked method is the first, middle or last part of a sequence of methods.
        /// </summary>
        [XmlElement("SequenceNo")]
        public string SequenceNumber { get; set; }

        /// <summary>
        /// Gets or sets whether this is the first attempt sent or a retry attempt.
        /// </summary>
        [XmlElement("Duplicate")]
        public string Duplicate { get; set; }

        /// <summary>
        /// Gets or sets whether to allow a partial authorization.
        /// </summary>
        [XmlElement("PartialAuth")]
        public string PartialAuthorization { get; set; }

        /// <summary>
        /// Gets or sets the record number.<br/>
        /// ** In RMH, this value comes from user's account UID. **
        /// </summary>
        [XmlElement("RecordNo")]
        public string RecordNumber { get; set; }

        /// <summary>
        /// Gets or sets the host port.<br/>
        /// ** This value is inversely set in Vantiv documentation. DO NOT MODIFY. **
        /// </summary>
        [XmlElement("IpPort")]
        public string Port { get; set; }

        /// <summary>
        /// Gets or sets the operator ID (employee number, cashier, etc.) from the POS.
        /// ** This value is optional if a UserTrace value is passed. **
        /// </summary>
        [XmlElement("OperatorID")]
        public string OperatorId { get; set; }

        /// <summary>
        /// Gets or sets the server uses the value for informational / debugging purposes.<br/>
        /// ** This value is optional if an OperatorID value is passed. **
        /// </summary>
        [XmlElement("UserTrace")]
        public string UserTrace { get; set; }
        
        /// <summary>
        /// Gets or sets the CollectData object which is used if TKE is to be requested.<br/>
        /// ** This value is not supported. DO NOT USE. **
        /// </summary>
        [XmlElement("CollectData")]
        public string CollectData { get; set; }

        /// <summary>
        /// Gets or sets the AccountType object which contains the method of account storage.
        /// </summary>
        [XmlElement("Account")]
        public AccountRequestPart Account { get; set; }

        /// <summary>
        /// Gets or sets the lane value from the POS register.
        /// </summary>
        [XmlElement("LaneID")]
        public string LaneId { get; set; }

        /// <summary>
        /// Gets or sets the memo information containing any additional information about this transaction - such as register/tender to POS.
        /// </summary>
        [XmlElement("Memo")]
        public string Memo { get; set; }

        /// <summary>
        /// Gets or sets whether the Port value is set
        /// </summary>
        [XmlIgnore]
        public bool PortSpecified { get { return true; } set { ; } }

        /// <summary>
        /// Gets or sets whether the OperatorId value is set
        /// </summary>
        [XmlIgnore]
        public bool OperatorIdSpecified { get { return true; } set { ; } }

        /// <summary>
        /// Gets or sets whether the UserTrace value is set
        /// </summary>
        [XmlIgnore]
        public bool UserTraceSpecified { get { return true; } set { ; } }

        /// <summary>
        /// Gets or sets whether the CollectData value is set
        /// </summary>
        [XmlIgnore]
        public bool CollectDataSpecified { get { return true; } }

        /// <summary>
        /// Gets or sets whether the Account value is set
        /// </summary>
        [XmlIgnore]
        public bool AccountSpecified { get { return true; } set { ; } }

        /// <summary>
        /// Gets or sets whether the lane value is set
        /// </summary>
        [XmlIgnore]
        public bool LaneIdSpecified { get { return true; } set { ; } }

        /// <summary>
        /// Gets or sets whether the Memo value is set
        /// </summary>
        [XmlIgnore]
        public bool MemoSpecified { get { return true; } set { ; } }
    }
}
