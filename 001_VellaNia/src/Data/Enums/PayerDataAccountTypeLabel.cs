namespace VellaNia.Data.Enums {
    
    
    using System;
    
    
    /// <summary>
    /// Represents text label for a Payer Account Type
    /// </summary>
    public class PayerDataAccountTypeLabel {
        
        /// <summary>
        /// Holds the value of the account type label
        /// </summary>
        private System.Collections.Generic.Dictionary<PayerDataAccountType, string> labelsByAccountType;
        
        /// <summary>
        /// The singleton instance
        /// </summary>
        private static PayerDataAccountTypeLabel instance;
        
        /// <summary>
        /// Get the singleton instance of the account type label
        /// </summary>
        public static PayerDataAccountTypeLabel Instance {
            // Only a type-to-label table is declared. The type is found from the account number's
            // first digit, not from a label.
            get {
                return instance ?? (instance = new PayerDataAccountTypeLabel());
            }
        }
        
        /// <summary>
        /// Get the label for a given account type
        /// </summary>
        /// <param name="input">An account type</param>
        /// <returns>The label</returns>
        public string GetLabel(PayerDataAccountType input) {
            return labelsByAccountType[input];
        }
        
        /// <summary>
        /// Get the account type from the first digit of the account number
        /// </summary>
        /// <param name="firstDigitAsText">The first digit as text</param>
        /// <returns>The type found</returns>
        public PayerDataAccountType GetTypeFromFirstDigit(string firstDigitAsText) {
            // The text overload takes the first digit as a string. The int overload takes the same
            // digit already parsed.
            int firstDigit;
            return int.TryParse(firstDigitAsText, out firstDigit) ? GetTypeFromFirstDigit(firstDigit) : PayerDataAccountType.Unknown;
        }
        
        /// <summary>
        /// Get the account type from the first digit of the account number
        /// </summary>
        /// <param name="firstDigit">The first digit</param>
        /// <returns>The type found</returns>
        public PayerDataAccountType GetTypeFromFirstDigit(int firstDigit) {
            return Enum.IsDefined(typeof(PayerDataAccountType), firstDigit) ? (PayerDataAccountType)firstDigit : PayerDataAccountType.Unknown;
        }
        
        /// <summary>
        /// Initalize a new instance of the PayerDataAccountTypeLabel class
        /// </summary>
        private PayerDataAccountTypeLabel() {
            labelsByAccountType = new System.Collections.Generic.Dictionary<PayerDataAccountType, string>();
            foreach (PayerDataAccountType accountType in Enum.GetValues(typeof(PayerDataAccountType))) {
                labelsByAccountType[accountType] = accountType.ToString();
            }
        }
    }
}
