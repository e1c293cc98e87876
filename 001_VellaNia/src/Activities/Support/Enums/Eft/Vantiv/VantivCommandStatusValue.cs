/*
 * Parses a command status string into VantivCommandStatus through a map built once behind
 * Instance.
 */
using System.Collections.Generic;

namespace VellaNia.Activities.Support.Enums.Eft.Vantiv
{
    public class VantivCommandStatusValue
    {
        private Dictionary<string, VantivCommandStatus> commandStatusValueMap;
        private static VantivCommandStatusValue _instance;

        /// <summary>
        /// Matching is exact and case-sensitive: "Success" works, but "success" or any string other
        /// than the three keys throws KeyNotFoundException.
        /// </summary>
        public VantivCommandStatus GetCommandStatus(string value)
        {
            return commandStatusValueMap[value];
        }

        private VantivCommandStatusValue()
        {
            this.commandStatusValueMap = new Dictionary<string, VantivCommandStatus>()
            {
                { "Success", VantivCommandStatus.Success },
                { "CommFailure", VantivCommandStatus.CommFailure },
                { "Fail", VantivCommandStatus.Fail }
            };
        }

        /// <summary>
        /// The map is built on the first read of Instance, and every later read reuses that map.
        /// </summary>
        public static VantivCommandStatusValue Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new VantivCommandStatusValue();

                return VantivCommandStatusValue._instance;
            }
        }
    }
}
