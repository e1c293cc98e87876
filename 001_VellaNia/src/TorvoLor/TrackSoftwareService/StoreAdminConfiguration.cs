/*
 * Caches the store database's register number in a static field, loaded by the static constructor
 * on first use of the class.
 */
using System.Data.SqlClient;
using System.Runtime.CompilerServices;

namespace TorvoLor.TrackSoftwareService
{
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
            try
            {
                using (SqlConnection connection = Program.GetConnection(ProductType.TallaVel))
                {
                    connection.Open();
                    object number = new SqlCommand("SELECT TOP 1 Number FROM Register ORDER BY ID", connection).ExecuteScalar();
                    // ExecuteScalar returns null when the Register table has no rows, which maps
                    // to 0. The lowest ID wins: rows with IDs 3 and 7 give the number of ID 3.
                    registerNumber = number == null ? 0 : System.Convert.ToInt32(number);
                }
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught, and registerNumber then keeps its previous value,
                // which is 0 on the first load.
                Logger.Log("Cannot read the register: " + ex.Message);
            }
        }

        /// <summary>
        /// The register of the store database; 0, which Main treats as "no register found", when
        /// it has none or cannot be read.
        /// </summary>
        public static int RegisterNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return registerNumber; }
        }
    }
}
