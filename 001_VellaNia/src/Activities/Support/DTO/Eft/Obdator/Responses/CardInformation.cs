/*
 * Holds the masked PAN, PAN sequence number and card expiry date, read as strings from the
 * response XML.
 */
using System.Xml.Serialization;

namespace VellaNia.Activities.Support.DTO.Eft.Obdator.Responses
{
    public class CardInformation
    {
        [XmlElement("MaskedPan")]
        public string MaskedPan { get; set; }

        [XmlElement("PanSequenceNumber")]
        public string PanSequenceNumber { get; set; }

        [XmlElement("CardExpiryDate")]
        public string CardExpirtyDate { get; set; }
    }
}
