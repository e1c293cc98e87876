/*
 * Column names for a custom button record, from its ID and Number through its caption, command,
 * description, picture and style.
 */
namespace VellaNia.Data.RMS.Models
{
    public class CustomButtonsFieldNames
    {
        public const string Id = "ID";
        public const string Number = "Number";
        public const string Caption = "Caption";
        public const string Command = "Command";
        public const string Description = "Description";
        public const string Picture = "Picture";
        public const string Style = "Style";
    }
}
