/*
 * Base for credit request DTOs written with XmlSerializer, where the XmlElement names, not the
 * property names, form the XML. Subclasses add or redeclare members for each request kind.
 */
using System.Xml.Serialization;

namespace VellaNia.Activities.Support.DTO.Eft.Vantiv.Requests
{
	public abstract class CreditBaseRequest
	{
		[XmlElement("MerchantID")]
		public string MerchantId
		{
			get;
			set;
		}

		[XmlElement("InvoiceNo")]
		public string InvoiceNumber
		{
			get;
			set;
		}

		[XmlElement("Frequency")]
		public virtual string Frequency
		{
			get;
			set;
		}

		/// <summary>
		/// Frequency and RecordNumber are virtual so subclasses can redeclare them, and the
		/// overrides here keep the RecordNo element name.
		/// </summary>
		[XmlElement("RecordNo")]
		public virtual string RecordNumber
		{
			get;
			set;
		}

		[XmlElement("Purchase")]
		public string Purchase
		{
			get;
			set;
		}

		[XmlElement("SecureDevice")]
		public string SecureDeviceLabel
		{
			get;
			set;
		}

		[XmlElement("ComPort")]
		public string DeviceComPort
		{
			get;
			set;
		}

		[XmlElement("IpPort")]
		public string Port
		{
			get;
			set;
		}

		[XmlElement("OperatorID")]
		public string OperatorId
		{
			get;
			set;
		}

		[XmlElement("Memo")]
		public string Memo
		{
			get;
			set;
		}

		[XmlElement("Account")]
		public AccountRequestPart Account
		{
			get;
			set;
		}

		[XmlElement("LaneID")]
		public string LaneId
		{
			get;
			set;
		}

		/// <summary>
		/// XmlSerializer treats a bool named after a member plus "Specified" as a switch: while it
		/// is false, that element is left out even if set. So Port, OperatorId, Memo, Account and
		/// LaneId need their flag set to true, and XmlIgnore keeps the flags out of the XML.
		/// </summary>
		[XmlIgnore]
		public bool PortSpecified
		{
			get;
			set;
		}

		[XmlIgnore]
		public bool OperatorIdSpecified
		{
			get;
			set;
		}

		[XmlIgnore]
		public bool MemoSpecified
		{
			get;
			set;
		}

		[XmlIgnore]
		public bool AccountSpecified
		{
			get;
			set;
		}

		[XmlIgnore]
		public bool LaneIdSpecified
		{
			get;
			set;
		}
	}
}
