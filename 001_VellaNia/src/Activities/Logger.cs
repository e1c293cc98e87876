/*
 * Appends time-stamped lines to InfoLogs.txt in the log directory. Log is subject to the logging
 * setting, while ForceLog always writes; both go through one private method.
 */
using System;
using VellaNia.Activities.Support;

namespace VellaNia.Activities
{
    public static class Logger
    {
        public static void Log(string message)
        {
            Log(false, message);
        }

        public static void ForceLog(string message)
        {
            Log(true, message);
        }

        private static void Log(bool force, string message)
        {
            // Unforced messages are written only while the ApplicationLoggingEnabled setting is on.
            if (force || VellaNia.Configuration.VellaNiaConfiguration.Instance.ApplicationLoggingEnabled)
            {
                // Only the time of day prefixes each line, not the date.
                var t = DateTime.Now.ToLongTimeString();
                var filePath = string.Format("{0}/InfoLogs.txt", RetailHero.Persistance.Support.FileSystemManager.LogDirPath);
                // The file is opened for appending, and created if missing, then closed on every
                // call, so each line is written before the call returns.
                using (System.IO.StreamWriter file = new System.IO.StreamWriter(filePath, true))
                {
                    file.WriteLine(t + " : " + message);
                }
            }
        }
    }
}
