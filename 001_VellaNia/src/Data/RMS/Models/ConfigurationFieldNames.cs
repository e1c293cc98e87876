/*
 * Column names for a configuration record; OptionsTwo maps to the column spelled Options2.
 */
namespace VellaNia.Data.RMS.Models
{
    public class ConfigurationFieldNames
    {
        public const string Id = "ID";
        public const string StoreId = "StoreID";
        public const string StoreName = "StoreName";
        public const string OptionsTwo = "Options2";
    }
}
