using System.Data;
using System.Collections.Generic;
using VellaNia.DataAccess;
using System;

namespace VellaNia.Data.RMS.Models
{
    public class TransactionEntity : EntityBase<TransactionEntity>
    {
        #region EntityBase Abstract Members

        /// <summary>
        /// Left empty, so nothing read from a data record reaches these properties.
        /// </summary>
        protected override void FillFromRecord(IDataRecord record)
        {
            //ignore
        }

        /// <summary>
        /// Also left empty, so writing through the base class copies none of the values below.
        /// </summary>
        protected override void FillRecord(Dictionary<string, object> record)
        {
            //ignore
        }

        public override object RecordId { get; set; }

        public override string IdFieldName { get { return null; } }

        #endregion

        #region Persisted Properties

        public int TransactionNumber { get; set; }

        public int StoreId { get; set; }

        public int BatchNumber { get; set; }

        public DateTime RecordTime { get; set; }

        public int CustomerId { get; set; }

        public int CashierId { get; set; }

        public decimal Total { get; set; }

        public decimal SalesTax { get; set; }

        public string ReferenceNumber { get; set; }

        /// <summary>
        /// Held as a raw int with no enum here, so callers must know which numbers are valid.
        /// </summary>
        public int Status { get; set; }

        public int ExchangeId { get; set; }

        public int ChannelType { get; set; }

        public int RecallId { get; set; }

        public int RecallType { get; set; }

        #endregion
    }
}
