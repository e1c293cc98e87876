/*
 * Reads single store values from the Configuration table over one connection that the reader owns
 * and disposes.
 */
using System;
using System.Data.SqlClient;

namespace TorvoLor.TrackSoftwareService
{
    internal class StoreDataReader : IDisposable
    {
        private SqlConnection connection;

        public StoreDataReader(SqlConnection connection)
        {
            this.connection = connection;
        }

        private void Execute(Action<SqlConnection> action)
        {
            // Opens lazily, so several queries through one reader share a connection that is
            // opened once.
            if (connection.State != System.Data.ConnectionState.Open)
                connection.Open();
            action(connection);
        }

        private string Scalar(string sql)
        {
            string value = null;
            // The as cast gives null for a database null or any non-string column value, so
            // callers get null rather than an exception.
            Execute(c => value = new SqlCommand(sql, c).ExecuteScalar() as string);
            return value;
        }

        public string GetStoreName()
        {
            return Scalar("SELECT TOP 1 StoreName FROM Configuration");
        }

        public string GetState()
        {
            return Scalar("SELECT TOP 1 StoreState FROM Configuration");
        }

        public string GetProcessorId()
        {
            return Scalar("SELECT TOP 1 ProcessorID FROM Configuration");
        }

        public void Dispose()
        {
            connection.Dispose();
        }
    }
}
