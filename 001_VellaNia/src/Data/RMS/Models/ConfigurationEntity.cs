/*
 * Maps a configuration row to and from records through the EntityBase overrides; the row holds a
 * store id, name and state, a processor id and an OptionsTwo integer. Reading and writing use the
 * same column keys, so a loaded entity writes back to the columns it came from.
 */
using System.Collections.Generic;
using System.Data;
using VellaNia.DataAccess;

namespace VellaNia.Data.RMS.Models
{
    public class ConfigurationEntity : EntityBase<ConfigurationEntity>
    {
        #region Abstract Implementation

        protected override void FillFromRecord(IDataRecord record)
        {
            Id = GetNativeValue<int>(record, "Id");
            StoreId = GetNativeValue<int>(record, "StoreId");
            StoreName = GetNativeValue<string>(record, "StoreName");
            StoreState = GetNativeValue<string>(record, "StoreState");
            ProcessorID = GetNativeValue<string>(record, "ProcessorID");
            // The OptionsTwo column name comes from the ConfigurationFieldNames constant rather
            // than a literal. FillRecord uses the same constant, so both directions stay on one
            // column.
            OptionsTwo = GetNativeValue<int>(record, ConfigurationFieldNames.OptionsTwo);
        }

        protected override void FillRecord(Dictionary<string, object> record)
        {
            record.Add("Id", Id);
            record.Add("StoreId", StoreId);
            record.Add("StoreName", StoreName);
            record.Add("StoreState", StoreState);
            record.Add("ProcessorID", ProcessorID);
            record.Add(ConfigurationFieldNames.OptionsTwo, OptionsTwo);
        }

        public override object RecordId
        {
            get
            {
                return Id;
            }
            set
            {
                // This is a direct unboxing cast, so only a boxed int is accepted.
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

        public int StoreId { get; set; }

        public string StoreName { get; set; }

        public int OptionsTwo { get; set; }

        public string StoreState { get; set; }

        public string ProcessorID { get; set; }
    }
}
