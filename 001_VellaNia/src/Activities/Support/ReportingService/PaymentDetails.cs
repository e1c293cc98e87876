namespace VellaNia.Activities.Support.ReportingService
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting")]
    public class PaymentDetails : object, System.ComponentModel.INotifyPropertyChanged {
        
        private PaymentDetail paymentDetailField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PaymentDetail PaymentDetail {
            get {
                return this.paymentDetailField;
            }
            set {
                this.paymentDetailField = value;
                this.RaisePropertyChanged("PaymentDetail");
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
