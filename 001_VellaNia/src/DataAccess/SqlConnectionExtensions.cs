using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.CompilerServices;

namespace VellaNia.DataAccess
{
    /// <summary>
    /// Commands run on a connection: each connection carries the command it is preparing, to which
    /// SQLCommandAddParameter adds and which GetAllRows reads.
    /// </summary>
    public static class SqlConnectionExtensions
    {
        private static readonly ConditionalWeakTable<SqlConnection, SqlCommand> commands = new ConditionalWeakTable<SqlConnection, SqlCommand>();

        /// <summary>
        /// Makes the command that the connection prepares.
        /// </summary>
        public static SqlCommand Command(this SqlConnection connection, string sql)
        {
            SqlCommand command = new SqlCommand(sql, connection);
            commands.Remove(connection);
            commands.Add(connection, command);
            return command;
        }

        public static void SQLCommandAddParameter(this SqlConnection connection, string name, object value)
        {
            commands.GetValue(connection, c => { throw new InvalidOperationException("The connection has no command to add a parameter to."); })
                .Parameters.AddWithValue("@" + name, value ?? DBNull.Value);
        }

        /// <summary>
        /// Runs the prepared command and returns its rows.
        /// </summary>
        public static List<IDataRecord> GetAllRows(this SqlConnection connection)
        {
            SqlCommand command;
            if (!commands.TryGetValue(connection, out command))
                throw new InvalidOperationException("The connection has no command to run.");
            using (SqlDataReader reader = command.ExecuteReader())
            {
                return reader.Cast<IDataRecord>().ToList();
            }
        }

        public static int ExecuteQuery(this SqlConnection connection, string sql, Action<SqlParameterCollection> setParameters)
        {
            using (SqlCommand command = connection.Command(sql))
            {
                if (setParameters != null)
                    setParameters(command.Parameters);
                return command.ExecuteNonQuery();
            }
        }
    }
}
