/*
 * Declares one repository contract per store database table. Each contract extends IRepositoryBase
 * over its entity, which RepositoryBase implements, and adds only that table's own lookups.
 * IRegisterRepository and IBatchRepository add nothing and rely on the base contract alone.
 * Lookups return a single entity or a sequence as their signatures show, and several take a
 * transaction number together with a second field to narrow the match.
 */
using System;
using System.Collections.Generic;
using RetailHero.POS.Core.Shared.Contracts.Models;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Data.DTO;
using VellaNia.Data.Enums;
using VellaNia.Data.RMS.Models;
using VellaNia.DataAccess;

namespace VellaNia.Data.RMS.Repositories
{
    public interface IStoreRepository : IRepositoryBase<StoreEntity>
    {
        StoreEntity GetConfiguredStore();
    }

    public interface IRegisterRepository : IRepositoryBase<RegisterEntity>
    {
    }

    public interface IVellaNiaConfigurationRepository : IRepositoryBase<VellaNiaConfigurationEntity>
    {
        /// <summary>
        /// RepositoryBase has public methods with these same signatures; they load every row of the
        /// table first and then apply the predicate in memory.
        /// </summary>
        VellaNiaConfigurationEntity Read(Func<VellaNiaConfigurationEntity, bool> predicate);
        IEnumerable<VellaNiaConfigurationEntity> List(Func<VellaNiaConfigurationEntity, bool> predicate);
        /// <summary>
        /// Settings are matched by store code and register number; the second method narrows the
        /// match further to one setting type.
        /// </summary>
        IEnumerable<VellaNiaConfigurationEntity> ByStoreCodeAndRegisterNumber(string storeCode, short registerNumber);
        IEnumerable<VellaNiaConfigurationEntity> ByStoreCodeAndRegisterNumberAndType(VellaNiaConfigurationType vipayConfigurationType, string storeCode, short registerNumber);
    }

    public interface IBatchRepository : IRepositoryBase<BatchEntity>
    {
    }

    public interface IConfigurationRepository : IRepositoryBase<ConfigurationEntity>
    {
        ConfigurationEntity Get();
    }

    public interface ICustomButtonsRepository : IRepositoryBase<CustomButtonsEntity>
    {
        CustomButtonsEntity ByCommand(string buttonCommand);
    }

    public interface IDailySalesRepository : IRepositoryBase<DailySalesEntity>
    {
        void UpdateDailySalesForTip(DailySalesTipAdjustment dailySalesTipAdjustment);
    }

    public interface IItemRepository : IRepositoryBase<ItemEntity>
    {
        ItemEntity ByLookupCode(string lookupcode);
        ItemEntity ActiveByLookupCode(string lookupCode);
        bool LookupCodeAlreadyExists(int excludeId, string lookupCode);
        bool ActiveByLookupCodeAndTypeExists(string lookupCode, int itemType);
    }

    /// <summary>
    /// Besides lookups, this contract lets callers begin and roll back a transaction themselves.
    /// </summary>
    public interface ITenderEntryRepository : IRepositoryBase<TenderEntryEntity>
    {
        TenderEntryEntity GetById(int id);
        void BeginTransaction();
        TenderEntryEntity Get(int id);
        void RollbackTransaction();
        /// <summary>
        /// Entries can be found by account holder, by description, or by the last four account
        /// digits. The description lookup has two forms: ByAllTransactionNumberAndDescription
        /// yields every match, while ByTransactionNumberAndDescription yields one entity.
        /// </summary>
        TenderEntryEntity ByAccountHolder(string accountHolder);
        IEnumerable<TenderEntryEntity> ByTransactionNumber(int transactionNumber);
        TenderEntryEntity ByTransactionNumberAndDescription(int transactionNumber, string description);
        IEnumerable<TenderEntryEntity> ByAllTransactionNumberAndDescription(int transactionNumber, string description);
        TenderEntryEntity ByTransactionNumberAndAccountHolder(int transactionNumber, string accountHolder);
        TenderEntryEntity ByTransactionNumberAndAccountLastFour(int transactionNumber, string accountLastFour);
    }

