using System;
using System.Data.SqlClient;

namespace TorvoLor.TrackSoftwareService
{
    /// <summary>
    /// Wraps one SqlConnection and is disposable; use it in a using block so Dispose runs.
    /// </summary>
    internal class StoreDataReader : IDisposable
    {
        private SqlConnection connection;

        public StoreDataReader(SqlConnection connection)
        {
        }

        /// <summary>
        /// Store queries are meant to run through this single helper, which takes the connection.
        /// </summary>
        private void Execute(Action<SqlConnection> action)
        {
        }

        public string GetStoreName()
        {
            return null;
        }

        public string GetState()
        {
            return null;
        }

        public string GetProcessorId()
        {
            return null;
        }

        public void Dispose()
        {
        }
    }
}
