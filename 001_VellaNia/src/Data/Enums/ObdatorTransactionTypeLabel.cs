namespace VellaNia.Data.Enums {
    
    
    using System;
    
    
    /// <summary>
    /// Represents the label for a given transaction type
    /// </summary>
    public class ObdatorTransactionTypeLabel {
        
        /// <summary>
        /// Holds the transaction types by their label
        /// </summary>
        private System.Collections.Generic.Dictionary<string, ObdatorTransactionType> transactionTypesByLabel;
        
        /// <summary>
        /// Holds the labels by transaction type
        /// </summary>
        private System.Collections.Generic.Dictionary<ObdatorTransactionType, string> labelsByTransactionType;
        
        /// <summary>
        /// The singleton instance
        /// </summary>
        private static ObdatorTransactionTypeLabel instance;
        
        /// <summary>
        /// Get the singleton instance of the transaction type label
        /// </summary>
        public static ObdatorTransactionTypeLabel Instance {
            // The transaction type tables are reached only through this property, because the
            // constructor is private.
            get {
                return instance ?? (instance = new ObdatorTransactionTypeLabel());
            }
        }
        
        /// <summary>
        /// Get the label for a given transaction type
        /// </summary>
        /// <param name="obdatorTransactionType">A transaction type</param>
        /// <returns>The label for the transaction type</returns>
        public string GetLabel(ObdatorTransactionType obdatorTransactionType) {
            // The labels here are kept in a table separate from the gift transaction labels, so
            // the same enum name can map to different text in each.
            return labelsByTransactionType[obdatorTransactionType];
        }
        
        /// <summary>
        /// Get the transaction type from a given transaction type label
        /// </summary>
        /// <param name="transactionTypeLabel">A transaction type lable</param>
        /// <returns>The transaction type</returns>
        public ObdatorTransactionType GetTransactionType(string transactionTypeLabel) {
            ObdatorTransactionType transactionType;
            return transactionTypesByLabel.TryGetValue(transactionTypeLabel ?? "", out transactionType) ? transactionType : ObdatorTransactionType.UNKNOWN;
        }
        
        /// <summary>
        /// Initalize a new instance of the Transaction Type Label class
        /// </summary>
        private ObdatorTransactionTypeLabel() {
            transactionTypesByLabel = new System.Collections.Generic.Dictionary<string, ObdatorTransactionType>();
            labelsByTransactionType = new System.Collections.Generic.Dictionary<ObdatorTransactionType, string>();
            foreach (ObdatorTransactionType transactionType in Enum.GetValues(typeof(ObdatorTransactionType))) {
                transactionTypesByLabel[transactionType.ToString()] = transactionType;
                labelsByTransactionType[transactionType] = transactionType.ToString();
            }
        }
    }
}
