/*
 * Maps a whole RStream reply, which holds a command part, a transaction part, receipt lines and
 * signature data. The XmlIgnore properties are never filled by deserialization, so other code must
 * set them.
 */
using System.Xml;
using System.Xml.Serialization;
using VellaNia.Activities.Support.DTO.Eft.Helpers;

namespace VellaNia.Activities.Support.DTO.Eft.Vantiv.Responses
{
    [XmlRoot("RStream")]
    public class VantivResponse
    {
        [XmlElement("CmdResponse")]
        public CommandResponse CommandResponse { get; set; }

        [XmlElement("TranResponse")]
        public TransactionResponse TransactionResponse { get; set; }

        /// <summary>
        /// Reads Line children inside PrintData into an array; with no PrintData element the array
        /// stays null.
        /// </summary>
        [XmlArray("PrintData")]
        [XmlArrayItem("Line")]
        public string[] PrintData { get; set; }

        /// <summary>
        /// Bound to the Signature element, while the byte[] property named Signature below is
        /// ignored by the serializer.
        /// </summary>
        [XmlElement("Signature")]
        public string SignatureCoordinates { get; set; }

        [XmlElement("SignMaximumX")]
        public string SignMaximumX { get; set; }

        [XmlElement("SignMaximumY")]
        public string SignMaximumY { get; set; }

        [XmlIgnore]
        public bool ValidResponse { get; set; }

        [XmlIgnore]
        public CardOnFileSelectionResult CardOnFileSelectionResult { get; set; }

        [XmlIgnore]
        public byte[] Signature { get; set; }
    }
}
