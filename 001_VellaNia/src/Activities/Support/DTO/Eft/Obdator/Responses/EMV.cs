/*
 * Maps the EMV block of a payment terminal's XML reply onto objects through XmlSerializer. Scalar
 * values stay as the raw element text, with no conversion done here. Grouped data goes to the
 * nested ApplicationInformation, CardInformation, ApplicationCryptogram, Amount,
 * TerminalInformation and TransactionInformation types. An element missing from the reply leaves
 * its property null.
 */
using System.Xml.Serialization;

namespace VellaNia.Activities.Support.DTO.Eft.Obdator.Responses
{
    /// <summary>
    /// The name EMVInformation applies only when this class is the document root. When an EMV
    /// instance is a property of another type, the XmlElement name on that property sets the tag
    /// instead.
    /// </summary>
    [XmlRoot("EMVInformation")]
    public class EMV
    {
        [XmlElement("ApplicationInformation")]
        public ApplicationInformation ApplicationInformation { get; set; }

        [XmlElement("CardInformation")]
        public CardInformation CardInformation { get; set; }

        [XmlElement("ApplicationCryptogram")]
        public ApplicationCryptogram ApplicationCryptogram { get; set; }

        [XmlElement("CvmResults")]
        public string CvmResults { get; set; }

        [XmlElement("IssuerApplicationData")]
        public string IssuerApplicationData { get; set; }

        [XmlElement("TerminalVerificationResults")]
        public string TerminalVerificationResults { get; set; }

        [XmlElement("UnpredictableNumber")]
        public string UnpredictableNumber { get; set; }

        /// <summary>
        /// Amount is a nested object rather than a string, so its element must contain child
        /// elements for XmlSerializer to fill it.
        /// </summary>
        [XmlElement("Amount")]
        public Amount Amount { get; set; }

        [XmlElement("PosEntryMode")]
        public string PosEntryMode { get; set; }

        [XmlElement("TerminalInformation")]
        public TerminalInformation TerminalInformation { get; set; }

        [XmlElement("TransactionInformation")]
        public TransactionInformation TransactionInformation { get; set; }

        [XmlElement("PINStatement")]
        public string PINStatement { get; set; }

        [XmlElement("CryptogramInformationData")]
        public string CryptogramInformationData { get; set; }

        [XmlElement("CvmMethod")]
        public string CvmMethod { get; set; }

        [XmlElement("IssuerActionCodeDefault")]
        public string IssuerActionCodeDefault { get; set; }

        [XmlElement("IssuerActionCodeDenial")]
        public string IssuerActionCodeDenial { get; set; }

        [XmlElement("IssuerActionCodeOnline")]
        public string IssuerActionCodeOnline { get; set; }

        [XmlElement("AuthorizationResponseCode")]
        public string AuthorizationResponseCode { get; set; }
    }
}
