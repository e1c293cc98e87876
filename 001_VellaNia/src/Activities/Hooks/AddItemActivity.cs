using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Activities.Support.Enums.Configuration;
using VellaNia.Data.RMS.Models;
using RetailHero.POS.Core.Shared.Contracts.Models;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using VellaNia.Activities.Support.Enums.DeviceInteraction;
using System.ComponentModel.Composition;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using VellaNia.Activities.Hooks.Helpers;
using VellaNia.Activities.Support.DTO.Hooks.Helpers;
using VellaNia.Activities.Support.Enums.Eft.Obdator;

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
        /// With ShowScannedItem on, the item's line is queued for the terminal's display and the
        /// queue is sent; true, so the hook never stops item entry.
        /// </summary>
        public bool Execute()
        {
            if (!VellaNia.Configuration.VellaNiaConfiguration.Instance.ShowScannedItem)
                return true;
            new QueueScannedItemActivity { TransactionEntryDisplayItem = ToDisplayLine() }.Execute();
            new HandleScannedItemActivity { Transaction = Transaction }.Execute();
            return true;
        }

        /// <summary>
        /// The display's action for the item event: the terminal names the same actions with
        /// other values.
        /// </summary>
        private static CEDActionValue ToCEDAction(LineDisplayAction displayAction)
        {
            switch (displayAction)
            {
                case LineDisplayAction.AddItem:
                    return CEDActionValue.AddItem;
                case LineDisplayAction.DeleteItem:
                    return CEDActionValue.DeleteItem;
                default:
                    return CEDActionValue.UpdateItem;
            }
        }

        /// <summary>
        /// The item's line on the display: a new line for an added item, the item's line for a
        /// change or a removal; the order total follows the lines.
        /// </summary>
        private TransactionEntryLineDisplay ToDisplayLine()
        {
            var display = RefreshHookDataIntermediary.Instance;
            var itemKey = RuntimeHelpers.GetHashCode(Item).ToString();
            Guid lineId;
            if (!display.PosItemEntryGuidLookup.TryGetValue(itemKey, out lineId))
            {
                lineId = Guid.NewGuid();
                display.PosItemEntryGuidLookup[itemKey] = lineId;
                display.DisplayLineCounter++;
            }
            var line = new TransactionEntryLineDisplay
            {
                ActionValue = ToCEDAction(DisplayAction).ToString(),
                OrderNumber = display.DisplayOrderNumber,
                TargetItemId = lineId.ToString(),
                UPC = Item.LookupCode,
                Description = Item.Description,
                Quantity = (double)Item.Quantity,
                Amount = Item.Price
            };
            if (DisplayAction == LineDisplayAction.DeleteItem)
            {
                display.PosItemsLookup.Remove(line.TargetItemId);
                display.PosItemEntryGuidLookup.Remove(itemKey);
            }
            else
            {
                display.PosItemsLookup[line.TargetItemId] = line;
            }
            line.OrderTotal = display.PosItemsLookup.Values.Sum(l => l.Amount * (decimal)l.Quantity);
            return line;
        }
    }
}
