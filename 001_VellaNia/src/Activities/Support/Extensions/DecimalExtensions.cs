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
            return Math.Round(value, 2, MidpointRounding.AwayFromZero).ToString("0.00");
        }
    }
}
