/*
 * Redeclares RecordNumber from the base class and keeps the RecordNo element name unchanged.
 */
using System.Xml.Serialization;

namespace VellaNia.Activities.Support.DTO.Eft.Vantiv.Requests
{
	public class CreditSaleRequest : CreditBaseRequest
	{
		[XmlElement("RecordNo")]
		public override string RecordNumber
		{
			get;
			set;
		}
	}
}
