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

        /// <summary>
        /// Sends the line to the terminal's display; the end of the order clears the display.
        /// </summary>
        public string Execute()
        {
            return LineItemDisplay.ActionValue == Support.Enums.Eft.Obdator.CEDActionValue.EndOrder.ToString()
                ? GeniusResponseClearCedDisplayRequest()
                : new LineDisplayRequestActivity().Send(LineItemDisplay);
        }

        private string GeniusResponseClearCedDisplayRequest()
        {
            return new LineDisplayRequestActivity().Send(LineItemDisplay);
        }

        public TransactionEntryLineDisplay LineItemDisplay { get; set; }
    }
}
