namespace VellaNia.Data.Enums
{
    /// <summary>
    /// The text a setting type is stored under in the Type column, and back.
    /// </summary>
    public static class VellaNiaConfigurationTypeExtension
    {
        public static VellaNiaConfigurationType StringToEnumValue(string label)
        {
            return VellaNiaConfigurationTypeLabel.Instance.GetType(label);
        }

        public static string EnumValueToString(this VellaNiaConfigurationType type)
        {
            return VellaNiaConfigurationTypeLabel.Instance.GetLabel(type);
        }
    }
}
