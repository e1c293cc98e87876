/*
 * Holds settings state in static fields that every instance shares: a settings file path under the
 * common application data folder, an XML document, and modified and read-only flags. Save writes
 * that document back to the path. A static event is offered for reporting a failed create or save.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml;

namespace TORLERA.Payments.Configuration
{
    public class ApplicationSettings
    {
        /// <summary>
        /// Computed once per process as the CommonApplicationData folder followed by a POS
        /// subfolder and file name, joined with a literal backslash rather than Path.Combine.
        /// </summary>
        private static string settingsFilePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\POS\POSSettings.cfg";
        private static XmlDocument settingsDocument = (XmlDocument)null;
        private static bool isModified = false;
        private static bool isReadOnly = false;

        /// <summary>
        /// Raised with a null sender and null event arguments, so a handler learns only that a
        /// failure happened, not its cause.
        /// </summary>
        public static event EventHandler CreateOrSaveFailed;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void OnCreateOrSaveFailed()
        {
            if (ApplicationSettings.CreateOrSaveFailed != null)
                ApplicationSettings.CreateOrSaveFailed(null, (EventArgs)null);
        }

        [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
        public ApplicationSettings()
        {
        }

        public Setting this[string ApplicationName, string SettingName]
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (Setting)null;
            }
        }

        [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
        public void Add(string ApplicationName, string SettingName, Setting Setting)
        {
        }

        [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
        public void Remove(string ApplicationName, string SettingName)
        {
        }

        [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
        public string[] GetApplicationNames()
        {
            return (string[])null;
        }

        [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
        public string[] GetSettingNames(string ApplicationName)
        {
            return (string[])null;
        }

        [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
        public void Save()
        {
            // Nothing is written unless the shared document is marked modified, and a read-only
            // store is not written even when it is modified.
            if (!ApplicationSettings.isModified || ApplicationSettings.isReadOnly)
                return;
            string filename = ApplicationSettings.settingsFilePath;
            ApplicationSettings.settingsDocument.Save(filename);
        }
    }
}
