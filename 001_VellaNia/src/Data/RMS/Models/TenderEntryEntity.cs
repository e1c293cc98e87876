/*
 * Maps one tender entry row between a data record and typed properties. FillFromRecord reads seven
 * columns, including two decimal amounts, and FillRecord adds the same seven values to a
 * dictionary keyed by column name. RecordId and IdFieldName present Id as the row key, so adding a
 * column means editing both fill methods and the property list together.
 */
using System.Data;
using System.Collections.Generic;
using VellaNia.DataAccess;

namespace VellaNia.Data.RMS.Models
{
    public class TenderEntryEntity : EntityBase<TenderEntryEntity>
    {
        #region EntityBase Abstract Members

        protected override void FillFromRecord(IDataRecord record)
        {
            Id = GetNativeValue<int>(record, TenderEntryFieldNames.Id);
            TransactionNumber = GetNativeValue<int>(record, TenderEntryFieldNames.TransactionNumber);
            TenderId = GetNativeValue<int>(record, TenderEntryFieldNames.TenderId);
            Description = GetNativeValue<string>(record, TenderEntryFieldNames.Description);
            Amount = GetNativeValue<decimal>(record, TenderEntryFieldNames.Amount);
            AccountHolder = GetNativeValue<string>(record, TenderEntryFieldNames.AccountHolder);
            AmountForeign = GetNativeValue<decimal>(record, TenderEntryFieldNames.AmountForeign);
        }

        /// <summary>
        /// Add throws on a key already present, so the dictionary passed in must start without
        /// these names. TenderType and TenderGroupType are not written here or read in
        /// FillFromRecord, so they keep whatever value code sets after loading.
        /// </summary>
        protected override void FillRecord(Dictionary<string, object> record)
        {
            record.Add(TenderEntryFieldNames.Id, Id);
            record.Add(TenderEntryFieldNames.TransactionNumber, TransactionNumber);
            record.Add(TenderEntryFieldNames.TenderId, TenderId);
            record.Add(TenderEntryFieldNames.Description, Description);
            record.Add(TenderEntryFieldNames.Amount, Amount);
            record.Add(TenderEntryFieldNames.AccountHolder, AccountHolder);
            record.Add(TenderEntryFieldNames.AmountForeign, AmountForeign);
        }

        public override object RecordId
        {
            get { return Id; }
            // The cast unboxes, so only a boxed int is accepted; any other numeric type throws
            // InvalidCastException.
            set { Id = (int)value; }
        }

        public override string IdFieldName { get { return TenderEntryFieldNames.Id; } }

        #endregion

        #region Persisted Properties

        public int Id { get; set; }

        public int TransactionNumber { get; set; }

        public int TenderId { get; set; }

        public string Description { get; set; }

        public decimal Amount { get; set; }

        public string AccountHolder { get; set; }

        public decimal AmountForeign { get; set; }

        /// <summary>
        /// Not columns: the host's kind and group of the entry's tender.
        /// </summary>
        public RetailHero.POS.Core.Shared.Enumerations.TenderType TenderType { get; set; }
        /// <summary>
        /// This TenderGroupType and the TenderType above are fully qualified enumerations from a
        /// different namespace than the TenderType that TenderEntity reads from its row.
        /// </summary>
        public RetailHero.POS.Core.Shared.Enumerations.TenderGroupType TenderGroupType { get; set; }

        #endregion
    }
}
