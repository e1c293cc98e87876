/*
 * Records a signature slip when a standard transaction finishes tendering. It first logs the
 * completion as a card or check transaction, chosen by the PAY.CardProcessing setting. When
 * signatures are enabled, card processing builds a signature result from the last EFT result and
 * the sale's end balance; otherwise the last valued signature result already on the transaction is
 * reused. That result goes into the transaction's one SignatureWriterResults collection, and the
 * signature writer then ends either the whole process or only the sale.
 */
using System;
using System.Linq;
using RetailHero.POS.Core.Shared.Contracts.Models;
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Hooks.Helpers;
using ConfigurationManager = VellaNia.Activities.Support.ConfigurationManager;

namespace VellaNia.Activities.Hooks
{
    public class TenderCompletedActivity : IHookActivity, IHookContainerActivity, IResultActivity<bool>
    {
        /// <summary>
        /// Gets or sets transaction that represents a receipt. 
        /// Contains important information that is used across all application modules.
        /// </summary>
        public ITransaction Transaction { get; set; }

        /// <summary>
        /// The execute
        /// </summary>
        /// <returns>
        /// Object of type <see cref="bool" />
        /// </returns>
        public bool Execute()
        {
            var paymentString = string.Empty;
            // Read once: it picks both the log label and which signature builder runs below.
            var cardProcessing = ConfigurationManager.GetBool("PAY.CardProcessing");

            if (cardProcessing)
                paymentString = "Card";
            else
                paymentString = "Check";

            Logger.Log(string.Format("{0} Transaction Completed - {1}", paymentString, Transaction.Number));

            if (Transaction.GroupType == ProcessType.Standard && ConfigurationManager.IsSignatureEnabled)
            {
                // Either builder may return null, and then nothing is added and the signature
                // writer is not ended.
                SignatureWriterResult signatureWriterResult = (cardProcessing) ? GetObdatorSignatureWriterResult() : GetPosSignatureWriterResult();

                if (signatureWriterResult != null)
                {
                    SignatureWriterResults signatureResultsTransaction =
                        this.Transaction.OfType<SignatureWriterResults>().FirstOrDefault();

                    // The collection is created only when missing, so each transaction holds one
                    // and later completions add to it.
                    if (signatureResultsTransaction == null)
                    {
                        signatureResultsTransaction = new SignatureWriterResults();
                        this.Transaction.Add(signatureResultsTransaction);
                    }

                    signatureResultsTransaction.Add(signatureWriterResult);

                    // A balance of zero or below ends the whole signature process; a positive
                    // balance ends only the sale, using the thread id from Generic.TimerThreadId.
                    if (Transaction.Balance <= 0)
                    {
                        SignatureWriterHelper.EndProcess();
                    }
                    else
                    {
                        int tid = ConfigurationManager.GetInt("Generic.TimerThreadId");
                        SignatureWriterHelper.EndSale(tid);
                    }
                }
            }

            // Returns true in every case, whether or not a signature was recorded.
            return true;
        }

        /// <summary>
        /// Maps tender IDs "1" through "5" to card names. An ID containing "OBDATOR" in any letter
        /// case uses the reference number as its name. Every other ID, including an empty one, is
        /// reported as "Cash". A null ID throws at the ToUpper call.
        /// </summary>
        private string GetPaymentType(string tenderId, string tenderMethod)
        {
            string paymentType;
            switch (tenderId)
            {
                case "1":
                    paymentType = "Debit Card";
                    break;
                case "2":
                    paymentType = "Visa";
                    break;
                case "3":
                    paymentType = "American Express";
                    break;
                case "4":
                    paymentType = "Mastercard";
                    break;
                case "5":
                    paymentType = "Discover";
                    break;
                default:
                    if (tenderId.ToUpper().Contains("OBDATOR"))
                    {
                        paymentType = tenderMethod;
                    }
                    else
                    {
                        paymentType = "Cash";
                    }
                    break;
            }
            return paymentType;
        }

        private string Identify()
        {
            return Transaction.Id.ToString();
        }

        private int GetTransactionNumber()
        {
            return Transaction.Number;
        }

        private string[] GetBodySection()
        {
            // Three lines: the transaction number, the current time in the current culture's short
            // date and time pattern, and a blank line.
            return new[] { "Transaction " + Transaction.Number, DateTime.Now.ToString("g"), string.Empty };
        }

        private SignatureWriterResult GetPosSignatureWriterResult()
        {
            SignatureWriterResult result = null;

            // Results whose Value is null are skipped, and of the rest only the last one counts.
            var signatureResult =
                  this.Transaction.OfType<SignatureWriterResult>().Where
                  (b => b.Value != null).LastOrDefault();

            if (signatureResult != null) result = signatureResult;
            return result;
        }

        private SignatureWriterResult GetObdatorSignatureWriterResult()
        {
            // TenderEndActivity adds EndBalance as the negated change due, so a sale with change
            // has a negative end balance here; without one the transaction's balance is used.
            var endBalanceTransaction = this.Transaction.OfType<EndBalance>().LastOrDefault();

            var endBalance = endBalanceTransaction == null ? this.Transaction.Balance : endBalanceTransaction.Value;

            // This label shows only when an EFT result exists but the transaction has no tender
            // entries, because a missing EFT result returns null below.
            var paymentType = "change";

            var result = this.Transaction.OfType<EftResult>().LastOrDefault();

            if (result != null)
            {
                var tenderEntries = this.Transaction.OfType<ITenderEntry>().ToList();
                if (tenderEntries.Count > 0)
                {
                    // Only the first tender entry names the payment type, even when several exist.
                    string tenderId = tenderEntries.FirstOrDefault().TenderTypeID;
                    string tenderMethod = tenderEntries.FirstOrDefault().ReferenceNumber;

                    paymentType = this.GetPaymentType(tenderId, tenderMethod);
                }
            }


            // A slip is built only when change is due and the card payment exceeds it. Example:
            // end balance -5 and EFT value 50 give 50 > 5, so the slip carries Value -5 and the
            // header "Visa received" for tender "2".
            if (endBalance < 0 && result != null &&
                result.Value > Math.Abs(endBalance))
            {
                return new SignatureWriterResult()
                {
                    Value = endBalance,
                    AuthorizationCode = result.AuthorizationCode,
                    Identity = this.Identify(),
                    TransactionNumber = this.GetTransactionNumber(),
                    HeaderSection = new[] { "Signature Required", String.Format("{0} {1}", paymentType, "received"), string.Empty },
                    BodySection = this.GetBodySection(),
                    SignatureSection = new[] { string.Empty, "Sign Below", string.Empty },
                    DisclaimerSection = new[] { "", "I agree to pay the above", "total amount according to the card", "issuer agreement", string.Empty },
                    RequiredSignatureText = new[] { "X_____________________________" }
                };
            }
            // No change due, no EFT result, or a payment not above the change: no slip.
            return null;
        }
    }
}
