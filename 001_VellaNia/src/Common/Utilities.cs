using System;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;

namespace Lorberio_VellaNia.Common.Utilities
{
    /// <summary>
    /// Conversions of stored setting values (text, numbers, flags) that give a default instead of throwing.
    /// </summary>
    public static class SafeCastHelper
    {
        /// <summary>
        /// True for true, a non-zero number, Yes/True (as the enum or as text) and "1".
        /// </summary>
        public static bool BoolCast(object value)
        {
            if (value == null) return false;
            if (value is bool) return (bool)value;
            if (value is ActionItemYesNoSetting) return (ActionItemYesNoSetting)value == ActionItemYesNoSetting.Yes || (ActionItemYesNoSetting)value == ActionItemYesNoSetting.True;
            string text = System.Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
            decimal number;
            if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out number)) return number != 0;
            return text.Equals("Yes", StringComparison.OrdinalIgnoreCase) || text.Equals("True", StringComparison.OrdinalIgnoreCase);
        }

        public static int? Convert(object value, int? defaultValue)
        {
            int result;
            return value != null && int.TryParse(System.Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
        }

        public static decimal? Convert(object value, decimal? defaultValue)
        {
            decimal result;
            return value != null && decimal.TryParse(System.Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Number, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
        }
    }

    public static class Extensions
    {
        public static T FromJSON<T>(this string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        public static string ToJSON<T>(this T value)
        {
            return JsonConvert.SerializeObject(value);
        }

        /// <summary>
        /// Puts the new item where the old one stands.
        /// </summary>
        public static void Replace<T>(this LinkedList<T> list, T oldItem, T newItem)
        {
            list.Find(oldItem).Value = newItem;
        }
    }

    public enum ActionItemYesNoSetting
    {
        No,
        Yes,
        False,
        True
    }

    /// <summary>
    /// What the running register is: the host sets it when the extension starts.
    /// </summary>
    public class ApplicationContext
    {
        public static ApplicationContext Context { get; } = new ApplicationContext();

        public short MainRegisterID { get; set; }
    }
}
