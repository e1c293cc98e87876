/*
 * Maps each offline mode behavior to a text label through a single shared instance. The labels
 * carry trailing spaces, and GetOfflineModeBehaviorLabel returns them exactly as stored.
 */
using System.Collections.Generic;

namespace VellaNia.Activities.Support.Enums.Configuration
{
    public class OfflineModeBehaviorLabel
    {
        private Dictionary<OfflineModeBehavior, string> TypeLableMap;
        private static OfflineModeBehaviorLabel _instance;

        /// <summary>
        /// Throws KeyNotFoundException for any behavior other than the three in the map.
        /// </summary>
        public string GetOfflineModeBehaviorLabel(OfflineModeBehavior offlineModeBehavior)
        {
            return TypeLableMap[offlineModeBehavior];
        }


        private OfflineModeBehaviorLabel()
        {
            this.TypeLableMap = new Dictionary<OfflineModeBehavior, string>()
            {
                { OfflineModeBehavior.ConnectionOriented,     "ConnectionOriented        " },
                { OfflineModeBehavior.CheckCredentialsOnline, "CheckCredentialsOnline    " },
                { OfflineModeBehavior.CheckCredentialsOffline, "CheckCredentialsOffline    " },
            };
        }

        /// <summary>
        /// Builds the map once, on the first read, and returns the same object afterwards.
        /// </summary>
        public static OfflineModeBehaviorLabel Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new OfflineModeBehaviorLabel();

                return OfflineModeBehaviorLabel._instance;
            }
        }
    }
}
