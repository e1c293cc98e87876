using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Xml;

namespace TORLERA.Payments.Configuration
{
    /// <summary>
    ///     Simple Rijndael helper for encrypting password strings.
    /// </summary>
    public class RijndaelSimple
    {
        /// <summary>
        ///     Creates a new helper with the given key and initialization vector.
        /// </summary>
        public RijndaelSimple(string Key, string IV)
        {
            this.Key = Key;
            this.IV = IV;
        }

        /// <summary>
        ///     A string representation of the key used to encrypt.
        /// </summary>
        public string Key
        {
            get;
            set;
        }

        /// <summary>
        ///     A string representation of the Initialization Vector for encryption.
        /// </summary>
        public string IV
        {
            get;
            set;
        }
    }

    /// <summary>
    ///     Connection settings for the store and headquarters RMS databases.
    /// </summary>
    public partial class RMSDatabase
    {
        private XmlNode settingsNode;
        private SqlConnection connection;
        private RijndaelSimple crypto;
        private object lockObject;
        /// <summary>
        /// These static fields are shared by every RMSDatabase instance in the process.
        /// </summary>
        private static string logoPath = string.Empty;
        private static Color backgroundColor = Color.Silver;
        private static bool settingsLoaded = false;
        /// <summary>
        /// The settings file path starts from the machine-wide common application data folder, not
        /// a per-user one.
        /// </summary>
        private static string settingsFilePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + J9cqhIj1Ly2kyqYW9H.dpqWRhPZSucdsQkBXk.E0FPMeUbGq(6458);
        private static XmlDocument settingsDocument;
        /// <summary>
        /// One cached instance each for headquarters and store; null until created.
        /// </summary>
        private static RMSDatabase headquartersDatabase = null;
        private static RMSDatabase storeDatabase = null;
        private static string programName = J9cqhIj1Ly2kyqYW9H.dpqWRhPZSucdsQkBXk.E0FPMeUbGq(6564);
        private static bool databaseCreationFailed = false;

        /// <summary>
        ///     Raised when database settings must be entered.
        /// </summary>
        public static event EventHandler<DatabaseSettingsNeededEventArgs> DatabaseSettingsNeeded;

        /// <summary>
        ///     Raised when the settings could not be created or saved.
        /// </summary>
        public static event EventHandler CreateOrSaveFailed;

        /// <summary>
        ///     Opens the database connection.
        /// </summary>
        public void Open()
        {
            SqlConnectionStringBuilder sqlStringB = new SqlConnectionStringBuilder { InitialCatalog = Database, DataSource = Server, UserID = User, Password = Password };
            sqlStringB.ApplicationName = "VellaNia Activities Library";

            // The port is appended to the data source only when the override is set and the port
            // is neither 0 nor 1433, so 0 and 1433 keep the plain server name.
            if (overridePort && Port != 0 && Port != 1433)
            {
                sqlStringB.DataSource = sqlStringB.DataSource + J9cqhIj1Ly2kyqYW9H.dpqWRhPZSucdsQkBXk.E0FPMeUbGq(29397) + Port.ToString();
            }

            // Both timeouts are five seconds, so an unreachable server fails Open quickly.
            sqlStringB.LoadBalanceTimeout = 5;
            sqlStringB.ConnectTimeout = 5;
            string connectionString = sqlStringB.ToString();
            // Each call replaces the previous connection object; a connection opened earlier is
            // closed first.
            connection?.Close();
            connection = new SqlConnection(connectionString);
            connection.Open();
        }

        /// <summary>
        ///     Closes the database connection.
        /// </summary>
        public void Close()
        {
            // Reload runs before the connection is closed.
            Reload();
            connection.Close();
        }

        /// <summary>
        ///     The kind of RMS database.
        /// </summary>
        public enum RMSDatabaseType
        {
            /// <summary>
            /// Store is 0 and Headquarters is 1.
            /// </summary>
            Store = 0,
            Headquarters = 1,
        }
    }

    /// <summary>
    ///     Carries the database settings requested from the user.
    /// </summary>
    public class DatabaseSettingsNeededEventArgs : EventArgs
    {
        /// <summary>
        /// Public fields filled in by a DatabaseSettingsNeeded handler; Entered reports whether the
        /// user supplied values.
        /// </summary>
        public string Server;
        public int Port;
        public string User;
        public string Password;
        public string Database;
        public bool OverridePort;
        public RMSDatabase.RMSDatabaseType TypeNeeded;
        public bool Entered;
    }

    /// <summary>
    ///     A single stored application setting.
    /// </summary>
    [Serializable]
    public class Setting
    {
        private bool visible;
        private bool masked;
        private bool isWritable;
        private string value;
        private string settingName;
        private string appName;

        /// <summary>
        ///     Creates a setting with the given value and flags.
        /// </summary>
        public Setting(string Value, bool IsWritable, bool Visible, bool Masked)
        {
            // The flags are fixed at construction; only SettingName and ApplicationName can change
            // later.
            this.value = Value;
            isWritable = IsWritable;
            visible = Visible;
            masked = Masked;
        }

        /// <summary>
        /// Internal so that only this assembly assigns the name and application it is stored under.
        /// </summary>
        internal string SettingName
        {
            get { return settingName; }
            set { settingName = value; }
        }

        internal string ApplicationName
        {
            get { return appName; }
            set { appName = value; }
        }

        public bool Visible
        {
            get { return visible; }
        }

        public bool Masked
        {
            get { return masked; }
        }

        public bool IsWritable
        {
            get { return isWritable; }
        }
    }
}
