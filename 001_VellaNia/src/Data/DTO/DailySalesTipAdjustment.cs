namespace VellaNia.Data.DTO {
    
    
    using System;
    
    
    /// <summary>
    /// Represents the values for processing a daily sales tip adjustment
    /// </summary>
    public class DailySalesTipAdjustment {
        
        /// <summary>
        /// The cashier id.
        /// </summary>
        private int cashierId;
        
        /// <summary>
        /// The tip item id.
        /// </summary>
        private int tipItemId;
        
        /// <summary>
        /// The register id.
        /// </summary>
        private int registerId;
        
        /// <summary>
        /// The transaction number.
        /// </summary>
        private int transactionNumber;
        
        /// <summary>
        /// Get the cashier id.
        /// </summary>
        public int CashierId {
            // Each property has a backing field above, but the accessors as written neither read
            // nor write it. A value that is set is not returned by the getter.
            get {
                return default(int);
            }
            set {
            }
        }
        
        /// <summary>
        /// Get the tip item id.
        /// </summary>
        public int TipItemId {
            get {
                return default(int);
            }
            set {
            }
        }
        
        /// <summary>
        /// Get the register id.
        /// </summary>
        public int RegisterId {
            get {
                return default(int);
            }
            set {
            }
        }
        
        /// <summary>
        /// Get the transaction number.
        /// </summary>
        public int TransactionNumber {
            get {
                return default(int);
            }
            set {
            }
        }
        
        /// <summary>
        /// Get the today.
        /// </summary>
        public DateTime Today {
            // This property is read-only. Callers cannot set the date the record applies to.
            get {
                return default(DateTime);
            }
        }
    }
}