    /// <summary>
    /// Each AlreadyExists check takes an excludeId alongside the value to compare, so the id given
    /// is kept out of the comparison.
    /// </summary>
    public interface ITenderRepository : IRepositoryBase<TenderEntity>
    {
        TenderEntity ByCode(string code);
        TenderEntity ByDescription(string description);
        bool CodeAlreadyExists(int excludeId, string code);
        bool DescriptionAlreadyExists(int excludeId, string description);
        bool DisplayOrderAlreadyExists(int excludeId, int displayOrder);
        void CreateSpotForUpdatedDisplayOrder(int displayOrder);
    }

    public interface ITenderTotalsRepository : IRepositoryBase<TenderTotalsEntity>
    {
        TenderTotalsEntity ByBatchNumberAndTenderId(int batchNumber, int tenderId);
    }

    public interface ITransactionEntryRepository : IRepositoryBase<TransactionEntryEntity>
    {
        TransactionEntryEntity GetByTransactionId(int transactionId);
        TransactionEntryEntity ByTransactionNumber(int transactionNumber);
    }

    public interface ITransactionRepository : IRepositoryBase<TransactionEntity>
    {
        bool RefundExists(int transactionNumber);
    }

    public interface IVellaNiaCardOnFileRepository : IRepositoryBase<VellaNiaCardOnFileEntity>
    {
        /// <summary>
        /// Saved cards are listed per customer id; the picker view model holds such cards in a
        /// LinkedList.
        /// </summary>
        IEnumerable<VellaNiaCardOnFileEntity> ByCustomerId(int customerId);
        bool SecondaryDataExists(VellaNiaCardOnFileEntity VellaNiaCardOnFileEntity);
    }

    /// <summary>
    /// GetByTransactionNumber returns a payment, not an adjustment, and it takes the transaction
    /// number as text together with a terminal id.
    /// </summary>
    public interface IVellaNiaPaymentAdjustmentRepository : IRepositoryBase<VellaNiaPaymentAdjustmentEntity>
    {
        VellaNiaPaymentEntity GetByTransactionNumber(int terminalId, string transactionNumber);
        VellaNiaPaymentAdjustmentEntity ByVIPayPaymentId(int vellaniaPaymentEntityId);
    }

    /// <summary>
    /// A payment can be located by transaction id, by merchant transaction id, by an identifier
    /// paired with a processor type, or by transaction number plus the last four account digits.
    /// </summary>
    public interface IVellaNiaPaymentRepository : IRepositoryBase<VellaNiaPaymentEntity>
    {
        VellaNiaPaymentEntity GetByTransactionId(int transactionId);
        void Create(VellaNiaPaymentEntity vellaNiaPaymentEntity);
        IEnumerable<VellaNiaPaymentEntity> FetchPaymentInfoByTransaction(ITransaction transaction);
        VellaNiaPaymentEntity Find(string transactionIdentify, PaymentProcessorType paymentProcessorType);
        /// <summary>
        /// Save takes an EFT request rather than an entity, while UpdateEftRequest takes the
        /// payment entity.
        /// </summary>
        void Save(EftRequest eftRequest);
        void UpdateEftRequest(VellaNiaPaymentEntity vellaNiaPaymentEntity);
        VellaNiaPaymentEntity GetPaymentByTransactionNumber(int transactionNumber, string accountLastFour);
        /// <summary>
        /// Takes a sale payment and yields a decimal amount for it.
        /// </summary>
        decimal ReturnedAmount(VellaNiaPaymentEntity sale);
        /// <summary>
        /// Filters payments by an integer reconcile status and a register id.
        /// </summary>
        IEnumerable<VellaNiaPaymentEntity> ByreconciledTransactions(int reconcileStatus, int registerId);
        VellaNiaPaymentEntity ByMerchantTransactionId(string transactionId);
    }
}
