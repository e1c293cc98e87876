/*
 * Maps a DailySales row to an entity and back. FillFromRecord reads Id, Date, Type, TypeId, Total
 * and StoreId from a data record, and FillRecord adds the same six names to a dictionary for the
 * base class. Type and TypeId stay plain ints, with no enum applied here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using VellaNia.DataAccess;

namespace VellaNia.Data.RMS.Models
{
    public class DailySalesEntity : EntityBase<DailySalesEntity>
    {
        #region Abstract Implementation

        protected override void FillFromRecord(IDataRecord record)
        {
            Id = GetNativeValue<int>(record, "Id");
            Date = GetNativeValue<DateTime>(record, "Date");
            Type = GetNativeValue<int>(record, "Type");
            TypeId = GetNativeValue<int>(record, "TypeId");
            Total = GetNativeValue<decimal>(record, "Total");
            StoreId = GetNativeValue<int>(record, "StoreId");
        }

        protected override void FillRecord(Dictionary<string, object> record)
        {
            record.Add("Id", Id);
            record.Add("Date", Date);
            record.Add("Type", Type);
            record.Add("TypeId", TypeId);
            record.Add("Total", Total);
            record.Add("StoreId", StoreId);
        }

        public override object RecordId
        {
            get
            {
                return Id;
            }
            set
            {
                // The setter unboxes with (int)value, so a boxed long, or a string such as "7",
                // throws InvalidCastException instead of being converted.
                Id = (int)value;
            }
        }

        public override string IdFieldName
        {
            get
            {
                return "Id";
            }
        }

        #endregion

        public int Id { get; set; }

        public DateTime Date { get; set; }

        public int Type { get; set; }

        public int TypeId { get; set; }

        public decimal Total { get; set; }

        public int StoreId { get; set; }
    }
}
