namespace VellaNia.Activities.Support.TransactionReportingService {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Reports/")]
    public class SupportedActions : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string adjustmentTokenField;
        
        private string captureTokenField;
        
        private string emailReceiptTokenField;
        
        private string refundMaxAmountField;
        
        private string refundTokenField;
        
        private string repeatSaleTokenField;
        
        private string voidTokenField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AdjustmentToken {
            get {
                return this.adjustmentTokenField;
            }
            set {
                this.adjustmentTokenField = value;
                this.RaisePropertyChanged("AdjustmentToken");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CaptureToken {
            get {
                return this.captureTokenField;
            }
            set {
                this.captureTokenField = value;
                this.RaisePropertyChanged("CaptureToken");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string EmailReceiptToken {
            get {
                return this.emailReceiptTokenField;
            }
            set {
                this.emailReceiptTokenField = value;
                this.RaisePropertyChanged("EmailReceiptToken");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string RefundMaxAmount {
            get {
                return this.refundMaxAmountField;
            }
            set {
                this.refundMaxAmountField = value;
                this.RaisePropertyChanged("RefundMaxAmount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string RefundToken {
            get {
                return this.refundTokenField;
            }
            set {
                this.refundTokenField = value;
                this.RaisePropertyChanged("RefundToken");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string RepeatSaleToken {
            get {
                return this.repeatSaleTokenField;
            }
            set {
                this.repeatSaleTokenField = value;
                this.RaisePropertyChanged("RepeatSaleToken");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string VoidToken {
            get {
                return this.voidTokenField;
            }
            set {
                this.voidTokenField = value;
                this.RaisePropertyChanged("VoidToken");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Reports/")]
    public class DetailedTransactionReference4 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string approvalCodeField;
        
        private string approvalStatusField;
        
        private string authorizationAmountField;
        
        private string avsResponseField;
        
        private string batchNumberField;
        
        private string cardholderField;
        
        private string cashBackAmountField;
        
        private string cardNumberField;
        
        private int cardTypeField;
        
        private string convenienceAmountField;
        
        private string customerIdField;
        
        private string cvvResponseField;
        
        private string discountAmountField;
        
        private string errorMessageField;
        
        private string expirationDateField;
        
        private string hostReferenceField;
        
        private string invoiceNumberField;
        
        private bool isCardNumberKeyedField;
        
        private bool isTransactionAdjustedField;
        
        private bool isTransactionCapturedField;
        
        private bool isTransactionVoidedField;
        
        private bool isTransactionSettledField;
        
        private string merchantTransactionIdField;
        
        private string originalTokenField;
        
        private string postalCodeField;
        
        private string purchaseOrderNumberField;
        
        private string registerNumberField;
        
        private string streetAddressField;
        
        private SupportedActions supportedActionsField;
        
        private string surchargeAmountField;
        
        private string taxAmountField;
        
        private string tipAmountField;
        
        private string tokenField;
        
        private string totalAmountField;
        
        private string transactionDateField;
        
        private int transactionTypeField;
        
        private string userNameField;
        
        private HealthCareAmounts healthCareAmountsField;
        
        private Emv emvField;
        
        private string entryModeField;
        
        private bool? fsaCardField;
        
        private bool fsaCardFieldSpecified;
        
        private FraudScoring fraudScoringField;
        
        private int ebtBasisTypeField;
        
        private bool ebtBasisTypeFieldSpecified;
        
        private string rfmiqField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ApprovalCode {
            get {
                return this.approvalCodeField;
            }
            set {
                this.approvalCodeField = value;
                this.RaisePropertyChanged("ApprovalCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ApprovalStatus {
            get {
                return this.approvalStatusField;
            }
            set {
                this.approvalStatusField = value;
                this.RaisePropertyChanged("ApprovalStatus");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string AuthorizationAmount {
            get {
                return this.authorizationAmountField;
            }
            set {
                this.authorizationAmountField = value;
                this.RaisePropertyChanged("AuthorizationAmount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string AvsResponse {
            get {
                return this.avsResponseField;
            }
            set {
                this.avsResponseField = value;
                this.RaisePropertyChanged("AvsResponse");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string BatchNumber {
            get {
                return this.batchNumberField;
            }
            set {
                this.batchNumberField = value;
                this.RaisePropertyChanged("BatchNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Cardholder {
            get {
                return this.cardholderField;
            }
            set {
                this.cardholderField = value;
                this.RaisePropertyChanged("Cardholder");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CashBackAmount {
            get {
                return this.cashBackAmountField;
            }
            set {
                this.cashBackAmountField = value;
                this.RaisePropertyChanged("CashBackAmount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string CardNumber {
            get {
                return this.cardNumberField;
            }
            set {
                this.cardNumberField = value;
                this.RaisePropertyChanged("CardNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int CardType {
            get {
                return this.cardTypeField;
            }
            set {
                this.cardTypeField = value;
                this.RaisePropertyChanged("CardType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string ConvenienceAmount {
            get {
                return this.convenienceAmountField;
            }
            set {
                this.convenienceAmountField = value;
                this.RaisePropertyChanged("ConvenienceAmount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string CustomerId {
            get {
                return this.customerIdField;
            }
            set {
                this.customerIdField = value;
                this.RaisePropertyChanged("CustomerId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string CvvResponse {
            get {
                return this.cvvResponseField;
            }
            set {
                this.cvvResponseField = value;
                this.RaisePropertyChanged("CvvResponse");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string DiscountAmount {
            get {
                return this.discountAmountField;
            }
            set {
                this.discountAmountField = value;
                this.RaisePropertyChanged("DiscountAmount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
                this.RaisePropertyChanged("ErrorMessage");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
                this.RaisePropertyChanged("ExpirationDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string HostReference {
            get {
                return this.hostReferenceField;
            }
            set {
                this.hostReferenceField = value;
                this.RaisePropertyChanged("HostReference");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
                this.RaisePropertyChanged("InvoiceNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public bool IsCardNumberKeyed {
            get {
                return this.isCardNumberKeyedField;
            }
            set {
                this.isCardNumberKeyedField = value;
                this.RaisePropertyChanged("IsCardNumberKeyed");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public bool IsTransactionAdjusted {
            get {
                return this.isTransactionAdjustedField;
            }
            set {
                this.isTransactionAdjustedField = value;
                this.RaisePropertyChanged("IsTransactionAdjusted");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public bool IsTransactionCaptured {
            get {
                return this.isTransactionCapturedField;
            }
            set {
                this.isTransactionCapturedField = value;
                this.RaisePropertyChanged("IsTransactionCaptured");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public bool IsTransactionVoided {
            get {
                return this.isTransactionVoidedField;
            }
            set {
                this.isTransactionVoidedField = value;
                this.RaisePropertyChanged("IsTransactionVoided");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public bool IsTransactionSettled {
            get {
                return this.isTransactionSettledField;
            }
            set {
                this.isTransactionSettledField = value;
                this.RaisePropertyChanged("IsTransactionSettled");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string MerchantTransactionId {
            get {
                return this.merchantTransactionIdField;
            }
            set {
                this.merchantTransactionIdField = value;
                this.RaisePropertyChanged("MerchantTransactionId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string OriginalToken {
            get {
                return this.originalTokenField;
            }
            set {
                this.originalTokenField = value;
                this.RaisePropertyChanged("OriginalToken");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
                this.RaisePropertyChanged("PostalCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string PurchaseOrderNumber {
            get {
                return this.purchaseOrderNumberField;
            }
            set {
                this.purchaseOrderNumberField = value;
                this.RaisePropertyChanged("PurchaseOrderNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string RegisterNumber {
            get {
                return this.registerNumberField;
            }
            set {
                this.registerNumberField = value;
                this.RaisePropertyChanged("RegisterNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string StreetAddress {
            get {
                return this.streetAddressField;
            }
            set {
                this.streetAddressField = value;
                this.RaisePropertyChanged("StreetAddress");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public SupportedActions SupportedActions {
            get {
                return this.supportedActionsField;
            }
            set {
                this.supportedActionsField = value;
                this.RaisePropertyChanged("SupportedActions");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string SurchargeAmount {
            get {
                return this.surchargeAmountField;
            }
            set {
                this.surchargeAmountField = value;
                this.RaisePropertyChanged("SurchargeAmount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public string TaxAmount {
            get {
                return this.taxAmountField;
            }
            set {
                this.taxAmountField = value;
                this.RaisePropertyChanged("TaxAmount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string TipAmount {
            get {
                return this.tipAmountField;
            }
            set {
                this.tipAmountField = value;
                this.RaisePropertyChanged("TipAmount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string Token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
                this.RaisePropertyChanged("Token");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public string TotalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
                this.RaisePropertyChanged("TotalAmount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public string TransactionDate {
            get {
                return this.transactionDateField;
            }
            set {
                this.transactionDateField = value;
                this.RaisePropertyChanged("TransactionDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public int TransactionType {
            get {
                return this.transactionTypeField;
            }
            set {
                this.transactionTypeField = value;
                this.RaisePropertyChanged("TransactionType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
                this.RaisePropertyChanged("UserName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public HealthCareAmounts HealthCareAmounts {
            get {
                return this.healthCareAmountsField;
            }
            set {
                this.healthCareAmountsField = value;
                this.RaisePropertyChanged("HealthCareAmounts");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public Emv Emv {
            get {
                return this.emvField;
            }
            set {
                this.emvField = value;
                this.RaisePropertyChanged("Emv");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public string EntryMode {
            get {
                return this.entryModeField;
            }
            set {
                this.entryModeField = value;
                this.RaisePropertyChanged("EntryMode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=40)]
        public bool? FsaCard {
            get {
                return this.fsaCardField;
            }
            set {
                this.fsaCardField = value;
                this.RaisePropertyChanged("FsaCard");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FsaCardSpecified {
            get {
                return this.fsaCardFieldSpecified;
            }
            set {
                this.fsaCardFieldSpecified = value;
                this.RaisePropertyChanged("FsaCardSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public FraudScoring FraudScoring {
            get {
                return this.fraudScoringField;
            }
            set {
                this.fraudScoringField = value;
                this.RaisePropertyChanged("FraudScoring");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public int EbtBasisType {
            get {
                return this.ebtBasisTypeField;
            }
            set {
                this.ebtBasisTypeField = value;
                this.RaisePropertyChanged("EbtBasisType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EbtBasisTypeSpecified {
            get {
                return this.ebtBasisTypeFieldSpecified;
            }
            set {
                this.ebtBasisTypeFieldSpecified = value;
                this.RaisePropertyChanged("EbtBasisTypeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public string Rfmiq {
            get {
                return this.rfmiqField;
            }
            set {
                this.rfmiqField = value;
                this.RaisePropertyChanged("Rfmiq");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Reports/")]
    public class TransactionSummary4 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string cardholderField;
        
        private int cardTypeField;
        
        private string errorMessageField;
        
        private string netAmountField;
        
        private string refundAmountField;
        
        private int refundCountField;
        
        private string saleAmountField;
        
        private int saleCountField;
        
        private int totalTransactionsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Cardholder {
            get {
                return this.cardholderField;
            }
            set {
                this.cardholderField = value;
                this.RaisePropertyChanged("Cardholder");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int CardType {
            get {
                return this.cardTypeField;
            }
            set {
                this.cardTypeField = value;
                this.RaisePropertyChanged("CardType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
                this.RaisePropertyChanged("ErrorMessage");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string NetAmount {
            get {
                return this.netAmountField;
            }
            set {
                this.netAmountField = value;
                this.RaisePropertyChanged("NetAmount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string RefundAmount {
            get {
                return this.refundAmountField;
            }
            set {
                this.refundAmountField = value;
                this.RaisePropertyChanged("RefundAmount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int RefundCount {
            get {
                return this.refundCountField;
            }
            set {
                this.refundCountField = value;
                this.RaisePropertyChanged("RefundCount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string SaleAmount {
            get {
                return this.saleAmountField;
            }
            set {
                this.saleAmountField = value;
                this.RaisePropertyChanged("SaleAmount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int SaleCount {
            get {
                return this.saleCountField;
            }
            set {
                this.saleCountField = value;
                this.RaisePropertyChanged("SaleCount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int TotalTransactions {
            get {
                return this.totalTransactionsField;
            }
            set {
                this.totalTransactionsField = value;
                this.RaisePropertyChanged("TotalTransactions");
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
}
