using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using VellaNia.Activities.Support.Enums.Eft.Obdator;
using RetailHero.POS.Core.Shared.Contracts.Models;
using System.Runtime.CompilerServices;

namespace VellaNia.Activities.Hooks.Helpers
{
    /// <summary>
    /// Prepares the customer line display for the transaction.
    /// </summary>
    public class InitializeLineDisplayActivity : IVoidActivity
    {
        public ITransaction Transaction { get; set; }

        /// <summary>
        /// Has no effect on the display, and a null Transaction is accepted.
        /// </summary>
        public void Execute()
        {
        }
    }
}
