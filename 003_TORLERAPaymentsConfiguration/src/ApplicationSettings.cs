using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Runtime.Serialization.Formatters.Soap;

namespace TORLERA.Payments.Configuration
{
    /// <summary>
    /// Provides static-like access to the Application Settings document for all products
    /// </summary>
    public class ApplicationSettings
    {
        /// <summary>
        /// Main application settings document file path
        /// </summary>
        private static string applicationSettingsDocumentPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Contoso Labs\\ApplicationSettings.xml";
        /// <summary>
        /// Whether or not current user has write access to the default application settings document path
        /// </summary>
        private static bool accessToPrimaryAllowed = false;
        /// <summary>
        /// Application settings document XML data
        /// </summary>
        private static XmlDocument appSettingsDocument = null;
        /// <summary>
        /// Whether or not the settings document has loaded or not (for lazy instantiation)
        /// </summary>
        private static bool staticLoadComplete = false;

        /// <summary>
        /// Event dispatcher for creating a new application settings document failed (because access was denied to create it)
        /// </summary>
        public static event EventHandler CreateOrSaveFailed;

        #region Initialization and Static Constructor

        /// <summary>
        /// Loads the application settings document into memory
        /// </summary>
        private static void init()
        {
            // Write access is worked out first because both creating the file here and every later
            // Save depend on accessToPrimaryAllowed.
            String settingsFilePath = applicationSettingsDocumentPath;

            System.Security.Principal.WindowsIdentity currentIdentity = System.Security.Principal.WindowsIdentity.GetCurrent();
            DirectorySecurity security = Directory.GetAccessControl(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
            // Only Allow rules granting Write to the current user or one of the user's groups set
            // the flag. The rules read are those on the CommonApplicationData folder, not on the
            // settings file itself.
            foreach (FileSystemAccessRule rule in security.GetAccessRules(true, true, typeof(SecurityIdentifier)))
            {
                if (currentIdentity.User == rule.IdentityReference || currentIdentity.Groups.Contains(rule.IdentityReference))
                {
                    if (rule.AccessControlType == AccessControlType.Allow)
                    {
                        if ((rule.FileSystemRights & FileSystemRights.Write) != 0)
                        {
                            accessToPrimaryAllowed = true;
                        }
                    }
                }
            }

            if (!File.Exists(settingsFilePath))
            {
                // With write access, a missing file is created at once with an empty NWT.Settings
                // root. Later loads then take the File.Exists branch.
                if (accessToPrimaryAllowed)
                {
                    if (!Directory.Exists(Path.GetDirectoryName(settingsFilePath)))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(settingsFilePath));
                    }

                    appSettingsDocument = new XmlDocument();
                    appSettingsDocument.AppendChild(appSettingsDocument.CreateElement("NWT.Settings"));
                    appSettingsDocument.Save(applicationSettingsDocumentPath);
                }
                else
                {
                    // Without write access, a CreateOrSaveFailed subscriber lets the process go on
                    // with an in-memory document. With no subscriber the call throws,
                    // staticLoadComplete stays false, and the next member call runs init again.
                    if (ApplicationSettings.CreateOrSaveFailed != null)
                    {
                        // an empty document in memory, so that the settings can still be read and added
                        appSettingsDocument = new XmlDocument();
                        appSettingsDocument.AppendChild(appSettingsDocument.CreateElement("NWT.Settings"));
                        ApplicationSettings.CreateOrSaveFailed(null, EventArgs.Empty);
                    }
                    else
                    {
                        throw new AccessViolationException("Current user does not have sufficient permissions to create application settings document.");
                    }
                }
            }
            else
            {
                appSettingsDocument = new XmlDocument();
                // With a null resolver, Load fetches no external DTDs or entities named by the
                // file.
                appSettingsDocument.XmlResolver = null;
                appSettingsDocument.Load(settingsFilePath);
            }

