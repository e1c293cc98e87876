/*
 * Keeps SQL Server connection settings for a Store and a Headquarters database in one shared XML
 * file under the common application data folder, with every value stored through RijndaelSimple
 * encryption. Static accessors run init once to check folder permissions and to load or create the
 * document, then hand out one cached instance per database type. When a type has no node in the
 * document, the constructor raises DatabaseSettingsNeeded, which by default is answered with a
 * DatabaseSettingsForm dialog, then writes the answers as a new node and saves the file. Each
 * instance converts implicitly to a SqlConnection built from its decrypted settings, and Open,
 * Close and State reuse that connection.
 */
using System;
using System.Data.SqlClient;
using System.Configuration;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlTypes;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Soap;

namespace TORLERA.Payments.Configuration
{
    public class RMSDatabase
    {
        #region Static Variables

        /// <summary>
        /// Passed to each settings dialog that the default handler opens; set by SetLogo.
        /// </summary>
        private static string LogoPath = string.Empty;
        /// <summary>
        /// Given to the dialog as Color2, with SystemColors.Control as Color1; set by
        /// SetBackGroundColor.
        /// </summary>
        private static Color backGroundColor = Color.Silver;

        /// <summary>
        /// Set true only as the last step of init, so if init throws, the next static access runs
        /// it again.
        /// </summary>
        private static bool staticLoadComplete = false;
        /// <summary>
        /// Default location; SetProgramName replaces the folder part below CommonApplicationData.
        /// init, Reload, Save and the Reset methods read this field each time they are called.
        /// </summary>
        private static string databaseConfigurationDocumentPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\BelraLio\\RMHDatabaseConfiguration.xml";
        /// <summary>
        /// Cached per type by Store, Headquarters and createDatabase; Reload and the Reset methods
        /// set it back to null so the next access builds a new instance.
        /// </summary>
        private static RMSDatabase storeDatabase = null;
        private static RMSDatabase headquartersDatabase = null;
        /// <summary>
        /// Compared with the stored Server, User and Database text by the configured checks; a node
        /// whose field matches it counts as not configured.
        /// </summary>
        private static string encryptedEmptyString = @"/T2Ctt35TqWVgh3ag2EHlA==";
        /// <summary>
        /// Becomes true only after init has listed the common application data folder and has
        /// written and deleted a probe file next to the settings document; CanSave reports it and
        /// Save requires it.
        /// </summary>
        private static bool accessToPrimaryAllowed = false;
        
        #endregion

        #region Instance Variables/Enumerations

        public enum RMSDatabaseType 
        {
            Store,
            Headquarters
        };
        /// <summary>
        /// The Store or Headquarters element for this instance. It is null when no settings were
        /// entered; then the getters return empty or zero and the setters do nothing.
        /// </summary>
        private XmlNode configurationNode;
        /// <summary>
        /// Cached connection handed out by the implicit conversion; it is replaced only when the
        /// settings produce a different connection string.
        /// </summary>
        private SqlConnection currentConnection;
        private RijndaelSimple rijndael = new RijndaelSimple("KEY_PLACEHOLDER_", "IV__PLACEHOLDER_");
        /// <summary>
        /// Per-instance lock that guards the property getters and setters and the connection
        /// members.
        /// </summary>
        private object lockObject;
        /// <summary>
        /// Shared by both instances, so edits through either instance's setters land in the same
        /// document that Save writes.
        /// </summary>
        private static XmlDocument configurationDocument;
        #endregion

        #region Properties

