namespace VellaNia.Activities.Support.SoftwareActivityTrackerServices {
    using System.ServiceModel;
    
    /// <summary>
    /// The activity tracker service: records that a product logged in or out on a register.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:SoftwareActivityTracker", ConfigurationName="SoftwareActivityTrackerServices.ActivityTrackerSoap")]
    public interface ActivityTrackerSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:SoftwareActivityTracker/TrackActivity", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool TrackActivity(string company, string productName, string registerName, string productVersion, string storeName, string actionType, string processorId);
    }
}
