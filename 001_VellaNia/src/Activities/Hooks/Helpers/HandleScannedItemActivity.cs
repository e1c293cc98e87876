/*
 * Empties the shared display queue held by RefreshHookDataIntermediary. Each line is passed to
 * HandleCEDLineItemDisplayActivity in queue order, between StartSendCommand and StopSendCommand on
 * the same instance.
 */
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using VellaNia.Activities.Support.Enums;
using VellaNia.Data.RMS.Repositories;
using RetailHero.POS.Core.Shared.Contracts.Models;
using VellaNia.Activities.Support.Enums.DeviceInteraction;

namespace VellaNia.Activities.Hooks.Helpers
{
    public class HandleScannedItemActivity : IVoidActivity
    {
        public ITransaction Transaction { get; set; }

        /// <summary>
        /// Sends the queued display lines to the terminal, in their order.
        /// </summary>
        public void Execute()
        {
            var display = Support.DTO.Hooks.Helpers.RefreshHookDataIntermediary.Instance;
            display.StartSendCommand();
            // The count is checked before each removal; with nothing queued, only the start and
            // stop calls run.
            while (display.DisplayQueueCount() > 0)
                new Eft.Vantiv.Processors.Helpers.HandleCEDLineItemDisplayActivity { LineItemDisplay = display.RemoveDisplayItem() }.Execute();
            display.StopSendCommand();
        }
    }
}
