namespace VellaNia.Data.Enums {
    
    
    using System;
    
    
    /// <summary>
    /// Represents the gift transaction type with their corresponding labels
    /// </summary>
    public class ObdatorGiftTransactionTypeLabel {
        
        /// <summary>
        /// Holds the transaction types by their label
        /// </summary>
        private System.Collections.Generic.Dictionary<string, ObdatorGiftTransactionType> transactionTypesByLabel;
        
        /// <summary>
        /// Holds the labels by transaction type
        /// </summary>
        private System.Collections.Generic.Dictionary<ObdatorGiftTransactionType, string> labelsByTransactionType;
        
        /// <summary>
        /// The singleton instance
        /// </summary>
        private static ObdatorGiftTransactionTypeLabel instance;
        
        /// <summary>
        /// Get the singleton instance of the gift transaction type label
        /// </summary>
        public static ObdatorGiftTransactionTypeLabel Instance {
            // This is the only way to reach the label tables, because the constructor is private.
            get {
                return instance ?? (instance = new ObdatorGiftTransactionTypeLabel());
            }
        }
        
        /// <summary>
        /// Get the label for a given transaction type
        /// </summary>
        /// <param name="obdatorTransactionType">A obdator transaction type</param>
        /// <returns>The label for the transaction type</returns>
        public string GetLabel(ObdatorGiftTransactionType obdatorTransactionType) {
            // The label-to-type and type-to-label dictionaries are kept as a pair, so a round trip
            // through both should give back the value that went in.
            return labelsByTransactionType[obdatorTransactionType];
        }
        
        /// <summary>
        /// Get the transaction type from a given transaction type label
        /// </summary>
        /// <param name="transactionTypeLabel">A transaction type label</param>
        /// <returns>The transaction type</returns>
        public ObdatorGiftTransactionType GetTransactionType(string transactionTypeLabel) {
            ObdatorGiftTransactionType transactionType;
            return transactionTypesByLabel.TryGetValue(transactionTypeLabel ?? "", out transactionType) ? transactionType : ObdatorGiftTransactionType.UNKNOWN;
        }
        
        /// <summary>
        /// Initalize a new instance of the Gift Transaction Type Label class
        /// </summary>
        private ObdatorGiftTransactionTypeLabel() {
            transactionTypesByLabel = new System.Collections.Generic.Dictionary<string, ObdatorGiftTransactionType>();
            labelsByTransactionType = new System.Collections.Generic.Dictionary<ObdatorGiftTransactionType, string>();
            foreach (ObdatorGiftTransactionType transactionType in Enum.GetValues(typeof(ObdatorGiftTransactionType))) {
                transactionTypesByLabel[transactionType.ToString()] = transactionType;
                labelsByTransactionType[transactionType] = transactionType.ToString();
            }
        }
    }
}
