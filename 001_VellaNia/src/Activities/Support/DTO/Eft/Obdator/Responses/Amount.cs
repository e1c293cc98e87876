/*
 * Carries the authorised and other amounts as raw strings, so deserialization does no numeric
 * parsing.
 */
using System.Xml.Serialization;

namespace VellaNia.Activities.Support.DTO.Eft.Obdator.Responses
{
    public class Amount
    {
        [XmlElement("AmountAuthorised")]
        public string AmountAuthorised { get; set; }

        [XmlElement("AmountOther")]
        public string AmountOther { get; set; }
    }
}
