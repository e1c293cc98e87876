namespace VellaNia.Activities.Support.ExtensionService {
    // The Merchantware 4.0 Giftcard service's response types that its contract names beside
    // GiftResponse4; no member of them is read yet.

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    public class GiftLoyaltyResponse4 { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    public class GiftSummary4 { }
}