        /// <summary>
        /// Decrypts the Server element on each read and encrypts on each write; a change reaches
        /// the file only when Save is called.
        /// </summary>
        public string Server
        {
            get
            {
                lock (lockObject)
                {
                    if (configurationNode == null)
                    {
                        return "";
                    }

                    return rijndael.Decrypt(configurationNode["Server"].InnerText);
                }
            }
            set
            {
                lock (lockObject)
                {
                    if (configurationNode != null)
                    {
                        configurationNode["Server"].InnerText = rijndael.Encrypt(value);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the stored port only when the Override attribute is true; otherwise it reports
        /// 1433 whatever is stored. Example: stored 5000 with Override false reads as 1433.
        /// </summary>
        public int Port
        {
            get
            {
                lock (lockObject)
                {
                    if (configurationNode == null)
                    {
                        return 0;
                    }

                    if (overridePort)
                    {
                        return Convert.ToInt32(rijndael.Decrypt(configurationNode["Port"].InnerText));
                    }
                    else
                    {
                        return 1433;
                    }
                }
            }
            set
            {
                lock (lockObject)
                {
                    if (configurationNode != null)
                    {
                        // Stored as encrypted decimal text, which the getter converts back with
                        // Convert.ToInt32.
                        configurationNode["Port"].InnerText = rijndael.Encrypt(value.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Locked wrapper around the private overridePort. That property takes no lock itself
        /// because the Port getter calls it while already holding lockObject.
        /// </summary>
        public bool OverridePort
        {
            get
            {
                lock (lockObject)
                {
                    return overridePort;
                }
            }
            set
            {
                lock (lockObject)
                {
                    overridePort = value;
                }
            }
        }


        private bool overridePort
        {
            get
            {
                if (configurationNode == null)
                {
                    return false;
                }

                // The attribute holds encrypted "True" or "False" text from bool.ToString, which
                // Convert.ToBoolean parses back.
                return Convert.ToBoolean(rijndael.Decrypt(configurationNode["Port"].Attributes["Override"].Value));
            }
            set
            {
                if (configurationNode != null)
                {
                    configurationNode["Port"].Attributes["Override"].Value = rijndael.Encrypt(value.ToString());
                }
            }
        }

        public string User
        {
            get
            {
                lock(lockObject)
                {
                    if (configurationNode == null)
                    {
                        return "";
                    }
                    
                    return rijndael.Decrypt(configurationNode["User"].InnerText);
                }
            }
            set
            {
                lock (lockObject)
                {
                    if (configurationNode != null)
                    {
                        configurationNode["User"].InnerText = rijndael.Encrypt(value);
                    }
                }
            }
        }

        public string Password
        {
            get
            {
                lock (lockObject)
                {
                    if (configurationNode == null)
                    {
                        return "";
                    }

                    return rijndael.Decrypt(configurationNode["Password"].InnerText);
                }
            }
            set
            {
                lock (lockObject)
                {
                    if (configurationNode != null)
                    {
                        configurationNode["Password"].InnerText = rijndael.Encrypt(value);
                    }
                }
            }
        }

        public string Database
        {
            get
            {
                lock (lockObject)
                {
                    if (configurationNode == null)
                    {
                        return "";
                    }

                    return rijndael.Decrypt(configurationNode["Database"].InnerText);
                }
            }
            set
            {
                lock (lockObject)
                {
                    if (configurationNode != null)
                    {
                        configurationNode["Database"].InnerText = rijndael.Encrypt(value);
                    }
                }
            }
        }

        /// <summary>
        /// Goes through the implicit SqlConnection conversion, which reads the locked properties. A
        /// C# lock is reentrant on one thread, so taking lockObject again there does not block.
        /// </summary>
        public void Open()
        {
            lock (lockObject)
            {
                // built again from the settings as they are now; the same settings keep the same connection
                currentConnection = this;
                currentConnection.Open();
            }
        }

        public void Close()
        {
            lock (lockObject)
            {
                // Before any connection exists, the conversion runs first, so Close acts on a
                // SqlConnection built from the current settings.
                if (currentConnection == null)
                {
                    currentConnection = this;
                }
                currentConnection.Close();
            }
        }

        /// <summary>
        /// Uses the same lazy conversion as Close and reports the state of the cached connection,
        /// which is Closed for a connection that was never opened.
        /// </summary>
        public ConnectionState State
        {
            get
            {
                lock (lockObject)
                {
                    if (currentConnection == null)
                    {
                        currentConnection = this;
                    }

                    return currentConnection.State;
                }
            }
        }

        /// <summary>
        /// Runs init on first use, and init throws AccessViolationException when the folder cannot
        /// be listed.
        /// </summary>
        public static bool CanSave
        {
            get
            {
                if (staticLoadComplete == false)
                {
                    init();
                }

                return accessToPrimaryAllowed;
            }
        }

        public static bool HeadquartersConfigured
        {
            get
            {
                if (staticLoadComplete == false)
                {
                    init();
                }
                return headquartersConfigured;
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Binds to the node for the given type. If the node is absent, it asks the
        /// DatabaseSettingsNeeded subscribers for values and creates and saves a node only when a
        /// handler sets Entered; otherwise the instance stays unbound.
        /// </summary>
        private RMSDatabase(RMSDatabaseType type)
        {
            lockObject = new object();

            string configurationNodeXPath = "/DatabaseConfiguration/";
            string configurationNodeName = "";

            switch (type)
            {
                case RMSDatabaseType.Store:
                    configurationNodeName += "Store";
                    break;
                case RMSDatabaseType.Headquarters:
                    configurationNodeName += "Headquarters";
                    break;
            }
            configurationNodeXPath += configurationNodeName;

            // Needs configurationDocument to be loaded already; every caller of this constructor
            // runs init first.
            configurationNode = configurationDocument.SelectSingleNode(configurationNodeXPath);
            if (configurationNode == null)
            {
                DatabaseSettingsNeededEventArgs ea = new DatabaseSettingsNeededEventArgs();
                ea.Entered = false;
                ea.TypeNeeded = type;
                if (DatabaseSettingsNeeded != null)
                    DatabaseSettingsNeeded(this, ea);

                if (ea.Entered == true)
                {
                    // Appended under the document's first child, which is the
                    // DatabaseConfiguration root in a document that init creates.
                    configurationNode = configurationDocument.FirstChild.AppendChild(configurationDocument.CreateElement(configurationNodeName));
                    XmlNode server = configurationNode.AppendChild(configurationDocument.CreateElement("Server"));
                    // Each element is created with an encrypted empty or default value and is then
                    // overwritten below with the entered values.
                    server.InnerText = rijndael.Encrypt("");
                    XmlNode port = configurationNode.AppendChild(configurationDocument.CreateElement("Port"));
                    port.InnerText = rijndael.Encrypt("1433");
                    port.Attributes.Append(configurationDocument.CreateAttribute("Override")).Value = rijndael.Encrypt("false");
                    XmlNode user = configurationNode.AppendChild(configurationDocument.CreateElement("User"));
                    user.InnerText = rijndael.Encrypt("");
                    XmlNode password = configurationNode.AppendChild(configurationDocument.CreateElement("Password"));
                    password.InnerText = rijndael.Encrypt("");
                    XmlNode database = configurationNode.AppendChild(configurationDocument.CreateElement("Database"));
                    database.InnerText = rijndael.Encrypt("");

                    server.InnerText = rijndael.Encrypt(ea.Server);
                    port.Attributes["Override"].Value = rijndael.Encrypt(ea.OverridePort.ToString());
                    // The port is written whatever OverridePort is; the Port getter ignores it
                    // unless the override flag is true.
                    port.InnerText = rijndael.Encrypt(ea.Port.ToString());
                    user.InnerText = rijndael.Encrypt(ea.User);
                    password.InnerText = rijndael.Encrypt(ea.Password);
                    database.InnerText = rijndael.Encrypt(ea.Database);

                    // Writes the whole shared document. Without write access it raises
                    // CreateOrSaveFailed or throws, and the new node stays in memory in either
                    // case.
                    Save();
                }
            }

            // Runs the implicit conversion, so a SqlConnection is built from the settings held
            // now, which are empty strings when the instance is unbound.
            currentConnection = this;
        }

        /// <summary>
        /// Binds like the type constructor, but the values come from the caller and no event is
        /// raised. A node that already exists is kept unchanged and ea's values are not applied to
        /// it.
        /// </summary>
        private RMSDatabase(DatabaseSettingsNeededEventArgs ea)
        {
            lockObject = new object();

            string configurationNodeXPath = "/DatabaseConfiguration/";
            string configurationNodeName = "";

            switch (ea.TypeNeeded)
            {
                case RMSDatabaseType.Store:
                    configurationNodeName += "Store";
                    break;
                case RMSDatabaseType.Headquarters:
                    configurationNodeName += "Headquarters";
                    break;
            }
            configurationNodeXPath += configurationNodeName;

            configurationNode = configurationDocument.SelectSingleNode(configurationNodeXPath);
            // Both conditions are needed: an existing node is never overwritten, and Entered false
            // leaves the instance unbound.
            if (configurationNode == null && ea.Entered == true)
            {
                configurationNode = configurationDocument.FirstChild.AppendChild(configurationDocument.CreateElement(configurationNodeName));
                XmlNode server = configurationNode.AppendChild(configurationDocument.CreateElement("Server"));
                server.InnerText = rijndael.Encrypt("");
                XmlNode port = configurationNode.AppendChild(configurationDocument.CreateElement("Port"));
                port.InnerText = rijndael.Encrypt("1433");
                port.Attributes.Append(configurationDocument.CreateAttribute("Override")).Value = rijndael.Encrypt("false");
                XmlNode user = configurationNode.AppendChild(configurationDocument.CreateElement("User"));
                user.InnerText = rijndael.Encrypt("");
                XmlNode password = configurationNode.AppendChild(configurationDocument.CreateElement("Password"));
                password.InnerText = rijndael.Encrypt("");
                XmlNode database = configurationNode.AppendChild(configurationDocument.CreateElement("Database"));
                database.InnerText = rijndael.Encrypt("");

                server.InnerText = rijndael.Encrypt(ea.Server);
                port.Attributes["Override"].Value = rijndael.Encrypt(ea.OverridePort.ToString());
                port.InnerText = rijndael.Encrypt(ea.Port.ToString());
                user.InnerText = rijndael.Encrypt(ea.User);
                password.InnerText = rijndael.Encrypt(ea.Password);
                database.InnerText = rijndael.Encrypt(ea.Database);

                Save();
            }

            currentConnection = this;
        }
        #endregion

        #region Events
        
        #region Settings Needed

        /// <summary>
        /// If no handler sets Entered, the constructor leaves the instance unbound, and the next
        /// Store or Headquarters access builds it again.
        /// </summary>
        public static event EventHandler<DatabaseSettingsNeededEventArgs> DatabaseSettingsNeeded;
        #endregion
        #region Create or Save failed
        
        /// <summary>
        /// When this has a subscriber, Save reports missing write access through it instead of
        /// throwing.
        /// </summary>
        public static event EventHandler CreateOrSaveFailed;
        #endregion
        #endregion

        #region Static

        private static void init()
        {
            // Removing the handler before adding it keeps exactly one copy of the dialog handler
            // however often init runs.
            RMSDatabase.DatabaseSettingsNeeded -= RMSDatabase_DatabaseSettingsNeeded;
            RMSDatabase.DatabaseSettingsNeeded += RMSDatabase_DatabaseSettingsNeeded;
            string configPath = databaseConfigurationDocumentPath;
            try
            {
                // Listing the folder checks read access. A failure here throws, while a failure of
                // the write probe below only makes the settings read-only.
                Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
                accessToPrimaryAllowed = true;
            }
            catch
            {
                accessToPrimaryAllowed = false;
                throw new AccessViolationException("Current user does not have sufficient permissions to read database settings document.");
            }
            try
            {
                if (accessToPrimaryAllowed)
                {
                    if (!Directory.Exists(Path.GetDirectoryName(configPath)))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(configPath));
                    }
                    // Write probe: creates and deletes tmp.tmp beside the settings file, and any
                    // exception clears accessToPrimaryAllowed.
                    StreamWriter sw = new StreamWriter(Path.Combine(Path.GetDirectoryName(configPath), "tmp.tmp"));
                    sw.Write("TEMP");
                    sw.Close();
                    File.Delete(Path.Combine(Path.GetDirectoryName(configPath), "tmp.tmp"));
                }
            }
            catch
            {
                accessToPrimaryAllowed = false;
            }
            // There are three outcomes. A missing file with write access gets a new document
            // holding only the DatabaseConfiguration root; an existing file is loaded even when
            // read-only; a missing file without write access throws.
            if (!File.Exists(configPath) && accessToPrimaryAllowed)
            {
                if (!Directory.Exists(Path.GetDirectoryName(configPath)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(configPath));
                }
                configurationDocument = new XmlDocument();
                configurationDocument.AppendChild(configurationDocument.CreateElement("DatabaseConfiguration"));
                configurationDocument.Save(databaseConfigurationDocumentPath);
            }
            else if (File.Exists(configPath))
            {
                configurationDocument = new XmlDocument();
                configurationDocument.Load(databaseConfigurationDocumentPath);
            }
            else
            {
                throw new AccessViolationException("Current user does not have sufficient permissions to read database settings document.");
            }
            staticLoadComplete = true;
        }

        /// <summary>
        /// Default handler: seeds a dialog with the values the event args carry and copies the
        /// answers back only on OK, which also sets Entered.
        /// </summary>
        private static void RMSDatabase_DatabaseSettingsNeeded(object sender, DatabaseSettingsNeededEventArgs dsne)
        {
            DatabaseSettingsForm newForm = new DatabaseSettingsForm(dsne.TypeNeeded);
            newForm.LogoPath = RMSDatabase.LogoPath;
            newForm.Server = dsne.Server;
            newForm.PortNumber = dsne.Port;
            newForm.PortOverride = dsne.OverridePort;
            newForm.User = dsne.User;
            newForm.Password = dsne.Password;
            newForm.Database = dsne.Database;
            newForm.Color2 = RMSDatabase.backGroundColor;
            newForm.Color1 = SystemColors.Control;
            if (newForm.ShowDialog() == DialogResult.OK)
            {
                dsne.Server = newForm.Server;
                dsne.OverridePort = newForm.PortOverride;
                dsne.Port = newForm.PortNumber;
                dsne.User = newForm.User;
                dsne.Password = newForm.Password;
                dsne.Database = newForm.Database;
                dsne.Entered = true;
            }
        }

        /// <summary>
        /// Replaces the in-memory document with the file's contents, which discards unsaved
        /// property changes. It also drops both cached instances so the next access binds to the
        /// reloaded nodes.
        /// </summary>
        public static void Reload()
        {
            if (staticLoadComplete == false)
            {
                init();
            }
            configurationDocument = new XmlDocument();
            configurationDocument.Load(databaseConfigurationDocumentPath);
            storeDatabase = null;
            headquartersDatabase = null;
        }

        /// <summary>
        /// Runs init first if needed, then writes only when write access was confirmed.
        /// </summary>
        public static void Save()
        {
            if (staticLoadComplete == false)
            {
                init();
            }
            if (accessToPrimaryAllowed == true)
            {
                configurationDocument.Save(databaseConfigurationDocumentPath);
            }
            else
            {
                if (CreateOrSaveFailed != null)
                {
                    CreateOrSaveFailed(null, EventArgs.Empty);
                }
                else
                {
                    throw new AccessViolationException("Current user does not have sufficient permissions to save database settings");
                }
            }
        }

        /// <summary>
        /// A node counts as configured only if Server, User and Database exist and none of them
        /// holds the encrypted-empty text; Port and Password are not checked. This property reads
        /// configurationDocument without running init.
        /// </summary>
        private static bool headquartersConfigured
        {
            get
            {

                XmlNode HQNode = configurationDocument.SelectSingleNode("/DatabaseConfiguration/Headquarters");
                if (HQNode != null)
                {
                    if (HQNode.SelectSingleNode("Server") != null && HQNode.SelectSingleNode("Server").InnerText != encryptedEmptyString &&
                        HQNode.SelectSingleNode("User") != null && HQNode.SelectSingleNode("User").InnerText != encryptedEmptyString &&
                        HQNode.SelectSingleNode("Database") != null && HQNode.SelectSingleNode("Database").InnerText != encryptedEmptyString)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                return false;
            }
        }
        public static RMSDatabase Headquarters
        {
            get
            {
                if (staticLoadComplete == false)
                {
                    init();
                }
                // While the settings stay unconfigured, each access builds a new instance. If the
                // node is also missing, that raises DatabaseSettingsNeeded again, so every access
                // can open the dialog; a node that exists with empty fields is rebound without
                // prompting.
                if (headquartersDatabase == null || headquartersConfigured == false)
                {
                    headquartersDatabase = new RMSDatabase(RMSDatabaseType.Headquarters);
                }
                return headquartersDatabase;
            }
        }

        /// <summary>
        /// Replaces the cached instance of the requested type with one built from dbVals, without
        /// raising the event. The values reach the document only when no node exists yet and
        /// dbVals.Entered is true.
        /// </summary>
        public static void createDatabase(DatabaseSettingsNeededEventArgs dbVals)
        {
            if (staticLoadComplete == false)
            {
                init();
            }
            switch (dbVals.TypeNeeded)
            {
                case RMSDatabaseType.Headquarters:
                    headquartersDatabase = new RMSDatabase(dbVals);
                    break;
                case RMSDatabaseType.Store:
                    storeDatabase = new RMSDatabase(dbVals);
                    break;
            }
        }

        private static bool storeConfigured
        {
            get
            {
                // Unlike the other checks, this one tests the document rather than
                // staticLoadComplete, so when reached through StoreConfigured after init it does
                // not run init again.
                if (configurationDocument == null)
                {
                    init();
                }
                XmlNode storeNode = configurationDocument.SelectSingleNode("/DatabaseConfiguration/Store");
                if (storeNode != null)
                {
                    if (storeNode.SelectSingleNode("Server") != null && storeNode.SelectSingleNode("Server").InnerText != encryptedEmptyString &&
                        storeNode.SelectSingleNode("User") != null && storeNode.SelectSingleNode("User").InnerText != encryptedEmptyString &&
                        storeNode.SelectSingleNode("Database") != null && storeNode.SelectSingleNode("Database").InnerText != encryptedEmptyString)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                return false;
            }
        }

        public static bool StoreConfigured
        {
            get
            {
                if (staticLoadComplete == false)
                {
                    init();
                }
                return storeConfigured;
            }
        }

        public static RMSDatabase Store
        {
            get
            {
                if (staticLoadComplete == false)
                {
                    init();
                }
                // Same rebuild rule as Headquarters: an unconfigured store is constructed again,
                // and possibly prompted for again, on every access.
                if (storeDatabase == null || storeConfigured == false)
                {
                    storeDatabase = new RMSDatabase(RMSDatabaseType.Store);
                }
                return storeDatabase;
            }
        }

        public static void ResetStore()
        {
            if (staticLoadComplete == false)
            {
                init();
            }
            // Finds the element named DatabaseConfiguration directly rather than using FirstChild
            // as the constructors do.
            XmlNode databaseConfigurationNode = configurationDocument["DatabaseConfiguration"];
            XmlNode storeNode = databaseConfigurationNode["Store"];
            if (storeNode != null)
            {
                databaseConfigurationNode.RemoveChild(storeNode);
            }
            storeDatabase = null;
            // Saves directly rather than through Save, so the write-access flag and
            // CreateOrSaveFailed are bypassed, and a failed write surfaces as the exception from
            // XmlDocument.Save.
            configurationDocument.Save(databaseConfigurationDocumentPath);
        }

        public static void ResetHeadquarters()
        {
            if (staticLoadComplete == false)
            {
                init();
            }
            XmlNode databaseConfigurationNode = configurationDocument["DatabaseConfiguration"];
            XmlNode headquartersNode = databaseConfigurationNode["Headquarters"];
            if (headquartersNode != null)
            {
                databaseConfigurationNode.RemoveChild(headquartersNode);
            }
            headquartersDatabase = null;
            configurationDocument.Save(databaseConfigurationDocumentPath);
        }

        public static void SetLogo(string pathToLogo)
        {
            LogoPath = pathToLogo;
        }

        /// <summary>
        /// Example: programPath "MyApp" gives the common application data folder followed by
        /// \MyApp\RMHDatabaseConfiguration.xml. A call after init redirects later saves and reloads
        /// but does not reload the document in memory.
        /// </summary>
        public static void SetProgramName(string programPath)
        {
            databaseConfigurationDocumentPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\" + Path.Combine(programPath, "RMHDatabaseConfiguration.xml");
        }

        public static void SetBackGroundColor(Color bgColor)
        {
            RMSDatabase.backGroundColor = bgColor;
        }
        #endregion


        /// <summary>
        /// Builds the connection string from the decrypted properties and appends ",port" to the
        /// server only when OverridePort is set, so Server "db01" with port 5000 gives "db01,5000".
        /// The cached SqlConnection is disposed and replaced when its ConnectionString differs;
        /// otherwise the same object is returned, so callers share one connection per instance.
        /// </summary>
        public static implicit operator SqlConnection(RMSDatabase databaseConfiguration)
        {
            if (databaseConfiguration == null)
            {
                throw new ArgumentNullException("databaseConfiguration", "Cannot cast from NULL to SqlConnection");
            }

            SqlConnectionStringBuilder connBuilder = new SqlConnectionStringBuilder();
            connBuilder["Server"] = databaseConfiguration.Server + (databaseConfiguration.OverridePort ? "," + databaseConfiguration.Port.ToString() : "");
            connBuilder["User"] = databaseConfiguration.User;
            connBuilder["Password"] = databaseConfiguration.Password;
            connBuilder["Database"] = databaseConfiguration.Database;
            string connString = connBuilder.ConnectionString;
            if (databaseConfiguration.currentConnection != null && databaseConfiguration.currentConnection.ConnectionString != connString)
            {
                databaseConfiguration.currentConnection.Dispose();
                databaseConfiguration.currentConnection = null;
            }
            if (databaseConfiguration.currentConnection == null)
            {
                databaseConfiguration.currentConnection = new SqlConnection(connString);
            }
            return databaseConfiguration.currentConnection;
        }
    }
}
