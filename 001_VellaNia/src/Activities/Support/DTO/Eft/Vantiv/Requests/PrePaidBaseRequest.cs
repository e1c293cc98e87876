/*
 * Defines one shared set of XML elements for several request types, each written by XmlSerializer
 * under its own class name as the root element. Port, OperatorId, Memo and Account are emitted
 * only when their matching Specified flags are true; the remaining elements have no such flag.
 */
using System.Xml.Serialization;

namespace VellaNia.Activities.Support.DTO.Eft.Vantiv.Requests
{
    /// <summary>
    /// Abstract, so only the derived request types below can be built and serialized.
    /// </summary>
    public abstract class PrePaidBaseRequest
    {
        [XmlElement("MerchantID")]
        public string MerchantId { get; set; }
        
        [XmlElement("InvoiceNo")]
        public string InvoiceNumber { get; set; }
        
        [XmlElement("RefNo")]
        public string ReferenceNumber { get; set; }
        
        [XmlElement("Purchase")]
        public string Purchase { get; set; }
        
        [XmlElement("SecureDevice")]
        public string SecureDeviceLabel { get; set; }
        
        [XmlElement("ComPort")]
        public string DeviceComPort { get; set; }
        
        [XmlElement("IpPort")]
        public string Port { get; set; }
        
        [XmlElement("OperatorID")]
        public string OperatorId { get; set; }
        
        [XmlElement("Memo")]
        public string Memo { get; set; }
        
        [XmlElement("Account")]
        public AccountRequestPart Account { get; set; }
        
        /// <summary>
        /// When one of these flags is false, XmlSerializer omits the matching element regardless of
        /// its value; XmlIgnore keeps the flags out of the output.
        /// </summary>
        [XmlIgnore]
        public bool PortSpecified { get; set; }
        
        [XmlIgnore]
        public bool OperatorIdSpecified { get; set; }
        
        [XmlIgnore]
        public bool MemoSpecified { get; set; }
        
        [XmlIgnore]
        public bool AccountSpecified { get; set; }
    }

    /// <summary>
    /// The empty subclasses carry the same elements and differ only in the root element name that
    /// XmlSerializer takes from the class name.
    /// </summary>
    public class PrePaidBalanceRequest : PrePaidBaseRequest
    {
    }

    public class PrePaidIssueRequest : PrePaidBaseRequest
    {
    }

    public class PrePaidReloadRequest : PrePaidBaseRequest
    {
    }

    public class PrePaidReturnRequest : PrePaidBaseRequest
    {
    }

    public class PrePaidSaleRequest : PrePaidBaseRequest
    {
    }

    /// <summary>
    /// Only this type adds an element of its own, written after the inherited ones.
    /// </summary>
    public class PrePaidVoidSaleRequest : PrePaidBaseRequest
    {
        [XmlElement("AuthCode")]
        public string AuthorizationCode { get; set; }
    }
}
