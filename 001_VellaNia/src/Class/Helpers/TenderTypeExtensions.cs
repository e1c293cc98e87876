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
            switch (tenderType)
            {
                case TenderType.Credit: return "Credit Card";
                case TenderType.Debit: return "Debit Card";
                case TenderType.Gift: return "Gift Card";
                case TenderType.Ebt: return "EBT";
                case TenderType.Account: return "Store Account";
                default: return tenderType.ToString();
            }
        }
    }
}
