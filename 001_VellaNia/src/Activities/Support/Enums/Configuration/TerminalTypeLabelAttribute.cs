using System;

namespace VellaNia.Activities.Support.Enums.Configuration
{
    /// <summary>
    /// The label a terminal type is known by.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class TerminalTypeLabelAttribute : Attribute
    {
        public TerminalTypeLabelAttribute(string label)
        {
            Label = label;
        }

        public string Label { get; }
    }
}
