namespace VellaNia.Activities.Support.RetailTransactionService {
    // The Merchantware 4.0 Credit service's response types that its contract names; no member of
    // them is read yet.

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit")]
    public class CreditResponse4 { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit")]
    public class CreditLevel2Response4 { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit")]
    public class BatchResponse4 { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit")]
    public class VaultBoardingResponse { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit")]
    public class VaultPaymentInfoResponse { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit")]
    public class EmvAuthorizeResponse4 { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit")]
    public class EmvCompleteResponse4 { }
}
