/*
 * Maps one tender row between a data record and typed properties. FillFromRecord copies each of
 * eight columns into its property, and FillRecord adds the same eight values to a dictionary keyed
 * by column name, so the two methods and the field-name constants must change together. RecordId
 * and IdFieldName give the base class Id as the row key.
 */
using System.Data;
using System.Collections.Generic;
using VellaNia.DataAccess;
using VellaNia.Data.Enums;

namespace VellaNia.Data.RMS.Models
{
    public class TenderEntity : EntityBase<TenderEntity>
    {
        #region EntityBase Abstract Members

        protected override void FillFromRecord(IDataRecord record)
        {
            Id = GetNativeValue<int>(record, TenderFieldNames.Id);
            Description = GetNativeValue<string>(record, TenderFieldNames.Description);
            Code = GetNativeValue<string>(record, TenderFieldNames.Code);
            // The column is read as an int and cast to TenderType; C# accepts any int in this
            // cast, so a stored value with no named member still loads without error.
            AdditionalDetailType = (TenderType)GetNativeValue<int>(record, TenderFieldNames.AdditionalDetailType);
            DisplayOrder = GetNativeValue<int>(record, TenderFieldNames.DisplayOrder);
            AllowMultipleEntries = GetNativeValue<bool>(record, TenderFieldNames.AllowMultipleEntries);
            DoNotPopCashDrawer = GetNativeValue<bool>(record, TenderFieldNames.DoNotPopCashDrawer);
            PreventOverTendering = GetNativeValue<bool>(record, TenderFieldNames.PreventOverTendering);
        }

        /// <summary>
        /// Dictionary.Add throws if a key is already present, so the dictionary passed in must not
        /// already hold these column names. MinimumPrice is not added here or read in
        /// FillFromRecord, so it never reaches a record.
        /// </summary>
        protected override void FillRecord(Dictionary<string, object> record)
        {
            record.Add(TenderFieldNames.Id, Id);
            record.Add(TenderFieldNames.Description, Description);
            record.Add(TenderFieldNames.Code, Code);
            // The enum value itself is added, not the int that FillFromRecord reads, so whatever
            // consumes the dictionary receives a TenderType.
            record.Add(TenderFieldNames.AdditionalDetailType, AdditionalDetailType);
            record.Add(TenderFieldNames.DisplayOrder, DisplayOrder);
            record.Add(TenderFieldNames.AllowMultipleEntries, AllowMultipleEntries);
            record.Add(TenderFieldNames.DoNotPopCashDrawer, DoNotPopCashDrawer);
            record.Add(TenderFieldNames.PreventOverTendering, PreventOverTendering);
        }

        public override object RecordId
        {
            get { return Id; }
            // The cast unboxes, so the object must hold an int exactly; a boxed long or decimal
            // throws InvalidCastException instead of converting.
            set { Id = (int)value; }
        }

        public override string IdFieldName { get { return TenderFieldNames.Id; } }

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

        /// <summary>
        /// Not a column: the minimum price a tender setting gives, as text.
        /// </summary>
        public string MinimumPrice { get; set; }

        #endregion
    }
}
