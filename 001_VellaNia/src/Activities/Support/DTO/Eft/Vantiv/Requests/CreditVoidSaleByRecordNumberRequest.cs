/*
 * Adds RefNo and AuthCode elements to the base credit request. Neither has a flag, so each appears
 * in the XML only when it is non-null.
 */
using System.Xml.Serialization;

namespace VellaNia.Activities.Support.DTO.Eft.Vantiv.Requests
{
	public class CreditVoidSaleByRecordNumberRequest : CreditBaseRequest
	{
		[XmlElement("RefNo")]
		public string ReferenceNumber
		{
			get;
			set;
		}

		[XmlElement("AuthCode")]
		public string AuthorizationCode
		{
			get;
			set;
		}
	}
}
