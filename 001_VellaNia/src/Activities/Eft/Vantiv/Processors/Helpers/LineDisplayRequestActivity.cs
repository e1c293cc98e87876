using VellaNia.Activities.Support.DTO.Eft.Obdator;
using System.Xml.Serialization;
using VellaNia.Data.RMS.Repositories;
using VellaNia.Activities.GeniusInteraction;

namespace VellaNia.Activities.Eft.Vantiv.Processors.Helpers
{
    /// <summary>
    /// Terminal request that updates the customer line display; the terminal answers its status.
    /// </summary>
    public class LineDisplayRequestActivity : CEDRequestWebTransactionActivity
    {
        /// <summary>
        /// Sends the display line to the terminal, its fields as the request's; returns the
        /// terminal's status.
        /// </summary>
        public string Send(TransactionEntryLineDisplay line)
        {
            return SendTerminalRequest(string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "Action={0}&Order={1}&TargetItemId={2}&UPC={3}&Description={4}&Quantity={5}&Amount={6}&OrderTotal={7}",
                line.ActionValue, line.OrderNumber, line.TargetItemId, System.Uri.EscapeDataString(line.UPC ?? ""),
                System.Uri.EscapeDataString(line.Description ?? ""), line.Quantity, line.Amount, line.OrderTotal));
        }

        protected override string HandleGeniusResponse(string geniusXMLResponse) => GeniusResponseLineItemDisplayRequest(base.HandleGeniusResponse(geniusXMLResponse));

        # region private_members

        private string GeniusResponseLineItemDisplayRequest(string xmlContent) => (string)System.Xml.Linq.XElement.Parse(xmlContent).Element("Status");
        #endregion
    }
}
