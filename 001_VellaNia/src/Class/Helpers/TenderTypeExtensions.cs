using System;
using RetailHero.POS.Core.Shared.Enumerations;

namespace VellaNia.Class.Helpers
{
    public static class TenderTypeExtensions
    {
        /// <summary>
        /// The name of the store database's tender type for the host's tender type.
        /// </summary>
        public static string GetSupportedRMSType(this TenderType tenderType)
        {
            throw new NotImplementedException();
        }
    }
}
