namespace VellaNia.Activities.Support.ExtensionService {
    // The Merchantware 4.0 Giftcard service's response types that its contract names beside
    // GiftResponse4, with the members their callers read.

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    public class GiftLoyaltyResponse4 {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ApprovalStatus { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CardBalance { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CardNumber { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ErrorMessage { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    public class GiftSummary4 { }
}
