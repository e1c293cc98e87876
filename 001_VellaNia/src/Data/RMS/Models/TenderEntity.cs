using System.Data;
using System.Collections.Generic;
using VellaNia.DataAccess;
using VellaNia.Data.Enums;

namespace VellaNia.Data.RMS.Models
{
    public class TenderEntity : EntityBase<TenderEntity>
    {
        #region EntityBase Abstract Members

        /// <summary>
        /// Left empty, so reading a record through the base class sets none of the properties
        /// below; they keep their defaults until set in code.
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
        /// Returns null, and RecordId is a separate auto-property that is never tied to Id below.
        /// </summary>
        public override string IdFieldName { get { return null; } }

        #endregion

        #region Persisted Properties

        public int Id { get; set; }

        public string Description { get; set; }

        public string Code { get; set; }

        public TenderType AdditionalDetailType { get; set; }

        public int DisplayOrder { get; set; }

        public bool AllowMultipleEntries { get; set; }

        public bool DoNotPopCashDrawer { get; set; }

        public bool PreventOverTendering { get; set; }

        #endregion
    }
}
