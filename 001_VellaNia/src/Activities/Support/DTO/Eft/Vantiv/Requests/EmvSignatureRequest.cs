/*
 * Defines the XML for an EMV signature transaction request and a generic envelope around it. An
 * EmvSignatureRequest set as T in VantivRequest<T> serializes as a TStream root holding one
 * Transaction element, with the request's fields as its children. Four XmlIgnore flags decide
 * whether their paired optional elements are written.
 */
#region Using Directives

using System.Xml;
using System.Xml.Serialization;

#endregion

namespace VellaNia.Activities.Support.DTO.Eft.Vantiv.Requests
{
    #region Classes

    public class EmvSignatureRequest
    {
        #region Properties

        /// <summary>
        /// Fields that have no Specified flag are written whenever they are non-null, and a null
        /// string produces no element at all.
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

        [XmlElement("SequenceNo")]
        public string SequenceNumber { get; set; }

        [XmlElement("IpPort")]
        public string Port { get; set; }

        [XmlElement("OperatorID")]
        public string OperatorId { get; set; }

        [XmlElement("UserTrace")]
        public string UserTrace { get; set; }

        [XmlElement("Memo")]
        public string Memo { get; set; }

        /// <summary>
        /// XmlSerializer reads a bool named after a property plus Specified as that property's emit
        /// switch. This flag defaults to false, so IpPort is left out even when Port holds a value,
        /// until this is set true.
        /// </summary>
        [XmlIgnore]
        public bool PortSpecified { get; set; }

        [XmlIgnore]
        public bool OperatorIdSpecified { get; set; }

        [XmlIgnore]
        public bool UserTraceSpecified { get; set; }

        [XmlIgnore]
        public bool MemoSpecified { get; set; }

        #endregion
    }

    /// <summary>
    /// T's public members become the children of Transaction, for example
    /// &lt;TStream&gt;&lt;Transaction&gt;&lt;HostOrIP&gt;…&lt;/HostOrIP&gt;…&lt;/Transaction&gt;&lt;/TStream&gt;.
    /// </summary>
    [XmlRoot("TStream")]
    public class VantivRequest<T>
    {
        [XmlElement("Transaction")]
        public T Transaction { get; set; }
    }
    #endregion
}
