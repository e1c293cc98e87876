using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft.Obdator;

namespace VellaNia.Activities.Eft.Vantiv.Processors.Helpers
{
    /// <summary>
    /// Sends the line items in LineItemDisplay to the customer display and returns the device
    /// reply.
    /// </summary>
    public class HandleCEDLineItemDisplayActivity : IResultActivity<string>
    {

        public string Execute()
        {
            return default;
        }

        private string GeniusResponseClearCedDisplayRequest()
        {
            return default;
        }

        public TransactionEntryLineDisplay LineItemDisplay { get; set; }
    }
}
