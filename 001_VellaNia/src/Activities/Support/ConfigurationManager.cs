using System;
using System.Linq;

namespace VellaNia.Activities.Support
{
    /// <summary>
    /// The host's settings by key, such as "PAY.CardProcessing" and "Generic.TimerThreadId": the
    /// application settings of the host program; a missing or unreadable one is false or 0.
    /// </summary>
    public static class ConfigurationManager
    {
        public static bool GetBool(string key)
        {
            bool value;
            return bool.TryParse(System.Configuration.ConfigurationManager.AppSettings[key], out value) && value;
        }

        public static int GetInt(string key)
        {
            int value;
            return int.TryParse(System.Configuration.ConfigurationManager.AppSettings[key], out value) ? value : 0;
        }

        /// <summary>
        /// The address of the host program's client endpoint of that name (system.serviceModel).
        /// </summary>
        public static System.ServiceModel.EndpointAddress GetEndpointAddress(string endpointName)
        {
            var client = (System.ServiceModel.Configuration.ClientSection)System.Configuration.ConfigurationManager.GetSection("system.serviceModel/client");
            return new System.ServiceModel.EndpointAddress(client.Endpoints.Cast<System.ServiceModel.Configuration.ChannelEndpointElement>().First(e => e.Name == endpointName).Address);
        }

        /// <summary>
        /// Whether signatures are captured ("PAY.SignatureCapture").
        /// </summary>
        public static bool IsSignatureEnabled
        {
            get { return GetBool("PAY.SignatureCapture"); }
        }
    }
}
