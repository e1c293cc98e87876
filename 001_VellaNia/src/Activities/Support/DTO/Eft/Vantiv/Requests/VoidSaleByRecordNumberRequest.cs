/*
 * Describes a void-sale-by-record-number request as XML for XmlSerializer. Each public property
 * becomes a child element named by its XmlElement attribute, and Amount is written as a nested
 * element built from AmountRequestPart. The XmlIgnore boolean flags are never written themselves:
 * XmlSerializer reads a property named after another one plus "Specified" to decide whether to
 * emit that element.
 */
using System.Xml.Serialization;

namespace VellaNia.Activities.Support.DTO.Eft.Vantiv.Requests
{
    
    public class VoidSaleByRecordNumberRequest
    {
        /// <summary>
        /// Element names come from the attribute string, not the property name, so renaming a
        /// property leaves the XML unchanged, while editing the string changes it.
        /// </summary>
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

        [XmlElement("AuthCode")]
        public string AuthorizationCode { get; set; }

        [XmlElement("Amount")]
        public AmountRequestPart Amount { get; set; }

        [XmlElement("SequenceNo")]
        public string SequenceNumber { get; set; }

        [XmlElement("RecordNo")]
        public string RecordNumber { get; set; }

        [XmlElement("AcqRefData")]
        public string AcquirerReferenceData { get; set; }

        [XmlElement("ProcessData")]
        public string ProcessData { get; set; }

        [XmlElement("Frequency")]
        public string Frequency { get; set; }

        [XmlElement("IpPort")]
        public string Port { get; set; }

        [XmlElement("OperatorID")]
        public string OperatorId { get; set; }

        [XmlElement("UserTrace")]
        public string UserTrace { get; set; }

        [XmlElement("PartialAuth")]
        public string PartialAuthorization { get; set; }

        [XmlElement("Memo")]
        public string Memo { get; set; }

        /// <summary>
        /// Each flag defaults to true, so its matching element is written whenever its value is
        /// non-null; setting a flag false drops that element even when the value is set.
        /// </summary>
        [XmlIgnore]
        public bool FrequencySpecified { get; set; } = true;
        
        [XmlIgnore]
        public bool PortSpecified { get; set; } = true;

        [XmlIgnore]
        public bool OperatorIdSpecified { get; set; } = true;

        [XmlIgnore]
        public bool UserTraceSpecified { get; set; } = true;

        [XmlIgnore]
        public bool AccountSpecified { get; set; } = true;

        [XmlIgnore]
        public bool PartialAuthorizationSpecified { get; set; } = true;

        [XmlIgnore]
        public bool MemoSpecified { get; set; } = true;
    }
}
