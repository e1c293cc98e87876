/*
 * Ensures a payment record exists for the current transaction, then stores a header describing it
 * in the transaction's user properties. The repository is queried by transaction Id. If no record
 * is found, one is created from the transaction number, register, invoice number and cashier
 * before anything reads it. The header's date comes from that record, its void flag from whether
 * the transaction is a recall, and its tender text from each tender entry in turn. Transaction and
 * VellaNiaPaymentRepository must both be set before Execute is called.
 */
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO;
using VellaNia.Class.Helpers;
using VellaNia.Data.Domain;
using VellaNia.Data.RMS;
using VellaNia.Data.RMS.Models;
using VellaNia.Data.RMS.Repositories;
using RetailHero.POS.Core.Shared.Contracts.Models;
using RetailHero.POS.Core.Shared.Enumerations;
using TenderType = RetailHero.POS.Core.Shared.Enumerations.TenderType;
using System;
using System.Linq;
using VellaNia.Activities.Support.DTO.Eft;

namespace VellaNia.Activities.Hooks
{
    /// <summary>
    /// Used to create an transaction record for purposes of integration
    /// </summary>
    public class InitializeTransactionActivity : IHookActivity
    {
        #region properties
        /// <inheritdoc/>
        public ITransaction Transaction { get; set; }

        /// <summary>
        /// Transaction Database Model
        /// </summary>
        /// <remarks>Repository object to access the VellaNiaPayment datastore</remarks> 
        public IVellaNiaPaymentRepository VellaNiaPaymentRepository { get; set; }
        #endregion properties

        /// <inheritdoc/>
        public bool Execute()
        {
            #region create/update transaction record 

            // Model representation of Transaction Record from TorvoLor_Payment
            var entTranRec = VellaNiaPaymentRepository.GetByTransactionId(Transaction.Id);

            // If entry not found create new record for the transaction
            if (entTranRec == null)
            {
                // Only identifying fields are set on a new record; XDatetime, XEbtType and
                // XCardType, which are read below, are not assigned by this code.
                entTranRec = new VellaNiaPaymentEntity
                {
                    TransactionNumber =
                        Transaction
                        .Id,
                    RegisterId = Session.POSId,
                    InvoiceNumber = Transaction.Number.ToString(),
                    CashierId =
                        Transaction
                        .User.Id,
                };

                // Persist TransactionRecord to database
                VellaNiaPaymentRepository.Create(entTranRec);
            }


            // Model to hold transaction header object for use in Obdator Header
            var transactionheader = new TransactionHeader
            {
                isVoid = false,
                TenderType = new Data.Domain.TenderType { Type = string.Empty },
                LocalDateTime = (DateTime)entTranRec.XDatetime
            };

            // A recall is the only case that marks the header as void; every other transaction
            // type keeps the false set above.
            if(Transaction.Type == TransactionType.Recall)
            {
                transactionheader.isVoid = true;
            }

            // If this is a tender transaction, we need to update the tendertype
            if (Transaction.TenderEntries.Count > 0)
            {
                // Foreach loop is used to preserve tendertype variability for transactions with split tenders
                foreach (var entry in Transaction.TenderEntries)
                {
                    // Every entry appends to the same string with no separator, so split tenders
                    // give a joined value. For example, an EBT entry with XEbtType "FoodStamp"
                    // followed by a Credit entry with XCardType "Debit" yields "ebtfooddebitcard".
                    switch (entry.Type)
                    {
                        case TenderType.Ebt:
                            // The EBT and credit branches read XEbtType and XCardType from the
                            // transaction-level record, not from the entry. So every EBT entry in
                            // one transaction gets the same suffix, and every credit entry gets
                            // the same suffix.
                            switch (entTranRec.XEbtType)
                            {
                                case "FoodStamp":
                                    transactionheader.TenderType.Type += "ebtfood";
                                    break;
                                case "Cash":
                                    transactionheader.TenderType.Type += "ebtcash";
                                    break;
                                default:
                                    // An unrecognised EBT type is not rejected. The entry's type
                                    // name and a message quoting the stored value are appended to
                                    // the header text, and Execute still returns true.
                                    transactionheader.TenderType.Type += entry.Type.ToString() +
                                                                     $" Type attempted; '{entTranRec.XEbtType}' type not supported!";
                                    break;
                            }
                            break;
                        case TenderType.Credit:
                            switch (entTranRec.XCardType)
                            {
                                case "Credit":
                                    transactionheader.TenderType.Type += "creditcard";
                                    break;
                                case "Debit":
                                    transactionheader.TenderType.Type += "debitcard";
                                    break;
                                default:
                                    // Unknown card types follow the same pattern: the tender's
                                    // supported type name, lowercased with spaces removed, is
                                    // followed by a message quoting XCardType.
                                    transactionheader.TenderType.Type += $"{entry.Type.GetSupportedRMSType().ToLower().Replace(" ", "")} type: '{entTranRec.XCardType}' is not a supported card type!";
                                    break;
                            }
                            break;
                        default:
                            // Any other tender type adds its supported type name, lowercased with
                            // spaces stripped, so a name "A B" would add "ab".
                            transactionheader.TenderType.Type += entry.Type.GetSupportedRMSType().ToLower().Replace(" ", "");
                            break;


                    }
                }
            }
            else 
            {
                // With no tender entries, the header carries a null tender type instead of the
                // empty string set above.
                transactionheader.TenderType = null;
            }

            #endregion create/update transaction record

            // SetValue is called on the result of GetOrDefault without a null check, so the
            // "Transaction" user property must resolve to a property here.
            Transaction.UserProperties.GetOrDefault("Transaction").SetValue(transactionheader);

            // Always returns true; unsupported tender types are recorded in the header text rather
            // than failing the hook.
            return true;
        }
    }
}
