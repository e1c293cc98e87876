/*
 * Carries a reporting service reply, holding both the transport-style result and the reporting
 * detail, and always reports the reporting service as its source.
 */
using VellaNia.Activities.Support.Enums.Eft.Obdator;
using RRS = VellaNia.Activities.Support.ReportingService;

namespace VellaNia.Activities.Support.DTO.Eft.Obdator.Responses
{
    public class ReportingResponse : ObdatorResponse
    {
        public ReportingResponse()
        {
        }

        /// <summary>
        /// Both raw results are left null by the constructor and are filled by callers.
        /// </summary>
        public ObdatorTransactionResult ReportTransactionResult { get; set; }
        public RRS.TransactionResult DetailResult { get; set; }

        public override ObdatorServiceType WebServiceType { get { return ObdatorServiceType.ReportingService; } }
    }
}
