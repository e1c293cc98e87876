/*
 * Gives table-wide queries for one entity type by creating a blank entity with CreateNew and using
 * its SQL builders GetSome, GetOne and GetExists. Callers describe parameters as
 * VellaNiaSqlParameter lists, which ToSql turns into SqlParameters named with the resource
 * designator and holding database-ready values. Connections are opened within each call and
 * disposed before it returns. The predicate-based Read and List load the whole table and then
 * filter it in memory.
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
    /// Queries over one entity's table in the store database.
    /// </summary>
    public abstract class RepositoryBase<T> : IRepositoryBase<T> where T : EntityBase<T>
    {
        /// <summary>
        /// Subclasses return a blank entity; its instance methods supply the SQL, and each loaded
        /// row becomes a separate new instance.
        /// </summary>
        protected abstract T CreateNew();

        protected Action<SqlParameterCollection> SetParameterValue { get; set; }

        /// <summary>
        /// For example, a parameter named StoreCode is added as the designator followed by
        /// StoreCode, and a null value becomes DBNull. A null setter adds no parameters.
        /// </summary>
        private static Action<SqlParameterCollection> ToSql(Action<List<VellaNiaSqlParameter>> setParameters)
        {
            return collection =>
            {
                List<VellaNiaSqlParameter> parameters = new List<VellaNiaSqlParameter>();
                if (setParameters != null)
                    setParameters(parameters);
                foreach (VellaNiaSqlParameter parameter in parameters)
                    collection.AddWithValue(Resources.ParameterDesignator + parameter.ParameterName, EntityBase<T>.ToDatabaseValue(parameter.Value));
            };
        }

        public List<T> GetList()
        {
            return GetList(null, null);
        }

        /// <summary>
        /// where is raw SQL placed after WHERE; its placeholders must use the designator plus the
        /// VellaNiaSqlParameter names.
        /// </summary>
        public List<T> GetList(string where, Action<List<VellaNiaSqlParameter>> setParameters)
        {
            return CreateNew().GetSome(null, where, null, ToSql(setParameters)).ToList();
        }

        /// <summary>
        /// The one row that matches; throws when there is none or more than one.
        /// </summary>
        public T GetSingle(string where, Action<List<VellaNiaSqlParameter>> setParameters)
        {
            // Every match is loaded first, and only then does Single check how many came back.
            return GetList(where, setParameters).Single();
        }

        public T GetSingleOrDefault(string where, Action<List<VellaNiaSqlParameter>> setParameters)
        {
            return GetList(where, setParameters).SingleOrDefault();
        }

        /// <summary>
        /// The value of SELECT expression.
        /// </summary>
        public TR ScalarSqlFunction<TR>(string expression, Action<List<VellaNiaSqlParameter>> setParameters)
        {
            // The expression follows SELECT, for example a COUNT or MAX; ChangeType converts the
            // first value returned into TR.
            using (SqlConnection connection = DatabaseContext.Open())
            using (SqlCommand command = new SqlCommand(Resources.SelectPreamble + Resources.SingleSpace + expression, connection))
            {
                ToSql(setParameters)(command.Parameters);
                return (TR)Convert.ChangeType(command.ExecuteScalar(), typeof(TR));
            }
        }

        /// <summary>
        /// The first row for which the predicate holds, or null.
        /// </summary>
        public T Read(Func<T, bool> predicate)
        {
            // Reads every row of the table, so the cost grows with table size whatever the
            // predicate is.
            return GetList().FirstOrDefault(predicate);
        }

        public IEnumerable<T> List(Func<T, bool> predicate)
        {
            return GetList().Where(predicate).ToList();
        }

        protected void WithNewConnection(Action<SqlConnection> action)
        {
            using (SqlConnection connection = DatabaseContext.Open())
            {
                action(connection);
            }
        }

        protected void Iterate(Action<SqlConnection> action)
        {
            WithNewConnection(action);
        }

        public virtual IEnumerable<T> All()
        {
            return GetList();
        }

        /// <summary>
        /// The rows that the function reads from the connection's prepared SELECT of the table.
        /// </summary>
        protected IEnumerable<T> All(Func<SqlConnection, IEnumerable<IDataRecord>> read)
        {
            using (SqlConnection connection = DatabaseContext.Open())
            {
                connection.Command(CreateNew().SelectText(null, null, null, false));
                // read gets the open connection, and each record it yields is loaded into a fresh
                // entity; ToList finishes before the connection is disposed.
                return read(connection).Select(record => CreateNew().Load(record)).ToList();
            }
        }

        public int Count()
        {
            using (SqlConnection connection = DatabaseContext.Open())
            using (SqlCommand command = new SqlCommand(Resources.SelectPreamble + Resources.SingleSpace + Resources.CountKeyword + "(" + Resources.AllDesignator + ") "
                + Resources.FromKeyword + Resources.SingleSpace + EntityBase<T>.TableName, connection))
            {
                return Convert.ToInt32(command.ExecuteScalar());
            }
        }

        private string KeyWhere(T entity)
        {
            // For an IdFieldName of ID, this yields ID = plus the designator and ID. Get, Exists
            // and DeleteMany bind the entity's Key to that parameter.
            return entity.IdFieldName + " = " + Resources.ParameterDesignator + entity.IdFieldName;
        }

        public T Get(T toGet)
        {
            return CreateNew().GetOne(null, KeyWhere(toGet), null, p => p.AddWithValue(Resources.ParameterDesignator + toGet.IdFieldName, toGet.Key));
        }

        public bool Exists(T exists)
        {
            return CreateNew().GetExists(KeyWhere(exists), p => p.AddWithValue(Resources.ParameterDesignator + exists.IdFieldName, exists.Key));
        }

        public void SaveMany(IEnumerable<T> allToSave)
        {
            // Each Save opens its own connection with no shared transaction, so entities saved
            // before a failure stay saved.
            foreach (T entity in allToSave)
                entity.Save();
        }

        public void DeleteMany(IEnumerable<T> allToDelete)
        {
            WithNewConnection(connection =>
            {
                // All deletes share one connection, and one DELETE statement is issued per entity.
                foreach (T entity in allToDelete)
                    connection.ExecuteQuery(Resources.DeletePreamble + Resources.SingleSpace + EntityBase<T>.TableName + Resources.SingleSpace + Resources.WhereKeyword
                        + Resources.SingleSpace + KeyWhere(entity), p => p.AddWithValue(Resources.ParameterDesignator + entity.IdFieldName, entity.Key));
            });
        }

        public DatabaseTable PrimaryTable
        {
            // The type name without its last six characters is parsed as a DatabaseTable member
            // name; Enum.Parse throws when no member has that name.
            get { return (DatabaseTable)Enum.Parse(typeof(DatabaseTable), typeof(T).Name.Substring(0, typeof(T).Name.Length - "Entity".Length)); }
        }

        public void ConnectAndRun(Action<SqlConnection> action)
        {
            WithNewConnection(action);
        }

        /// <summary>
        /// Returns whatever func returns; anything read must be finished before then, because the
        /// connection is disposed on return.
        /// </summary>
        public T ConnectAndRun(Func<SqlConnection, T> func)
        {
            using (SqlConnection connection = DatabaseContext.Open())
            {
                return func(connection);
            }
        }
    }
}
