/*
 * Shows the customer's EBT card balance. Execute first checks that a FoodStamp tender is
 * configured. RetrieveCardBalance then runs an EBT balance inquiry through ObdatorEmvActivity in
 * the perform-action view. An approved balance is shown, a refusal shows the gateway's error
 * message, and a null response shows nothing. Execute returns true on every path, so the hook
 * never stops the register's flow.
 */
using System.Linq;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Eft.Obdator;
using RetailHero.POS.Core.Shared.Contracts.Models;
using VellaNia.Activities.Support.Enums.Eft.Obdator;
using System.Runtime.CompilerServices;
using VellaNia.Activities.Views.Models;
using VellaNia.Activities.Eft.Vantiv.Processors.Actions;
using VellaNia.Activities.Properties;
using VellaNia.Activities.Support.Enums.Views;
using VellaNia.Activities.Support.Extensions;
using VellaNia.Configuration;
using VellaNia.Data.Enums;

namespace VellaNia.Activities.Hooks
{
    /// <summary>
    /// Hook that handles EBT card interaction for the transaction: the balance of the customer's
    /// EBT card, while the register has an EBT tender.
    /// </summary>
    public class EBTInteractionActivity : IHookActivity
    {
        public ITransaction Transaction { get; set; }

        /// <summary>
        /// Shows the card's balance, or why it could not be had.
        /// </summary>
        public bool Execute()
        {
            var tenders = VellaNiaConfiguration.Instance.Tenders;
            // A null tender list counts as having no EBT tender, so the disabled message shows and
            // no inquiry runs.
            if (tenders == null || !tenders.Any(t => t.Type == TenderType.FoodStamp))
            {
                ViewManager.ShowMessageView(Resources.EbtDisabledMessageText, Resources.EbtDisabledCaptionText, MessageViewButtons.OK);
                return true;
            }
            Logger.Log(Resources.EBTRetreivingBalanceMessageText);
            var balance = RetrieveCardBalance();
            // A refused inquiry has already been reported inside RetrieveCardBalance, so nothing
            // more is shown here.
            if (balance.AbleToRetrieveBalance)
                ShowMessage(Resources.EBTDisplayBalanceFormattedMessageText + balance.Balance.ToRoundedString());
            return true;
        }

        /// <summary>
        /// The terminal takes the card for a balance inquiry staged with the gateway, in the Card
        /// Transaction window.
        /// </summary>
        private RetrieveCardBalanceResponse RetrieveCardBalance()
        {
            // Joins the register id, the transaction id and an E suffix; for example, register 3
            // and transaction 120 give 3-120-E.
            var merchantTransactionId = string.Format("{0}-{1}-E", Session.POSId, Transaction.Id);
            var response = ViewManager.ShowPerformActionView(new ObdatorEmvActivity
            {
                EftRequest = new EftRequest
                {
                    InvoiceNumber = Transaction.Number.ToString(),
                    MerchantTransactionId = merchantTransactionId,
                    TenderType = TenderType.FoodStamp,
                    PaymentType = PaymentType.EBTBalanceCheck,
                    RequestType = RequestType.EBTBalanceInquiry,
                    CashierId = Transaction.User.Id,
                    RegisterId = Session.POSId,
                    Transaction = Transaction
                }
            });
            // Only an APPROVED status counts; any other status leaves the balance at 0.
            var able = response != null && response.ObdatorTransactionStatus == ObdatorStatus.APPROVED;
            if (response != null && !able)
                ShowMessage(response.ErrorMessage);
            // The card balance is read only when approved, so a null response is never
            // dereferenced.
            return new RetrieveCardBalanceResponse { AbleToRetrieveBalance = able, Balance = able ? response.CardBalance : 0 };
        }

        private void ShowMessage(string message)
        {
            ViewManager.ShowMessageView(message, Resources.EBTConsoleCaptionText, MessageViewButtons.OK);
        }
    }
}
