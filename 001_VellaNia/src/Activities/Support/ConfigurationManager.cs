using System;

namespace VellaNia.Activities.Support
{
    /// <summary>
    /// The host's settings by key, such as "PAY.CardProcessing" and "Generic.TimerThreadId".
    /// </summary>
    public static class ConfigurationManager
    {
        public static bool GetBool(string key)
        {
            throw new NotImplementedException();
        }

        public static int GetInt(string key)
        {
            throw new NotImplementedException();
        }

        public static bool IsSignatureEnabled
        {
            get { throw new NotImplementedException(); }
        }
    }
}
