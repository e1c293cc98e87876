namespace VellaNia.Activities.Support.ReportingService
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting")]
    public class TransactionResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private StatusType statusField;

        private string errorMessageField;

        private decimal totalAmountApprovedField;

        private decimal requestedAmountField;

        private ResponseType responseTypeField;

        private PaymentDetails paymentDetailsField;

        private AdditionalResponseParameters additionalResponseParametersField;

        private SurveyDetail surveyField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public StatusType Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
                this.RaisePropertyChanged("ErrorMessage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal TotalAmountApproved {
            get {
                return this.totalAmountApprovedField;
            }
            set {
                this.totalAmountApprovedField = value;
                this.RaisePropertyChanged("TotalAmountApproved");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal RequestedAmount {
            get {
                return this.requestedAmountField;
            }
            set {
                this.requestedAmountField = value;
                this.RaisePropertyChanged("RequestedAmount");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ResponseType ResponseType {
            get {
                return this.responseTypeField;
            }
            set {
                this.responseTypeField = value;
                this.RaisePropertyChanged("ResponseType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public PaymentDetails PaymentDetails {
            get {
                return this.paymentDetailsField;
            }
            set {
                this.paymentDetailsField = value;
                this.RaisePropertyChanged("PaymentDetails");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public AdditionalResponseParameters AdditionalResponseParameters {
            get {
                return this.additionalResponseParametersField;
            }
            set {
                this.additionalResponseParametersField = value;
                this.RaisePropertyChanged("AdditionalResponseParameters");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public SurveyDetail Survey {
            get {
                return this.surveyField;
            }
            set {
                this.surveyField = value;
                this.RaisePropertyChanged("Survey");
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
