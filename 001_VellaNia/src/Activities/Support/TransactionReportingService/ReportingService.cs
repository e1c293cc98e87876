using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Threading.Tasks;
using System.ServiceModel;

#pragma warning disable 1591

namespace VellaNia.Activities.Support.TransactionReportingService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tran.merchantware.net/")]
    public interface ReportingSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tran.merchantware.net/TransactionsByReference", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        VellaNia.Activities.Support.TransactionReportingService.TransactionReference4[] TransactionsByReference(string merchantName, string merchantSiteId, string merchantKey, string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tran.merchantware.net/TransactionsByReference", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.Threading.Tasks.Task<VellaNia.Activities.Support.TransactionReportingService.TransactionReference4[]> TransactionsByReferenceAsync(string merchantName, string merchantSiteId, string merchantKey, string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tran.merchantware.net/TransactionsByTransactionId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        VellaNia.Activities.Support.TransactionReportingService.TransactionReference4[] TransactionsByTransactionId(string merchantName, string merchantSiteId, string merchantKey, string merchantTransactionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tran.merchantware.net/TransactionsByTransactionId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.Threading.Tasks.Task<VellaNia.Activities.Support.TransactionReportingService.TransactionReference4[]> TransactionsByTransactionIdAsync(string merchantName, string merchantSiteId, string merchantKey, string merchantTransactionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tran.merchantware.net/TransactionsByDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        VellaNia.Activities.Support.TransactionReportingService.TransactionReference4[] TransactionsByDate(string merchantName, string merchantSiteId, string merchantKey, System.DateTime startDate, System.DateTime endDate, string invoiceNumber, string registerNumber, string authorizationCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tran.merchantware.net/TransactionsByDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.Threading.Tasks.Task<VellaNia.Activities.Support.TransactionReportingService.TransactionReference4[]> TransactionsByDateAsync(string merchantName, string merchantSiteId, string merchantKey, System.DateTime startDate, System.DateTime endDate, string invoiceNumber, string registerNumber, string authorizationCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tran.merchantware.net/SummaryByDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        VellaNia.Activities.Support.TransactionReportingService.TransactionSummary4[] SummaryByDate(string merchantName, string merchantSiteId, string merchantKey, string startDate, string endDate, string cardHolderFilter, int cardType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tran.merchantware.net/SummaryByDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.Threading.Tasks.Task<VellaNia.Activities.Support.TransactionReportingService.TransactionSummary4[]> SummaryByDateAsync(string merchantName, string merchantSiteId, string merchantKey, string startDate, string endDate, string cardHolderFilter, int cardType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tran.merchantware.net/CurrentBatchTransactions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        VellaNia.Activities.Support.TransactionReportingService.TransactionReference4[] CurrentBatchTransactions(string merchantName, string merchantSiteId, string merchantKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tran.merchantware.net/CurrentBatchTransactions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.Threading.Tasks.Task<VellaNia.Activities.Support.TransactionReportingService.TransactionReference4[]> CurrentBatchTransactionsAsync(string merchantName, string merchantSiteId, string merchantKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tran.merchantware.net/CurrentBatchSummary", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        VellaNia.Activities.Support.TransactionReportingService.TransactionSummary4[] CurrentBatchSummary(string merchantName, string merchantSiteId, string merchantKey, string cardholderFilter, int cardType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tran.merchantware.net/CurrentBatchSummary", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.Threading.Tasks.Task<VellaNia.Activities.Support.TransactionReportingService.TransactionSummary4[]> CurrentBatchSummaryAsync(string merchantName, string merchantSiteId, string merchantKey, string cardholderFilter, int cardType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tran.merchantware.net/DetailedTransactionByReference", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        VellaNia.Activities.Support.TransactionReportingService.DetailedTransactionReference4 DetailedTransactionByReference(string merchantName, string merchantSiteId, string merchantKey, string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tran.merchantware.net/DetailedTransactionByReference", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.Threading.Tasks.Task<VellaNia.Activities.Support.TransactionReportingService.DetailedTransactionReference4> DetailedTransactionByReferenceAsync(string merchantName, string merchantSiteId, string merchantKey, string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tran.merchantware.net/DetailedTransactionByTransactionId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        VellaNia.Activities.Support.TransactionReportingService.DetailedTransactionReference4 DetailedTransactionByTransactionId(string merchantName, string merchantSiteId, string merchantKey, string merchantTransactionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tran.merchantware.net/DetailedTransactionByTransactionId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.Threading.Tasks.Task<VellaNia.Activities.Support.TransactionReportingService.DetailedTransactionReference4> DetailedTransactionByTransactionIdAsync(string merchantName, string merchantSiteId, string merchantKey, string merchantTransactionId);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tran.merchantware.net/")]
    public partial class TransactionReference4 {
        
        private string viewField;
        
        private string typeField;
        
        private string transactionIdField;
        
        private string invoiceNumberField;
        
        private string registerNumberField;
        
        private string merchantTransactionIdField;
        
        private string batchReferenceField;
        
        private string dateTimeField;
        
        private string resultCodeField;
        
        private string approvalStatusField;
        
        private string errorMessageField;
        
        private string cardHolderField;
        
        private string cardTypeField;
        
        private string lastFourField;
        
        private string bin6Field;
        
        private string bin8Field;
        
        private string amountField;
        
        private string voidedAmountField;
        
        private string authorizationCodeField;
        
        private string cpcCardTypeField;
        
        private string authorizedAgainField;
        
        private string transactionLocalTimeField;
        
        private string captureExpiryDateField;
        
        private string isSignedField;
        
        private string signatureFormatField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string View {
            get {
                return this.viewField;
            }
            set {
                this.viewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TransactionId {
            get {
                return this.transactionIdField;
            }
            set {
                this.transactionIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RegisterNumber {
            get {
                return this.registerNumberField;
            }
            set {
                this.registerNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MerchantTransactionId {
            get {
                return this.merchantTransactionIdField;
            }
            set {
                this.merchantTransactionIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string BatchReference {
            get {
                return this.batchReferenceField;
            }
            set {
                this.batchReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DateTime {
            get {
                return this.dateTimeField;
            }
            set {
                this.dateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ResultCode {
            get {
                return this.resultCodeField;
            }
            set {
                this.resultCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ApprovalStatus {
            get {
                return this.approvalStatusField;
            }
            set {
                this.approvalStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CardHolder {
            get {
                return this.cardHolderField;
            }
            set {
                this.cardHolderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CardType {
            get {
                return this.cardTypeField;
            }
            set {
                this.cardTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string LastFour {
            get {
                return this.lastFourField;
            }
            set {
                this.lastFourField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Bin6 {
            get {
                return this.bin6Field;
            }
            set {
                this.bin6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Bin8 {
            get {
                return this.bin8Field;
            }
            set {
                this.bin8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VoidedAmount {
            get {
                return this.voidedAmountField;
            }
            set {
                this.voidedAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AuthorizationCode {
            get {
                return this.authorizationCodeField;
            }
            set {
                this.authorizationCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CpcCardType {
            get {
                return this.cpcCardTypeField;
            }
            set {
                this.cpcCardTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AuthorizedAgain {
            get {
                return this.authorizedAgainField;
            }
            set {
                this.authorizedAgainField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TransactionLocalTime {
            get {
                return this.transactionLocalTimeField;
            }
            set {
                this.transactionLocalTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CaptureExpiryDate {
            get {
                return this.captureExpiryDateField;
            }
            set {
                this.captureExpiryDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string IsSigned {
            get {
                return this.isSignedField;
            }
            set {
                this.isSignedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SignatureFormat {
            get {
                return this.signatureFormatField;
            }
            set {
                this.signatureFormatField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tran.merchantware.net/")]
    public partial class ListOfTransactionReference4 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TransactionReference4[] transactionsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Transaction", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TransactionReference4[] Transactions {
            get {
                return this.transactionsField;
            }
            set {
                this.transactionsField = value;
                this.RaisePropertyChanged("Transactions");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tran.merchantware.net/")]
    public partial class TransactionSummary4 {
        
        private string viewField;
        
        private string labelField;
        
        private int countField;
        
        private decimal amountField;
        
        private decimal avgAmountField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string View {
            get {
                return this.viewField;
            }
            set {
                this.viewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        public int Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
        
        public decimal Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public decimal AvgAmount {
            get {
                return this.avgAmountField;
            }
            set {
                this.avgAmountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tran.merchantware.net/")]
    public partial class ListOfTransactionSummary4 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TransactionSummary4[] transactionSummariesField;
        
        [System.Xml.Serialization.XmlElementAttribute("TransactionSummary", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TransactionSummary4[] TransactionSummaries {
            get {
                return this.transactionSummariesField;
            }
            set {
                this.transactionSummariesField = value;
                this.RaisePropertyChanged("TransactionSummaries");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tran.merchantware.net/")]
    public partial class DetailedTransactionReference4 {
        
        private TransactionReference4 transactionReferenceField;
        
        private string transactionStatusField;
        
        private string cardholderVerificationMethodField;
        
        private decimal expiryDateField;
        
        private string transactionIndicatorField;
        
        private string achRoutingNumberField;
        
        private string achAccountNumberField;
        
        private string amexProcessedByCNPField;
        
        private string walletIdField;
        
        private string touchTokenField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TransactionReference4 TransactionReference {
            get {
                return this.transactionReferenceField;
            }
            set {
                this.transactionReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TransactionStatus {
            get {
                return this.transactionStatusField;
            }
            set {
                this.transactionStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CardholderVerificationMethod {
            get {
                return this.cardholderVerificationMethodField;
            }
            set {
                this.cardholderVerificationMethodField = value;
            }
        }
        
        public decimal ExpiryDate {
            get {
                return this.expiryDateField;
            }
            set {
                this.expiryDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TransactionIndicator {
            get {
                return this.transactionIndicatorField;
            }
            set {
                this.transactionIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AchRoutingNumber {
            get {
                return this.achRoutingNumberField;
            }
            set {
                this.achRoutingNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AchAccountNumber {
            get {
                return this.achAccountNumberField;
            }
            set {
                this.achAccountNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AmexProcessedByCNP {
            get {
                return this.amexProcessedByCNPField;
            }
            set {
                this.amexProcessedByCNPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WalletId {
            get {
                return this.walletIdField;
            }
            set {
                this.walletIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TouchToken {
            get {
                return this.touchTokenField;
            }
            set {
                this.touchTokenField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ReportingSoapChannel : VellaNia.Activities.Support.TransactionReportingService.ReportingSoap, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ReportingSoapClient : System.ServiceModel.ClientBase<VellaNia.Activities.Support.TransactionReportingService.ReportingSoap>, VellaNia.Activities.Support.TransactionReportingService.ReportingSoap {
        
        public ReportingSoapClient() {
        }
        
        public ReportingSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ReportingSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReportingSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReportingSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VellaNia.Activities.Support.TransactionReportingService.TransactionReference4[] TransactionsByReference(string merchantName, string merchantSiteId, string merchantKey, string token) {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<VellaNia.Activities.Support.TransactionReportingService.TransactionReference4[]> TransactionsByReferenceAsync(string merchantName, string merchantSiteId, string merchantKey, string token) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VellaNia.Activities.Support.TransactionReportingService.TransactionReference4[] TransactionsByTransactionId(string merchantName, string merchantSiteId, string merchantKey, string merchantTransactionId) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<VellaNia.Activities.Support.TransactionReportingService.TransactionReference4[]> TransactionsByTransactionIdAsync(string merchantName, string merchantSiteId, string merchantKey, string merchantTransactionId) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VellaNia.Activities.Support.TransactionReportingService.TransactionReference4[] TransactionsByDate(string merchantName, string merchantSiteId, string merchantKey, System.DateTime startDate, System.DateTime endDate, string invoiceNumber, string registerNumber, string authorizationCode) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<VellaNia.Activities.Support.TransactionReportingService.TransactionReference4[]> TransactionsByDateAsync(string merchantName, string merchantSiteId, string merchantKey, System.DateTime startDate, System.DateTime endDate, string invoiceNumber, string registerNumber, string authorizationCode) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VellaNia.Activities.Support.TransactionReportingService.TransactionSummary4[] SummaryByDate(string merchantName, string merchantSiteId, string merchantKey, string startDate, string endDate, string cardHolderFilter, int cardType) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<VellaNia.Activities.Support.TransactionReportingService.TransactionSummary4[]> SummaryByDateAsync(string merchantName, string merchantSiteId, string merchantKey, string startDate, string endDate, string cardHolderFilter, int cardType) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VellaNia.Activities.Support.TransactionReportingService.TransactionReference4[] CurrentBatchTransactions(string merchantName, string merchantSiteId, string merchantKey) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<VellaNia.Activities.Support.TransactionReportingService.TransactionReference4[]> CurrentBatchTransactionsAsync(string merchantName, string merchantSiteId, string merchantKey) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VellaNia.Activities.Support.TransactionReportingService.TransactionSummary4[] CurrentBatchSummary(string merchantName, string merchantSiteId, string merchantKey, string cardholderFilter, int cardType) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<VellaNia.Activities.Support.TransactionReportingService.TransactionSummary4[]> CurrentBatchSummaryAsync(string merchantName, string merchantSiteId, string merchantKey, string cardholderFilter, int cardType) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VellaNia.Activities.Support.TransactionReportingService.DetailedTransactionReference4 DetailedTransactionByReference(string merchantName, string merchantSiteId, string merchantKey, string token) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<VellaNia.Activities.Support.TransactionReportingService.DetailedTransactionReference4> DetailedTransactionByReferenceAsync(string merchantName, string merchantSiteId, string merchantKey, string token) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VellaNia.Activities.Support.TransactionReportingService.DetailedTransactionReference4 DetailedTransactionByTransactionId(string merchantName, string merchantSiteId, string merchantKey, string merchantTransactionId) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<VellaNia.Activities.Support.TransactionReportingService.DetailedTransactionReference4> DetailedTransactionByTransactionIdAsync(string merchantName, string merchantSiteId, string merchantKey, string merchantTransactionId) {
            return null;
        }
    }
}

#pragma warning restore 1591
