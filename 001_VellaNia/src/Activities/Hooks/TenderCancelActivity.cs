using System;
using System.Linq;
using RetailHero.POS.Core.Shared.Contracts.Models;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.Enums.Eft;
using VellaNia.Activities.Hooks.Helpers.ExternalInteraction;
using VellaNia.Data.Enums;
using ConfigurationManager = VellaNia.Activities.Support.ConfigurationManager;

namespace VellaNia.Activities.Hooks
{
    public class TenderCancelActivity : IHookActivity, IHookContainerActivity, IResultActivity<bool>
    {
        /// <summary>
        /// Gets or sets transaction that represents a receipt. 
        /// Contains important information that is used across all application modules.
        /// </summary>
        public ITransaction Transaction { get; set; }

        /// <summary>
        /// The execute
        /// </summary>
        /// <returns>
        /// Object of type <see cref="bool" />
        /// </returns>
        public bool Execute()
        {
            // The approved card sales are voided first.
            new HandleCancelledTender { Transaction = Transaction }.Execute();

            // Set when the last refute succeeded, or when the last sale did not.
            bool isVoid;

            // Void results are EFT refute-sale results, plain or debit, that carry a value.
            // Entries with a null Value are ignored.
            var tenderCancelVoidResults = Transaction.OfType<EftResult>().Where(
                b => (b.RequestType == RequestType.VoidSale || b.RequestType == RequestType.VoidDebitPurchase) && b.Value != null);

            // Sale results cover plain, EMV and debit sales with a value, so a later failed sale
            // also counts as a void.
            var tenderCancelResults = Transaction.OfType<EftResult>().Where(
                b => (b.RequestType == RequestType.Sale || b.RequestType == RequestType.DebitPurchase) && b.Value != null);

            //void or undo
            isVoid = tenderCancelVoidResults.Any() && tenderCancelVoidResults.Last().Status == EftResultStatus.OK || tenderCancelResults.Any() && tenderCancelResults.Last().Status != EftResultStatus.OK;
            // The void flag only picks the log text. The method returns true either way, so
            // callers cannot tell void from cancel.
            if (isVoid)
                Logger.Log("TenderCancel VOID");
            else
                Logger.Log("TenderCancel");

            return true;
        }
    }
}
