namespace VellaNia.Activities.Support.RetailTransactionService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SignatureResponse4 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string errorMessageField;

        private int signatureTypeField;
        
        private string tokenField;
        
        private string transactionDateField;

        private string uploadStatusField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
                this.RaisePropertyChanged("ErrorMessage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int SignatureType {
            get {
                return this.signatureTypeField;
            }
            set {
                this.signatureTypeField = value;
                this.RaisePropertyChanged("SignatureType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
                this.RaisePropertyChanged("Token");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string TransactionDate {
            get {
                return this.transactionDateField;
            }
            set {
                this.transactionDateField = value;
                this.RaisePropertyChanged("TransactionDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string UploadStatus {
            get {
                return this.uploadStatusField;
            }
            set {
                this.uploadStatusField = value;
                this.RaisePropertyChanged("UploadStatus");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CreditSoapClient : System.ServiceModel.ClientBase<CreditSoap>, CreditSoap {
        
        public CreditSoapClient() {
        }
        
        public CreditSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public CreditSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CreditSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CreditSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public CreditResponse4 ApplyTip(string merchantName, string merchantSiteId, string merchantKey, string token, string tipAmount) {
            return base.Channel.ApplyTip(merchantName, merchantSiteId, merchantKey, token, tipAmount);
        }
        
        public SignatureResponse4 CaptureSignatureTiff(string merchantName, string merchantSiteId, string merchantKey, string token, string imageData) {
            return base.Channel.CaptureSignatureTiff(merchantName, merchantSiteId, merchantKey, token, imageData);
        }
        
        public SignatureResponse4 CaptureSignatureVector(string merchantName, string merchantSiteId, string merchantKey, string token, string imageData) {
            return base.Channel.CaptureSignatureVector(merchantName, merchantSiteId, merchantKey, token, imageData);
        }
        
        public CreditResponse4 DebitSale(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string pinBlock, string pinKsn, string surchargeAmount, string cashbackAmount, string forceDuplicate, string registerNumber) {
            return base.Channel.DebitSale(merchantName, merchantSiteId, merchantKey, invoiceNumber, amount, trackData, pinBlock, pinKsn, surchargeAmount, cashbackAmount, forceDuplicate, registerNumber);
        }
        
        public CreditResponse4 ForceSale(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string authorizationCode, string amount, string cardNumber, string expirationDate, string cardholder, string registerNumber, string merchantTransactionId) {
            return base.Channel.ForceSale(merchantName, merchantSiteId, merchantKey, invoiceNumber, authorizationCode, amount, cardNumber, expirationDate, cardholder, registerNumber, merchantTransactionId);
        }
        
        public CreditLevel2Response4 Level2Sale(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string customerCode, string poNumber, string taxAmount, string forceDuplicate, string registerNumber, string merchantTransactionId, string entryMode) {
            return base.Channel.Level2Sale(merchantName, merchantSiteId, merchantKey, invoiceNumber, amount, trackData, customerCode, poNumber, taxAmount, forceDuplicate, registerNumber, merchantTransactionId, entryMode);
        }
        
        public CreditLevel2Response4 Level2SaleKeyed(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string expirationDate, string cardholder, string avsStreetAddress, string avsStreetZipCode, string cardSecurityCode, string customerCode, string poNumber, string taxAmount, string forceDuplicate, string registerNumber, string merchantTransactionId) {
            return base.Channel.Level2SaleKeyed(merchantName, merchantSiteId, merchantKey, invoiceNumber, amount, cardNumber, expirationDate, cardholder, avsStreetAddress, avsStreetZipCode, cardSecurityCode, customerCode, poNumber, taxAmount, forceDuplicate, registerNumber, merchantTransactionId);
        }
        
        public CreditResponse4 PostAuthorization(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string token, string amount, string registerNumber, string merchantTransactionId) {
            return base.Channel.PostAuthorization(merchantName, merchantSiteId, merchantKey, invoiceNumber, token, amount, registerNumber, merchantTransactionId);
        }
        
        public CreditResponse4 PreAuthorization(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string registerNumber, string merchantTransactionId, string entryMode) {
            return base.Channel.PreAuthorization(merchantName, merchantSiteId, merchantKey, invoiceNumber, amount, trackData, registerNumber, merchantTransactionId, entryMode);
        }
        
        public CreditResponse4 PreAuthorizationKeyed(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string expirationDate, string cardholder, string avsStreetAddress, string avsStreetZipCode, string cardSecurityCode, string registerNumber, string merchantTransactionId) {
            return base.Channel.PreAuthorizationKeyed(merchantName, merchantSiteId, merchantKey, invoiceNumber, amount, cardNumber, expirationDate, cardholder, avsStreetAddress, avsStreetZipCode, cardSecurityCode, registerNumber, merchantTransactionId);
        }
        
        public CreditResponse4 Refund(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string token, string overrideAmount, string registerNumber, string merchantTransactionId) {
            return base.Channel.Refund(merchantName, merchantSiteId, merchantKey, invoiceNumber, token, overrideAmount, registerNumber, merchantTransactionId);
        }
        
        public CreditResponse4 RepeatSale(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string token, string overrideAmount, string expirationDate, string avsStreetAddress, string avsStreetZipCode, string registerNumber, string merchantTransactionId) {
            return base.Channel.RepeatSale(merchantName, merchantSiteId, merchantKey, invoiceNumber, token, overrideAmount, expirationDate, avsStreetAddress, avsStreetZipCode, registerNumber, merchantTransactionId);
        }
        
        public CreditResponse4 Sale(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string forceDuplicate, string registerNumber, string merchantTransactionId, string entryMode) {
            return base.Channel.Sale(merchantName, merchantSiteId, merchantKey, invoiceNumber, amount, trackData, forceDuplicate, registerNumber, merchantTransactionId, entryMode);
        }
        
        public CreditResponse4 SaleKeyed(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string expirationDate, string cardholder, string avsStreetAddress, string avsStreetZipCode, string cardSecurityCode, string forceDuplicate, string registerNumber, string merchantTransactionId) {
            return base.Channel.SaleKeyed(merchantName, merchantSiteId, merchantKey, invoiceNumber, amount, cardNumber, expirationDate, cardholder, avsStreetAddress, avsStreetZipCode, cardSecurityCode, forceDuplicate, registerNumber, merchantTransactionId);
        }
        
        public BatchResponse4 SettleBatch(string merchantName, string merchantSiteId, string merchantKey) {
            return base.Channel.SettleBatch(merchantName, merchantSiteId, merchantKey);
        }
        
        public CreditResponse4 VoidPreAuthorization(string merchantName, string merchantSiteId, string merchantKey, string token, string registerNumber, string merchantTransactionId) {
            return base.Channel.VoidPreAuthorization(merchantName, merchantSiteId, merchantKey, token, registerNumber, merchantTransactionId);
        }
        
        public CreditResponse4 Void(string merchantName, string merchantSiteId, string merchantKey, string token, string registerNumber, string merchantTransactionId) {
            return base.Channel.Void(merchantName, merchantSiteId, merchantKey, token, registerNumber, merchantTransactionId);
        }
        
        public CreditLevel2Response4 Level2SaleVault(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string vaultToken, string customerCode, string poNumber, string taxAmount, string forceDuplicate, string registerNumber, string merchantTransactionId) {
            return base.Channel.Level2SaleVault(merchantName, merchantSiteId, merchantKey, invoiceNumber, amount, vaultToken, customerCode, poNumber, taxAmount, forceDuplicate, registerNumber, merchantTransactionId);
        }
        
        public CreditResponse4 PreAuthorizationVault(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string vaultToken, string registerNumber, string merchantTransactionId) {
            return base.Channel.PreAuthorizationVault(merchantName, merchantSiteId, merchantKey, invoiceNumber, amount, vaultToken, registerNumber, merchantTransactionId);
        }
        
        public CreditResponse4 SaleVault(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string vaultToken, string forceDuplicate, string registerNumber, string merchantTransactionId) {
            return base.Channel.SaleVault(merchantName, merchantSiteId, merchantKey, invoiceNumber, amount, vaultToken, forceDuplicate, registerNumber, merchantTransactionId);
        }
        
        public VaultBoardingResponse VaultBoardCredit(string merchantName, string merchantSiteId, string merchantKey, string merchantDefinedToken, string trackData, string avsStreetAddress, string avsStreetZipCode) {
            return base.Channel.VaultBoardCredit(merchantName, merchantSiteId, merchantKey, merchantDefinedToken, trackData, avsStreetAddress, avsStreetZipCode);
        }
        
        public VaultBoardingResponse VaultBoardCreditKeyed(string merchantName, string merchantSiteId, string merchantKey, string merchantDefinedToken, string cardNumber, string expirationDate, string cardholder, string avsStreetAddress, string avsStreetZipCode) {
            return base.Channel.VaultBoardCreditKeyed(merchantName, merchantSiteId, merchantKey, merchantDefinedToken, cardNumber, expirationDate, cardholder, avsStreetAddress, avsStreetZipCode);
        }
        
        public VaultBoardingResponse VaultBoardCreditByReference(string merchantName, string merchantSiteId, string merchantKey, string merchantDefinedToken, string referenceNumber) {
            return base.Channel.VaultBoardCreditByReference(merchantName, merchantSiteId, merchantKey, merchantDefinedToken, referenceNumber);
        }
        
        public VaultBoardingResponse VaultDeleteToken(string merchantName, string merchantSiteId, string merchantKey, string vaultToken) {
            return base.Channel.VaultDeleteToken(merchantName, merchantSiteId, merchantKey, vaultToken);
        }
        
        public VaultPaymentInfoResponse VaultFindPaymentInfo(string merchantName, string merchantSiteId, string merchantKey, string vaultToken) {
            return base.Channel.VaultFindPaymentInfo(merchantName, merchantSiteId, merchantKey, vaultToken);
        }
        
        public EmvAuthorizeResponse4 EmvAuthorize(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string customerCode, string poNumber, string taxAmount, string registerNumber, string merchantTransactionId, string entryMode, string messageCorrelationID, string cardAcceptorTerminalID, string pinBlock, string pinKsn, string cashbackAmount, string donationAmount, string userTipAmount, string surchargeAmount, string kernelSoftwareVersion, string tlvData, string transactionType) {
            return base.Channel.EmvAuthorize(merchantName, merchantSiteId, merchantKey, invoiceNumber, amount, customerCode, poNumber, taxAmount, registerNumber, merchantTransactionId, entryMode, messageCorrelationID, cardAcceptorTerminalID, pinBlock, pinKsn, cashbackAmount, donationAmount, userTipAmount, surchargeAmount, kernelSoftwareVersion, tlvData, transactionType);
        }
        
        public EmvCompleteResponse4 EmvComplete(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string customerCode, string poNumber, string taxAmount, string registerNumber, string token, string merchantTransactionId, string entryMode, string messageCorrelationID, string cardAcceptorTerminalID, string pinBlock, string pinKsn, string cashbackAmount, string donationAmount, string userTipAmount, string surchargeAmount, string kernelSoftwareVersion, string tlvData, string transactionType) {
            return base.Channel.EmvComplete(merchantName, merchantSiteId, merchantKey, invoiceNumber, amount, customerCode, poNumber, taxAmount, registerNumber, token, merchantTransactionId, entryMode, messageCorrelationID, cardAcceptorTerminalID, pinBlock, pinKsn, cashbackAmount, donationAmount, userTipAmount, surchargeAmount, kernelSoftwareVersion, tlvData, transactionType);
        }
    }
}
