/*
 * Plain types that XmlSerializer fills from a command response: CommandResponse carries the status
 * fields of one command and TransactionAmountResponse carries its amounts. Each property is bound
 * to a child element through XmlElement, so the element name in the attribute, not the property
 * name, decides what is read or written.
 */
using System.Xml;
using System.Xml.Serialization;

namespace VellaNia.Activities.Support.DTO.Eft.Vantiv.Responses
{
    public class CommandResponse
    {
        [XmlElement("ResponseOrigin")]
        public string ResponseOrigin
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// The element is DSIXReturnCode while the property is ReturnCode, so renaming the property
        /// keeps the binding but changing the attribute text does not.
        /// </summary>
        [XmlElement("DSIXReturnCode")]
        public string ReturnCode
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Kept as the raw CmdStatus string; a lookup such as ObdatorStatusValue turns it into a
        /// typed status.
        /// </summary>
        [XmlElement("CmdStatus")]
        public string CommandStatus
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [XmlElement("TextResponse")]
        public string TextResponse
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Bound to SequenceNo and kept as text, so the element's characters, such as leading
        /// zeros, are not turned into a number.
        /// </summary>
        [XmlElement("SequenceNo")]
        public string SequenceNumber
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [XmlElement("UserTrace")]
        public string UserTrace
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
    }
}

namespace VellaNia.Activities.Support.DTO.Eft.Vantiv.Responses
{
    /// <summary>
    /// All amounts are kept as strings, so deserializing never parses them as numbers; a caller
    /// that needs a decimal must parse it and handle empty or malformed text itself.
    /// </summary>
    public class TransactionAmountResponse
    {
        [XmlElement("Purchase")]
        public string Purchase
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [XmlElement("CashBack")]
        public string CashBack
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [XmlElement("Gratuity")]
        public string Gratuity
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [XmlElement("Authorize")]
        public string Authorize
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [XmlElement("Balance")]
        public string Balance
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
    }
}
