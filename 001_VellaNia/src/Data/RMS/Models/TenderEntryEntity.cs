using System.Data;
using System.Collections.Generic;
using VellaNia.DataAccess;

namespace VellaNia.Data.RMS.Models
{
    public class TenderEntryEntity : EntityBase<TenderEntryEntity>
    {
        #region EntityBase Abstract Members

        /// <summary>
        /// Left empty like FillRecord, so this entity is filled only by assigning its properties
        /// directly.
        /// </summary>
        protected override void FillFromRecord(IDataRecord record)
        {
            //ignore
        }

        protected override void FillRecord(Dictionary<string, object> record)
        {
            //ignore
        }

        public override object RecordId { get; set; }

        /// <summary>
        /// There is no id field name, and RecordId is not kept in step with Id.
        /// </summary>
        public override string IdFieldName { get { return null; } }

        #endregion

        #region Persisted Properties

        public int Id { get; set; }

        public int TransactionNumber { get; set; }

        public int TenderId { get; set; }

        public string Description { get; set; }

        public decimal Amount { get; set; }

        public string AccountHolder { get; set; }

        public decimal AmountForeign { get; set; }

        #endregion
    }
}
