using System.Runtime.CompilerServices;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using VellaNia.Activities.Support.Enums.ApplicationFlow;
using VellaNia.Activities.Support.Helpers;
using VellaNia.Activities.Views.Models;
using PaymentHub.Services.Dependencies;
using RetailHero.POS.Core.Shared.Contracts.Models;
using RetailHero.POS.Core.Shared.Models.AuthorizedUser;
using RetailHero.POS.Core.Terminal.Contracts;
using RetailHero.POS.Core.Terminal.Helpers;

namespace VellaNia.Activities.Hooks
{
    /// <summary>
    /// Hook that handles gift card interaction for the transaction.
    /// </summary>
    public class GiftCardInteractionActivity : IHookActivity
    {
        public ITransaction Transaction { get; set; }

        /// <summary>
        /// Always returns true, so a null Transaction does not stop the flow.
        /// </summary>
        public bool Execute()
        {
            return true;
        }

        private void ShowGiftCardConsole(GiftCardConsoleViewModel viewModel)
        {
        }
    }
}
