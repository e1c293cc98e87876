/*
 * Turns an Ingenico card reader type into the text value used for it, through a shared lazily
 * created instance.
 */
namespace VellaNia.Activities.Support.Enums.DeviceInteraction
{
    public class IngenicoCardReaderTypeValue
    {
        private static IngenicoCardReaderTypeValue _instance;

        public string GetValue(IngenicoCardReaderType ingenicoCardReaderType)
        {
            // Response2 and any value not listed fall through to the default, so both return "r 02
            // 01".
            switch (ingenicoCardReaderType)
            {
                case IngenicoCardReaderType.MSR:
                    return "MSR";
                case IngenicoCardReaderType.EMV:
                    return "EMV";
                case IngenicoCardReaderType.Repsonse1:
                    return "r 01 01";
                case IngenicoCardReaderType.Response2:
                default:
                    return "r 02 01";
            }
        }

        /// <summary>
        /// Creates the object on the first read and returns it on every later read.
        /// </summary>
        public static IngenicoCardReaderTypeValue Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new IngenicoCardReaderTypeValue();
                }
                return _instance;
            }
        }
    }
}
