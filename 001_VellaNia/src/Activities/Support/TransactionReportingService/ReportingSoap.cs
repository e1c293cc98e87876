namespace VellaNia.Activities.Support.TransactionReportingService {
    using System.ServiceModel;
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Reports/", ConfigurationName="TransactionReportingService.ReportingSoap")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ReportingSoap {
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Reports/TransactionsByReferenc" +
            "e", ReplyAction="*")]
        TransactionReference4[] TransactionsByReference(string merchantName, string merchantSiteId, string merchantKey, string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Reports/TransactionsByReferenc" +
            "e", ReplyAction="*")]
        System.Threading.Tasks.Task<TransactionReference4[]> TransactionsByReferenceAsync(string merchantName, string merchantSiteId, string merchantKey, string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Reports/TransactionsByTransactio" +
            "nId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TransactionReference4[] TransactionsByTransactionId(string merchantName, string merchantSiteId, string merchantKey, string merchantTransactionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Reports/TransactionsByTransactio" +
            "nId", ReplyAction="*")]
        System.Threading.Tasks.Task<TransactionReference4[]> TransactionsByTransactionIdAsync(string merchantName, string merchantSiteId, string merchantKey, string merchantTransactionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Reports/TransactionsByDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TransactionReference4[] TransactionsByDate(string merchantName, string merchantSiteId, string merchantKey, System.DateTime startDate, System.DateTime endDate, string invoiceNumber, string registerNumber, string authorizationCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Reports/TransactionsByDate", ReplyAction="*")]
        System.Threading.Tasks.Task<TransactionReference4[]> TransactionsByDateAsync(string merchantName, string merchantSiteId, string merchantKey, System.DateTime startDate, System.DateTime endDate, string invoiceNumber, string registerNumber, string authorizationCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Reports/SummaryByDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TransactionSummary4[] SummaryByDate(string merchantName, string merchantSiteId, string merchantKey, string startDate, string endDate, string cardHolderFilter, int cardType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Reports/SummaryByDate", ReplyAction="*")]
        System.Threading.Tasks.Task<TransactionSummary4[]> SummaryByDateAsync(string merchantName, string merchantSiteId, string merchantKey, string startDate, string endDate, string cardHolderFilter, int cardType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Reports/CurrentBatchTransactio" +
            "ns", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TransactionReference4[] CurrentBatchTransactions(string merchantName, string merchantSiteId, string merchantKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Reports/CurrentBatchTransactio" +
            "ns", ReplyAction="*")]
        System.Threading.Tasks.Task<TransactionReference4[]> CurrentBatchTransactionsAsync(string merchantName, string merchantSiteId, string merchantKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Reports/CurrentBatchSummary", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TransactionSummary4[] CurrentBatchSummary(string merchantName, string merchantSiteId, string merchantKey, string cardholderFilter, int cardType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Reports/CurrentBatchSummary", ReplyAction="*")]
        System.Threading.Tasks.Task<TransactionSummary4[]> CurrentBatchSummaryAsync(string merchantName, string merchantSiteId, string merchantKey, string cardholderFilter, int cardType);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Reports/DetailedTransactionB" +
            "yReference", ReplyAction="*")]
        DetailedTransactionReference4 DetailedTransactionByReference(string merchantName, string merchantSiteId, string merchantKey, string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Reports/DetailedTransactionB" +
            "yReference", ReplyAction="*")]
        System.Threading.Tasks.Task<DetailedTransactionReference4> DetailedTransactionByReferenceAsync(string merchantName, string merchantSiteId, string merchantKey, string token);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Reports/DetailedTransactionB" +
            "yTransactionId", ReplyAction="*")]
        DetailedTransactionReference4 DetailedTransactionByTransactionId(string merchantName, string merchantSiteId, string merchantKey, string merchantTransactionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Reports/DetailedTransactionB" +
            "yTransactionId", ReplyAction="*")]
        System.Threading.Tasks.Task<DetailedTransactionReference4> DetailedTransactionByTransactionIdAsync(string merchantName, string merchantSiteId, string merchantKey, string merchantTransactionId);
    }
}
