using C = VellaNia.Activities.Support.Enums.Configuration.GiftCardType;
using T = VellaNia.Data.Enums.PaymentType;
using R = VellaNia.Data.Enums.RequestType;
using System.Collections.Generic;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Configuration;
using VellaNia.Activities.Support.DTO.Eft;
using RetailHero.POS.Core.Shared.Contracts.Models;
using RetailHero.POS.Core.Shared.Services;

namespace VellaNia.Activities.Eft.Requests.Helpers
{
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
            return _eftRequests;
        }

        private void ProcessGiftCards(ITransactionItem item)
        {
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
        /// A zero or negative amount for StoredValue gives GiftCardUnload; for example, 25.0 gives
        /// GiftCardLoadBalance and 0.0 gives GiftCardUnload.
        /// </summary>
        private T PaymentType(C giftCardType, double amount)
        {
            switch (giftCardType)
            {
                case C.Gift: return T.Gift;
                case C.StoredValue: 
                    return amount > 0.0
                        ? T.GiftCardLoadBalance
                        : T.GiftCardUnload;
                    
                // Refund, load and unload all map to GiftCardAdjustLoad whatever the amount, so
                // the sign of the amount has no effect here.
                case C.StoredValueRefund:
                case C.StoredValueLoad:
                case C.StoredValueUnload:
                    return T.GiftCardAdjustLoad;
                case C.BalanceInquiry: return T.GiftCardBalance;
                // Unmapped card types give None, which the validation factory sends to
                // DefaultValidationActivity.
                default: return T.None;
            }
        }

        /// <summary>
        /// Only Gift uses AdjustGift. Every stored-value variant shares AdjustOtherGiftCard.
        /// </summary>
        private R RequestType(C giftCardType)
        {
            switch (giftCardType)
            {
                case C.Gift: return R.AdjustGift;
                case C.StoredValue:
                case C.StoredValueLoad:
                case C.StoredValueRefund:
                case C.StoredValueUnload:
                    return R.AdjustOtherGiftCard;
                case C.BalanceInquiry: return R.GiftCardBalance;
                default: return R.None;
            }
        }

        public ITransaction Transaction
        {
            get { return _transaction; }
            set { _transaction = value; }
        }
    }
}
