/*
 * Wraps a gift card service reply, keeping the raw gift response next to the common fields of the
 * base response and always reporting the extension service as its source.
 */
using VellaNia.Activities.Support.Enums.Eft.Obdator;
using RTS = VellaNia.Activities.Support.RetailTransactionService;

using CreditResponse = VellaNia.Activities.Support.RetailTransactionService.CreditResponse4;
using GiftResponse = VellaNia.Activities.Support.ExtensionService.GiftResponse4;

namespace VellaNia.Activities.Support.DTO.Eft.Obdator.Responses
{
    public class ExtensionResponse : ObdatorResponse
    {
        public ExtensionResponse()
        {
        }

        /// <summary>
        /// The raw reply; the constructor sets nothing, so it stays null until a caller assigns it.
        /// </summary>
        public GiftResponse ExtensionGiftResponse { get; set; }

        /// <summary>
        /// Only the getter is overridden, so a value assigned through the base setter is stored but
        /// never read back.
        /// </summary>
        public override ObdatorServiceType WebServiceType { get { return ObdatorServiceType.ExtensionService; } }
    }
}
