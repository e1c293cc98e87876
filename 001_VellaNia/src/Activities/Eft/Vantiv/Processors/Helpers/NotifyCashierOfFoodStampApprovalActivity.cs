/*
 * Carries an EftRequest and an ObdatorResponse as properties, but Execute and NotifyCashier have
 * empty bodies, so running it shows nothing to the cashier.
 */
using VellaNia.Activities.Eft.Obdator.Processors.Helpers;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Eft.Obdator.Responses;

namespace VellaNia.Activities.Eft.Vantiv.Processors.Helpers
{
    public class NotifyCashierOfFoodStampApprovalActivity : IVoidActivity
    {

        public void Execute()
        {
        }
        private void NotifyCashier(string title, string message)
        {
        }
        public EftRequest EftRequest { get; set; }
        public ObdatorResponse TransactionResponseStream { get; set; }
    }
}
