using C = VellaNia.Activities.Support.Enums.Configuration.GiftCardType;
using T = VellaNia.Data.Enums.PaymentType;
using R = VellaNia.Data.Enums.RequestType;
using System;
using System.Collections.Generic;
using System.Linq;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Activities.Support.DTO.Eft;
using RetailHero.POS.Core.Shared.Contracts.Models;
using RetailHero.POS.Core.Shared.Services;

namespace VellaNia.Activities.Eft.Requests.Helpers
{
    /// <summary>
    /// The gift requests of the sale: one for each item that is a gift card item of the
    /// register's settings, in the order of the items.
    /// </summary>
    public class DetermineGiftActionActivity : IResultActivity<LinkedList<EftRequest>>
    {
        private LinkedList<EftRequest> _eftRequests;
        private Dictionary<string, GiftCardItem> _nonSvsItems;
        private ITransaction _transaction;

        /// <summary>
        /// Returns the stored list itself rather than a copy, so callers that change it also change
        /// this activity's state.
        /// </summary>
        public LinkedList<EftRequest> Execute()
        {
            _eftRequests = new LinkedList<EftRequest>();
            _nonSvsItems = (VellaNia.Configuration.VellaNiaConfiguration.Instance.GiftCards ?? new LinkedList<GiftCardItem>()).ToDictionary(g => g.ItemLookupCode);
            foreach (var item in _transaction.Items.Where(i => _nonSvsItems.ContainsKey(i.LookupCode)))
                ProcessGiftCards(item);
            return _eftRequests;
        }

        /// <summary>
        /// The item's gift action on the card, for the item's amount.
        /// </summary>
        private void ProcessGiftCards(ITransactionItem item)
        {
            var giftCard = _nonSvsItems[item.LookupCode];
            var amount = item.Price * item.Quantity;
            var merchantTransactionId = string.Format("{0}-{1}-G{2}", Session.POSId, _transaction.Id, _eftRequests.Count + 1);
            _eftRequests.AddLast(new EftRequest
            {
                LookupId = Guid.NewGuid(),
                RowId = Guid.NewGuid(),
                InvoiceNumber = _transaction.Number.ToString(),
                MerchantTransactionId = merchantTransactionId,
                TransactionIdentify = merchantTransactionId,
                TenderType = VellaNia.Data.Enums.TenderType.GiftCard,
                TenderedAmount = Math.Abs(amount),
                PaymentType = PaymentType(giftCard.Type, (double)amount),
                RequestType = RequestType(giftCard.Type),
                PaymentProcessorType = VellaNia.Data.Enums.PaymentProcessorType.Obdator,
                CashierId = _transaction.User.Id,
                RegisterId = Session.POSId,
                Transaction = _transaction,
                Order = _eftRequests.Count + 1
            });
        }

        private void ProcessNonGiftCards(ITransactionItem item)
        {
        }

        private EftRequest CreateNonSvsWithSvsRequest()
        {
            var tradeNoSaleToSvsActivatedCard = new EftRequest();

            return tradeNoSaleToSvsActivatedCard;
        }

        /// <summary>
        /// A zero or negative amount for an open-valued card gives GiftCashOut; for example, 25.0
        /// gives GiftReload and 0.0 gives GiftCashOut.
        /// </summary>
        private T PaymentType(C giftCardType, double amount)
        {
            switch (giftCardType)
            {
                case C.PreValued: return T.Gift;
                case C.OpenValued: 
                    return amount > 0.0
                        ? T.GiftReload
                        : T.GiftCashOut;
                    
                // Refund, load and unload all map to GiftReload whatever the amount, so the sign
                // of the amount has no effect here.
                case C.StoredValueRefund:
                case C.Reload:
                case C.StoredValueUnload:
                    return T.GiftReload;
                case C.BalanceInquiry: return T.BalanceCheck;
                // Unmapped card types give Unknown, which the validation factory sends to
                // DefaultValidationActivity.
                default: return T.Unknown;
            }
        }

        /// <summary>
        /// Every card type but a balance inquiry is a reload request.
        /// </summary>
        private R RequestType(C giftCardType)
        {
            switch (giftCardType)
            {
                case C.PreValued: return R.GiftReload;
                case C.OpenValued:
                case C.Reload:
                case C.StoredValueRefund:
                case C.StoredValueUnload:
                    return R.GiftReload;
                case C.BalanceInquiry: return R.GiftBalanceInquiry;
                default: return R.Undefined;
            }
        }

        public ITransaction Transaction
        {
            get { return _transaction; }
            set { _transaction = value; }
        }
    }
}
