/*
 * Describes the XML payload for voiding a return identified by its record number. Host, device,
 * invoice, reference, authorization, amount and process data fields are mapped to Vantiv element
 * names. Optional elements are written only when their XmlIgnore Specified flag is true. An
 * instance can be placed as T in VantivRequest<T> to get the TStream and Transaction wrapper.
 */
#region Using Directives

using System.Xml;
using System.Xml.Serialization;

#endregion

namespace VellaNia.Activities.Support.DTO.Eft.Vantiv.Requests
{
    #region Classes

    public class VoidReturnByRecordNumberRequest
    {
        #region Properties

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

        /// <summary>
        /// Strings without a paired flag are emitted whenever non-null, so leaving one null drops
        /// its element instead of sending it empty.
        /// </summary>
        [XmlElement("InvoiceNo")]
        public string InvoiceNumber { get; set; }

        [XmlElement("RefNo")]
        public string ReferenceNumber { get; set; }

        [XmlElement("AuthCode")]
        public string AuthorizationCode { get; set; }

        /// <summary>
        /// Serialized as a nested Amount element, whose children come from AmountRequestPart's own
        /// XML mappings.
        /// </summary>
        [XmlElement("Amount")]
        public AmountRequestPart Amount { get; set; }

        [XmlElement("SequenceNo")]
        public string SequenceNumber { get; set; }

        [XmlElement("RecordNo")]
        public string RecordNumber { get; set; }

        [XmlElement("ProcessData")]
        public string ProcessData { get; set; }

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
        /// PortSpecified, OperatorIdSpecified, UserTraceSpecified, PartialAuthorizationSpecified
        /// and MemoSpecified each gate the property of the same name without the suffix. For
        /// example, PartialAuth is written only if PartialAuthorizationSpecified is true, so
        /// assigning PartialAuthorization alone leaves it out.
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
        public bool PartialAuthorizationSpecified { get; set; }

        [XmlIgnore]
        public bool MemoSpecified { get; set; }

        #endregion
    }
    #endregion
}
