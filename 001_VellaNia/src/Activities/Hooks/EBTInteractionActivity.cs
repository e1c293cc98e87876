using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using RetailHero.POS.Core.Shared.Contracts.Models;
using VellaNia.Activities.Support.Enums.Eft.Obdator;
using System.Runtime.CompilerServices;
using VellaNia.Activities.Views.Models;

namespace VellaNia.Activities.Hooks
{
    /// <summary>
    /// Hook that handles EBT card interaction for the transaction.
    /// </summary>
    public class EBTInteractionActivity : IHookActivity
    {
        public ITransaction Transaction { get; set; }

        /// <summary>
        /// Always returns true, so a null Transaction does not stop the flow.
        /// </summary>
        public bool Execute()
        {
            return true;
        }

        /// <summary>
        /// Always returns null, so a caller must check for null before reading the balance.
        /// </summary>
        private RetrieveCardBalanceResponse RetrieveCardBalance()
        {
            return null;
        }

        private void ShowMessage(string message)
        {
        }
    }
}
