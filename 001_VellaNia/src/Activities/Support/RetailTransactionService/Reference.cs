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
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int SignatureType {
            get {
                return default;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Token {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string TransactionDate {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string UploadStatus {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CreditSoapClient : System.ServiceModel.ClientBase<CreditSoap>, CreditSoap {
        
        public CreditSoapClient() {
        }
        
        public CreditSoapClient(string endpointConfigurationName) {
        }

        public CreditSoapClient(string endpointConfigurationName, string remoteAddress) {
        }
        
        public CreditSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) {
        }
        
        public CreditSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) {
        }
        
        public CreditResponse4 ApplyTip(string merchantName, string merchantSiteId, string merchantKey, string token, string tipAmount) {
            return default;
        }
        
        public SignatureResponse4 CaptureSignatureTiff(string merchantName, string merchantSiteId, string merchantKey, string token, string imageData) {
            return default;
        }
        
        public SignatureResponse4 CaptureSignatureVector(string merchantName, string merchantSiteId, string merchantKey, string token, string imageData) {
            return default;
        }
        
        public CreditResponse4 DebitSale(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string pinBlock, string pinKsn, string surchargeAmount, string cashbackAmount, string forceDuplicate, string registerNumber) {
            return default;
        }
        
        public CreditResponse4 ForceSale(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string authorizationCode, string amount, string cardNumber, string expirationDate, string cardholder, string registerNumber, string merchantTransactionId) {
            return default;
        }
        
        public CreditLevel2Response4 Level2Sale(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string customerCode, string poNumber, string taxAmount, string forceDuplicate, string registerNumber, string merchantTransactionId, string entryMode) {
            return default;
        }
        
        public CreditLevel2Response4 Level2SaleKeyed(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string expirationDate, string cardholder, string avsStreetAddress, string avsStreetZipCode, string cardSecurityCode, string customerCode, string poNumber, string taxAmount, string forceDuplicate, string registerNumber, string merchantTransactionId) {
            return default;
        }
        
        public CreditResponse4 PostAuthorization(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string token, string amount, string registerNumber, string merchantTransactionId) {
            return default;
        }
        
        public CreditResponse4 PreAuthorization(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string registerNumber, string merchantTransactionId, string entryMode) {
            return default;
        }
        
        public CreditResponse4 PreAuthorizationKeyed(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string expirationDate, string cardholder, string avsStreetAddress, string avsStreetZipCode, string cardSecurityCode, string registerNumber, string merchantTransactionId) {
            return default;
        }
        
        public CreditResponse4 Refund(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string token, string overrideAmount, string registerNumber, string merchantTransactionId) {
            return default;
        }
        
        public CreditResponse4 RepeatSale(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string token, string overrideAmount, string expirationDate, string avsStreetAddress, string avsStreetZipCode, string registerNumber, string merchantTransactionId) {
            return default;
        }
        
        public CreditResponse4 Sale(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string forceDuplicate, string registerNumber, string merchantTransactionId, string entryMode) {
            return default;
        }
        
        public CreditResponse4 SaleKeyed(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string expirationDate, string cardholder, string avsStreetAddress, string avsStreetZipCode, string cardSecurityCode, string forceDuplicate, string registerNumber, string merchantTransactionId) {
            return default;
        }
        
        public BatchResponse4 SettleBatch(string merchantName, string merchantSiteId, string merchantKey) {
            return default;
        }
        
        public CreditResponse4 VoidPreAuthorization(string merchantName, string merchantSiteId, string merchantKey, string token, string registerNumber, string merchantTransactionId) {
            return default;
        }
        
        public CreditResponse4 Void(string merchantName, string merchantSiteId, string merchantKey, string token, string registerNumber, string merchantTransactionId) {
            return default;
        }
        
        public CreditLevel2Response4 Level2SaleVault(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string vaultToken, string customerCode, string poNumber, string taxAmount, string forceDuplicate, string registerNumber, string merchantTransactionId) {
            return default;
        }
        
        public CreditResponse4 PreAuthorizationVault(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string vaultToken, string registerNumber, string merchantTransactionId) {
            return default;
        }
        
        public CreditResponse4 SaleVault(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string vaultToken, string forceDuplicate, string registerNumber, string merchantTransactionId) {
            return default;
        }
        
        public VaultBoardingResponse VaultBoardCredit(string merchantName, string merchantSiteId, string merchantKey, string merchantDefinedToken, string trackData, string avsStreetAddress, string avsStreetZipCode) {
            return default;
        }
        
        public VaultBoardingResponse VaultBoardCreditKeyed(string merchantName, string merchantSiteId, string merchantKey, string merchantDefinedToken, string cardNumber, string expirationDate, string cardholder, string avsStreetAddress, string avsStreetZipCode) {
            return default;
        }
        
        public VaultBoardingResponse VaultBoardCreditByReference(string merchantName, string merchantSiteId, string merchantKey, string merchantDefinedToken, string referenceNumber) {
            return default;
        }
        
        public VaultBoardingResponse VaultDeleteToken(string merchantName, string merchantSiteId, string merchantKey, string vaultToken) {
            return default;
        }
        
        public VaultPaymentInfoResponse VaultFindPaymentInfo(string merchantName, string merchantSiteId, string merchantKey, string vaultToken) {
            return default;
        }
        
        public EmvAuthorizeResponse4 EmvAuthorize(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string customerCode, string poNumber, string taxAmount, string registerNumber, string merchantTransactionId, string entryMode, string messageCorrelationID, string cardAcceptorTerminalID, string pinBlock, string pinKsn, string cashbackAmount, string donationAmount, string userTipAmount, string surchargeAmount, string kernelSoftwareVersion, string tlvData, string transactionType) {
            return default;
        }
        
        public EmvCompleteResponse4 EmvComplete(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string customerCode, string poNumber, string taxAmount, string registerNumber, string token, string merchantTransactionId, string entryMode, string messageCorrelationID, string cardAcceptorTerminalID, string pinBlock, string pinKsn, string cashbackAmount, string donationAmount, string userTipAmount, string surchargeAmount, string kernelSoftwareVersion, string tlvData, string transactionType) {
            return default;
        }
    }
}
