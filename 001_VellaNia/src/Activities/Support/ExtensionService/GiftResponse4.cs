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
        public string CardBalance {
            get {
                return this.cardBalanceField;
            }
            set {
                this.cardBalanceField = value;
                this.RaisePropertyChanged("CardBalance");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CardNumber {
            get {
                return this.cardNumberField;
            }
            set {
                this.cardNumberField = value;
                this.RaisePropertyChanged("CardNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int EntryMode {
            get {
                return this.entryModeField;
            }
            set {
                this.entryModeField = value;
                this.RaisePropertyChanged("EntryMode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
                this.RaisePropertyChanged("ErrorMessage");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string ExtraData {
            get {
                return this.extraDataField;
            }
            set {
                this.extraDataField = value;
                this.RaisePropertyChanged("ExtraData");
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
        public string MiscMessage {
            get {
                return this.miscMessageField;
            }
            set {
                this.miscMessageField = value;
                this.RaisePropertyChanged("MiscMessage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string ResponseMessage {
            get {
                return this.responseMessageField;
            }
            set {
                this.responseMessageField = value;
                this.RaisePropertyChanged("ResponseMessage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
                this.RaisePropertyChanged("Token");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string TransactionDate {
            get {
                return this.transactionDateField;
            }
            set {
                this.transactionDateField = value;
                this.RaisePropertyChanged("TransactionDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public int TransactionType {
            get {
                return this.transactionTypeField;
            }
            set {
                this.transactionTypeField = value;
                this.RaisePropertyChanged("TransactionType");
            }
        }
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
