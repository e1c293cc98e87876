/*
 * Checks whether the configured payment terminal accepts a TCP connection. It returns null when no
 * terminal address is set, and otherwise a result whose CanConnect gives the outcome.
 */
using VellaNia.Activities.Support;
using VellaNia.Activities.Support.DTO.Eft.Helpers.Connectivity;
using RetailHero.POS.Core.Activities;

namespace VellaNia.Activities.Eft.Helpers.Connectivity
{
    [UserInteractionActivity(Namespace = "Eft.Helpers.Connectivity")]
    public class ConnectivityQueryActivity
    {
        #region Public Methods

        public ConnectivityQueryResult Execute()
        {
            var configuration = VellaNia.Configuration.VellaNiaConfiguration.Instance;
            // With no address there is no check at all, and null is returned rather than a result
            // with CanConnect false.
            if (string.IsNullOrEmpty(configuration.ObdatorTerminalIP))
                return null;
            var result = new ConnectivityQueryResult();
            try
            {
                using (var client = new System.Net.Sockets.TcpClient())
                {
                    // Wait(5000) allows up to five seconds; a timeout gives false without an
                    // exception, while a refused connection or an unparsable port lands in the
                    // catch.
                    result.CanConnect = client.ConnectAsync(configuration.ObdatorTerminalIP, int.Parse(configuration.GeniusPortNumber)).Wait(5000);
                }
            }
            catch (System.Exception ex)
            {
                result.CanConnect = false;
                // GetBaseException unwraps the AggregateException from Wait, so the socket error's
                // own message is kept.
                result.ResponseText = ex.GetBaseException().Message;
            }
            return result;
        }

        #endregion
    }
}
