/*
 * Groups string constants, one class per record type, that spell out column names such as "ID",
 * "StoreID" or "TransactionNumber". The classes hold no state and no methods, so code that names a
 * column can use a constant instead of repeating the literal. Several names recur across classes
 * with identical text: "ID" appears in most classes and "TransactionNumber" in five. A few names
 * differ only in letter case. Because these are const, each value is copied into compiled code
 * that references it, so changing one means rebuilding that code too.
 */
using System;

namespace VellaNia.Data.RMS.Models
{
    /// <summary>
    /// Each class here holds only public const strings and is never needed as an instance; it only
    /// groups the names under one type.
    /// </summary>
    public class RegisterFieldNames
    {
        /// <summary>
        /// Upper-case "ID" differs from VellaNiaConfigurationFieldNames.Id, which is "Id", so under
        /// ordinal comparison the two constants are not interchangeable strings.
        /// </summary>
        public const string Id = "ID";
        public const string Number = "Number";
        /// <summary>
        /// The identifier spells out One, but the value uses the digit, "Printer1Options";
        /// PrinterTwoOptions follows the same pattern with "Printer2Options".
        /// </summary>
        public const string PrinterOneOptions = "Printer1Options";
        public const string PrinterTwoOptions = "Printer2Options";
    }
    public class VellaNiaConfigurationFieldNames
    {
        /// <summary>
        /// Lower-case "d" here, unlike the "ID" used by every other class in this file that has an
        /// Id constant.
        /// </summary>
        public const string Id = "Id";
        public const string Label = "Label";
        public const string Type = "Type";
        public const string Value = "Value";
        public const string StoreCode = "StoreCode";
        public const string RegisterNumber = "RegisterNumber";
    }
    public class StoreFieldNames
    {
        public const string Id = "ID";
        public const string Name = "Name";
        /// <summary>
        /// Maps to the "StoreCode" column, the same string as
        /// VellaNiaConfigurationFieldNames.StoreCode.
        /// </summary>
        public const string Code = "StoreCode";
    }
    public class TenderTotalsFieldNames
    {
        public const string Id = "ID";
        /// <summary>
        /// Same text as TransactionFieldNames.BatchNumber.
        /// </summary>
        public const string BatchNumber = "BatchNumber";
        public const string TenderId = "TenderID";
        public const string Shift = "Shift";
        public const string ShiftForeign = "ShiftForeign";
    }
    public class VellaNiaPaymentAdjustmentFieldNames
    {
        public const string Id = "ID";
        public const string TransactionEntryId = "TransactionEntryID";
        /// <summary>
        /// The "TransactionNumber" column name is shared with the Transaction, TransactionEntry,
        /// TenderEntry and VellaNiaPayment classes.
        /// </summary>
        public const string TransactionNumber = "TransactionNumber";
        public const string VellaNiaPaymentId = "VellaNiaPaymentID";
    }
    public class TransactionEntryFieldNames
    {
        public const string Id = "ID";
        public const string TransactionNumber = "TransactionNumber";
        public const string StoreId = "StoreID";
        public const string FullPrice = "FullPrice";
        public const string ItemId = "ItemID";
        public const string Price = "Price";
        public const string PriceSource = "PriceSource";
        public const string Quantity = "Quantity";
        public const string SalesRepId = "SalesRepID";
        public const string Comment = "Comment";
    }
    public class VellaNiaPaymentFieldNames
    {
        public const string Id = "ID";
        public const string ParentId = "ParentID";
        public const string TransactionNumber = "TransactionNumber";
        public const string CashierId = "CashierID";
        public const string VellaNiaCardOnFileId = "VellaNiaCardOnFileID";
        public const string RequestType = "RequestType";
        public const string PaymentType = "PaymentType";
        public const string PaymentProcessorType = "PaymentProcessorType";
        public const string CardType = "CardType";
        public const string AccountNumber = "AccountNumber";
        public const string AccountLastFour = "AccountLastFour";
        public const string AccountExpiration = "AccountExpiration";
        public const string TransactionType = "TransactionType";
        public const string InvoiceNumber = "InvoiceNumber";
        public const string RequestedAmount = "RequestedAmount";
        public const string AuthorizedAmount = "AuthorizedAmount";
        public const string AuthorizationCode = "AuthorizationCode";
        public const string RecordNumber = "RecordNumber";
        /// <summary>
        /// Ends in "Id", whereas CashierID, ParentID and the other identifier columns in this class
        /// end in "ID".
        /// </summary>
        public const string MerchantTransactionId = "MerchantTransactionId";
        public const string VellaNiaVersion = "VellaNiaVersion";
        public const string Tip = "Tip";
        public const string OfflineRecordNumber = "OfflineRecordNumber";
        public const string Reconciled = "Reconciled";
        public const string StoreForwardTransactionDate = "StoreForwardTransactionDate";
        public const string OfflineAuthorizedAmount = "OfflineAuthorizedAmount";
        /// <summary>
        /// Also "Id" rather than "ID", matching MerchantTransactionId but not the other identifier
        /// columns in this class.
        /// </summary>
        public const string RegisterId = "RegisterId";
    }
    public class TenderFieldNames
    {
        public const string Id = "ID";
        public const string Description = "Description";
        public const string Code = "Code";
        public const string AdditionalDetailType = "AdditionalDetailType";
        public const string DisplayOrder = "DisplayOrder";
        public const string AllowMultipleEntries = "AllowMultipleEntries";
        public const string DoNotPopCashDrawer = "DoNotPopCashDrawer";
        public const string PreventOverTendering = "PreventOverTendering";
        public const string MaximumAmount = "MaximumAmount";
    }
    public class TenderEntryFieldNames
    {
        public const string Id = "ID";
        public const string TransactionNumber = "TransactionNumber";
        /// <summary>
        /// Same text, "TenderID", as TenderTotalsFieldNames.TenderId.
        /// </summary>
        public const string TenderId = "TenderID";
        public const string Description = "Description";
        public const string Amount = "Amount";
        public const string AccountHolder = "AccountHolder";
        public const string AmountForeign = "AmountForeign";
    }
    public class TransactionFieldNames
    {
        /// <summary>
        /// Unlike every other class in this file, this one has no Id constant.
        /// </summary>
        public const string TransactionNumber = "TransactionNumber";
        public const string StoreId = "StoreID";
        public const string BatchNumber = "BatchNumber";
        /// <summary>
        /// The identifier RecordTime maps to a column named just "Time", so searching the code for
        /// "RecordTime" will not find the column text.
        /// </summary>
        public const string RecordTime = "Time";
        public const string CustomerId = "CustomerID";
        public const string CashierId = "CashierID";
        public const string Total = "Total";
        public const string SalesTax = "SalesTax";
        public const string ReferenceNumber = "ReferenceNumber";
        public const string Status = "Status";
        public const string ExchangeId = "ExchangeID";
        public const string ChannelType = "ChannelType";
        public const string RecallId = "RecallID";
        public const string RecallType = "RecallType";
    }
}
