/*
 * Asks the terminal to start keyed card entry for a staged transaction and returns the Status text
 * from the terminal's XML reply.
 */
using System.Xml.Serialization;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using VellaNia.Activities.Support.DTO.Eft.Obdator.Responses;
using VellaNia.Data.RMS.Repositories;
using VellaNia.Activities.GeniusInteraction;

namespace VellaNia.Activities.Eft.Vantiv.Processors.Helpers
{
    public class KeyEntryRequestActivity : CEDRequestWebTransactionActivity
    {
        /// <summary>
        /// The terminal takes the card of the staged transaction by keyed entry; returns the
        /// terminal's status.
        /// </summary>
        public string Send(string transportKey)
        {
            // The transport key is URL-escaped, and the enum value is written by its name.
            return SendTerminalRequest("Action=" + Support.Enums.Eft.Obdator.CEDActionValue.InitiateKeyedEntry + "&TransportKey=" + System.Uri.EscapeDataString(transportKey));
        }

        /// <summary>
        /// The base handler runs first, and its output is the XML parsed here.
        /// </summary>
        protected override string HandleGeniusResponse(string geniusXMLResponse) => GeniusResponseKeyEntryRequest(base.HandleGeniusResponse(geniusXMLResponse));

        # region private_methods

        /// <summary>
        /// Parse throws on malformed XML; a reply without a Status element yields null.
        /// </summary>
        private string GeniusResponseKeyEntryRequest(string xmlKeyEntryResponse) => (string)System.Xml.Linq.XElement.Parse(xmlKeyEntryResponse).Element("Status");

        protected override string Ver => base.Ver;

        #endregion
    }
}
