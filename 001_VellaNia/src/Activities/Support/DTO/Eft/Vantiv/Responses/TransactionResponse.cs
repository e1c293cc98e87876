/*
 * Describes one transaction element of a processor reply so that XmlSerializer can fill it. Each
 * property is bound by its XmlElement name, which often differs from the property name, so
 * renaming a property is harmless but editing an attribute string changes which element is read.
 * Every value stays a raw string, except Amount, which is a nested object, and Frequency, which
 * the serializer skips.
 */
using System.Xml.Serialization;

namespace VellaNia.Activities.Support.DTO.Eft.Vantiv.Responses
{
    public class TransactionResponse
    {
        /// <summary>
        /// The element name here must match the reply's casing exactly, since XmlSerializer
        /// compares element names case-sensitively.
        /// </summary>
        [XmlElement("MerchantID")]
        public string MerchantId { get; set; }

        [XmlElement("TerminalID")]
        public string TerminalId { get; set; }

        [XmlElement("AcctNo")]
        public string AccountNumber { get; set; }

        [XmlElement("ExpDate")]
        public string AccountExpiration { get; set; }

        [XmlElement("CardType")]
        public string CardType { get; set; }

        [XmlElement("TranCode")]
        public string TransactionTypeCode { get; set; }

        [XmlElement("AuthCode")]
        public string AuthorizationCode { get; set; }

        [XmlElement("CaptureStatus")]
        public string CaptureStatus { get; set; }

        [XmlElement("RefNo")]
        public string ReferenceNumber { get; set; }

        [XmlElement("InvoiceNo")]
        public string InvoiceNumber { get; set; }

        [XmlElement("MerchantTransactionId")]
        public string MerchantTransactionId { get; set; }

        [XmlElement("OperatorID")]
        public string OperatorId { get; set; }

        [XmlElement("Memo")]
        public string Memo { get; set; }

        /// <summary>
        /// Filled from a nested Amount element; if the reply has none, this stays null, so callers
        /// must check it before reading amounts.
        /// </summary>
        [XmlElement("Amount")]
        public TransactionAmountResponse Amount { get; set; }

        [XmlElement("CardholderName")]
        public string CardholderName { get; set; }

        [XmlElement("AcqRefData")]
        public string AcquirerReferenceData { get; set; }

        [XmlElement("PostProcess")]
        public string PostProcess { get; set; }

        [XmlElement("ProcessData")]
        public string ProcessData { get; set; }

        [XmlElement("RecordNo")]
        public string RecordNumber { get; set; }

        [XmlElement("EntryMethod")]
        public string EntryMethod { get; set; }

        /// <summary>
        /// Date and Time are kept as the text received, and nothing here parses or checks their
        /// format.
        /// </summary>
        [XmlElement("Date")]
        public string Date { get; set; }

        [XmlElement("Time")]
        public string Time { get; set; }

        [XmlElement("ApplicationLabel")]
        public string ApplicationLabel { get; set; }

        [XmlElement("AID")]
        public string AID { get; set; }

        [XmlElement("TVR")]
        public string TVR { get; set; }

        [XmlElement("IAD")]
        public string IAD { get; set; }

        [XmlElement("TSI")]
        public string TSI { get; set; }

        [XmlElement("ARC")]
        public string ARC { get; set; }

        [XmlElement("CVM")]
        public string CVM { get; set; }

        /// <summary>
        /// Never read from or written to XML; it only holds a value that other code assigns.
        /// </summary>
        [XmlIgnore]
        public string Frequency { get; set; }
    }
}
