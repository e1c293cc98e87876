using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using VellaNia.Activities.Eft.Requests.Helpers;
using VellaNia.Activities.Eft.Vantiv.Processors.Actions;
using VellaNia.Activities.Properties;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Eft.Obdator.Responses;
using VellaNia.Activities.Support.Enums.Configuration;
using VellaNia.Activities.Support.Enums.Eft.Obdator;
using VellaNia.Activities.Support.Enums.Views;
using VellaNia.Activities.Support.Enums.Views.GiftCard;
using VellaNia.Activities.Support.Extensions;
using VellaNia.Activities.Views;
using VellaNia.Activities.Views.Models;
using VellaNia.Configuration;
using VellaNia.Data.Enums;
using RetailHero.POS.Core.Shared.Contracts.Models;

namespace VellaNia.Activities.Hooks
{
    /// <summary>
    /// Hook that handles gift card interaction for the transaction: the gift card console, whose
    /// actions run on the card the cashier swipes.
    /// </summary>
    public class GiftCardInteractionActivity : IHookActivity
    {
        public ITransaction Transaction { get; set; }

        /// <summary>
        /// Shows the console while gift cards are enabled, else says that they are not.
        /// </summary>
        public bool Execute()
        {
            if (!VellaNiaConfiguration.Instance.GiftCardsEnabled)
            {
                ViewManager.ShowMessageView(Resources.GiftCardsDisabledMessageText, Resources.GiftCardCaptionText, MessageViewButtons.OK);
                return true;
            }
            OpenConsole();
            return true;
        }

        /// <summary>
        /// The console offers the actions the settings allow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OpenConsole()
        {
            ShowGiftCardConsole(new GiftCardConsoleViewModel
            {
                Transaction = Transaction,
                IssueNewButtonVisibility = GiftItem(GiftCardActionType.IssueNew) != null ? Visibility.Visible : Visibility.Collapsed,
                ReloadButtonVisibility = GiftItem(GiftCardActionType.Reload) != null ? Visibility.Visible : Visibility.Collapsed,
                CashoutButtonVisibility = VellaNiaConfiguration.Instance.CashOutGiftItemId != 0 ? Visibility.Visible : Visibility.Collapsed,
                CashoutItemId = VellaNiaConfiguration.Instance.CashOutGiftItemId,
                CashoutLookupCode = Resources.GiftCardCashOutItemLookupCode
            });
        }

        private void ShowGiftCardConsole(GiftCardConsoleViewModel viewModel)
        {
            new GiftCardConsoleView(viewModel, RunAction).ShowDialog();
        }

        /// <summary>
        /// The console's action: a balance check tells the card's balance; an issue or a reload
        /// puts the gift item on the sale and loads the card; a cash out puts the cash-out item on
        /// the sale for the card's balance and takes it off the card. The card's balance after
        /// the action, 0 when it did not run.
        /// </summary>
        public decimal RunAction(GiftCardActionType action)
        {
            if (action == GiftCardActionType.CheckBalance || action == GiftCardActionType.CashOut)
            {
                var balance = Balance();
                if (balance == null)
                    return 0;
                ShowMessage(string.Format(Resources.GiftCardInquiryCurrentMesssageText, balance.Value.ToRoundedString()));
                if (action == GiftCardActionType.CheckBalance || balance <= 0)
                    return balance.Value;
                if (VellaNiaConfiguration.Instance.CashOutGiftItemId == 0)
                {
                    ShowMessage(Resources.OpenValueGiftItemNotExistText);
                    return balance.Value;
                }
                ShowMessage(Resources.GiftCardDisplayCashOutAmountFormattedMessageText + balance.Value.ToRoundedString());
                return AddGiftItem(Resources.GiftCardCashOutItemLookupCode, -balance.Value);
            }

            var item = GiftItem(action);
            if (item == null)
            {
                ShowMessage(action == GiftCardActionType.Reload ? Resources.ReloadGiftItemNotExistText : Resources.PreValueGiftItemNotExistText);
                return 0;
            }
            decimal amount = item.Value;
            if (item.Type != GiftCardType.PreValued && !decimal.TryParse(RetailHeroApi.PosInteraction.Input.Dialog.BlockingOk(new PromptStrings(Resources.GiftCardCaptionText),
                new PromptStrings(Resources.GiftCardIssueNewAddAmountViewText), ButtonGroups.Ok, new PromptStrings(Resources.GiftCardCaptionText)), out amount))
            {
                ShowMessage(Resources.GiftActionEmptyEntryText);
                return 0;
            }
            return AddGiftItem(item.ItemLookupCode, amount);
        }

        /// <summary>
        /// The register's gift item of the action: a pre-valued or open-valued card to issue, a
        /// reload card while reloads are enabled.
        /// </summary>
        private GiftCardItem GiftItem(GiftCardActionType action)
        {
            var configuration = VellaNiaConfiguration.Instance;
            if (action == GiftCardActionType.Reload && !configuration.GiftCardReloadActionEnabled)
                return null;
            return (configuration.GiftCards ?? Enumerable.Empty<GiftCardItem>()).FirstOrDefault(g => g.ItemLookupCode != Resources.GiftCardCashOutItemLookupCode
                && (action == GiftCardActionType.Reload ? g.Type == GiftCardType.Reload : g.Type == GiftCardType.PreValued || g.Type == GiftCardType.OpenValued));
        }

        /// <summary>
        /// Puts the item on the sale and runs its gift action on the card; a refused action takes
        /// the item off again.
        /// </summary>
        private decimal AddGiftItem(string lookupCode, decimal price)
        {
            Transaction.AddItem(lookupCode, price);
            var item = Transaction.Items.Last();
            var response = Send(new DetermineGiftActionActivity { Transaction = Transaction }.Execute().Last());
            if (response == null)
            {
                Transaction.RemoveItem(item);
                return 0;
            }
            ShowMessage(string.Format(Resources.GiftCardApprovedFormattedMessageText, response.AmountApproved.ToRoundedString()));
            return response.CardBalance;
        }

        private decimal? Balance()
        {
            var merchantTransactionId = string.Format("{0}-{1}-B", Session.POSId, Transaction.Id);
            var response = Send(new EftRequest
            {
                InvoiceNumber = Transaction.Number.ToString(),
                MerchantTransactionId = merchantTransactionId,
                TenderType = TenderType.GiftCard,
                PaymentType = PaymentType.BalanceCheck,
                RequestType = RequestType.GiftBalanceInquiry,
                Transaction = Transaction
            });
            return response != null ? response.CardBalance : (decimal?)null;
        }

        /// <summary>
        /// The request runs in the Card Transaction window; the response when approved, else null
        /// (the cashier is told why the gateway refused it).
        /// </summary>
        private ObdatorResponse Send(EftRequest request)
        {
            var response = ViewManager.ShowPerformActionView(new ObdatorEmvActivity { EftRequest = request });
            if (response != null && response.ObdatorTransactionStatus == ObdatorStatus.APPROVED)
                return response;
            if (response != null)
                ShowMessage(response.ErrorMessage);
            return null;
        }

        private static void ShowMessage(string message)
        {
            ViewManager.ShowMessageView(message, Resources.GiftCardCaptionText, MessageViewButtons.OK);
        }
    }
}
