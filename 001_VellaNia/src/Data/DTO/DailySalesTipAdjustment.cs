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
            get {
                return cashierId;
            }
            set {
                cashierId = value;
            }
        }
        
        /// <summary>
        /// Get the tip item id.
        /// </summary>
        public int TipItemId {
            get {
                return tipItemId;
            }
            set {
                tipItemId = value;
            }
        }
        
        /// <summary>
        /// Get the register id.
        /// </summary>
        public int RegisterId {
            get {
                return registerId;
            }
            set {
                registerId = value;
            }
        }
        
        /// <summary>
        /// Get the transaction number.
        /// </summary>
        public int TransactionNumber {
            get {
                return transactionNumber;
            }
            set {
                transactionNumber = value;
            }
        }
        
        /// <summary>
        /// Get the today.
        /// </summary>
        public DateTime Today {
            // This property is read-only. Callers cannot set the date the record applies to.
            get {
                return DateTime.Today;
            }
        }
    }
}
