/*
 * Adds AccountSource and EncryptedFormat to the ClientX base and redeclares RecordNumber under
 * RecordNo. The new elements have no Specified flags, so each is written whenever it is non-null.
 */
using System.Xml.Serialization;

namespace VellaNia.Activities.Support.DTO.Eft.Vantiv.Requests
{
	public class CreditSaleRequestClientX : CreditBaseRequestClientX
	{
		[XmlElement("RecordNo")]
		public override string RecordNumber
		{
			get;
			set;
		}

		[XmlElement("AccountSource")]
		public string AccountSource
		{
			get;
			set;
		}

		[XmlElement("EncryptedFormat")]
		public string EncryptedFormat
		{
			get;
			set;
		}
	}
}
