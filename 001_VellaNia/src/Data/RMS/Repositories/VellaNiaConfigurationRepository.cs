/*
 * Queries configuration rows by type, by store code and register number, or by all three. The type
 * is compared as the text EnumValueToString gives, which is the same text
 * VellaNiaConfigurationEntity writes, so lookups match saved rows. Filters are built from column
 * constants behind the NwStoreSchema alias.
 */
using System.Collections.Generic;
using VellaNia.Data.Enums;
using VellaNia.Data.RMS.Models;
using VellaNia.DataAccess;
using VellaNia.Data.RMS.Database;
using System;
using NwStoreSchema = VellaNia.Data.RMS.Database.Sql_VellaNiaConfiguration;

namespace VellaNia.Data.RMS.Repositories
{
    public class VellaNiaConfigurationRepository : RepositoryBase<VellaNiaConfigurationEntity>, IVellaNiaConfigurationRepository
    {

        public VellaNiaConfigurationEntity ByType(VellaNiaConfigurationType vellaniaConfigurationType)
        {
            // Matches on type alone, across all stores and registers.
            return GetSingle("Type = @type" , parameters =>
            {
                parameters.Add(new VellaNiaSqlParameter() {ParameterName = "type", Value = vellaniaConfigurationType.EnumValueToString()});
            
            });
        }

        public IEnumerable<VellaNiaConfigurationEntity> ByStoreCodeAndRegisterNumber(string storeCode, short registerNumber)
        {
            // The placeholder is built as '@' plus the column constant, while the parameters are
            // added as StoreCode and RegisterNumber, so the constants must equal those names. With
            // constants StoreCode and RegisterNumber, the filter reads StoreCode = @StoreCode AND
            // RegisterNumber = @RegisterNumber.
            return GetList(
                NwStoreSchema.StoreCode_column + " = @" + NwStoreSchema.StoreCode_column + " AND " +
                NwStoreSchema.RegisterNumber_column + " = @" + NwStoreSchema.RegisterNumber_column,
                parameters =>
                {
                    parameters.Add(new VellaNiaSqlParameter() {ParameterName ="StoreCode", Value = storeCode});
                    parameters.Add(new VellaNiaSqlParameter() {ParameterName = "RegisterNumber", Value = registerNumber});
                });
        }

        public IEnumerable<VellaNiaConfigurationEntity> ByStoreCodeAndRegisterNumberAndType(VellaNiaConfigurationType vipayConfigurationType, string storeCode,
            short registerNumber)
        {
            // Puts Type = @Type in front of the store and register filter, so only rows of that
            // type for that register are returned; the same placeholder rule applies.
            return GetList("Type = @Type AND "+ 
                NwStoreSchema.StoreCode_column +" = @" + NwStoreSchema.StoreCode_column + " AND " +
                           NwStoreSchema.RegisterNumber_column +" = @" + NwStoreSchema.RegisterNumber_column, parameters =>
                           {
                               parameters.Add(new VellaNiaSqlParameter() {ParameterName = "Type", Value = vipayConfigurationType.EnumValueToString()});
                               parameters.Add(new VellaNiaSqlParameter() {ParameterName = "StoreCode", Value = storeCode});
                               parameters.Add(new VellaNiaSqlParameter() {ParameterName = "RegisterNumber", Value = registerNumber});
                           });
        }

        protected override VellaNiaConfigurationEntity CreateNew()
        {
            return new VellaNiaConfigurationEntity();
        }
    }
}
