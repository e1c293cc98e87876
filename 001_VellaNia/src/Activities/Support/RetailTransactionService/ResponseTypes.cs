/*
 * XML types for the Merchantware Credit service's replies, placed in the Credit schema namespace
 * so XmlSerializer binds each reply's elements to them by name and namespace.
 */
namespace VellaNia.Activities.Support.RetailTransactionService {
    // The Merchantware 4.0 Credit service's response types that its contract names; CreditResponse4
    // has the members its callers read.

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit")]
    public class CreditResponse4 {
        /// <summary>
        /// Every field, Amount and TransactionDate included, is a string holding the service's
        /// text, so a caller parses amounts and dates itself; Order fixes the element sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ApprovalStatus { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Token { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string AuthorizationCode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Amount { get; set; }

        /// <summary>
        /// An element absent from the reply leaves its property null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ErrorMessage { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string TransactionDate { get; set; }
    }

    /// <summary>
    /// With no members, these types read back as empty objects, since XmlSerializer ignores child
    /// elements it has no member for.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit")]
    public class CreditLevel2Response4 { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit")]
    public class BatchResponse4 { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit")]
    public class VaultBoardingResponse {
        /// <summary>
        /// The token and the error fields are plain text; the error code is not converted to a
        /// number.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string VaultToken { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ErrorCode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ErrorMessage { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit")]
    public class VaultPaymentInfoResponse { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit")]
    public class EmvAuthorizeResponse4 { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit")]
    public class EmvCompleteResponse4 { }
}
