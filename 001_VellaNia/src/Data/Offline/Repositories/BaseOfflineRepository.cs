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
                return databaseFilePath;
            }
            set {
                databaseFilePath = value;
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the BaseOfflineRepository class
        /// </summary>
        public BaseOfflineRepository() {
        }

        /// <summary>
        /// Initializes a new instance of the BaseOfflineRepository class on the given database file,
        /// creating the table if it doesn't yet exist
        /// </summary>
        /// <param name="connectionString">The path of the SQLite database file</param>
        public BaseOfflineRepository(string connectionString) {
            ConnectionString = connectionString;
            CreateTable();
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
            return QuerySingle(connection => connection.Find<T>(id));
        }
        
        /// <summary>
        /// Get all of the objects in the database's table for the type T
        /// </summary>
        /// <returns>All objects corresponding to type T in the db</returns>
        public List<T> All() {
            return RetryBusyDatabase(connection => connection.Table<T>().ToList());
        }
        
        /// <summary>
        /// Whether or not a value exists for a given Id
        /// </summary>
        /// <param name="id">The Id of the datbase row to check</param>
        /// <returns>Whether or not the Id exists in the databse</returns>
        public bool Exists(int id) {
            // Exists and Get both work from the integer primary key that BaseEntity.Id declares.
            return Get(id) != null;
        }
        
        /// <summary>
        /// Whether or not this database table has any values at all stored in it
        /// </summary>
        /// <returns>Whether or not the database table has any rows</returns>
        public bool Any() {
            return Count() > 0;
        }
        
        /// <summary>
        /// Count the number of rows stored in this database table for this type
        /// </summary>
        /// <returns>The number of rows in the database table for type T</returns>
        public int Count() {
            return RetryBusyDatabase(connection => connection.Table<T>().Count());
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
            RetryBusyDatabase(connection => connection.Insert(toCreate));
            return toCreate;
        }
        
        /// <summary>
        /// Update an existing row in the databse for the given object of type T.  This takes the
        /// object and using reflection it will serialize it into the database based upon the
        /// database table's columns and their types.
        /// </summary>
        /// <param name="toUpdate">Object to be updated in the database</param>
        public void Update(T toUpdate) {
            RetryBusyDatabase(connection => connection.Update(toUpdate));
        }
        
        /// <summary>
        /// Delete a row from the database using the given Id as the identifier for which row is
        /// to be deleted.
        /// </summary>
        /// <param name="id">The primary key (Id) of the row to delete</param>
        public void Delete(int id) {
            RetryBusyDatabase(connection => connection.Delete<T>(id));
        }
        
        /// <summary>
        /// Delete a row from the database using the given object of type T to search for a match
        /// of the primary key (Id) in order to find the row to delete.
        /// </summary>
        /// <param name="toDelete">The object, of type T, to delete</param>
        public void Delete(T toDelete) {
            RetryBusyDatabase(connection => connection.Delete(toDelete));
        }
        
        /// <summary>
        /// Create a sqlite connection and pass it to the given action
        /// </summary>
        /// <param name="action">The lambda action to run</param>
        protected void Run(Action<SQLite.SQLiteConnection> action) {
            using (SQLite.SQLiteConnection connection = new SQLite.SQLiteConnection(ConnectionString)) {
                action(connection);
            }
        }
        
        /// <summary>
        /// Create a sqlite connection and pass it to the given function, return the result
        /// </summary>
        /// <param name="queryFunction">The lambda function to run</param>
        /// <returns>The resulting object of type T</returns>
        protected T QuerySingle(Func<SQLite.SQLiteConnection, T> queryFunction) {
            // The connection is created inside this method and handed to the function, so callers
            // never own it or keep it.
            using (SQLite.SQLiteConnection connection = new SQLite.SQLiteConnection(ConnectionString)) {
                return queryFunction(connection);
            }
        }
        
        /// <summary>
        /// Create this database table if it doesn't yet exist.
        /// </summary>
        protected void CreateTable() {
            Run(connection => connection.CreateTable<T>());
        }

        /// <summary>
        /// Run the function on a new connection, trying again while the database file is busy
        /// (locked by another connection)
        /// </summary>
        protected TResult RetryBusyDatabase<TResult>(Func<SQLite.SQLiteConnection, TResult> queryFunction) {
            for (int attempt = 1; ; attempt++) {
                try {
                    using (SQLite.SQLiteConnection connection = new SQLite.SQLiteConnection(ConnectionString)) {
                        return queryFunction(connection);
                    }
                }
                catch (SQLite.SQLiteException ex) when (ex.Result == SQLite.SQLite3.Result.Busy && attempt < BusyAttempts) {
                    System.Threading.Thread.Sleep(100);
                }
            }
        }

        protected void RetryBusyDatabase(Action<SQLite.SQLiteConnection> action) {
            RetryBusyDatabase(connection => { action(connection); return 0; });
        }

        private const int BusyAttempts = 5;
    }
}
