/*
 * Holds the points and amount balances as raw strings; either one stays null when its XML element
 * is absent.
 */
using System.Xml.Serialization;

namespace VellaNia.Activities.Support.DTO.Eft.Obdator.Responses
{
    public class Balances
    {
        [XmlElement("PointsBalance")]
        public string PointsBalance { get; set; }

        [XmlElement("AmountBalance")]
        public string AmountBalance { get; set; }
    }
}
