#pragma warning disable
namespace VellaNia.Configuration.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("VellaNia.Configuration.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AmountSigCapMinimumDefaultValue {
            get {
                return null;
            }
        }
        
        internal static string ConfigurationManagementPasswordDefaultValue {
            get {
                return null;
            }
        }
        
        internal static string ConnectivityCheckRequestTimeoutDefaultValue {
            get {
                return null;
            }
        }
        
        internal static string ConnectivityCheckRetryCountDefaultValue {
            get {
                return null;
            }
        }
        
        internal static string CreditCardInformationVariableDefaultValue {
            get {
                return null;
            }
        }
        
        internal static string EventLogSource {
            get {
                return ResourceManager.GetString("EventLogSource", resourceCulture);
            }
        }
        
        internal static string EventLogType {
            get {
                return ResourceManager.GetString("EventLogType", resourceCulture);
            }
        }
        
        internal static string GeniusPortDefaultValue {
            get {
                return null;
            }
        }
        
        internal static string LargeOfflineModeMinimumDefaultValue {
            get {
                return null;
            }
        }
        
        internal static string MerchantwarePortDefaultValue {
            get {
                return null;
            }
        }
        
        internal static string MercuryPayDNSName {
            get {
                return null;
            }
        }
        
        internal static string NetEPayDefaultHostAddress {
            get {
                return null;
            }
        }
        
        internal static string OfflineModeDatabaseNameDefaultValue {
            get {
                return null;
            }
        }
        
        internal static string OfflineModeVariableDefaultValue {
            get {
                return null;
            }
        }
        
        internal static string PhysicalDeviceDefaultSerialPortNumber {
            get {
                return null;
            }
        }
        
        internal static string PromptTimeoutDefaultValue {
            get {
                return null;
            }
        }
        
        internal static string ReceiptTipLineDefaultValue {
            get {
                return null;
            }
        }
        
        internal static string RestApiPortDefaultValue {
            get {
                return null;
            }
        }
        
        internal static string SignatureBitmapVariableDefaultValue {
            get {
                return null;
            }
        }
        
        internal static string SignatureFolderDefaultValue {
            get {
                return null;
            }
        }
        
        internal static string SignatureInformationVariableDefaultValue {
            get {
                return null;
            }
        }
        
        internal static string StoreForwardIPDefaultValue {
            get {
                return null;
            }
        }
        
        internal static string TipItemLookupCode {
            get {
                return null;
            }
        }
        
        internal static string TransactionDetailsVariableDefaultValue {
            get {
                return null;
            }
        }
        
        internal static string TransportPortDefaultValue {
            get {
                return null;
            }
        }
    }
}

#pragma warning restore
