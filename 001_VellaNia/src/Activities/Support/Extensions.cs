using System;

namespace VellaNia.Activities.Support.Extensions
{
    public static class DecimalExtensions
    {
        /// <summary>
        /// The amount rounded to cents, as text.
        /// </summary>
        public static string ToRoundedString(this decimal value)
        {
            throw new NotImplementedException();
        }
    }
}
