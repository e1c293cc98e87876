/*
 * Defines the XML request body whose properties XmlSerializer writes as child elements, under the
 * names given in each XmlElement attribute rather than the property names, so MerchantId becomes
 * MerchantID. Amount and Account are nested objects that become child elements with their own
 * contents. Five of the elements are optional and are switched on by matching boolean flags.
 */
using System.Xml.Serialization;

namespace VellaNia.Activities.Support.DTO.Eft.Vantiv.Requests
{
    /// <summary>
    /// With no XmlRoot attribute, XmlSerializer names the root element after the class itself.
    /// </summary>
    public class EmvZeroAuthorizationRequest
    {
        [XmlElement("HostOrIP")]
        public string Host { get; set; }
        
        [XmlElement("MerchantID")]
        public string MerchantId { get; set; }
        
        [XmlElement("TerminalID")]
        public string TerminalId { get; set; }
        
        [XmlElement("SecureDevice")]
        public string SecureDeviceLabel { get; set; }
        
        [XmlElement("ComPort")]
        public string DeviceComPort { get; set; }
        
        [XmlElement("InvoiceNo")]
        public string InvoiceNumber { get; set; }
        
        [XmlElement("RefNo")]
        public string ReferenceNumber { get; set; }
        
        /// <summary>
        /// Written as a nested Amount element; its inner elements come from AmountRequestPart's own
        /// mapping.
        /// </summary>
        [XmlElement("Amount")]
        public AmountRequestPart Amount { get; set; }
        
        [XmlElement("SequenceNo")]
        public string SequenceNumber { get; set; }
        
        [XmlElement("Duplicate")]
        public string Duplicate { get; set; }
        
        [XmlElement("PartialAuth")]
        public string PartialAuthorization { get; set; }
        
        [XmlElement("RecordNo")]
        public string RecordNumber { get; set; }
        
        /// <summary>
        /// Port, OperatorId, UserTrace, Account and Memo each pair with a flag of the same name
        /// plus Specified, declared below.
        /// </summary>
        [XmlElement("IpPort")]
        public string Port { get; set; }
        
        [XmlElement("OperatorID")]
        public string OperatorId { get; set; }
        
        [XmlElement("UserTrace")]
        public string UserTrace { get; set; }
        
        [XmlElement("Account")]
        public AccountRequestPart Account { get; set; }
        
        [XmlElement("Memo")]
        public string Memo { get; set; }
        
        /// <summary>
        /// XmlSerializer finds these flags by their naming pattern: when a flag is false, its
        /// element is left out even if the property holds a value. The flags default to false, so
        /// callers must set them to emit those elements, and XmlIgnore keeps the flags themselves
        /// out of the XML.
        /// </summary>
        [XmlIgnore]
        public bool PortSpecified { get; set; }
        
        [XmlIgnore]
        public bool OperatorIdSpecified { get; set; }
        
        [XmlIgnore]
        public bool UserTraceSpecified { get; set; }
        
        [XmlIgnore]
        public bool AccountSpecified { get; set; }
        
        [XmlIgnore]
        public bool MemoSpecified { get; set; }
    }
}
