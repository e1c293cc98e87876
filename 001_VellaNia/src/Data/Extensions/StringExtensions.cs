using System;

namespace VellaNia.Data.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// The account number with all but its last digits hidden.
        /// </summary>
        public static string MaskAccount(this string accountNumber)
        {
            throw new NotImplementedException();
        }
    }
}
