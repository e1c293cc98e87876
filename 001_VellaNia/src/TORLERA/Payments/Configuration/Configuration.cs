/*
 * Exposes server, user, password and database values for a connection of the type named in the
 * constructor. Each property returns null, and the constructor does not keep its argument.
 */
using System;

namespace TORLERA.Payments.Configuration
{
    [Obsolete("This class will be removed in the next implementation.\r\nUse RMSDatabase.Store or RMSDatabase.Headquarters instead.")]
    public class Configuration
    {
        private RMSDatabase database;

        public Configuration(string type)
        {
        }

        public string Server
        {
            get { return null; }
        }

        public string User
        {
            get { return null; }
        }

        public string Password
        {
            get { return null; }
        }

        public string Database
        {
            get { return null; }
        }
    }
}
