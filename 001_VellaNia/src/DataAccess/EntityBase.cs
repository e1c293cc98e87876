/*
 * Lets each entity type read and write its own table from a few abstract members. FillFromRecord
 * reads a row, FillRecord names the columns to write with their values, and IdFieldName and
 * RecordId identify the key. SQL text is assembled from keyword and separator strings held in the
 * project resources, and the table name is looked up there by entity type name. Each query opens
 * its own connection through DatabaseContext.Open and reads every row into new instances before
 * the connection closes. Save chooses INSERT or UPDATE from the key. InTransaction and Execute let
 * subclasses run several commands in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using VellaNia.DataAccess.Properties;

namespace VellaNia.DataAccess
{
    /// <summary>
    /// A row of a store database table that reads and writes itself. The table is the resource
    /// named after the entity (TenderEntity: TenderTableName); its columns are the keys that
    /// FillRecord writes, the key column is IdFieldName.
    /// </summary>
    public abstract class EntityBase<T> where T : EntityBase<T>
    {
        protected readonly DatabaseContext _databaseContext = new DatabaseContext();
        /// <summary>
        /// Set only while InTransaction runs. Execute attaches it to commands on the same
        /// connection, and it goes back to null once the work commits or fails.
        /// </summary>
        private SqlTransaction transaction;

        public int Id { get; set; }
        /// <summary>
        /// Receives the new identity after an insert; Key falls back to it when FillRecord does not
        /// write the key column.
        /// </summary>
        public abstract object RecordId { get; set; }
        public abstract string IdFieldName { get; }
        protected abstract void FillFromRecord(IDataRecord record);
        protected abstract void FillRecord(Dictionary<string, object> record);

        protected Action<SqlParameterCollection> SetParameterValue { get; set; }
        protected string SqlCommandTextOrProcedure { get; set; }

        /// <summary>
        /// The resource key is the type name with its last six characters cut, plus TableName; for
        /// StoreEntity that is StoreTableName. The cut is made whatever those characters are, and a
        /// type name shorter than six characters makes Substring throw.
        /// </summary>
        internal static string TableName
        {
            get { return Resources.ResourceManager.GetString(typeof(T).Name.Substring(0, typeof(T).Name.Length - "Entity".Length) + "TableName"); }
        }

        /// <summary>
        /// Fills this instance from the current row and returns it typed as T; Query and All call
        /// it on a fresh instance for each row.
        /// </summary>
        internal T Load(IDataRecord record)
        {
            FillFromRecord(record);
            return (T)this;
        }

        /// <summary>
        /// Builds a new dictionary on each call, so the columns always follow what FillRecord
        /// writes at that moment.
        /// </summary>
        internal Dictionary<string, object> Record()
        {
            Dictionary<string, object> record = new Dictionary<string, object>();
            FillRecord(record);
            return record;
        }

        /// <summary>
        /// The value of the key column, or RecordId where FillRecord does not write it.
        /// </summary>
        internal object Key
        {
            get
            {
                Dictionary<string, object> record = Record();
                return IdFieldName != null && record.ContainsKey(IdFieldName) ? record[IdFieldName] : RecordId;
            }
        }

        /// <summary>
        /// A SELECT of the table's rows; each written column also stands as [Table.Column].
        /// </summary>
        internal string SelectText(string columns, string where, string orderBy, bool first)
        {
            string table = TableName;
            // Brackets are trimmed from the table name, so the alias wraps Table.Column in one
            // pair of braces instead of nesting them.
            string aliases = string.Concat(Record().Keys.Select(k => Resources.CommaSeparator + table + Resources.DotSeparator + k + " AS "
                + Resources.NamedObjectOpenBrace + table.Trim('[', ']') + Resources.DotSeparator + k + Resources.NamedObjectCloseBrace));
            // When first is set, TOP 1 limits the result to one row. A null columns argument falls
            // back to the all-columns designator, and the aliases follow the selected columns, so
            // each row carries both plain and Table.Column names.
            return Resources.SelectPreamble + Resources.SingleSpace + (first ? Resources.TopKeyword + " 1 " : "") + (columns ?? Resources.AllDesignator) + aliases
                + Resources.SingleSpace + Resources.FromKeyword + Resources.SingleSpace + table
                + (string.IsNullOrEmpty(where) ? "" : Resources.SingleSpace + Resources.WhereKeyword + Resources.SingleSpace + where)
                + (string.IsNullOrEmpty(orderBy) ? "" : Resources.SingleSpace + Resources.OrderByKeyword + Resources.SingleSpace + orderBy);
        }

        /// <summary>
        /// Null becomes DBNull so that SQL NULL is sent, and enums are sent as their int value; all
        /// other values pass through unchanged.
        /// </summary>
        internal static object ToDatabaseValue(object value)
        {
            if (value == null) return DBNull.Value;
            return value is Enum ? Convert.ToInt32(value) : value;
        }

        /// <summary>
        /// DBNull reads as default(TV), which is 0, false or null. Any other value is unboxed
        /// directly, so TV must match the column's CLR type exactly; reading an int column as long
        /// throws.
        /// </summary>
        public static TV GetNativeValue<TV>(IDataRecord record, string column)
        {
            object value = record[column];
            return value is DBNull ? default(TV) : (TV)value;
        }

        /// <summary>
        /// Like GetNativeValue, but returns null for a NULL column instead of a default that looks
        /// like a real zero.
        /// </summary>
        public static TV? GetNullableNativeValue<TV>(IDataRecord record, string column) where TV : struct
        {
            object value = record[column];
            return value is DBNull ? (TV?)null : (TV)value;
        }

        /// <summary>
        /// Activator.CreateInstance requires T to have a public parameterless constructor. The
        /// whole result is read into a list before the reader and connection are disposed, so
        /// callers never hold an open reader.
        /// </summary>
        private List<T> Query(string sql, Action<SqlParameterCollection> setParameters)
        {
            using (SqlConnection connection = DatabaseContext.Open())
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                if (setParameters != null)
                    setParameters(command.Parameters);
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    List<T> result = new List<T>();
                    while (reader.Read())
                        result.Add(((T)Activator.CreateInstance(typeof(T))).Load(reader));
                    return result;
                }
            }
        }

        /// <summary>
        /// The first row that matches, or null.
        /// </summary>
        public T GetOne(string columns, string where, string orderBy, Action<SqlParameterCollection> setParameters)
        {
            // TOP 1 is already in the SQL, so at most one row comes back; FirstOrDefault turns an
            // empty result into null.
            return Query(SelectText(columns, where, orderBy, true), setParameters).FirstOrDefault();
        }

        public IEnumerable<T> GetSome(string columns, string where, string orderBy, Action<SqlParameterCollection> setParameters)
        {
            return Query(SelectText(columns, where, orderBy, false), setParameters);
        }

        public T GetFirst()
        {
            // With no filter and no ordering, which row comes first is up to the database.
            return GetOne(null, null, null, null);
        }

        /// <summary>
        /// The WHERE keyword is always written, so the where argument must be a non-empty
        /// condition. The CASE yields 1 or 0, which becomes true or false. The connection is new,
        /// so this check runs outside any InTransaction work.
        /// </summary>
        public bool GetExists(string where, Action<SqlParameterCollection> setParameters)
        {
            using (SqlConnection connection = DatabaseContext.Open())
            {
                return Convert.ToBoolean(Execute(connection, Resources.SelectExistsPreamble + " (SELECT 1 " + Resources.FromKeyword + Resources.SingleSpace + TableName
                    + Resources.SingleSpace + Resources.WhereKeyword + Resources.SingleSpace + where + ") THEN 1 ELSE 0 END", setParameters, CommandType.Text));
            }
        }

        /// <summary>
        /// Inserts the row when its key is 0 and takes the new key, else updates the row with that key.
        /// </summary>
        public virtual void Save()
        {
            Dictionary<string, object> record = Record();
            object key = Key;
            // The key column is left out of the column list, so it is neither inserted nor set; it
            // appears only in the UPDATE's WHERE clause.
            List<string> columns = record.Keys.Where(k => k != IdFieldName).ToList();
            string p = Resources.ParameterDesignator;
            using (SqlConnection connection = DatabaseContext.Open())
            using (SqlCommand command = new SqlCommand { Connection = connection })
            {
                foreach (string column in columns)
                    command.Parameters.AddWithValue(p + column, ToDatabaseValue(record[column]));
                // A null or zero key means a new row, and the key must convert to a number. For
                // example, a key of 0 inserts the row and reads back the identity, while a key of
                // 42 updates the row whose key column is 42.
                if (key == null || Convert.ToInt64(key) == 0)
                {
                    command.CommandText = Resources.InsertPreamble + Resources.SingleSpace + TableName + " (" + string.Join(Resources.CommaSeparator, columns) + ") "
                        + Resources.ValuesKeyword + " (" + string.Join(Resources.CommaSeparator, columns.Select(c => p + c)) + "); "
                        + Resources.SelectPreamble + Resources.SingleSpace + Resources.ScopeIdentityFunction;
                    // The statement's trailing SELECT of the scope identity returns the new key,
                    // and ExecuteScalar reads it into RecordId.
                    RecordId = Convert.ToInt32(command.ExecuteScalar());
                }
                else
                {
                    command.CommandText = Resources.UpdatePreamble + Resources.SingleSpace + TableName + Resources.SingleSpace + Resources.SetKeyword + Resources.SingleSpace
                        + string.Join(Resources.CommaSeparator + Resources.SingleSpace, columns.Select(c => c + " = " + p + c))
                        + Resources.SingleSpace + Resources.WhereKeyword + Resources.SingleSpace + IdFieldName + " = " + p + IdFieldName;
                    // The key parameter is added only on the update path, after all the column
                    // parameters.
                    command.Parameters.AddWithValue(p + IdFieldName, key);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Runs the work on a new connection inside one transaction: committed when the work ends,
        /// rolled back when it throws.
        /// </summary>
        protected void InTransaction(Action<SqlConnection> work, string transactionName, IsolationLevel? isolationLevel, CommandType commandType)
        {
            using (SqlConnection connection = DatabaseContext.Open())
            {
                // ReadCommitted is used when no isolation level is given.
                transaction = connection.BeginTransaction(isolationLevel ?? IsolationLevel.ReadCommitted, transactionName);
                try
                {
                    // The work receives the open connection. SqlClient rejects commands on a
                    // connection with a pending transaction unless the command carries that
                    // transaction, so the work's commands should go through Execute, which
                    // attaches it.
                    work(connection);
                    transaction.Commit();
                }
                catch
                {
                    transaction.Rollback();
                    throw;
                }
                finally
                {
                    // Cleared in finally, so later Execute calls cannot pick up a transaction that
                    // has already committed or rolled back.
                    transaction = null;
                }
            }
        }

        /// <summary>
        /// Runs a statement or procedure and returns the first value it selects.
        /// </summary>
        protected object Execute(SqlConnection connection, string text, Action<SqlParameterCollection> setParameters, CommandType commandType)
        {
            // The transaction is attached only when it belongs to this same connection; on any
            // other connection the command runs on its own.
            using (SqlCommand command = new SqlCommand(text, connection, transaction != null && transaction.Connection == connection ? transaction : null) { CommandType = commandType })
            {
                if (setParameters != null)
                    setParameters(command.Parameters);
                // ExecuteScalar returns the first column of the first row, or null when no row
                // comes back.
                return command.ExecuteScalar();
            }
        }
    }
}
