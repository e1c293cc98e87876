/*
 * Wraps one of two RMSDatabase instances, chosen once by a type string, and exposes read-only
 * connection values from it. Every property reads straight through to the chosen instance, so
 * later changes to that instance show up here.
 */
using System;

namespace TORLERA.Payments.Configuration
{
    [Obsolete("This class will be removed in the next implementation.\r\nUse RMSDatabase.Store or RMSDatabase.Headquarters instead.")]
    public class Configuration
    {
        private RMSDatabase settings;

        public Configuration(String type)
        {
            // The match is case sensitive: only "store" and "hq" are accepted, so "Store" or null
            // fall through to the exception.
            if (type == "store")
            {
                settings = RMSDatabase.Store;
            }
            else if (type == "hq")
            {
                settings = RMSDatabase.Headquarters;
            }
            else
            {
                throw new ArgumentException("Database type was not recognized.  Accepted values are 'store' and 'hq'", type);
            }
        }

        public string Server
        {
            get
            {
                return settings.Server;
            }
        }

        public string User
        {
            get
            {
                return settings.User;
            }
        }

        public string Password
        {
            get
            {
                return settings.Password;
            }
        }

        public string Database
        {
            get
            {
                return settings.Database;
            }
        }
    }
}
