/*
 * Looks up tender-entry rows by transaction number, account holder, description, last four digits
 * or id, building each query from a where string and a delegate that adds its parameters. Each
 * lookup first stores that delegate in the inherited SetParameterValue field. It then passes the
 * delegate to GetOne, which returns one entry, or to GetSome, which returns all matches, so the @
 * names in the delegate must match those in the where text. GetById also reads the entry's tender
 * and sets the entry's host tender type and group from the tender's AdditionalDetailType.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using RetailHero.POS.Core.Shared.Enumerations;
using VellaNia.Data.Enums;
using VellaNia.Data.RMS.Models;
using HostTenderType = RetailHero.POS.Core.Shared.Enumerations.TenderType;
using TenderType = VellaNia.Data.Enums.TenderType;

namespace VellaNia.Data.RMS.Repositories
{
    /// <summary>
    /// TenderEntry repository class
    /// </summary>
    public class TenderEntryRepository : DataAccess.RepositoryBase<TenderEntryEntity>, ITenderEntryRepository
    {
        /// <summary>
        /// Filters on account holder alone, so the match can come from any transaction.
        /// </summary>
        public TenderEntryEntity ByAccountHolder(string accountHolder)
        {
            string where = "AccountHolder = @AccountHolder";
            SetParameterValue = (SqlParameterCollection parameters) =>
            {
                parameters.AddWithValue("@AccountHolder", accountHolder);
            };

            return new TenderEntryEntity().GetOne(null, where, null, SetParameterValue);
        }

        /// <summary>
        /// GetSome yields every entry of the transaction rather than one.
        /// </summary>
        public IEnumerable<TenderEntryEntity> ByTransactionNumber(int transactionNumber)
        {
            string where = "TransactionNumber = @TransactionNumber";
            SetParameterValue = (SqlParameterCollection parameters) =>
            {
                parameters.AddWithValue("@TransactionNumber", transactionNumber);
            };

            return new TenderEntryEntity().GetSome(null, where, null, SetParameterValue);
        }

        /// <summary>
        /// Same filter as ByAllTransactionNumberAndDescription, but GetOne returns a single entry
        /// where that method returns all matches.
        /// </summary>
        public TenderEntryEntity ByTransactionNumberAndDescription(int transactionNumber, string description)
        {
            string where = "TransactionNumber = @TransactionNumber AND Description = @Description";
            SetParameterValue = (SqlParameterCollection parameters) =>
            {
                parameters.AddWithValue("@TransactionNumber", transactionNumber);
                parameters.AddWithValue("@Description", description);
            };

            return new TenderEntryEntity().GetOne(null, where, null, SetParameterValue);
        }

        public IEnumerable<TenderEntryEntity> ByAllTransactionNumberAndDescription(int transactionNumber, string description)
        {
            string where = "TransactionNumber = @TransactionNumber AND Description = @Description";
            SetParameterValue = (SqlParameterCollection parameters) =>
            {
                parameters.AddWithValue("@TransactionNumber", transactionNumber);
                parameters.AddWithValue("@Description", description);
            };

            return new TenderEntryEntity().GetSome(null, where, null, SetParameterValue);
        }

        /// <summary>
        /// Both transaction number and account holder must match.
        /// </summary>
        public TenderEntryEntity ByTransactionNumberAndAccountHolder(int transactionNumber, string accountHolder)
        {
            string where = "TransactionNumber = @TransactionNumber AND AccountHolder = @AccountHolder";
            SetParameterValue = (SqlParameterCollection parameters) =>
            {
                parameters.AddWithValue("@TransactionNumber", transactionNumber);
                parameters.AddWithValue("@AccountHolder", accountHolder);
            };

            return new TenderEntryEntity().GetOne(null, where, null, SetParameterValue);
        }

        /// <summary>
        /// Both the transaction number and the AccountLastFour value must match exactly, as
        /// strings.
        /// </summary>
        public TenderEntryEntity ByTransactionNumberAndAccountLastFour(int transactionNumber, string accountLastFour)
        {
            string where = "TransactionNumber = @TransactionNumber AND AccountLastFour = @AccountLastFour";
            SetParameterValue = (SqlParameterCollection parameters) =>
            {
                parameters.AddWithValue("@TransactionNumber", transactionNumber);
                parameters.AddWithValue("@AccountLastFour", accountLastFour);
            };

            return new TenderEntryEntity().GetOne(null, where, null, SetParameterValue);
        }

        /// <summary>
        /// The tender entry with its tender's kind and group, or null.
        /// </summary>
        public TenderEntryEntity GetById(int id)
        {
            SetParameterValue = (SqlParameterCollection parameters) =>
            {
                parameters.AddWithValue("@Id", id);
            };
            // No matching row means null, returned before the tender lookup, which needs
            // entry.TenderId.
            TenderEntryEntity entry = new TenderEntryEntity().GetOne(null, "ID = @Id", null, SetParameterValue);
            if (entry == null)
            {
                return null;
            }

            // The tender is read with its own inline delegate rather than SetParameterValue, so
            // the field still holds the entry query's parameters afterwards.
            TenderEntity tender = new TenderEntity().GetOne(null, "ID = @TenderId", null, parameters => parameters.AddWithValue("@TenderId", entry.TenderId));
            // A missing tender counts as Other and so falls to the default branch; for example, a
            // tender whose AdditionalDetailType is Debit gives TenderType Debit with group Credit,
            // and FoodStamp gives Ebt with group Other.
            switch (tender == null ? TenderType.Other : tender.AdditionalDetailType)
            {
                case TenderType.Credit:
                    entry.TenderType = HostTenderType.Credit;
                    // Credit and Debit share group Credit and differ only in TenderType.
                    entry.TenderGroupType = TenderGroupType.Credit;
                    break;
                case TenderType.Debit:
                    entry.TenderType = HostTenderType.Debit;
                    entry.TenderGroupType = TenderGroupType.Credit;
                    break;
                case TenderType.GiftCard:
                    entry.TenderType = HostTenderType.Gift;
                    entry.TenderGroupType = TenderGroupType.Other;
                    break;
                case TenderType.StoreAccount:
                    entry.TenderType = HostTenderType.Account;
                    // StoreAccount is the only case that puts the entry in group BalanceOfDue.
                    entry.TenderGroupType = TenderGroupType.BalanceOfDue;
                    break;
                case TenderType.FoodStamp:
                    entry.TenderType = HostTenderType.Ebt;
                    entry.TenderGroupType = TenderGroupType.Other;
                    break;
                // Other and any type without a case of its own map to Cash in group Other.
                default:
                    entry.TenderType = HostTenderType.Cash;
                    entry.TenderGroupType = TenderGroupType.Other;
                    break;
            }
            return entry;
        }

        /// <summary>
        /// Each read opens its own connection and writes nothing, so a read has no transaction to
        /// begin or roll back.
        /// </summary>
        public void BeginTransaction()
        {
        }

        /// <summary>
        /// Same result as GetById, including the tender type and group it sets.
        /// </summary>
        public TenderEntryEntity Get(int id)
        {
            return GetById(id);
        }

        /// <summary>
        /// Empty for the same reason as BeginTransaction: nothing here writes, so there is nothing
        /// to undo.
        /// </summary>
        public void RollbackTransaction()
        {
        }

        /// <summary>
        /// Create new instance of entity.
        /// </summary>
        /// <returns>
        /// An new instance of  <see cref="TenderEntryEntity"/>
        /// </returns>
        protected override TenderEntryEntity CreateNew()
        {
            return new TenderEntryEntity();
        }
    }
}
