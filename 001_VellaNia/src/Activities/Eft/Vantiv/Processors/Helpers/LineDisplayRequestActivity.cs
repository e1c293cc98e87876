using VellaNia.Activities.Support.DTO.Eft.Obdator;
using System.Xml.Serialization;
using VellaNia.Data.RMS.Repositories;
using VellaNia.Activities.GeniusInteraction;

namespace VellaNia.Activities.Eft.Vantiv.Processors.Helpers
{
    /// <summary>
    /// Terminal request that updates the customer line display from the XML reply.
    /// </summary>
    public class LineDisplayRequestActivity : CEDRequestWebTransactionActivity
    {
        protected override string HandleGeniusResponse(string geniusXMLResponse) => default;

        # region private_members

        private string GeniusResponseLineItemDisplayRequest(string xmlContent) => default;
        #endregion
    }
}
