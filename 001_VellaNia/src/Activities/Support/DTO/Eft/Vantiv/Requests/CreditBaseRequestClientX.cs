/*
 * Same pattern for the ClientX credit requests, but it drops the Purchase, SecureDevice and
 * ComPort elements and carries a structured Amount element.
 */
using System.Xml.Serialization;

namespace VellaNia.Activities.Support.DTO.Eft.Vantiv.Requests
{
	public abstract class CreditBaseRequestClientX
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

		[XmlElement("RecordNo")]
		public virtual string RecordNumber
		{
			get;
			set;
		}

		/// <summary>
		/// Amount has no Specified flag, so it is written whenever it is non-null.
		/// </summary>
		[XmlElement("Amount")]
		public AmountRequestPart Amount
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

		[XmlIgnore]
		public bool ComPortSpecified
		{
			get;
			set;
		}

		[XmlIgnore]
		public bool DeviceLabelSpecified
		{
			get;
			set;
		}

		/// <summary>
		/// As in CreditBaseRequest, each flag gates its own member: IpPort, OperatorID, Memo,
		/// Account and LaneID are written only while their flag is true.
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
