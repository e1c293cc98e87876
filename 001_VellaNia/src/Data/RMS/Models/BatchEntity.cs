/*
 * Maps a Batch row to an entity through the EntityBase overrides. FillFromRecord copies named
 * columns from a data record into properties, and FillRecord writes the same column names back
 * into a dictionary. Id is not declared here, so it comes from the base class.
 */
using System.Data;
using System.Collections.Generic;
using VellaNia.DataAccess;

namespace VellaNia.Data.RMS.Models
{
    public class BatchEntity : EntityBase<BatchEntity>
    {
        #region Abstract Implementation

        protected override void FillFromRecord(IDataRecord record)
        {
            Id = GetNativeValue<int>(record, "Id");
            BatchNumber = GetNativeValue<int>(record, "BatchNumber");
            Sales = GetNativeValue<decimal>(record, "Sales");
            SalesPlusTax = GetNativeValue<decimal>(record, "SalesPlusTax");
            TotalTendered = GetNativeValue<decimal>(record, "TotalTendered");
        }

        protected override void FillRecord(Dictionary<string, object> record)
        {
            record.Add("Id", Id);
            record.Add("BatchNumber", BatchNumber);
            record.Add("Sales", Sales);
            record.Add("SalesPlusTax", SalesPlusTax);
            record.Add("TotalTendered", TotalTendered);
        }

        /// <summary>
        /// RecordId exposes Id as an object. The setter unboxes with (int)value, so it expects a
        /// boxed int and throws InvalidCastException for other types, such as a boxed long.
        /// </summary>
        public override object RecordId
        {
            get
            {
                return Id;
            }
            set
            {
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

        public int BatchNumber { get; set; }

        public decimal Sales { get; set; }

        public decimal SalesPlusTax { get; set; }

        public decimal TotalTendered { get; set; }
    }
}
