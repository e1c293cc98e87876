/*
 * Gathers the store database's column names into static classes of string constants, one class per
 * table or query area, so queries and entities refer to columns by symbol. Nearly all values are
 * copied from the matching *FieldNames class. ItemLookupCodeModifier, Active and the Item table
 * name are the exceptions and are written here as literals. Nested classes, such as
 * StoreSchema.Store and ItemSchema.Item, add a second level of grouping under a table.
 */
using VellaNia.Data.RMS.Models;

namespace VellaNia.Data.RMS.Database
{
    // Column names of the store database tables, as the queries and entities name them. The
    // strings are those of the *FieldNames classes.

    public static class StoreSchema
    {
        public static class Store
        {
            public const string Id = StoreFieldNames.Id;
            public const string Name = StoreFieldNames.Name;
            public const string Code = StoreFieldNames.Code;
        }
    }

    /// <summary>
    /// The lookup-code and Active columns sit at the outer level, while the table name and the key
    /// column are nested under Item.
    /// </summary>
    public static class ItemSchema
    {
        public const string ItemLookupCode = ItemFieldNames.ItemLookupCode;
        public const string ItemLookupCodeModifier = "ItemLookupCodeModifier";
        public const string Active = "Active";

        public static class Item
        {
            /// <summary>
            /// A literal table name, unlike EntityBase, which looks table names up in its resources
            /// from the entity type name.
            /// </summary>
            public const string __tablename = "Item";
            public const string Id = ItemFieldNames.Id;
        }
    }

    public static class CustomButtonsSchema
    {
        public const string CommandColumn = CustomButtonsFieldNames.Command;
    }

    /// <summary>
    /// Constants ending in _column are bare column names; any query that uses them as parameters
    /// adds the parameter designator itself.
    /// </summary>
    public static class Sql_TenderTotals
    {
        public const string Id_column = TenderTotalsFieldNames.Id;
        public const string BatchNumber_column = TenderTotalsFieldNames.BatchNumber;
        public const string TenderId_column = TenderTotalsFieldNames.TenderId;
        public const string Shift_column = TenderTotalsFieldNames.Shift;
        public const string ShiftForeign_column = TenderTotalsFieldNames.ShiftForeign;
    }

    public static class Sql_TransactionEntry
    {
        public const string Id_column = TransactionEntryFieldNames.Id;
        public const string TransactionNumber_column = TransactionEntryFieldNames.TransactionNumber;
        public const string StoreId_column = TransactionEntryFieldNames.StoreId;
        public const string FullPrice_column = TransactionEntryFieldNames.FullPrice;
        public const string ItemId_column = TransactionEntryFieldNames.ItemId;
        public const string Price_column = TransactionEntryFieldNames.Price;
        public const string PriceSource_column = TransactionEntryFieldNames.PriceSource;
        public const string Quantity_column = TransactionEntryFieldNames.Quantity;
        public const string SalesRepId_column = TransactionEntryFieldNames.SalesRepId;
        public const string Comment_column = TransactionEntryFieldNames.Comment;
    }

    /// <summary>
    /// Columns of the extension's settings table. Type holds the text that
    /// VellaNiaConfigurationTypeExtension converts to and from the enum. StoreCode and
    /// RegisterNumber are the pair that the configuration repository's ByStoreCodeAndRegisterNumber
    /// lookups take.
    /// </summary>
    public static class Sql_VellaNiaConfiguration
    {
        public const string Id_column = VellaNiaConfigurationFieldNames.Id;
        public const string Label_column = VellaNiaConfigurationFieldNames.Label;
        public const string Type_column = VellaNiaConfigurationFieldNames.Type;
        public const string Value_column = VellaNiaConfigurationFieldNames.Value;
        public const string StoreCode_column = VellaNiaConfigurationFieldNames.StoreCode;
        public const string RegisterNumber_column = VellaNiaConfigurationFieldNames.RegisterNumber;
    }

    /// <summary>
    /// Each adjustment row stores both the transaction entry id and the transaction number, plus
    /// the id of its payment row.
    /// </summary>
    public static class Sql_VellaNiaPaymentAdjustments
    {
        public const string Id_column = VellaNiaPaymentAdjustmentFieldNames.Id;
        public const string TransactionEntryId_column = VellaNiaPaymentAdjustmentFieldNames.TransactionEntryId;
        public const string TransactionNumber_column = VellaNiaPaymentAdjustmentFieldNames.TransactionNumber;
        public const string VellaNiaPaymentId_column = VellaNiaPaymentAdjustmentFieldNames.VellaNiaPaymentId;
    }
}
