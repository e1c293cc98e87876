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
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ApprovalStatus {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string AuthorizationCode {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Cardholder {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CardNumber {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int CardType {
            get {
                return default;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string ErrorMessage {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string InvoiceNumber {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string MerchantTransactionId {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Token {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string TransactionDate {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public int TransactionType {
            get {
                return default;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string BatchNumber {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public int EbtBasisType {
            get {
                return default;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EbtBasisTypeSpecified {
            get {
                return true;
            }
            set {
            }
        }

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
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
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Recommendation {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Score {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Status {
            get {
                return null;
            }
            set {
            }
        }

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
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
                return default;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int TransactionCurrencyCode {
            get {
                return default;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string TransactionStatusInformation {
            get {
                return null;
            }
            set {
            }
        }

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
