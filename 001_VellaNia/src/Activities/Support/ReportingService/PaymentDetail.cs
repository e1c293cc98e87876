namespace VellaNia.Activities.Support.ReportingService
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting")]
    public class PaymentDetail : object, System.ComponentModel.INotifyPropertyChanged {
        
        private PaymentType paymentTypeField;

        private StatusType statusField;

        private string errorMessageField;

        private TransactionType transactionTypeField;

        private string tokenField;

        private string authorizationCodeField;

        private string customerField;

        private string emailField;

        private string phoneNumberField;

        private string accountNumberField;

        private string expirationDateField;

        private EntryMode entryModeField;

        private string transactionDateField;

        private AmountDetail amountDetailField;

        private SignatureDetail signatureDetailField;

        private GiftDetail giftDetailField;

        private LoyaltyDetail loyaltyDetailField;

        private AdditionalResponseParameters additionalResponseParametersField;

        private Emv emvField;

        private string rFMIQField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PaymentType PaymentType {
            get {
                return this.paymentTypeField;
            }
            set {
                this.paymentTypeField = value;
                this.RaisePropertyChanged("PaymentType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public StatusType Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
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

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TransactionType TransactionType {
            get {
                return this.transactionTypeField;
            }
            set {
                this.transactionTypeField = value;
                this.RaisePropertyChanged("TransactionType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
                this.RaisePropertyChanged("Token");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string AuthorizationCode {
            get {
                return this.authorizationCodeField;
            }
            set {
                this.authorizationCodeField = value;
                this.RaisePropertyChanged("AuthorizationCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Customer {
            get {
                return this.customerField;
            }
            set {
                this.customerField = value;
                this.RaisePropertyChanged("Customer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("Email");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string PhoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
                this.RaisePropertyChanged("PhoneNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string AccountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
                this.RaisePropertyChanged("AccountNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
                this.RaisePropertyChanged("ExpirationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public EntryMode EntryMode {
            get {
                return this.entryModeField;
            }
            set {
                this.entryModeField = value;
                this.RaisePropertyChanged("EntryMode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string TransactionDate {
            get {
                return this.transactionDateField;
            }
            set {
                this.transactionDateField = value;
                this.RaisePropertyChanged("TransactionDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public AmountDetail AmountDetail {
            get {
                return this.amountDetailField;
            }
            set {
                this.amountDetailField = value;
                this.RaisePropertyChanged("AmountDetail");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public SignatureDetail SignatureDetail {
            get {
                return this.signatureDetailField;
            }
            set {
                this.signatureDetailField = value;
                this.RaisePropertyChanged("SignatureDetail");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public GiftDetail GiftDetail {
            get {
                return this.giftDetailField;
            }
            set {
                this.giftDetailField = value;
                this.RaisePropertyChanged("GiftDetail");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public LoyaltyDetail LoyaltyDetail {
            get {
                return this.loyaltyDetailField;
            }
            set {
                this.loyaltyDetailField = value;
                this.RaisePropertyChanged("LoyaltyDetail");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public AdditionalResponseParameters AdditionalResponseParameters {
            get {
                return this.additionalResponseParametersField;
            }
            set {
                this.additionalResponseParametersField = value;
                this.RaisePropertyChanged("AdditionalResponseParameters");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public Emv Emv {
            get {
                return this.emvField;
            }
            set {
                this.emvField = value;
                this.RaisePropertyChanged("Emv");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string RFMIQ {
            get {
                return this.rFMIQField;
            }
            set {
                this.rFMIQField = value;
                this.RaisePropertyChanged("RFMIQ");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
