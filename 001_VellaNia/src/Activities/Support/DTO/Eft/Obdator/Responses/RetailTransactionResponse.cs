/*
 * Carries a credit reply from the retail transaction service, keeping the raw credit response next
 * to the common fields, and always reports the retail transaction service as its source.
 */
using VellaNia.Activities.Support.Enums.Eft.Obdator;
using RTS = VellaNia.Activities.Support.RetailTransactionService;

using CreditResponse = VellaNia.Activities.Support.RetailTransactionService.CreditResponse4;

namespace VellaNia.Activities.Support.DTO.Eft.Obdator.Responses
{
    public class RetailTransactionResponse : ObdatorResponse
    {
        public RetailTransactionResponse()
        {
        }

        /// <summary>
        /// The raw credit reply, null until a caller assigns it. The flattened fields come only
        /// from the base constructor that takes a credit response.
        /// </summary>
        public VellaNia.Activities.Support.RetailTransactionService.CreditResponse4 RetailCreditResponse { get; set; }

        public override ObdatorServiceType WebServiceType { get { return ObdatorServiceType.RetailTransactionService; } }
    }
}
