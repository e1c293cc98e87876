using System.Runtime.CompilerServices;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using VellaNia.Activities.Views.Models;
using RetailHero.POS.Core.Shared.Contracts.Models;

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
