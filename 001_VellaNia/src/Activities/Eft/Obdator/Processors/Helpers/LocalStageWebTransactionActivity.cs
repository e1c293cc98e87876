/*
 * Stages transactions with the local store-and-forward service instead of the configured transport
 * endpoint. The URL property is never null, so the base Execute always builds its address from it.
 */
using VellaNia.Activities.Support;
using System.ServiceModel;

namespace VellaNia.Activities.Eft.Obdator.Processors.Helpers
{
    public class LocalStageWebTransactionActivity : Vantiv.Processors.Helpers.StageWebTransationActivity
    {
        protected override string EndPointTransaportURL { get => GetLocalEndPointURL(); }

        protected override BasicHttpBinding httpBinding
        {
            get
            {
                return new BasicHttpBinding();
            }
            set
            {
            }
        }

        /// <summary>
        /// The local store-and-forward service's transport mirror.
        /// </summary>
        private string GetLocalEndPointURL()
        {
            var configuration = VellaNia.Configuration.VellaNiaConfiguration.Instance;
            return string.Format("http://{0}:{1}/transport", configuration.StoreForwardLocalIP, configuration.TransportPortNumber);
        }
    }
}
