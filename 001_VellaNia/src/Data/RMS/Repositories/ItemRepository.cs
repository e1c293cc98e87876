/*
 * Looks up items by lookup code and answers existence checks with scalar SQL that returns a bit,
 * which ScalarSqlFunction yields as a bool.
 */
using VellaNia.Data.RMS.Database;
using VellaNia.Data.RMS.Models;
using VellaNia.DataAccess;

namespace VellaNia.Data.RMS.Repositories
{
    public class ItemRepository : RepositoryBase<ItemEntity>, IItemRepository
    {
        public ItemEntity ByLookupCode(string lookupcode)
        {
            return GetSingleOrDefault(ItemSchema.ItemLookupCode + " = @LookupCode", parameters =>
            {
                parameters.Add(new VellaNiaSqlParameter() {ParameterName = "LookupCode", Value = lookupcode});
            });

        }

        public ItemEntity ActiveByLookupCode(string lookupCode)
        {
            // Same as ByLookupCode, but it only matches rows whose Active flag is 1.
            return GetSingleOrDefault($"{ItemSchema.ItemLookupCode} = @LookupCode AND {ItemSchema.Active} = 1", parameters => { parameters.Add(new VellaNiaSqlParameter() {ParameterName = "LookupCode", Value = lookupCode}); });
        }

        public bool LookupCodeAlreadyExists(int excludeId, string lookupCode)
        {
            // Counts only other items (Id <> @Id) whose lookup code matches and whose modifier is
            // empty. For example, if item 7 is saved with code ABC and only item 7 holds ABC, the
            // result is false. Another item holding ABC with an empty modifier makes it true,
            // while one with a non-empty modifier does not.
            return ScalarSqlFunction<bool>($@"CASE WHEN EXISTS(select 1 from {ItemSchema.Item.__tablename} where {ItemSchema.Item.Id} <> @Id and {ItemSchema.ItemLookupCode} = @ItemLookupCode and {ItemSchema.ItemLookupCodeModifier} = '') THEN CAST(1 AS BIT) ELSE CAST(0 AS BIT) END", parameters =>
            {
                parameters.Add(new VellaNiaSqlParameter() { ParameterName = "ItemLookupCode", Value = lookupCode });
                parameters.Add(new VellaNiaSqlParameter() { ParameterName = "Id", Value = excludeId });
            });
        }

        public bool ActiveByLookupCodeAndTypeExists(string lookupCode, int itemType)
        {
            // Table and column names are written literally here rather than taken from ItemSchema.
            return ScalarSqlFunction<bool>($"CASE WHEN EXISTS(select 1 from Item where ItemLookupCode = @LookupCode and ItemType = @ItemType and Active = 1) THEN CAST(1 AS BIT) ELSE CAST(0 AS BIT) END", parameters =>
            {
                parameters.Add(new VellaNiaSqlParameter() { ParameterName = "LookupCode", Value = lookupCode });
                parameters.Add(new VellaNiaSqlParameter() { ParameterName = "ItemType", Value = itemType });
            });
        }

        protected override ItemEntity CreateNew()
        {
            return new ItemEntity();
        }
    }
}
