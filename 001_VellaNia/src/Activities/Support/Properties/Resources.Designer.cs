namespace VellaNia.Activities.Support.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                return default(global::System.Resources.ResourceManager);
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return default(global::System.Globalization.CultureInfo);
            }
            set {
            }
        }
        
        internal static string AccountLastFourFormattedText {
            get {
                return default(string);
            }
        }
        
        internal static string ObdatorApprovedStatus {
            get {
                return default(string);
            }
        }
        
        internal static string ObdatorDeclinedStatus {
            get {
                return default(string);
            }
        }
        
        internal static string ObdatorFailedStatus {
            get {
                return default(string);
            }
        }
        
        internal static string ObdatorPOSCancelledStatus {
            get {
                return default(string);
            }
        }
        
        internal static string ObdatorReferralStatus {
            get {
                return default(string);
            }
        }
        
        internal static string ObdatorUserCancelledStatus {
            get {
                return default(string);
            }
        }
        
        internal static string ExternalCancelResponseCode {
            get {
                return default(string);
            }
        }
        
        internal static string FailedSignatureStatusText {
            get {
                return default(string);
            }
        }
        
        internal static string GiftCardItemDefaultQuantity {
            get {
                return default(string);
            }
        }
        
        internal static string GiftCardItemType {
            get {
                return default(string);
            }
        }
        
        internal static string OfflineModeAcceptPaymentsLabel {
            get {
                return default(string);
            }
        }
        
        internal static string OfflineModeDeclinePaymentsLabel {
            get {
                return default(string);
            }
        }
        
        internal static string OfflineModePromptForPaymentsLabel {
            get {
                return default(string);
            }
        }
        
        internal static string PartialApprovalEdgeLinkResponseCode {
            get {
                return default(string);
            }
        }
        
        internal static string ReceiptHeaderApplicationDataAIDLabel {
            get {
                return default(string);
            }
        }
        
        internal static string ReceiptHeaderApplicationDataAppLabelLabel {
            get {
                return default(string);
            }
        }
        
        internal static string ReceiptHeaderApplicationDataARCLabel {
            get {
                return default(string);
            }
        }
        
        internal static string ReceiptHeaderApplicationDataCVMLabel {
            get {
                return default(string);
            }
        }
        
        internal static string ReceiptHeaderApplicationDataIADLabel {
            get {
                return default(string);
            }
        }
        
        internal static string ReceiptHeaderApplicationDataTSILabel {
            get {
                return default(string);
            }
        }
        
        internal static string ReceiptHeaderApplicationDataTVRLabel {
            get {
                return default(string);
            }
        }
        
        internal static string ReceiptHeaderApprovalCodeLabel {
            get {
                return default(string);
            }
        }
        
        internal static string ReceiptHeaderCardHolderNameLabel {
            get {
                return default(string);
            }
        }
        
        internal static string ReceiptHeaderCardTypeLabel {
            get {
                return default(string);
            }
        }
        
        internal static string ReceiptHeaderEntryMethodLabel {
            get {
                return default(string);
            }
        }
        
        internal static string ReceiptHeaderGrandTotalLabel {
            get {
                return default(string);
            }
        }
        
        internal static string ReceiptHeaderLastFourLabel {
            get {
                return default(string);
            }
        }
        
        internal static string ReceiptHeaderMerchantIdLabel {
            get {
                return default(string);
            }
        }
        
        internal static string ReceiptHeaderReferenceIdLabel {
            get {
                return default(string);
            }
        }
        
        internal static string ReceiptHeaderRemaingBalanceLabel {
            get {
                return default(string);
            }
        }
        
        internal static string ReceiptHeaderTipEnteredLabel {
            get {
                return default(string);
            }
        }
        
        internal static string ReceiptHeaderVoidTransactionTypeLabel {
            get {
                return default(string);
            }
        }
        
        internal static string VantivAccountPromptForManualEntryParameterValue {
            get {
                return default(string);
            }
        }
        
        internal static string VantivApprovedCommandStatus {
            get {
                return default(string);
            }
        }
        
        internal static string VantivDeclinedCommandStatus {
            get {
                return default(string);
            }
        }
        
        internal static string VantivEmvSaleAllowPartialAuthorizationParameterValue {
            get {
                return default(string);
            }
        }
        
        internal static string VantivEmvSaleDuplicateParameterValue {
            get {
                return default(string);
            }
        }
        
        internal static string VantivEmvSaleExtractCardholderNameParameterValue {
            get {
                return default(string);
            }
        }
        
        internal static string VantivEmvSaleRecordNumberRequestedParameterValue {
            get {
                return default(string);
            }
        }
        
        internal static string VantivEntryMethodChipValue {
            get {
                return default(string);
            }
        }
        
        internal static string VantivEntryMethodManualValue {
            get {
                return default(string);
            }
        }
        
        internal static string VantivEntryMethodSwipedValue {
            get {
                return default(string);
            }
        }
        
        internal static string VantivErrorCommandStatus {
            get {
                return default(string);
            }
        }
        
        internal static string VantivIngenicoISC250EmvUsageLabel {
            get {
                return default(string);
            }
        }
        
        internal static string VantivIngenicoISC250PdcUsageLabel {
            get {
                return default(string);
            }
        }
        
        internal static string VantivIngenicoISC250PhysicalDeviceLabel {
            get {
                return default(string);
            }
        }
        
        internal static string VantivPdcxNoPhysicalDeviceSerialPortNumber {
            get {
                return default(string);
            }
        }
        
        internal static string VantivPdcxNoSecureDeviceLabel {
            get {
                return default(string);
            }
        }
        
        internal static string VantivResponsePrintDataNumberedLineRegularExpression {
            get {
                return default(string);
            }
        }
        
        internal static string VantivResponsePrintDataNumberedLineReplacementValue {
            get {
                return default(string);
            }
        }
        
        internal static string VantivVerifoneVX805EmvUsageLabel {
            get {
                return default(string);
            }
        }
        
        internal static string VantivVerifoneVX805PdcUsageLabel {
            get {
                return default(string);
            }
        }
        
        internal static string VantivVerifoneVX805PhysicalDeviceLabel {
            get {
                return default(string);
            }
        }
        
        internal static string ZeroDollarAmount {
            get {
                return default(string);
            }
        }
    }
}
