/*
 * Groups optional extra blocks of a deserialized response: signature data as text, plus nested
 * amount, EMV and loyalty sections, each bound to its same-named XML element.
 */
using System.Xml.Serialization;
using VellaNia.Activities.Support.DTO.Eft.Obdator;

namespace VellaNia.Activities.Support.DTO.Eft.Obdator.Responses
{
    public class AdditionalParameters
    {
        [XmlElement("SignatureData")]
        public string SignatureData { get; set; }

        [XmlElement("AmountDetails")]
        public AmountDetails AmountDetails { get; set; }

        [XmlElement("EMV")]
        public EMV EMV { get; set; }

        [XmlElement("Loyalty")]
        public Loyalty Loyalty { get; set; }
    }
}
