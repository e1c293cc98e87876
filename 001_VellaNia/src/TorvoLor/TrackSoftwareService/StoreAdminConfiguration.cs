using System.Data.SqlClient;
using System.Runtime.CompilerServices;

namespace TorvoLor.TrackSoftwareService
{
    /// <summary>
    /// The static constructor runs LoadConfiguration once, before the first use of any member.
    /// </summary>
    public static class StoreAdminConfiguration
    {
        private static int registerNumber;

        static StoreAdminConfiguration()
        {

            LoadConfiguration();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadConfiguration()
        {
        }

        /// <summary>
        /// As shown, this getter always returns 0, which Main treats as "no register found".
        /// </summary>
        public static int RegisterNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return 0; }
        }
    }
}
