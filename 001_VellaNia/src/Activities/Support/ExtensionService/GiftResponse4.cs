namespace VellaNia.Activities.Support.ExtensionService {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    public class GiftResponse4 : System.ComponentModel.INotifyPropertyChanged {
        
        private string amountField;
        
        private string approvalStatusField;
        
        private string cardBalanceField;
        
        private string cardNumberField;
        
        private int entryModeField;
        
        private string errorMessageField;
        
        private string extraDataField;
        
        private string invoiceNumberField;
        
        private string miscMessageField;
        
        private string responseMessageField;
        
        private string tokenField;
        
        private string transactionDateField;
        
        private int transactionTypeField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Amount {
            get {
                return default(string);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ApprovalStatus {
            get {
                return default(string);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CardBalance {
            get {
                return default(string);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CardNumber {
            get {
                return default(string);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int EntryMode {
            get {
                return default(int);
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string ErrorMessage {
            get {
                return default(string);
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string ExtraData {
            get {
                return default(string);
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string InvoiceNumber {
            get {
                return default(string);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string MiscMessage {
            get {
                return default(string);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string ResponseMessage {
            get {
                return default(string);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Token {
            get {
                return default(string);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string TransactionDate {
            get {
                return default(string);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public int TransactionType {
            get {
                return default(int);
            }
            set {
            }
        }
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
