/*
 * Resets the shared line-display state in RefreshHookDataIntermediary for a new order. The queue
 * and lookups that later hooks fill start empty, and with ShowScannedItem on, the terminal is told
 * the order has started.
 */
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using VellaNia.Activities.Support.Enums.Eft.Obdator;
using RetailHero.POS.Core.Shared.Contracts.Models;
using System.Runtime.CompilerServices;

namespace VellaNia.Activities.Hooks.Helpers
{
    public class InitializeLineDisplayActivity : IVoidActivity
    {
        public ITransaction Transaction { get; set; }

        /// <summary>
        /// A new order on the display: the queue and the lines start empty, and with
        /// ShowScannedItem on the terminal starts the order.
        /// </summary>
        public void Execute()
        {
            var display = Support.DTO.Hooks.Helpers.RefreshHookDataIntermediary.Instance;
            // New collections replace the old ones, so lines and ids from an earlier order cannot
            // reach this order's lookups or total.
            display.LineItemToDisplayQueue = new System.Collections.Generic.Queue<TransactionEntryLineDisplay>();
            display.PosItemsLookup = new System.Collections.Generic.Dictionary<string, TransactionEntryLineDisplay>();
            display.PosItemEntryGuidLookup = new System.Collections.Generic.Dictionary<string, System.Guid>();
            display.DisplayLineCounter = 0;
            // Display lines take their order number from this shared value.
            display.DisplayOrderNumber = Transaction.Number.ToString();
            // The start-order line carries only the action and the order number.
            if (VellaNia.Configuration.VellaNiaConfiguration.Instance.ShowScannedItem)
                new Eft.Vantiv.Processors.Helpers.HandleCEDLineItemDisplayActivity { LineItemDisplay = new TransactionEntryLineDisplay { ActionValue = CEDActionValue.StartOrder.ToString(), OrderNumber = display.DisplayOrderNumber } }.Execute();
        }
    }
}
