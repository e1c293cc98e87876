/*
 * XML types for the Genius reporting service's payment details, all placed in its Reporting schema
 * namespace so XmlSerializer matches the service's elements to them by name and namespace. Emv
 * gathers a chip transaction's data, mostly as strings holding the service's own text, with nested
 * parts for application, card, cryptogram, amount, terminal and transaction information.
 * AdditionalResponseParameters pairs signature data with amount details, and Discount carries a
 * total.
 */
namespace VellaNia.Activities.Support.ReportingService {
    using System.Xml.Serialization;

    // The Genius reporting service's data types that PaymentDetail, AmountDetails and
    // TransactionResult name; Emv is made of the parts in ReportingService.cs.

    [XmlType(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting")]
    public class Emv
    {
        /// <summary>
        /// XmlSerializer writes these elements in Order sequence; once one member of a type sets
        /// Order, every serialized member of that type must set it too, or building the serializer
        /// fails.
        /// </summary>
        [XmlElement(Order=0)] public ApplicationInformation ApplicationInformation { get; set; }
        [XmlElement(Order=1)] public CardInformation CardInformation { get; set; }
        [XmlElement(Order=2)] public ApplicationCryptogram ApplicationCryptogram { get; set; }
        /// <summary>
        /// Codes such as the CVM results and verification results stay as text; nothing here parses
        /// them.
        /// </summary>
        [XmlElement(Order=3)] public string CvmResults { get; set; }
        [XmlElement(Order=4)] public string IssuerApplicationData { get; set; }
        [XmlElement(Order=5)] public string TerminalVerificationResults { get; set; }
        [XmlElement(Order=6)] public string UnpredictableNumber { get; set; }
        [XmlElement(Order=7)] public Amount Amount { get; set; }
        [XmlElement(Order=8)] public string PosEntryMode { get; set; }
        [XmlElement(Order=9)] public TerminalInformation TerminalInformation { get; set; }
        [XmlElement(Order=10)] public TransactionInformation TransactionInformation { get; set; }
        [XmlElement(Order=11)] public string CryptogramInformationData { get; set; }
        [XmlElement(Order=12)] public string PinStatement { get; set; }
        [XmlElement(Order=13)] public string CvmMethod { get; set; }
        [XmlElement(Order=14)] public string IssuerActionCodeDefault { get; set; }
        [XmlElement(Order=15)] public string IssuerActionCodeDenial { get; set; }
        [XmlElement(Order=16)] public string IssuerActionCodeOnline { get; set; }
        [XmlElement(Order=17)] public string AuthorizationResponseCode { get; set; }
    }

    [XmlType(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting")]
    public class Discount
    {
        /// <summary>
        /// The total is text as the service sends it, not a decimal.
        /// </summary>
        [XmlElement(Order=0)] public string Total { get; set; }
    }

    [XmlType(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting")]
    public class AdditionalResponseParameters
    {
        [XmlElement(Order=0)] public string SignatureData { get; set; }
        [XmlElement(Order=1)] public AmountDetails AmountDetails { get; set; }
    }

    /// <summary>
    /// These types have no members, so XmlSerializer ignores any child elements they hold and they
    /// read back as empty objects.
    /// </summary>
    [XmlType(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting")]
    public class SignatureDetail { }

    [XmlType(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting")]
    public class GiftDetail { }

    [XmlType(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting")]
    public class LoyaltyDetail { }
}
