using System;

namespace VellaNia.Data.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// The account number with all but its last four digits masked.
        /// </summary>
        public static string MaskAccount(this string accountNumber)
        {
            if (string.IsNullOrEmpty(accountNumber) || accountNumber.Length <= 4)
                return accountNumber;
            return new string('*', accountNumber.Length - 4) + accountNumber.Substring(accountNumber.Length - 4);
        }
    }
}
