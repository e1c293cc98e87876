/*
 * Reads the four integer columns of a payment adjustment row into settable properties and writes
 * them back under the Sql_VellaNiaPaymentAdjustments column constants.
 */
using System.Collections.Generic;
using VellaNia.DataAccess;
using static VellaNia.Data.RMS.Database.Sql_VellaNiaPaymentAdjustments;

namespace VellaNia.Data.RMS.Models
{
    /// <summary>
    /// Links a sale line and its transaction number to an VellaNia payment row.
    /// </summary>
    public class VellaNiaPaymentAdjustmentEntity : EntityBase<VellaNiaPaymentAdjustmentEntity>
    {
        protected override void FillFromRecord(System.Data.IDataRecord record)
        {
            // Columns are read by literal names and unboxed as int, so each must be a non-null
            // integer column whose name matches the constant used for it in FillRecord.
            Id = (int)record["Id"];
            TransactionEntryId = (int)record["TransactionEntryId"];
            TransactionNumber = (int)record["TransactionNumber"];
            VellaNiaPaymentId = (int)record["VellaNiaPaymentId"];
        }

        protected override void FillRecord(Dictionary<string, object> record)
        {
            record[Id_column] = Id;
            record[TransactionEntryId_column] = TransactionEntryId;
            record[TransactionNumber_column] = TransactionNumber;
            record[VellaNiaPaymentId_column] = VellaNiaPaymentId;
        }

        public override object RecordId { get; set; }
        public override string IdFieldName { get { return Id_column; } }

        public int Id { get; set; }
        public int TransactionEntryId { get; set; }
        public int TransactionNumber { get; set; }
        public int VellaNiaPaymentId { get; set; }
    }
}
