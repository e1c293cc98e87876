using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Xml.Serialization;

namespace VellaNia.Activities.Support.ReportingService
{
    [XmlType(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting")]
    [GeneratedCode("System.Xml", "4.7.2102.0")]
    [DebuggerStepThrough]
    [Serializable]
    [DesignerCategory("code")]
    public class AmountDetail : INotifyPropertyChanged
    {
        private decimal amountApprovedField;

        private decimal amountChargedField;

        private decimal taxAmountField;

        private decimal tipAmountField;

        private decimal userTipAmountField;

        private decimal discountAmountField;

        private decimal voucherAmountField;

        private decimal cashbackAmountField;

        private decimal donationAmountField;

        private decimal healthCareTotalAmountField;

        private decimal copayAmountField;

        private decimal clinicalAmountField;

        private decimal dentalAmountField;

        private decimal prescriptionAmountField;

        private decimal visionAmountField;

        private decimal remainingCardBalanceField;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlElement(Order=0)]
        public decimal AmountApproved
        {
            get
            {
                return this.amountApprovedField;
            }
            set
            {
                this.amountApprovedField = value;
                this.RaisePropertyChanged("AmountApproved");
            }
        }

        [XmlElement(Order=1)]
        public decimal AmountCharged
        {
            get
            {
                return this.amountChargedField;
            }
            set
            {
                this.amountChargedField = value;
                this.RaisePropertyChanged("AmountCharged");
            }
        }

        [XmlElement(Order=2)]
        public decimal TaxAmount
        {
            get
            {
                return this.taxAmountField;
            }
            set
            {
                this.taxAmountField = value;
                this.RaisePropertyChanged("TaxAmount");
            }
        }

        [XmlElement(Order=3)]
        public decimal TipAmount
        {
            get
            {
                return this.tipAmountField;
            }
            set
            {
                this.tipAmountField = value;
                this.RaisePropertyChanged("TipAmount");
            }
        }

        [XmlElement(Order=4)]
        public decimal UserTipAmount
        {
            get
            {
                return this.userTipAmountField;
            }
            set
            {
                this.userTipAmountField = value;
                this.RaisePropertyChanged("UserTipAmount");
            }
        }

        [XmlElement(Order=5)]
        public decimal DiscountAmount
        {
            get
            {
                return this.discountAmountField;
            }
            set
            {
                this.discountAmountField = value;
                this.RaisePropertyChanged("DiscountAmount");
            }
        }

        [XmlElement(Order=6)]
        public decimal VoucherAmount
        {
            get
            {
                return this.voucherAmountField;
            }
            set
            {
                this.voucherAmountField = value;
                this.RaisePropertyChanged("VoucherAmount");
            }
        }

        [XmlElement(Order=7)]
        public decimal CashbackAmount
        {
            get
            {
                return this.cashbackAmountField;
            }
            set
            {
                this.cashbackAmountField = value;
                this.RaisePropertyChanged("CashbackAmount");
            }
        }

        [XmlElement(Order=8)]
        public decimal DonationAmount
        {
            get
            {
                return this.donationAmountField;
            }
            set
            {
                this.donationAmountField = value;
                this.RaisePropertyChanged("DonationAmount");
            }
        }

        [XmlElement(Order=9)]
        public decimal HealthCareTotalAmount
        {
            get
            {
                return this.healthCareTotalAmountField;
            }
            set
            {
                this.healthCareTotalAmountField = value;
                this.RaisePropertyChanged("HealthCareTotalAmount");
            }
        }

        [XmlElement(Order=10)]
        public decimal CopayAmount
        {
            get
            {
                return this.copayAmountField;
            }
            set
            {
                this.copayAmountField = value;
                this.RaisePropertyChanged("CopayAmount");
            }
        }

        [XmlElement(Order=11)]
        public decimal ClinicalAmount
        {
            get
            {
                return this.clinicalAmountField;
            }
            set
            {
                this.clinicalAmountField = value;
                this.RaisePropertyChanged("ClinicalAmount");
            }
        }

        [XmlElement(Order=12)]
        public decimal DentalAmount
        {
            get
            {
                return this.dentalAmountField;
            }
            set
            {
                this.dentalAmountField = value;
                this.RaisePropertyChanged("DentalAmount");
            }
        }

        [XmlElement(Order=13)]
        public decimal PrescriptionAmount
        {
            get
            {
                return this.prescriptionAmountField;
            }
            set
            {
                this.prescriptionAmountField = value;
                this.RaisePropertyChanged("PrescriptionAmount");
            }
        }

        [XmlElement(Order=14)]
        public decimal VisionAmount
        {
            get
            {
                return this.visionAmountField;
            }
            set
            {
                this.visionAmountField = value;
                this.RaisePropertyChanged("VisionAmount");
            }
        }

        [XmlElement(Order=15)]
        public decimal RemainingCardBalance
        {
            get
            {
                return this.remainingCardBalanceField;
            }
            set
            {
                this.remainingCardBalanceField = value;
                this.RaisePropertyChanged("RemainingCardBalance");
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCode("System.Xml", "4.7.2102.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [Serializable]
    [XmlType(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting")]
    public class SurveyDetail : INotifyPropertyChanged
    {
        private string merchantMessageField;

        private string customerMessageField;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlElement(Order=0)]
        public string MerchantMessage
        {
            get
            {
                return this.merchantMessageField;
            }
            set
            {
                this.merchantMessageField = value;
                this.RaisePropertyChanged("MerchantMessage");
            }
        }

        [XmlElement(Order=1)]
        public string CustomerMessage
        {
            get
            {
                return this.customerMessageField;
            }
            set
            {
                this.customerMessageField = value;
                this.RaisePropertyChanged("CustomerMessage");
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCode("System.Xml", "4.7.2102.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [Serializable]
    [XmlType(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting")]
    public class TransactionInformation : INotifyPropertyChanged
    {
        private int transactionTypeField;

        private int transactionCurrencyCodeField;

        private string transactionStatusInformationField;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlElement(Order=0)]
        public int TransactionType
        {
            get
            {
                return this.transactionTypeField;
            }
            set
            {
                this.transactionTypeField = value;
                this.RaisePropertyChanged("TransactionType");
            }
        }

        [XmlElement(Order=1)]
        public int TransactionCurrencyCode
        {
            get
            {
                return this.transactionCurrencyCodeField;
            }
            set
            {
                this.transactionCurrencyCodeField = value;
                this.RaisePropertyChanged("TransactionCurrencyCode");
            }
        }

        [XmlElement(Order=2)]
        public string TransactionStatusInformation
        {
            get
            {
                return this.transactionStatusInformationField;
            }
            set
            {
                this.transactionStatusInformationField = value;
                this.RaisePropertyChanged("TransactionStatusInformation");
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCode("System.Xml", "4.7.2102.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [Serializable]
    [XmlType(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting")]
    public class TerminalInformation : INotifyPropertyChanged
    {
        private int terminalTypeField;

        private string ifdSerialNumberField;

        private string terminalCountryCodeField;

        private string terminalIDField;

        private string terminalActionCodeDefaultField;

        private string terminalActionCodeDenialField;

        private string terminalActionCodeOnlineField;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlElement(Order=0)]
        public int TerminalType
        {
            get
            {
                return this.terminalTypeField;
            }
            set
            {
                this.terminalTypeField = value;
                this.RaisePropertyChanged("TerminalType");
            }
        }

        [XmlElement(Order=1)]
        public string IfdSerialNumber
        {
            get
            {
                return this.ifdSerialNumberField;
            }
            set
            {
                this.ifdSerialNumberField = value;
                this.RaisePropertyChanged("IfdSerialNumber");
            }
        }

        [XmlElement(Order=2)]
        public string TerminalCountryCode
        {
            get
            {
                return this.terminalCountryCodeField;
            }
            set
            {
                this.terminalCountryCodeField = value;
                this.RaisePropertyChanged("TerminalCountryCode");
            }
        }

        [XmlElement(Order=3)]
        public string TerminalID
        {
            get
            {
                return this.terminalIDField;
            }
            set
            {
                this.terminalIDField = value;
                this.RaisePropertyChanged("TerminalID");
            }
        }

        [XmlElement(Order=4)]
        public string TerminalActionCodeDefault
        {
            get
            {
                return this.terminalActionCodeDefaultField;
            }
            set
            {
                this.terminalActionCodeDefaultField = value;
                this.RaisePropertyChanged("TerminalActionCodeDefault");
            }
        }

        [XmlElement(Order=5)]
        public string TerminalActionCodeDenial
        {
            get
            {
                return this.terminalActionCodeDenialField;
            }
            set
            {
                this.terminalActionCodeDenialField = value;
                this.RaisePropertyChanged("TerminalActionCodeDenial");
            }
        }

        [XmlElement(Order=6)]
        public string TerminalActionCodeOnline
        {
            get
            {
                return this.terminalActionCodeOnlineField;
            }
            set
            {
                this.terminalActionCodeOnlineField = value;
                this.RaisePropertyChanged("TerminalActionCodeOnline");
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Xml", "4.7.2102.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting")]
    public class Amount : INotifyPropertyChanged
    {
        private decimal amountAuthorizedField;

        private decimal amountOtherField;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlElement(Order = 0)]
        public decimal AmountAuthorized
        {
            get
            {
                return this.amountAuthorizedField;
            }
            set
            {
                this.amountAuthorizedField = value;
                this.RaisePropertyChanged("AmountAuthorized");
            }
        }

        [XmlElement(Order = 1)]
        public decimal AmountOther
        {
            get
            {
                return this.amountOtherField;
            }
            set
            {
                this.amountOtherField = value;
                this.RaisePropertyChanged("AmountOther");
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Xml", "4.7.2102.0")]
    [XmlType(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting")]
    [Serializable]
    [DesignerCategory("code")]
    public class ApplicationCryptogram : INotifyPropertyChanged
    {
        private string cryptogramTypeField;

        private string cryptogramField;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlElement(Order=0)]
        public string CryptogramType
        {
            get
            {
                return this.cryptogramTypeField;
            }
            set
            {
                this.cryptogramTypeField = value;
                this.RaisePropertyChanged("CryptogramType");
            }
        }

        [XmlElement(Order=1)]
        public string Cryptogram
        {
            get
            {
                return this.cryptogramField;
            }
            set
            {
                this.cryptogramField = value;
                this.RaisePropertyChanged("Cryptogram");
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.7.2102.0")]
    [XmlType(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting")]
    [Serializable]
    public class CardInformation : INotifyPropertyChanged
    {
        private string maskedPanField;

        private string panSequenceNumberField;

        private string cardExpiryDateField;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlElement(Order=0)]
        public string MaskedPan
        {
            get
            {
                return this.maskedPanField;
            }
            set
            {
                this.maskedPanField = value;
                this.RaisePropertyChanged("MaskedPan");
            }
        }
        [XmlElement(Order=1)]
        public string PanSequenceNumber
        {
            get
            {
                return this.panSequenceNumberField;
            }
            set
            {
                this.panSequenceNumberField = value;
                this.RaisePropertyChanged("PanSequenceNumber");
            }
        }

        [XmlElement(Order=2)]
        public string CardExpiryDate
        {
            get
            {
                return this.cardExpiryDateField;
            }
            set
            {
                this.cardExpiryDateField = value;
                this.RaisePropertyChanged("CardExpiryDate");
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Xml", "4.7.2102.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting")]
    [Serializable]
    public class ApplicationInformation : INotifyPropertyChanged
    {
        private string aidField;

        private string applicationLabelField;

        private string applicationExpiryDateField;

        private string applicationEffectiveDateField;

        private string applicationInterchangeProfileField;

        private string applicationVersionNumberField;

        private string applicationTransactionCounterField;

        private string applicationUsageControlField;

        private string applicationPreferredNameField;

        private string applicationDisplayNameField;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlElement(Order=0)]
        public string Aid
        {
            get
            {
                return this.aidField;
            }
            set
            {
                this.aidField = value;
                this.RaisePropertyChanged("Aid");
            }
        }

        [XmlElement(Order=1)]
        public string ApplicationLabel
        {
            get
            {
                return this.applicationLabelField;
            }
            set
            {
                this.applicationLabelField = value;
                this.RaisePropertyChanged("ApplicationLabel");
            }
        }

        [XmlElement(Order=2)]
        public string ApplicationExpiryDate
        {
            get
            {
                return this.applicationExpiryDateField;
            }
            set
            {
                this.applicationExpiryDateField = value;
                this.RaisePropertyChanged("ApplicationExpiryDate");
            }
        }

        [XmlElement(Order=3)]
        public string ApplicationEffectiveDate
        {
            get
            {
                return this.applicationEffectiveDateField;
            }
            set
            {
                this.applicationEffectiveDateField = value;
                this.RaisePropertyChanged("ApplicationEffectiveDate");
            }
        }

        [XmlElement(Order=4)]
        public string ApplicationInterchangeProfile
        {
            get
            {
                return this.applicationInterchangeProfileField;
            }
            set
            {
                this.applicationInterchangeProfileField = value;
                this.RaisePropertyChanged("ApplicationInterchangeProfile");
            }
        }

        [XmlElement(Order=5)]
        public string ApplicationVersionNumber
        {
            get
            {
                return this.applicationVersionNumberField;
            }
            set
            {
                this.applicationVersionNumberField = value;
                this.RaisePropertyChanged("ApplicationVersionNumber");
            }
        }

        [XmlElement(Order=6)]
        public string ApplicationTransactionCounter
        {
            get
            {
                return this.applicationTransactionCounterField;
            }
            set
            {
                this.applicationTransactionCounterField = value;
                this.RaisePropertyChanged("ApplicationTransactionCounter");
            }
        }

        [XmlElement(Order=7)]
        public string ApplicationUsageControl
        {
            get
            {
                return this.applicationUsageControlField;
            }
            set
            {
                this.applicationUsageControlField = value;
                this.RaisePropertyChanged("ApplicationUsageControl");
            }
        }

        [XmlElement(Order=8)]
        public string ApplicationPreferredName
        {
            get
            {
                return this.applicationPreferredNameField;
            }
            set
            {
                this.applicationPreferredNameField = value;
                this.RaisePropertyChanged("ApplicationPreferredName");
            }
        }

        [XmlElement(Order=9)]
        public string ApplicationDisplayName
        {
            get
            {
                return this.applicationDisplayNameField;
            }
            set
            {
                this.applicationDisplayNameField = value;
                this.RaisePropertyChanged("ApplicationDisplayName");
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
