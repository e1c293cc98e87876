/*
 * Checks a batch of EFT requests so that returns tied to an earlier sale never refund more than
 * that sale has left. Requests are grouped by their parent payment, and each group's tendered
 * total is compared with the sale's authorized amount less what the repository reports as already
 * returned.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using VellaNia.Activities.Support.Enums;
using VellaNia.Data.RMS.Repositories;
using RetailHero.POS.Core.Shared.Contracts.Models;

namespace VellaNia.Activities.Hooks.Helpers
{
    public class DependentReturnVerificationActivity : IResultActivity<bool>
    {
        public ITransaction Transaction { get; set; }

        /// <summary>
        /// A public field rather than a property.
        /// </summary>
        public LinkedList<EftRequest> EftRequests;

        /// <summary>
        /// The returns of the batch against one sale together refund at most what is left of it;
        /// otherwise the cashier is told.
        /// </summary>
        public bool Execute()
        {
            var repository = new VellaNiaPaymentRepository();
            // Returns with no defined parent payment, and all other request types, are not checked
            // here.
            foreach (var returns in EftRequests.Where(r => r.RequestType == VellaNia.Data.Enums.RequestType.Return && r.ParentVIPayPaymentEntityIsDefined).GroupBy(r => r.ParentVIPayPaymentEntity.Id))
            {
                var sale = returns.First().ParentVIPayPaymentEntity;
                var left = sale.AuthorizedAmount - repository.ReturnedAmount(sale);
                // Example: a sale authorized for 50.00 with 20.00 returned leaves 30.00; returns
                // of 25.00 and 10.00 total 35.00 and fail, while exactly 30.00 passes.
                if (returns.Sum(r => r.TenderedAmount) > left)
                {
                    ShowMessage(string.Format("The returns of {0:F2} are more than what is left of the sale ({1:F2}).", returns.Sum(r => r.TenderedAmount), left));
                    // The first group over its limit ends the check, so later groups are not
                    // examined.
                    return false;
                }
            }
            return true;
        }

        private void ShowMessage(string message)
        {
            ViewManager.ShowMessageView(message, Properties.Resources.DependentReturnCaptionText, Support.Enums.Views.MessageViewButtons.OK);
        }
    }

}
