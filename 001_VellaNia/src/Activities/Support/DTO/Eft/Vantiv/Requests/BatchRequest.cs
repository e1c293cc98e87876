/*
 * Holds host, merchant, terminal, sequence, port and operator values as strings and maps each one
 * to an XML element for XmlSerializer. Unlike the adjust request, it carries no amount, invoice or
 * record fields. Every ...Specified property is marked XmlIgnore so it never becomes an element
 * itself, and each getter returns true.
 */
using System.Xml.Serialization;

namespace VellaNia.Activities.Support.DTO.Eft.Vantiv.Requests
{
    public class BatchRequest
    {
        private string host;
        private string merchantId;
        private string terminalId;
        private string sequenceNumber;
        private string port;
        private string operatorId;
        private bool portSpecified;
        private bool operatorIdSpecified;
        private bool userTraceSpecified;
        private bool accountSpecified;
        private bool laneIdSpecified;

        /// <summary>
        /// The element names match the ones AdjustByRecordNumberRequest uses for the same values,
        /// so both request types write host and merchant data identically.
        /// </summary>
        [XmlElement("HostOrIP")]
        public string Host
        {
            get
            {
                return this.host;
            }
            set
            {
                this.host = value;
            }
        }
        [XmlElement("MerchantID")]
        public string MerchantId
        {
            get
            {
                return this.merchantId;
            }
            set
            {
                this.merchantId = value;
            }
        }
        [XmlElement("TerminalID")]
        public string TerminalId
        {
            get
            {
                return this.terminalId;
            }
            set
            {
                this.terminalId = value;
            }
        }
        /// <summary>
        /// The sequence text is passed through unchanged; nothing here generates or increments it.
        /// </summary>
        [XmlElement("SequenceNo")]
        public string SequenceNumber
        {
            get
            {
                return this.sequenceNumber;
            }
            set
            {
                this.sequenceNumber = value;
            }
        }
        /// <summary>
        /// This property is backed by a private field, but it maps to the same IpPort element as
        /// the auto-property in AdjustByRecordNumberRequest.
        /// </summary>
        [XmlElement("IpPort")]
        public string Port
        {
            get
            {
                return this.port;
            }
            set
            {
                this.port = value;
            }
        }
        [XmlElement("OperatorID")]
        public string OperatorId
        {
            get
            {
                return this.operatorId;
            }
            set
            {
                this.operatorId = value;
            }
        }

        /// <summary>
        /// Because this returns true, XmlSerializer's Specified check never suppresses Port. A null
        /// Port is still left out, because the serializer omits null members.
        /// </summary>
        [XmlIgnore]
        public bool PortSpecified
        {
            get
            {
                return true;
            }
            set
            {
                this.portSpecified = value;
            }
        }
        /// <summary>
        /// Uses the same always-true Specified pattern as PortSpecified, here applied to
        /// OperatorId.
        /// </summary>
        [XmlIgnore]
        public bool OperatorIdSpecified
        {
            get
            {
                return true;
            }
            set
            {
                this.operatorIdSpecified = value;
            }
        }
        [XmlIgnore]
        public bool UserTraceSpecified
        {
            get
            {
                return true;
            }
            set
            {
                this.userTraceSpecified = value;
            }
        }
        /// <summary>
        /// Unlike the other ...Specified properties here, this one has no setter, so callers cannot
        /// assign it; it always reads true.
        /// </summary>
        [XmlIgnore]
        public bool CollectDataSpecified
        {
            get
            {
                return true;
            }
        }
        [XmlIgnore]
        public bool AccountSpecified
        {
            get
            {
                return true;
            }
            set
            {
                this.accountSpecified = value;
            }
        }
        [XmlIgnore]
        public bool LaneIdSpecified
        {
            get
            {
                return true;
            }
            set
            {
                this.laneIdSpecified = value;
            }
        }
    }
}