            // Set only once a document exists. An exception above leaves it false, so every public
            // member retries init before touching appSettingsDocument.
            staticLoadComplete = true;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the application settings document by it's private key
        /// </summary>
        /// <param name="ApplicationName">The application by which the setting resides. i.e.: TORLERA.Payments</param>
        /// <param name="SettingName">The setting name by which to access the setting</param>
        public Setting this[string ApplicationName, string SettingName]
        {
            // The path is built by joining the two names, so each must be a single XML element
            // name. A missing node or an empty value gives an ArgumentOutOfRangeException with no
            // message.
            get
            {
                String settingValue;

                if (!staticLoadComplete)
                {
                    init();
                }

                XmlNode node = appSettingsDocument.SelectSingleNode("/NWT.Settings/" + ApplicationName + "/" + SettingName);
                if (node == null || node.InnerText == "")
                {
                    throw new System.ArgumentOutOfRangeException();
                }

                settingValue = node.InnerText;

                // The stored text is the SOAP that Add wrote, read back as UTF-8.
                MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(settingValue));
                SoapFormatter deserializer = new SoapFormatter();
                // The binder stops deserialization unless every type the SOAP names is Setting.
                deserializer.Binder = new SettingBinder();

                return (Setting)deserializer.Deserialize(stream);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds a setting to the application settings document
        /// </summary>
        /// <param name="ApplicationName">The name of the application through which to access the setting. i.e.: TORLERA.Payments</param>
        /// <param name="SettingName">The name of the setting used to access it</param>
        /// <param name="Setting">The actual setting to add</param>
        public void Add(string ApplicationName, string SettingName, Setting Setting)
        {
            // Works on the in-memory document only; nothing reaches disk until Save is called.
            XmlNode applicationNode;
            XmlNode settingNode;

            if (!staticLoadComplete)
            {
                init();
            }

            SoapFormatter serializer = new SoapFormatter();
            MemoryStream stream = new MemoryStream();
            serializer.Serialize(stream, Setting);
            String settingSoap = Encoding.UTF8.GetString(stream.ToArray());

            // A loaded file may lack the NWT.Settings root, so it is appended here before any
            // lookup.
            XmlNode rootNode = appSettingsDocument.SelectSingleNode("/NWT.Settings");
            if (rootNode == null)
            {
                rootNode = appSettingsDocument.AppendChild(appSettingsDocument.CreateElement("NWT.Settings"));
            }
            applicationNode = rootNode.SelectSingleNode(ApplicationName);
            if (applicationNode == null)
            {
                applicationNode = rootNode.AppendChild(appSettingsDocument.CreateElement(ApplicationName));
            }
            settingNode = applicationNode.SelectSingleNode(SettingName);
            if (settingNode == null)
            {
                settingNode = applicationNode.AppendChild(appSettingsDocument.CreateElement(SettingName));
            }
            else
            {
                // An existing setting is never overwritten; call Remove first to replace one.
                // Nothing has been appended when this throws.
                throw new ArgumentException("Setting " + SettingName + " already exists!");
            }

            // Assigning InnerText escapes the SOAP markup, so it is stored as text, not as child
            // elements.
            settingNode.InnerText = settingSoap;
        }

        /// <summary>
        /// Removes a setting from the application settings document
        /// </summary>
        /// <param name="ApplicationName">The application through which to access the setting. i.e.: TORLERA.Payments</param>
        /// <param name="SettingName">The name of the setting used to access it</param>
        public void Remove(string ApplicationName, string SettingName)
        {
            XmlNode settingNode;

            if (!staticLoadComplete)
            {
                init();
            }

            XmlNode rootNode = appSettingsDocument.SelectSingleNode("/NWT.Settings");
            if (rootNode == null)
            {
                rootNode = appSettingsDocument.AppendChild(appSettingsDocument.CreateElement("NWT.Settings"));
            }
            XmlNode applicationNode = rootNode.SelectSingleNode(ApplicationName);
            if (applicationNode == null)
            {
                throw new ArgumentOutOfRangeException("ApplicationName");
            }
            settingNode = applicationNode.SelectSingleNode(SettingName);
            if (settingNode == null)
            {
                throw new ArgumentOutOfRangeException("SettingName");
            }

            // An application element left with no settings is dropped, so GetApplicationNames
            // stops listing it.
            applicationNode.RemoveChild(settingNode);
            if (!applicationNode.HasChildNodes)
            {
                rootNode.RemoveChild(applicationNode);
            }
        }

        /// <summary>
        /// Gets a list of all application names that are in the settings document
        /// </summary>
        /// <returns>An array of application names</returns>
        public String[] GetApplicationNames()
        {
            if (!staticLoadComplete)
            {
                init();
            }

            XmlNode rootNode = appSettingsDocument.SelectSingleNode("/NWT.Settings");
            if (rootNode == null)
            {
                rootNode = appSettingsDocument.AppendChild(appSettingsDocument.CreateElement("NWT.Settings"));
            }

            List<String> applicationNames = new List<String>();

            // ChildNodes holds every node under the root, so a comment or text node in the file
            // appears here under names such as "#comment".
            foreach (XmlNode node in rootNode.ChildNodes)
            {
                applicationNames.Add(node.Name);
            }

            return applicationNames.ToArray();
        }

        /// <summary>
        /// Gets a list of all of the setting names within the specified application in the settings document
        /// </summary>
        /// <param name="ApplicationName">The name of the application to search in. i.e.: TORLERA.Payments</param>
        /// <returns>An array of all setting names formatted for placement in the indexer: Settings[appName, settingName]</returns>
        public String[] GetSettingNames(string ApplicationName)
        {
            if (!staticLoadComplete)
            {
                init();
            }

            XmlNode rootNode = appSettingsDocument.SelectSingleNode("/NWT.Settings");
            if (rootNode == null)
            {
                rootNode = appSettingsDocument.AppendChild(appSettingsDocument.CreateElement("NWT.Settings"));
            }
            XmlNode applicationNode = rootNode.SelectSingleNode(ApplicationName);
            if (applicationNode == null)
            {
                throw new ArgumentOutOfRangeException("ApplicationName");
            }

            List<String> settingNames = new List<String>();

            foreach (XmlNode node in applicationNode.ChildNodes)
            {
                settingNames.Add(node.Name);
            }

            return settingNames.ToArray();
        }

        #endregion

        #region Save Document

        /// <summary>
        /// Saves the current settings document to the file system
        /// </summary>
        public void Save()
        {
            if (!staticLoadComplete)
            {
                init();
            }

            // When write access is missing, subscribers are told instead and all changes stay in
            // memory only.
            if (accessToPrimaryAllowed)
            {
                appSettingsDocument.Save(applicationSettingsDocumentPath);
            }
            else
            {
                if (ApplicationSettings.CreateOrSaveFailed != null)
                {
                    ApplicationSettings.CreateOrSaveFailed(null, EventArgs.Empty);
                }
                else
                {
                    throw new AccessViolationException("Current user does not have sufficient security permissions to write to the settings file");
                }
            }
        }

        #endregion

        /// <summary>
        /// Lets a stored setting name no type but Setting
        /// </summary>
        private class SettingBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// The assembly name is ignored; only the full type name is compared.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName != typeof(Setting).FullName)
                {
                    throw new System.Runtime.Serialization.SerializationException("A setting cannot hold the type " + typeName);
                }
                return typeof(Setting);
            }
        }
    }
}
