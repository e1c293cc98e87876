namespace VellaNia.Activities.Support.RetailTransactionService {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/", ConfigurationName="RetailTransactionService.CreditSoap")]
    public interface CreditSoap {
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Credit/ApplyTip", ReplyAction="*")]
        CreditResponse4 ApplyTip(string merchantName, string merchantSiteId, string merchantKey, string token, string tipAmount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Credit/CaptureSignatureTiff", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SignatureResponse4 CaptureSignatureTiff(string merchantName, string merchantSiteId, string merchantKey, string token, string imageData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Credit/CaptureSignatureVector", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SignatureResponse4 CaptureSignatureVector(string merchantName, string merchantSiteId, string merchantKey, string token, string imageData);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Credit/DebitSale", ReplyAction="*")]
        CreditResponse4 DebitSale(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string pinBlock, string pinKsn, string surchargeAmount, string cashbackAmount, string forceDuplicate, string registerNumber);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Credit/ForceSale", ReplyAction="*")]
        CreditResponse4 ForceSale(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string authorizationCode, string amount, string cardNumber, string expirationDate, string cardholder, string registerNumber, string merchantTransactionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Credit/Level2Sale", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreditLevel2Response4 Level2Sale(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string customerCode, string poNumber, string taxAmount, string forceDuplicate, string registerNumber, string merchantTransactionId, string entryMode);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Credit/Level2SaleKeyed", ReplyAction="*")]
        CreditLevel2Response4 Level2SaleKeyed(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string expirationDate, string cardholder, string avsStreetAddress, string avsStreetZipCode, string cardSecurityCode, string customerCode, string poNumber, string taxAmount, string forceDuplicate, string registerNumber, string merchantTransactionId);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Credit/PostAuthorization", ReplyAction="*")]
        CreditResponse4 PostAuthorization(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string token, string amount, string registerNumber, string merchantTransactionId);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Credit/PreAuthorization", ReplyAction="*")]
        CreditResponse4 PreAuthorization(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string registerNumber, string merchantTransactionId, string entryMode);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Credit/PreAuthorizationKeyed", ReplyAction="*")]
        CreditResponse4 PreAuthorizationKeyed(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string expirationDate, string cardholder, string avsStreetAddress, string avsStreetZipCode, string cardSecurityCode, string registerNumber, string merchantTransactionId);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Credit/Refund", ReplyAction="*")]
        CreditResponse4 Refund(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string token, string overrideAmount, string registerNumber, string merchantTransactionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Credit/RepeatSale", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreditResponse4 RepeatSale(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string token, string overrideAmount, string expirationDate, string avsStreetAddress, string avsStreetZipCode, string registerNumber, string merchantTransactionId);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Credit/Sale", ReplyAction="*")]
        CreditResponse4 Sale(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string forceDuplicate, string registerNumber, string merchantTransactionId, string entryMode);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Credit/SaleKeyed", ReplyAction="*")]
        CreditResponse4 SaleKeyed(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string expirationDate, string cardholder, string avsStreetAddress, string avsStreetZipCode, string cardSecurityCode, string forceDuplicate, string registerNumber, string merchantTransactionId);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Credit/SettleBatch", ReplyAction="*")]
        BatchResponse4 SettleBatch(string merchantName, string merchantSiteId, string merchantKey);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Credit/VoidPreAuthorization", ReplyAction="*")]
        CreditResponse4 VoidPreAuthorization(string merchantName, string merchantSiteId, string merchantKey, string token, string registerNumber, string merchantTransactionId);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Credit/Void", ReplyAction="*")]
        CreditResponse4 Void(string merchantName, string merchantSiteId, string merchantKey, string token, string registerNumber, string merchantTransactionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Credit/Level2SaleVault", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreditLevel2Response4 Level2SaleVault(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string vaultToken, string customerCode, string poNumber, string taxAmount, string forceDuplicate, string registerNumber, string merchantTransactionId);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Credit/PreAuthorizationVault", ReplyAction="*")]
        CreditResponse4 PreAuthorizationVault(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string vaultToken, string registerNumber, string merchantTransactionId);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Credit/SaleVault", ReplyAction="*")]
        CreditResponse4 SaleVault(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string vaultToken, string forceDuplicate, string registerNumber, string merchantTransactionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Credit/VaultBoardCredit", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VaultBoardingResponse VaultBoardCredit(string merchantName, string merchantSiteId, string merchantKey, string merchantDefinedToken, string trackData, string avsStreetAddress, string avsStreetZipCode);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Credit/VaultBoardCreditKeyed", ReplyAction="*")]
        VaultBoardingResponse VaultBoardCreditKeyed(string merchantName, string merchantSiteId, string merchantKey, string merchantDefinedToken, string cardNumber, string expirationDate, string cardholder, string avsStreetAddress, string avsStreetZipCode);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Credit/VaultBoardCreditByReference", ReplyAction="*")]
        VaultBoardingResponse VaultBoardCreditByReference(string merchantName, string merchantSiteId, string merchantKey, string merchantDefinedToken, string referenceNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Credit/VaultDeleteToken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VaultBoardingResponse VaultDeleteToken(string merchantName, string merchantSiteId, string merchantKey, string vaultToken);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Credit/VaultFindPaymentInfo", ReplyAction="*")]
        VaultPaymentInfoResponse VaultFindPaymentInfo(string merchantName, string merchantSiteId, string merchantKey, string vaultToken);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Credit/EmvAuthorize", ReplyAction="*")]
        EmvAuthorizeResponse4 EmvAuthorize(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string customerCode, string poNumber, string taxAmount, string registerNumber, string merchantTransactionId, string entryMode, string messageCorrelationID, string cardAcceptorTerminalID, string pinBlock, string pinKsn, string cashbackAmount, string donationAmount, string userTipAmount, string surchargeAmount, string kernelSoftwareVersion, string tlvData, string transactionType);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/merchantware/40/Credit/EmvComplete", ReplyAction="*")]
        EmvCompleteResponse4 EmvComplete(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string customerCode, string poNumber, string taxAmount, string registerNumber, string token, string merchantTransactionId, string entryMode, string messageCorrelationID, string cardAcceptorTerminalID, string pinBlock, string pinKsn, string cashbackAmount, string donationAmount, string userTipAmount, string surchargeAmount, string kernelSoftwareVersion, string tlvData, string transactionType);
    }
}
