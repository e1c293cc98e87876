/*
 * Binds a loyalty XML element to an account number string and a nested Balances object via
 * XmlSerializer.
 */
using System.Xml.Serialization;

namespace VellaNia.Activities.Support.DTO.Eft.Obdator.Responses
{
    [XmlRoot("LoyaltyInformation")]
    public  class Loyalty
    {
        [XmlElement("AccountNumber")]
        public string AccountNumber { get; set; }

        [XmlElement("Balances")]
        public Balances Balances { get; set; }
    }
}
