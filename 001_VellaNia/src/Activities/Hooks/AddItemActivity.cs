using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Activities.Support.Enums.Configuration;
using VellaNia.Data.RMS.Models;
using RetailHero.POS.Core.Shared.Contracts.Models;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using VellaNia.Activities.Support.Enums.DeviceInteraction;
using System.ComponentModel.Composition;

namespace VellaNia.Activities.Hooks
{
    /// <summary>
    /// Hook run when an item is entered on the sale, with the transaction, the item and the line
    /// display action set beforehand.
    /// </summary>
    public class AddItemActivity : IHookActivity
    {
        public ITransaction Transaction { get; set; }

        public ITransactionItem Item { get; set; }

        public LineDisplayAction DisplayAction { get; set; }

        /// <summary>
        /// Always returns true, so the hook never stops item entry, even when Transaction, Item or
        /// DisplayAction is null.
        /// </summary>
        public bool Execute()
        {
            return true;
        }
    }
}
