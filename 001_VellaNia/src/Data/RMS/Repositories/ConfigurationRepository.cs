/*
 * Reads the configuration rows and returns the first one.
 */
using VellaNia.Data.RMS.Models;
using VellaNia.DataAccess;

namespace VellaNia.Data.RMS.Repositories
{
    public class ConfigurationRepository : RepositoryBase<ConfigurationEntity>, IConfigurationRepository
    {
        public ConfigurationEntity Get()
        {
            var result = GetList();

            // An empty table yields a new default ConfigurationEntity instead of null.
            return result.Count > 0 ? result[0] : new ConfigurationEntity();
        }


        protected override ConfigurationEntity CreateNew()
        {
            return new ConfigurationEntity();
        }
    }
}
