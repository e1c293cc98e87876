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
                return null;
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
            return default(string);
        }
        
        /// <summary>
        /// Get the transaction type from a given transaction type label
        /// </summary>
        /// <param name="transactionTypeLabel">A transaction type lable</param>
        /// <returns>The transaction type</returns>
        public ObdatorTransactionType GetTransactionType(string transactionTypeLabel) {
            return default(ObdatorTransactionType);
        }
        
        /// <summary>
        /// Initalize a new instance of the Transaction Type Label class
        /// </summary>
        private ObdatorTransactionTypeLabel() {
        }
    }
}
