/*
 * Moves a tender totals row between a data record and five properties. FillFromRecord reads
 * columns by literal names, while FillRecord writes them under the Sql_TenderTotals column
 * constants, so both sets of names must refer to the same columns for a read followed by a write
 * to round-trip.
 */
using System.Collections.Generic;
using VellaNia.DataAccess;
using static VellaNia.Data.RMS.Database.Sql_TenderTotals;

namespace VellaNia.Data.RMS.Models
{
    public class TenderTotalsEntity : EntityBase<TenderTotalsEntity>
    {
        protected override void FillFromRecord(System.Data.IDataRecord record)
        {
            Id = (int)record["Id"];
            BatchNumber = (int)record["BatchNumber"];
            TenderId = (int)record["TenderId"];
            // Shift and ShiftForeign are unboxed as decimal, so these columns must hold non-null
            // decimal values.
            Shift = (decimal)record["Shift"];
            ShiftForeign = (decimal)record["ShiftForeign"];
        }

        protected override void FillRecord(Dictionary<string, object> record)
        {
            record[Id_column] = Id;
            record[BatchNumber_column] = BatchNumber;
            record[TenderId_column] = TenderId;
            record[Shift_column] = Shift;
            record[ShiftForeign_column] = ShiftForeign;
        }

        public override object RecordId { get; set; }
        public override string IdFieldName { get { return Id_column; } }

        public int Id { get; set; }
        public int BatchNumber { get; set; }
        public int TenderId { get; set; }
        public decimal Shift { get; set; }
        public decimal ShiftForeign { get; set; }
    }
}
