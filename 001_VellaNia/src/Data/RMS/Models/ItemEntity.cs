/*
 * Maps an Item row to and from records through the EntityBase overrides. FillFromRecord copies
 * eight named columns from a data record into typed properties, and FillRecord adds the same eight
 * names to a dictionary. Column names are string literals, so a renamed column must be changed in
 * both methods.
 */
using System.Collections.Generic;
using System.Data;
using VellaNia.DataAccess;

namespace VellaNia.Data.RMS.Models
{
    public class ItemEntity : EntityBase<ItemEntity>
    {
        #region Abstract Implementation

        protected override void FillFromRecord(IDataRecord record)
        {
            Id = GetNativeValue<int>(record, "Id");
            ItemLookupCode = GetNativeValue<string>(record, "ItemLookupCode");
            Description = GetNativeValue<string>(record, "Description");
            Price = GetNativeValue<decimal>(record, "Price");
            ItemType = GetNativeValue<int>(record, "ItemType");
            // Quantity uses double while Price uses decimal; the type argument sets the property
            // type that each value lands in.
            Quantity = GetNativeValue<double>(record, "Quantity");
            // PriceMustBeEntered and Inactive are read and written as bool properties, with no
            // further handling here.
            PriceMustBeEntered = GetNativeValue<bool>(record, "PriceMustBeEntered");
            Inactive = GetNativeValue<bool>(record, "Inactive");
        }

        protected override void FillRecord(Dictionary<string, object> record)
        {
            record.Add("Id", Id);
            record.Add("ItemLookupCode", ItemLookupCode);
            record.Add("Description", Description);
            record.Add("Price", Price);
            record.Add("ItemType", ItemType);
            record.Add("Quantity", Quantity);
            record.Add("PriceMustBeEntered", PriceMustBeEntered);
            record.Add("Inactive", Inactive);
        }

        public override object RecordId
        {
            get
            {
                return Id;
            }
            set
            {
                // The setter unboxes with (int)value, so it accepts only a boxed int.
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

        public string ItemLookupCode { get; set; }

        public string Description { get; set; }

        public decimal Price { get; set; }

        public int ItemType { get; set; }

        public double Quantity { get; set; }

        public bool PriceMustBeEntered { get; set; }

        public bool Inactive { get; set; }
    }
}
