/*
 * Maps one transaction row between a data record and typed properties. FillFromRecord reads
 * fourteen columns and FillRecord adds the same fourteen values to a dictionary keyed by column
 * name, so adding a column means editing both methods and the property list together. The row key
 * is TransactionNumber rather than an Id property: RecordId and IdFieldName both point at it.
 */
using System.Data;
using System.Collections.Generic;
using VellaNia.DataAccess;
using System;

namespace VellaNia.Data.RMS.Models
{
    public class TransactionEntity : EntityBase<TransactionEntity>
    {
        #region EntityBase Abstract Members

        protected override void FillFromRecord(IDataRecord record)
        {
            TransactionNumber = GetNativeValue<int>(record, TransactionFieldNames.TransactionNumber);
            StoreId = GetNativeValue<int>(record, TransactionFieldNames.StoreId);
            BatchNumber = GetNativeValue<int>(record, TransactionFieldNames.BatchNumber);
            RecordTime = GetNativeValue<System.DateTime>(record, TransactionFieldNames.RecordTime);
            CustomerId = GetNativeValue<int>(record, TransactionFieldNames.CustomerId);
            CashierId = GetNativeValue<int>(record, TransactionFieldNames.CashierId);
            Total = GetNativeValue<decimal>(record, TransactionFieldNames.Total);
            SalesTax = GetNativeValue<decimal>(record, TransactionFieldNames.SalesTax);
            ReferenceNumber = GetNativeValue<string>(record, TransactionFieldNames.ReferenceNumber);
            // Status, ChannelType and RecallType are kept as raw ints with no enum cast, so any
            // stored code loads unchanged and callers must interpret the numbers themselves.
            Status = GetNativeValue<int>(record, TransactionFieldNames.Status);
            ExchangeId = GetNativeValue<int>(record, TransactionFieldNames.ExchangeId);
            ChannelType = GetNativeValue<int>(record, TransactionFieldNames.ChannelType);
            RecallId = GetNativeValue<int>(record, TransactionFieldNames.RecallId);
            RecallType = GetNativeValue<int>(record, TransactionFieldNames.RecallType);
        }

        /// <summary>
        /// Add throws ArgumentException on a duplicate key, so the dictionary passed in must not
        /// already contain any of these fourteen column names.
        /// </summary>
        protected override void FillRecord(Dictionary<string, object> record)
        {
            record.Add(TransactionFieldNames.TransactionNumber, TransactionNumber);
            record.Add(TransactionFieldNames.StoreId, StoreId);
            record.Add(TransactionFieldNames.BatchNumber, BatchNumber);
            record.Add(TransactionFieldNames.RecordTime, RecordTime);
            record.Add(TransactionFieldNames.CustomerId, CustomerId);
            record.Add(TransactionFieldNames.CashierId, CashierId);
            record.Add(TransactionFieldNames.Total, Total);
            record.Add(TransactionFieldNames.SalesTax, SalesTax);
            record.Add(TransactionFieldNames.ReferenceNumber, ReferenceNumber);
            record.Add(TransactionFieldNames.Status, Status);
            record.Add(TransactionFieldNames.ExchangeId, ExchangeId);
            record.Add(TransactionFieldNames.ChannelType, ChannelType);
            record.Add(TransactionFieldNames.RecallId, RecallId);
            record.Add(TransactionFieldNames.RecallType, RecallType);
        }

        public override object RecordId
        {
            get { return TransactionNumber; }
            // Setting RecordId replaces TransactionNumber; the object must be a boxed int, since
            // the cast unboxes and throws InvalidCastException for a long, short or decimal.
            set { TransactionNumber = (int)value; }
        }

        /// <summary>
        /// Names the TransactionNumber column as the key, matching what RecordId returns; the two
        /// must change together.
        /// </summary>
        public override string IdFieldName { get { return TransactionFieldNames.TransactionNumber; } }

        #endregion

        #region Persisted Properties

        public int TransactionNumber { get; set; }

        public int StoreId { get; set; }

        public int BatchNumber { get; set; }

        public DateTime RecordTime { get; set; }

        public int CustomerId { get; set; }

        public int CashierId { get; set; }

        /// <summary>
        /// Total and SalesTax are separate decimal columns; nothing here derives one from the
        /// other.
        /// </summary>
        public decimal Total { get; set; }

        public decimal SalesTax { get; set; }

        public string ReferenceNumber { get; set; }

        public int Status { get; set; }

        public int ExchangeId { get; set; }

        public int ChannelType { get; set; }

        public int RecallId { get; set; }

        public int RecallType { get; set; }

        #endregion
    }
}
