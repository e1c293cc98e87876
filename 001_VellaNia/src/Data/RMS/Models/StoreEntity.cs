/*
 * Reads a store row's id, name and code into properties, finding each column by the name
 * StoreSchema gives it; the setters are private, so only FillFromRecord can set them.
 */
using System.Collections.Generic;
using VellaNia.DataAccess;
using System.Data;
using VellaNia.Data.RMS.Database;

namespace VellaNia.Data.RMS.Models
{
    public class StoreEntity : EntityBase<StoreEntity>
    {
        protected override void FillFromRecord(System.Data.IDataRecord record)
        {
            // Each cast unboxes, so the column must be non-null and of exactly the cast type.
            Id = (int)record[StoreSchema.Store.Id];
            Name = (string)record[StoreSchema.Store.Name];
            Code = (string)record[StoreSchema.Store.Code];
        }

        protected override void FillRecord(Dictionary<string, object> record)
        {
        }

        public override object RecordId { get; set; }
        public override string IdFieldName { get { return StoreSchema.Store.Id; } }
        public int Id { get; private set; }
        public string Name { get; private set; }
        public string Code { get; private set; }
    }
}
