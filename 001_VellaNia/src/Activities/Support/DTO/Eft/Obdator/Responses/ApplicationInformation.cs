/*
 * Describes the card application in a response, such as its identifier, labels, dates, interchange
 * profile, version and usage control, all as unparsed strings from matching XML elements.
 */
using System.Xml.Serialization;

namespace VellaNia.Activities.Support.DTO.Eft.Obdator.Responses
{
    public class ApplicationInformation
    {
        [XmlElement("Aid")]
        public string Aid { get; set; }

        [XmlElement("ApplicationLabel")]
        public string ApplicationLabel { get; set; }

        [XmlElement("ApplicationExpiryDate")]
        public string ApplicationExpiryDate { get; set; }

        [XmlElement("ApplicationEffectiveDate")]
        public string ApplicationEffectiveDate { get; set; }

        [XmlElement("ApplicationInterchangeProfile")]
        public string ApplicationInterchangeProfile { get; set; }

        /// <summary>
        /// Element names come from these attributes, not from property names, so renaming this
        /// property or AppliationPreferredName leaves the XML mapping unchanged.
        /// </summary>
        [XmlElement("ApplicationVersionNumber")]
        public string AppliationVersionNumber { get; set; }

        [XmlElement("ApplicationUsageControl")]
        public string ApplicationUsageControl { get; set; }

        [XmlElement("ApplicationPreferredName")]
        public string AppliationPreferredName { get; set; }

        [XmlElement("ApplicationDisplayName")]
        public string ApplicationDisplayName { get; set; }
    }
}
