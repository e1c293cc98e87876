/*
 * Binds three EMV transaction fields as raw strings. Inside EMV its tag is TransactionInformation,
 * not the EMVTransactionInformation root name.
 */
using System.Xml.Serialization;

namespace VellaNia.Activities.Support.DTO.Eft.Obdator.Responses
{
    [XmlRoot("EMVTransactionInformation")]
    public class TransactionInformation
    {
        [XmlElement("TransactionType")]
        public string TransactionType { get; set; }

        [XmlElement("TransactionCurrencyCode")]
        public string TransactionCurrencyCode { get; set; }

        [XmlElement("TransactionStatusInformation")]
        public string TransactionStatusInformation { get; set; }
    }
}
