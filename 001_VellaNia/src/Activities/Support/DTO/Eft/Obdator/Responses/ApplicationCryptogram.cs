/*
 * Pairs a cryptogram with its type label, both kept as the raw strings found in the XML.
 */
using System.Xml.Serialization;

namespace VellaNia.Activities.Support.DTO.Eft.Obdator.Responses
{
    public class ApplicationCryptogram
    {
        [XmlElement("CryptogramType")]
        public string CryptogramType { get; set; }

        [XmlElement("Cryptogram")]
        public string Cryptogram { get; set; }
    }
}
