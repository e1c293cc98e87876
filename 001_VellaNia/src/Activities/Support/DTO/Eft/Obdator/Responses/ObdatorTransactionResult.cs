/*
 * Holds a card transaction's TransactionResult reply, filled by XmlSerializer from child elements
 * with the same names. Every mapped value, including the amount and the date, is kept as the raw
 * element text. Callers must parse these values themselves.
 */
namespace VellaNia.Activities.Support.DTO.Eft.Obdator.Responses
{
    #region Using Directives

    using System.Xml.Serialization;

    #endregion

    [XmlRoot("TransactionResult")]
    public class ObdatorTransactionResult
    {
        [XmlElement("Status")]
        public string Status { get; set; }

        /// <summary>
        /// Kept as text, so a value such as 12.50 is neither checked nor converted to a number
        /// here.
        /// </summary>
        [XmlElement("AmountApproved")]
        public string AmountApproved { get; set; }

        [XmlElement("AuthorizationCode")]
        public string AuthorizationCode { get; set; }

        [XmlElement("Cardholder")]
        public string Cardholder { get; set; }

        [XmlElement("AccountNumber")]
        public string AccountNumber { get; set; }

        [XmlElement("PaymentType")]
        public string PaymentType { get; set; }

        [XmlElement("EntryMode")]
        public string EntryMode { get; set; }

        [XmlElement("ErrorMessage")]
        public string ErrorMessage { get; set; }

        [XmlElement("Token")]
        public string Token { get; set; }

        [XmlElement("TransactionDate")]
        public string TransactionDate { get; set; }

        [XmlElement("TransactionType")]
        public string TransactionType { get; set; }

        [XmlElement("ResponseType")]
        public string ResponseType { get; set; }

        [XmlElement("ValidationKey")]
        public string ValidationKey { get; set; }

        [XmlElement("AdditionalParameters")]
        public AdditionalParameters AdditionalParameters { get; set; }

        /// <summary>
        /// XmlIgnore keeps this property out of XML. Deserializing never fills it and serializing
        /// never writes it, so it stays null until code sets it.
        /// </summary>
        [XmlIgnore]
        public string VaultToken { get; set; }
    }
}
