/*
 * Holds a discount total as text, read from or written to a Total XML element.
 */
using System.Xml.Serialization;
namespace VellaNia.Activities.Support.DTO.Eft.Obdator.Responses
{
    public class Discount
    {
        [XmlElement("Total")]
        public string Total { get; set; }
    }
}
