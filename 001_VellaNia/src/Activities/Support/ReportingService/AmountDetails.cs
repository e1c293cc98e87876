namespace VellaNia.Activities.Support.ReportingService {
    using System.Xml.Serialization;
    using System.ServiceModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting")]
    public class AmountDetails : object, System.ComponentModel.INotifyPropertyChanged {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private decimal userTipField;

        private decimal cashbackField;

        private decimal donationField;

        private decimal surchargeField;

        private Discount discountField;

        private decimal remainingCardBalanceField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal UserTip {
            get {
                return this.userTipField;
            }
            set {
                this.userTipField = value;
                this.RaisePropertyChanged("UserTip");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal Cashback {
            get {
                return this.cashbackField;
            }
            set {
                this.cashbackField = value;
                this.RaisePropertyChanged("Cashback");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal Donation {
            get {
                return this.donationField;
            }
            set {
                this.donationField = value;
                this.RaisePropertyChanged("Donation");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal Surcharge {
            get {
                return this.surchargeField;
            }
            set {
                this.surchargeField = value;
                this.RaisePropertyChanged("Surcharge");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Discount Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
                this.RaisePropertyChanged("Discount");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal RemainingCardBalance {
            get {
                return this.remainingCardBalanceField;
            }
            set {
                this.remainingCardBalanceField = value;
                this.RaisePropertyChanged("RemainingCardBalance");
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
