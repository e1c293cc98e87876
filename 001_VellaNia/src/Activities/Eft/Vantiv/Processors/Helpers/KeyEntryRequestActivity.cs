using System.Xml.Serialization;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using VellaNia.Activities.Support.DTO.Eft.Obdator.Responses;
using VellaNia.Data.RMS.Repositories;
using VellaNia.Activities.GeniusInteraction;

namespace VellaNia.Activities.Eft.Vantiv.Processors.Helpers
{
    /// <summary>
    /// Terminal request that asks for keyed card entry and turns the XML reply into a string
    /// result.
    /// </summary>
    public class KeyEntryRequestActivity : CEDRequestWebTransactionActivity
    {
        /// <summary>
        /// Called with the raw XML returned by the terminal.
        /// </summary>
        protected override string HandleGeniusResponse(string geniusXMLResponse) => default;

        # region private_methods
        private string GeniusResponseKeyEntryRequest(string xmlKeyEntryResponse) => default;

        protected override string Ver => default;
        #endregion
    }
}
