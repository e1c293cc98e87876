/*
 * Maps a Register row to and from records. Number is read-only and is set only by FillFromRecord
 * through the _number field, so code outside this class cannot change it, yet FillRecord still
 * writes it back. The two printer option columns take their names from RegisterFieldNames
 * constants.
 */
using System.Collections.Generic;
using System.Data;
using VellaNia.DataAccess;

namespace VellaNia.Data.RMS.Models
{
    public class RegisterEntity : EntityBase<RegisterEntity>
    {
        /// <summary>
        /// Backing field for Number: a short read from the Number column and exposed without a
        /// setter.
        /// </summary>
        private short _number;

        #region Abstract Implementation

        protected override void FillFromRecord(IDataRecord record)
        {
            Id = GetNativeValue<int>(record, "Id");
            _number = GetNativeValue<short>(record, "Number");
            PrinterOneOptions = GetNativeValue<int>(record, RegisterFieldNames.PrinterOneOptions);
            PrinterTwoOptions = GetNativeValue<int>(record, RegisterFieldNames.PrinterTwoOptions);
        }

        protected override void FillRecord(Dictionary<string, object> record)
        {
            record.Add("Id", Id);
            record.Add("Number", Number);
            record.Add(RegisterFieldNames.PrinterOneOptions, PrinterOneOptions);
            record.Add(RegisterFieldNames.PrinterTwoOptions, PrinterTwoOptions);
        }

        public override object RecordId
        {
            get
            {
                return Id;
            }
            set
            {
                // This is an unboxing cast, so only a boxed int works, not a boxed short like
                // Number.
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

        public short Number
        {
            get
            {
                return _number;
            }
        }

        public int PrinterOneOptions { get; set; }

        public int PrinterTwoOptions { get; set; }
    }
}
