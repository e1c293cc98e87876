namespace VellaNia.Activities.Support.TransactionReportingService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Reports/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TransactionReference4 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string amountField;
        
        private string approvalStatusField;
        
        private string authorizationCodeField;
        
        private string cardholderField;
        
        private string cardNumberField;
        
        private int cardTypeField;
        
        private string errorMessageField;
        
        private string invoiceNumberField;
        
        private string merchantTransactionIdField;

        private string tokenField;

        private string transactionDateField;

        private int transactionTypeField;

        private string batchNumberField;

        private int ebtBasisTypeField;
        
        private bool ebtBasisTypeFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
                this.RaisePropertyChanged("Amount");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string AuthorizationCode {
            get {
                return this.authorizationCodeField;
            }
            set {
                this.authorizationCodeField = value;
                this.RaisePropertyChanged("AuthorizationCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Cardholder {
            get {
                return this.cardholderField;
            }
            set {
                this.cardholderField = value;
                this.RaisePropertyChanged("Cardholder");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CardNumber {
            get {
                return this.cardNumberField;
            }
            set {
                this.cardNumberField = value;
                this.RaisePropertyChanged("CardNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int CardType {
            get {
                return this.cardTypeField;
            }
            set {
                this.cardTypeField = value;
                this.RaisePropertyChanged("CardType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
                this.RaisePropertyChanged("ErrorMessage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
                this.RaisePropertyChanged("InvoiceNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string MerchantTransactionId {
            get {
                return this.merchantTransactionIdField;
            }
            set {
                this.merchantTransactionIdField = value;
                this.RaisePropertyChanged("MerchantTransactionId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
                this.RaisePropertyChanged("Token");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string TransactionDate {
            get {
                return this.transactionDateField;
            }
            set {
                this.transactionDateField = value;
                this.RaisePropertyChanged("TransactionDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public int TransactionType {
            get {
                return this.transactionTypeField;
            }
            set {
                this.transactionTypeField = value;
                this.RaisePropertyChanged("TransactionType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string BatchNumber {
            get {
                return this.batchNumberField;
            }
            set {
                this.batchNumberField = value;
                this.RaisePropertyChanged("BatchNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public int EbtBasisType {
            get {
                return this.ebtBasisTypeField;
            }
            set {
                this.ebtBasisTypeField = value;
                this.RaisePropertyChanged("EbtBasisType");
            }
        }
        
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

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Reports/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FraudScoring : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string externalReferenceField;
        
        private string recommendationField;
        
        private string scoreField;
        
        private string statusField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ExternalReference {
            get {
                return this.externalReferenceField;
            }
            set {
                this.externalReferenceField = value;
                this.RaisePropertyChanged("ExternalReference");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Recommendation {
            get {
                return this.recommendationField;
            }
            set {
                this.recommendationField = value;
                this.RaisePropertyChanged("Recommendation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Score {
            get {
                return this.scoreField;
            }
            set {
                this.scoreField = value;
                this.RaisePropertyChanged("Score");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Reports/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TransactionInformation : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int transactionTypeField;
        
        private int transactionCurrencyCodeField;
        
        private string transactionStatusInformationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int TransactionType {
            get {
                return this.transactionTypeField;
            }
            set {
                this.transactionTypeField = value;
                this.RaisePropertyChanged("TransactionType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int TransactionCurrencyCode {
            get {
                return this.transactionCurrencyCodeField;
            }
            set {
                this.transactionCurrencyCodeField = value;
                this.RaisePropertyChanged("TransactionCurrencyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string TransactionStatusInformation {
            get {
                return this.transactionStatusInformationField;
            }
            set {
                this.transactionStatusInformationField = value;
                this.RaisePropertyChanged("TransactionStatusInformation");
            }
        }

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
