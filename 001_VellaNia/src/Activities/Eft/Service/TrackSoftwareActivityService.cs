using VellaNia.Activities.Support;
using VellaNia.Activities.Support.SoftwareActivityTrackerServices;
using System.ServiceModel;
using System;
using System.Diagnostics;
using RetailHero.POS.Core.Shared.Contracts.Models;
using TorvoLor.TrackSoftwareService;
using VellaNia.Data.RMS.Repositories;

namespace VellaNia.Activities.Eft.Service
{
    /// <summary>
    /// Reports the extension (product TallaVel) to the activity tracker, as TrackSoftwareService.exe
    /// reports a product: the store's name, state and processor id, the register and the
    /// extension's file version. The tracker's address is the host's setting
    /// "SoftwareActivityTrackerUrl".
    /// </summary>
    public class TrackSoftwareActivityService : IVoidActivity
    {
        /// <summary>
        /// The action reported: 2 (Install) when the extension loads, 3 (Continue) when it closes,
        /// the login and logout of TrackSoftwareService.exe.
        /// </summary>
        public Action_TYPE ActionType { get; set; }

        public void Execute()
        {
            var store = new ConfigurationRepository().Get();
            var version = FileVersionInfo.GetVersionInfo(typeof(TrackSoftwareActivityService).Assembly.Location).FileVersion;
            ActivityTrackerSoapClient client = null;
            try
            {
                client = new ActivityTrackerSoapClient(new BasicHttpBinding(), new EndpointAddress(System.Configuration.ConfigurationManager.AppSettings["SoftwareActivityTrackerUrl"]));
                client.TrackActivity(store.StoreName + "#" + store.StoreState, ProductType.TallaVel.ToString(), Session.POSId.ToString(), version, store.StoreName,
                    ((int)ActionType).ToString(), store.ProcessorID);
                client.Close();
            }
            catch (Exception ex)
            {
                client?.Abort();
                Logger.Log("The activity tracker did not take the activity: " + ex.Message);
            }
        }
    }
}
