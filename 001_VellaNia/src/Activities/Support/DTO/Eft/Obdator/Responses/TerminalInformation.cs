/*
 * Carries terminal-level EMV values as raw strings bound by XmlSerializer, and is used as the
 * TerminalInformation property of EMV.
 */
using System.Xml.Serialization;

namespace VellaNia.Activities.Support.DTO.Eft.Obdator.Responses
{
    /// <summary>
    /// When read as EMV's property, the tag is TerminalInformation, taken from the XmlElement
    /// there. EMVTerminalInformation matches only when this class is itself the document root.
    /// </summary>
    [XmlRoot("EMVTerminalInformation")]
    public class TerminalInformation
    {
        [XmlElement("TerminalType")]
        public string TerminalType { get; set; }

        [XmlElement("IfdSerialNumber")]
        public string IfdSerialNumber { get; set; }

        [XmlElement("TerminalCountryCode")]
        public string TerminalCountryCode { get; set; }

        [XmlElement("TerminalID")]
        public string TerminalID { get; set; }

        [XmlElement("TerminalActionCodeDefault")]
        public string TerminalActionCodeDefault { get; set; }

        [XmlElement("TerminalActionCodeDenial")]
        public string TerminalActionCodeDenial { get; set; }

        [XmlElement("TerminalActionCodeOnline")]
        public string TerminalActionCodeOnline { get; set; }
    }
}
