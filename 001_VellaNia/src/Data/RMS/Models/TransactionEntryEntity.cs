/*
 * Maps a sale line row (transaction number, store, item, prices, quantity, sales rep and comment)
 * to settable properties and back. FillFromRecord indexes the record by literal column names,
 * while FillRecord keys the dictionary by the Sql_TransactionEntry constants, so the two must name
 * the same columns.
 */
using System.Collections.Generic;
using VellaNia.DataAccess;
using static VellaNia.Data.RMS.Database.Sql_TransactionEntry;

namespace VellaNia.Data.RMS.Models
{
    public class TransactionEntryEntity : EntityBase<TransactionEntryEntity>
    {
        protected override void FillFromRecord(System.Data.IDataRecord record)
        {
            Id = (int)record["Id"];
            TransactionNumber = (int)record["TransactionNumber"];
            StoreId = (int)record["StoreId"];
            FullPrice = (decimal)record["FullPrice"];
            ItemId = (int)record["ItemId"];
            Price = (decimal)record["Price"];
            // Unboxing needs the exact stored type: PriceSource must arrive as a 16-bit integer
            // and Quantity as a single-precision float, or the cast throws InvalidCastException.
            PriceSource = (short)record["PriceSource"];
            Quantity = (float)record["Quantity"];
            SalesRepId = (int)record["SalesRepId"];
            // A NULL comment arrives as DBNull, which the string cast rejects, so this expects a
            // non-null column.
            Comment = (string)record["Comment"];
        }

        protected override void FillRecord(Dictionary<string, object> record)
        {
            record[Id_column] = Id;
            record[TransactionNumber_column] = TransactionNumber;
            record[StoreId_column] = StoreId;
            record[FullPrice_column] = FullPrice;
            record[ItemId_column] = ItemId;
            record[Price_column] = Price;
            record[PriceSource_column] = PriceSource;
            record[Quantity_column] = Quantity;
            record[SalesRepId_column] = SalesRepId;
            record[Comment_column] = Comment;
        }

        public override object RecordId { get; set; }
        public override string IdFieldName { get { return Id_column; } }

        public int Id { get; set; }
        public int TransactionNumber { get; set; }
        public int StoreId { get; set; }
        public decimal FullPrice { get; set; }
        public int ItemId { get; set; }
        public decimal Price { get; set; }
        public short PriceSource { get; set; }
        public float Quantity { get; set; }
        public int SalesRepId { get; set; }
        public string Comment { get; set; }
    }
}
