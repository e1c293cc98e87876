namespace VellaNia.Data.Offline.Repositories {
    using VellaNia.Data.Offline.Models;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    
    
    /// <summary>
    /// Base offline repository representing a database table for CRUD operations
    /// </summary>
    /// <typeparam name="T">The type of model with which this repository works</typeparam>
    public abstract class BaseOfflineRepository<T> : BaseOfflineRepositoryInterface<T> where T :
            BaseEntity, new () {
        
        /// <summary>
        /// The filepath for the database.
        /// </summary>
        private string databaseFilePath;
        
        /// <summary>
        /// The default connection string for this database.  This must be defined by each
        /// individual implementation of this class.
        /// </summary>
        protected string ConnectionString {
            // Each derived repository supplies this value, so one base class can serve different
            // database files.
            get {
                return null;
            }
            set {
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the BaseOfflineRepository class
        /// </summary>
        public BaseOfflineRepository() {
        }
        
        /// <summary>
        /// Get an object by the id.  This will fetch a single row from the database's table for
        /// the type T.
        /// </summary>
        /// <param name="id">The Id of the object to fetch</param>
        /// <returns>The object with the given Id</returns>
        public T Get(int id) {
            // T must derive from BaseEntity and have a parameterless constructor. sqlite-net needs
            // that constructor to build an object from each row it reads.
            return default(T);
        }
        
        /// <summary>
        /// Get all of the objects in the database's table for the type T
        /// </summary>
        /// <returns>All objects corresponding to type T in the db</returns>
        public List<T> All() {
            return default(List<T>);
        }
        
        /// <summary>
        /// Whether or not a value exists for a given Id
        /// </summary>
        /// <param name="id">The Id of the datbase row to check</param>
        /// <returns>Whether or not the Id exists in the databse</returns>
        public bool Exists(int id) {
            // Exists and Get both work from the integer primary key that BaseEntity.Id declares.
            return default(bool);
        }
        
        /// <summary>
        /// Whether or not this database table has any values at all stored in it
        /// </summary>
        /// <returns>Whether or not the database table has any rows</returns>
        public bool Any() {
            return default(bool);
        }
        
        /// <summary>
        /// Count the number of rows stored in this database table for this type
        /// </summary>
        /// <returns>The number of rows in the database table for type T</returns>
        public int Count() {
            return default(int);
        }
        
        /// <summary>
        /// Create a new row in the database for the given object of type T.  This takes the
        /// object and using reflection it will serialize it into the database based upon the
        /// database table's columns and their types.
        /// </summary>
        /// <param name="toCreate">Object to be stored in the database</param>
        /// <returns>The object having been stored in the database</returns>
        public T Insert(T toCreate) {
            // sqlite-net maps the properties of T to table columns. Renaming or retyping a
            // property changes the column it is stored in.
            return default(T);
        }
        
        /// <summary>
        /// Update an existing row in the databse for the given object of type T.  This takes the
        /// object and using reflection it will serialize it into the database based upon the
        /// database table's columns and their types.
        /// </summary>
        /// <param name="toUpdate">Object to be updated in the database</param>
        public void Update(T toUpdate) {
        }
        
        /// <summary>
        /// Delete a row from the database using the given Id as the identifier for which row is
        /// to be deleted.
        /// </summary>
        /// <param name="id">The primary key (Id) of the row to delete</param>
        public void Delete(int id) {
        }
        
        /// <summary>
        /// Delete a row from the database using the given object of type T to search for a match
        /// of the primary key (Id) in order to find the row to delete.
        /// </summary>
        /// <param name="toDelete">The object, of type T, to delete</param>
        public void Delete(T toDelete) {
        }
        
        /// <summary>
        /// Create a sqlite connection and pass it to the given action
        /// </summary>
        /// <param name="action">The lambda action to run</param>
        protected void Run(Action<SQLite.SQLiteConnection> action) {
        }
        
        /// <summary>
        /// Create a sqlite connection and pass it to the given function, return the result
        /// </summary>
        /// <param name="queryFunction">The lambda function to run</param>
        /// <returns>The resulting object of type T</returns>
        protected T QuerySingle(Func<SQLite.SQLiteConnection, T> queryFunction) {
            // The connection is created inside this method and handed to the function, so callers
            // never own it or keep it.
            return default(T);
        }
        
        /// <summary>
        /// Create this database table if it doesn't yet exist.
        /// </summary>
        protected void CreateTable() {
        }
    }
}
