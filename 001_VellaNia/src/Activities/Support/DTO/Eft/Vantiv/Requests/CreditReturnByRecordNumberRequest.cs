/*
 * Adds nothing and serializes exactly the elements of CreditBaseRequest.
 */
using System.Xml.Serialization;

namespace VellaNia.Activities.Support.DTO.Eft.Vantiv.Requests
{
	public class CreditReturnByRecordNumberRequest : CreditBaseRequest
	{
	}
}
