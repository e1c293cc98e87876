namespace VellaNia.Data.Offline.Models {
    using SQLite;
    
    
    /// <summary>
    /// Represents a database offline model
    /// </summary>
    public abstract class BaseEntity {
        
        /// <summary>
        /// The models id.
        /// </summary>
        private int id;
        
        /// <summary>
        /// Get or set the Id
        /// </summary>
        [SQLite.AutoIncrement()]
        [SQLite.PrimaryKey()]
        public int Id {
            // sqlite-net treats this as an auto-increment primary key. The database assigns the
            // number when a row is inserted, and until then the field holds the int default of 0.
            get {
                return id;
            }
            set {
                id = value;
            }
        }
    }
}
