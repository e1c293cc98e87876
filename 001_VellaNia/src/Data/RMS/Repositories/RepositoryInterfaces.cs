using System;
using System.Collections.Generic;
using VellaNia.Data.Enums;
using VellaNia.Data.RMS.Models;
using VellaNia.DataAccess;

namespace VellaNia.Data.RMS.Repositories
{
    public interface IStoreRepository : IRepositoryBase<StoreEntity>
    {
        StoreEntity GetConfiguredStore();
    }

    public interface IRegisterRepository : IRepositoryBase<RegisterEntity>
    {
    }

    public interface IVellaNiaConfigurationRepository : IRepositoryBase<VellaNiaConfigurationEntity>
    {
        VellaNiaConfigurationEntity Read(Func<VellaNiaConfigurationEntity, bool> predicate);
        IEnumerable<VellaNiaConfigurationEntity> List(Func<VellaNiaConfigurationEntity, bool> predicate);
        IEnumerable<VellaNiaConfigurationEntity> ByStoreCodeAndRegisterNumber(string storeCode, short registerNumber);
        IEnumerable<VellaNiaConfigurationEntity> ByStoreCodeAndRegisterNumberAndType(VellaNiaConfigurationType vipayConfigurationType, string storeCode, short registerNumber);
    }
}
