/*
 * Splits a response's amounts into tip, cashback, donation, surcharge, remaining card balance and
 * a nested discount, each read from its own child XML element.
 */
using System.Xml.Serialization;
using VellaNia.Activities.Support.DTO.Eft.Obdator;

namespace VellaNia.Activities.Support.DTO.Eft.Obdator.Responses
{
    public class AmountDetails
    {
        [XmlElement("UserTip")]
        public string UserTip { get; set; }

        [XmlElement("Cashback")]
        public string Cashback { get; set; }

        [XmlElement("Donation")]
        public string Donation { get; set; }

        [XmlElement("Surcharge")]
        public string Surcharge { get; set; }

        [XmlElement("RemainingCardBalance")]
        public string RemainingCardBalance { get; set; }

        /// <summary>
        /// An absent Discount element leaves this null, so check it before reading its members.
        /// </summary>
        [XmlElement("Discount")]
        public Discount Discount { get; set; }
    }
}
