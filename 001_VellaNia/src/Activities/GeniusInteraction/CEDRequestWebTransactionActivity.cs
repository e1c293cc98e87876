using System.Net;
using VellaNia.Configuration;

namespace VellaNia.Activities.GeniusInteraction
{
    /// <summary>
    /// A request to the payment terminal (the CED): XML over HTTP at the register's terminal
    /// address and port.
    /// </summary>
    public abstract class CEDRequestWebTransactionActivity
    {
        /// <summary>
        /// Sends the query to the terminal and returns its answer.
        /// </summary>
        protected string SendTerminalRequest(string query)
        {
            var configuration = VellaNiaConfiguration.Instance;
            using (var client = new WebClient())
            {
                return HandleGeniusResponse(client.DownloadString(string.Format("http://{0}:{1}/{2}/pos?{3}&Format=XML",
                    configuration.ObdatorTerminalIP, configuration.GeniusPortNumber, Ver, query)));
            }
        }

        protected virtual string HandleGeniusResponse(string geniusXMLResponse)
        {
            Logger.Log("Terminal response: " + geniusXMLResponse);
            return geniusXMLResponse;
        }

        /// <summary>
        /// The version of the terminal's web interface.
        /// </summary>
        protected virtual string Ver
        {
            get { return "v2"; }
        }
    }
}
