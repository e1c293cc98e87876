namespace VellaNia.Activities.Support.ReportingService {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Description;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting", ConfigurationName="ReportingService.MustangReportingSoap")]
    public interface MustangReportingSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/genius/10/Reporting/DetailsByTransportKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TransactionResult DetailsByTransportKey(string Name, string SiteID, string Key, string TransportKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/genius/10/Reporting/DetailsByTransactionId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TransactionResult DetailsByTransactionId(string Name, string SiteID, string Key, string merchantTransactionId);
    }
}
