using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System;

#pragma warning disable 1591

namespace VellaNia.Activities.Support.TransportService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransportRequest", Namespace="http://transport.merchantware.net/v4/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TransportRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TransactionTypeField;
        
        private decimal AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClerkIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrderNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DbaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SoftwareNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SoftwareVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressLine1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZipField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CardholderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LogoLocationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RedirectLocationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TransactionIdField;
        
        private bool ForceDuplicateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PoNumberField;
        
        private decimal TaxAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DisplayColors DisplayColorsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DisplayOptions DisplayOptionsField;
        
        private EntryMode EntryModeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AuthorizationCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TerminalIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private HealthCareAmountDetails HealthCareAmountDetailsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> EnablePartialAuthorizationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LoyaltyAmountDetails LoyaltyAmountDetailsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TipDetails TipDetailsField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string TransactionType {
            get {
                return this.TransactionTypeField;
            }
            set {
                this.TransactionTypeField = value;
                this.RaisePropertyChanged("TransactionType");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public decimal Amount {
            get {
                return this.AmountField;
            }
            set {
                this.AmountField = value;
                this.RaisePropertyChanged("Amount");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ClerkId {
            get {
                return this.ClerkIdField;
            }
            set {
                this.ClerkIdField = value;
                this.RaisePropertyChanged("ClerkId");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string OrderNumber {
            get {
                return this.OrderNumberField;
            }
            set {
                this.OrderNumberField = value;
                this.RaisePropertyChanged("OrderNumber");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string Dba {
            get {
                return this.DbaField;
            }
            set {
                this.DbaField = value;
                this.RaisePropertyChanged("Dba");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string SoftwareName {
            get {
                return this.SoftwareNameField;
            }
            set {
                this.SoftwareNameField = value;
                this.RaisePropertyChanged("SoftwareName");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string SoftwareVersion {
            get {
                return this.SoftwareVersionField;
            }
            set {
                this.SoftwareVersionField = value;
                this.RaisePropertyChanged("SoftwareVersion");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string AddressLine1 {
            get {
                return this.AddressLine1Field;
            }
            set {
                this.AddressLine1Field = value;
                this.RaisePropertyChanged("AddressLine1");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string Zip {
            get {
                return this.ZipField;
            }
            set {
                this.ZipField = value;
                this.RaisePropertyChanged("Zip");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string Cardholder {
            get {
                return this.CardholderField;
            }
            set {
                this.CardholderField = value;
                this.RaisePropertyChanged("Cardholder");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string LogoLocation {
            get {
                return this.LogoLocationField;
            }
            set {
                this.LogoLocationField = value;
                this.RaisePropertyChanged("LogoLocation");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string RedirectLocation {
            get {
                return this.RedirectLocationField;
            }
            set {
                this.RedirectLocationField = value;
                this.RaisePropertyChanged("RedirectLocation");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string TransactionId {
            get {
                return this.TransactionIdField;
            }
            set {
                this.TransactionIdField = value;
                this.RaisePropertyChanged("TransactionId");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=13)]
        public bool ForceDuplicate {
            get {
                return this.ForceDuplicateField;
            }
            set {
                this.ForceDuplicateField = value;
                this.RaisePropertyChanged("ForceDuplicate");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string CustomerCode {
            get {
                return this.CustomerCodeField;
            }
            set {
                this.CustomerCodeField = value;
                this.RaisePropertyChanged("CustomerCode");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string PoNumber {
            get {
                return this.PoNumberField;
            }
            set {
                this.PoNumberField = value;
                this.RaisePropertyChanged("PoNumber");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=16)]
        public decimal TaxAmount {
            get {
                return this.TaxAmountField;
            }
            set {
                this.TaxAmountField = value;
                this.RaisePropertyChanged("TaxAmount");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public DisplayColors DisplayColors {
            get {
                return this.DisplayColorsField;
            }
            set {
                this.DisplayColorsField = value;
                this.RaisePropertyChanged("DisplayColors");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public DisplayOptions DisplayOptions {
            get {
                return this.DisplayOptionsField;
            }
            set {
                this.DisplayOptionsField = value;
                this.RaisePropertyChanged("DisplayOptions");
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Order = 19)]
        public EntryMode EntryMode
        {
            get
            {
                return this.EntryModeField;
            }
            set
            {
                this.EntryModeField = value;
                this.RaisePropertyChanged("EntryMode");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=20)]
        public string AuthorizationCode {
            get {
                return this.AuthorizationCodeField;
            }
            set {
                this.AuthorizationCodeField = value;
                this.RaisePropertyChanged("AuthorizationCode");
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 21)]
        public string TerminalId
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 22)]
        public HealthCareAmountDetails HealthCareAmountDetails
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public System.Nullable<bool> EnablePartialAuthorization {
            get {
                return this.EnablePartialAuthorizationField;
            }
            set {
                this.EnablePartialAuthorizationField = value;
                this.RaisePropertyChanged("EnablePartialAuthorization");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=24)]
        public LoyaltyAmountDetails LoyaltyAmountDetails {
            get {
                return this.LoyaltyAmountDetailsField;
            }
            set {
                this.LoyaltyAmountDetailsField = value;
                this.RaisePropertyChanged("LoyaltyAmountDetails");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=25)]
        public TipDetails TipDetails {
            get {
                return this.TipDetailsField;
            }
            set {
                this.TipDetailsField = value;
                this.RaisePropertyChanged("TipDetails");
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

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}

#pragma warning restore 1591
