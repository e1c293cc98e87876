/*
 * Carries database connection values between RMSDatabase and a settings handler, with Entered
 * showing whether the values were supplied.
 */
using System;

namespace TORLERA.Payments.Configuration
{
    public class DatabaseSettingsNeededEventArgs : EventArgs
    {
        public string Server;
        public int Port;
        public string User;
        public string Password;
        public string Database;
        public bool OverridePort;
        public RMSDatabase.RMSDatabaseType TypeNeeded;
        public bool Entered;
    }
}
