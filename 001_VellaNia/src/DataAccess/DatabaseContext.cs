using System;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using TORLERA.Payments.Configuration;

namespace VellaNia.DataAccess
{
    /// <summary>
    /// Opens connections to the store database named by the store settings (RMSDatabase.Store) and
    /// runs commands whose values are written as {name} placeholders.
    /// </summary>
    public class DatabaseContext
    {
        /// <summary>
        /// A new, open connection to the store database.
        /// </summary>
        public static SqlConnection Open()
        {
            SqlConnection connection = new SqlConnection(((SqlConnection)RMSDatabase.Store).ConnectionString);
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Runs the statement; each {name} in it is a parameter that addParameters gives through
        /// SQLCommandAddParameter.
        /// </summary>
        public int Execute<TEntity>(string sql, Action<SqlConnection> addParameters)
        {
            using (SqlConnection connection = Open())
            using (SqlCommand command = connection.Command(Regex.Replace(sql, @"\{(\w+)\}", "@$1")))
            {
                addParameters(connection);
                return command.ExecuteNonQuery();
            }
        }
    }
}
