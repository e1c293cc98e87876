/*
 * Records a tip on a card sale that has already been paid. Execute rejects a negative amount, then
 * asks the payment gateway to apply the tip to the sale's record number. Only after the gateway
 * approves does it change local data: the payment's tip, the sale's first credit tender entry, a
 * new tip item line, an adjustment row that ties that line to the payment, and the day's sales.
 * Callers must set the amount, the transaction number, the payment entity and the item, tender
 * entry and daily sales repositories before calling Execute.
 */
using System;
using System.ComponentModel.Composition;
using System.Globalization;
using System.Linq;
using RetailHero.POS.Core.Shared.Enumerations;
using VellaNia.Activities.Properties;
using VellaNia.Activities.Support.RetailTransactionService;
using VellaNia.Configuration;
using VellaNia.Data.DTO;
using System.Runtime.CompilerServices;
using VellaNia.Activities.Support;
using VellaNia.Data.Enums;
using VellaNia.Data.Extensions;
using VellaNia.Data.RMS;
using VellaNia.Data.RMS.Models;
using VellaNia.Data.RMS.Repositories;
using RetailHero.POS.Core.Shared.Contracts.Models;

namespace VellaNia.Activities.DataInteraction
{
    public class PaymentAdjustmentActivity : IVoidActivity
    {
        #region Properties
        /// <summary>
        /// Added on top of any tip the payment already holds; Execute throws on a negative value
        /// before any call is made.
        /// </summary>
        public decimal TipAmount { get; set; }
        public int TransactionNumber { get; set; }

        /// <summary>
        /// Must be set before Execute. Its RecordNumber names the sale at the gateway, and its Id,
        /// CashierId and RegisterId are copied into the adjustment and daily sales records.
        /// </summary>
        public VellaNiaPaymentEntity VIPayPaymentEntity { get; set; }
        public ITransaction Transaction { get; set; }

        public IItemRepository ItemRepository { get; set; }

        public IBatchRepository BatchRepository { get; set; }

        public IDailySalesRepository DailySalesRepository { get; set; }

        public ITenderEntryRepository TenderEntryRepository { get; set; }
        public ITransactionRepository TransactionRepository { get; set; }
        public ITenderTotalsRepository TenderTotalsRepository { get; set; }
        public ITransactionEntryRepository TransactionEntryRepository { get; set; }

        public IVellaNiaPaymentAdjustmentRepository VellaNiaPaymentAdjustmentRepository { get; set; }

        #endregion

        #region Fields
        #endregion

        #region Methods
        /// <summary>
        /// Applies the tip to the card sale at the gateway, then records it on the payment, the
        /// sale's card tender entry and the sale's totals. A negative tip, or one the gateway
        /// refuses, throws with the message to show.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Execute()
        {
            if (TipAmount < 0)
                throw new InvalidOperationException(Resources.NegativeOrZeroTipAmountWarningMessageText);
            // The gateway call comes first, so if it throws, the tender entry, tip line and daily
            // sales stay unchanged.
            UpdateVIPayPayment();
            RecalculateTenderTotals();
            RecalculateSaleTotals();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateVIPayPayment()
        {
            var configuration = VellaNiaConfiguration.Instance;
            // Each call builds a new client with a default basic HTTP binding, aimed at the
            // endpoint found under the retail configuration name, and using disposes it after the
            // response.
            using (var client = new CreditSoapClient(new System.ServiceModel.BasicHttpBinding(), ConfigurationManager.GetEndpointAddress(Resources.EndpointRetailConfigurationName)))
            {
                // The merchant credentials come from the shared configuration instance. The amount
                // is sent as an invariant-culture string, so 2.5 goes out as "2.5" whatever the
                // machine's culture.
                var response = client.ApplyTip(configuration.ObdatorMerchantName, configuration.ObdatorMerchantSiteId, configuration.ObdatorMerchantKey,
                    VIPayPaymentEntity.RecordNumber, TipAmount.ToString(CultureInfo.InvariantCulture));
                // Any status other than the exact string APPROVED throws, and the payment keeps
                // its old tip.
                if (response.ApprovalStatus != "APPROVED")
                    throw new InvalidOperationException(Resources.InvalidTipTransactionWarningMessageText);
            }
            // Adds to the tip instead of replacing it: a payment holding 2.00 that is given
            // TipAmount 1.50 saves 3.50.
            VIPayPaymentEntity.Tip += TipAmount;
            VIPayPaymentEntity.Save();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool VoidTenderEntry()
        {
            return true;
        }

        /// <summary>
        /// The sale's card tender entry takes the tip.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RecalculateTenderTotals()
        {
            // Each entry found by transaction number is reloaded by Id, and the first one in the
            // Credit group is taken; on a sale with two card entries, only the first gets the tip.
            var cardEntry = TenderEntryRepository.ByTransactionNumber(TransactionNumber).Select(entry => TenderEntryRepository.GetById(entry.Id))
                .FirstOrDefault(entry => entry.TenderGroupType == TenderGroupType.Credit);
            // With no card entry, the tender totals stay as they are, but the tip is still added
            // to the payment and to the sale.
            if (cardEntry == null)
                return;
            cardEntry.Amount += TipAmount;
            cardEntry.Save();
        }

        /// <summary>
        /// The tip is a line of the tip item on the sale, linked to the payment by the adjustment
        /// row, and goes into the day's sales.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RecalculateSaleTotals()
        {
            // The item must exist under the tip lookup code, since its Id is read on the next
            // line.
            var tipItem = ItemRepository.ByLookupCode(Resources.TipItemLookupCode);
            // Quantity 1 with the tip as both price and full price, so the line adds exactly
            // TipAmount to the sale.
            var tipLine = new TransactionEntryEntity { TransactionNumber = TransactionNumber, ItemId = tipItem.Id, Price = TipAmount, FullPrice = TipAmount, Quantity = 1, Comment = string.Empty };
            tipLine.Save();
            // Built after the tip line is saved, and takes that line's RecordId as its
            // TransactionEntryId.
            new VellaNiaPaymentAdjustmentEntity { TransactionEntryId = (int)tipLine.RecordId, TransactionNumber = TransactionNumber, VellaNiaPaymentId = VIPayPaymentEntity.Id }.Save();
            // The cashier and register here come from the payment record.
            DailySalesRepository.UpdateDailySalesForTip(new DailySalesTipAdjustment
            {
                TransactionNumber = TransactionNumber,
                TipItemId = tipItem.Id,
                CashierId = VIPayPaymentEntity.CashierId,
                RegisterId = VIPayPaymentEntity.RegisterId
            });
        }
        #endregion
    }
}
