/*
 * Generic envelope that serializes T as the single Admin element under a TStream root.
 */
using System.Xml.Serialization;

namespace VellaNia.Activities.Support.DTO.Eft.Vantiv.Requests
{
    [XmlRoot("TStream")]
    public class VantivAdminRequest<T>
    {
        [XmlElement("Admin")]
        public T Admin { get; set; }
    }
}
