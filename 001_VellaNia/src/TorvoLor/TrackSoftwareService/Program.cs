/*
 * Reports a product's activity to a SOAP activity tracker, either as a console program or through
 * RegisterSoftware for a caller in the same process. Both paths resolve the product name from the
 * application settings and read the binary's file version and the register number. They also read
 * the store's name, state and processor ID from the store database, build a ServiceParam and pass
 * it to Register. Main validates two colon-separated arguments and sets an exit status for each
 * failure; RegisterSoftware turns any missing piece into false.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using TORLERA.Payments.Configuration;
using VellaNia.Activities.Support.SoftwareActivityTrackerServices;
namespace TorvoLor.TrackSoftwareService
{
    public class Program
    {
        /// <summary>
        /// Runs the steps of Main for a caller in this process; true when the tracker took the activity.
        /// </summary>
        public static bool RegisterSoftware(ProductType activateProductType, Action_TYPE activateActionType)
        {
            // Each failure short-circuits the next lookup: a null product name gives a null
            // version, which gives register 0 and a false result without contacting the tracker.
            // Unlike Main, this path does not range-check the enum values.
            string processor = GetProductName(activateProductType);
            string fileVersion = string.IsNullOrEmpty(processor) ? null : GetFileVersion(processor);
            int registerNumber = string.IsNullOrEmpty(fileVersion) ? 0 : GetRegisterNumber();
            if (registerNumber == 0)
                return false;
            string storeNameToTrack = GetStoreNameToTrack(activateProductType);
            // The store name is read once and reused for both the company and storeName fields;
            // the state and the processor ID each open their own connection.
            return Register(new ServiceParam() {
                company = storeNameToTrack + "#" + GetStateToTrack(activateProductType),
                processorId = GetProcessorName(activateProductType),
                actionType = ((int)activateActionType).ToString(),
                storeName = storeNameToTrack,
                productName = processor,
                productVersion = fileVersion,
                registerName = registerNumber.ToString()
            });
        }

        static Program()
        {
            // Runs before any Program member is used, so RMSDatabase has the program name before
            // Main or RegisterSoftware builds a store connection.
            RMSDatabase.SetProgramName(ConfigurationManager.AppSettings["ProgramName"]);
        }

        private static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                Environment.ExitCode = (int)EXIT_STATUS.ArgError;
                return;
            }
            // Each argument is split at ':', and only the part after the first colon is parsed;
            // the text before it is ignored. For example, "action:abc" fails TryParse and "abc"
            // with no colon yields one part; both give ArgError.
            string[] productArgument = args[0].Split(':');
            string[] actionArgument = args[1].Split(':');
            if (productArgument.Length < 2 || actionArgument.Length < 2)
            {
                Environment.ExitCode = (int)EXIT_STATUS.ArgError;
                return;
            }
            if (!int.TryParse(actionArgument[1], out int actionType))
            {
                Environment.ExitCode = (int)EXIT_STATUS.ArgError;
                return;
            }
            // The action must lie between Install and Continue, both ends included.
            if (actionType < (int)Action_TYPE.Install || actionType > (int)Action_TYPE.Continue)
            {
                Environment.ExitCode = (int)EXIT_STATUS.ArgError;
                Console.WriteLine("actionType enum is not valid  (2:login, 3:logout)");
                return;
            }
            if (int.TryParse(productArgument[1], out int productType))
            {
                // Product types outside SecurePlusRMS..FirstDataRMH are rejected before any
                // settings or database lookup.
                if (productType < (int)ProductType.SecurePlusRMS || productType > (int)ProductType.FirstDataRMH)
                {
                    Environment.ExitCode = (int)EXIT_STATUS.ArgError;
                    Console.WriteLine("productType enum is not supported");
                    return;
                }
                string processor = GetProductName((ProductType)productType);
                if (string.IsNullOrEmpty(processor))
                {
                    Environment.ExitCode = (int)EXIT_STATUS.ArgError;
                    Console.WriteLine("Processor is not supported");
                    return;
                }
                // A missing binary, or one without version information, yields RegistryError, as
                // does register 0 below.
                string fileVersion = GetFileVersion(processor);
                if (string.IsNullOrEmpty(fileVersion))
                {
                    Environment.ExitCode = (int)EXIT_STATUS.RegistryError;
                    Console.WriteLine("Processor binary version is not supported");
                    return;
                }
                int registerNumber = GetRegisterNumber();
                if (registerNumber == 0)
                {
                    Environment.ExitCode = (int)EXIT_STATUS.RegistryError;
                    Console.WriteLine("Cannot get register id from database!");
                    return;
                }
                string storeNameToTrack = GetStoreNameToTrack((ProductType)productType);
                string company = storeNameToTrack + "#" + GetStateToTrack((ProductType)productType);
                string processorName = GetProcessorName((ProductType)productType);
                ServiceParam param = new ServiceParam() {
                    company = company,
                    processorId = processorName,
                    actionType = actionType.ToString(),
                    storeName = storeNameToTrack,
                    productName = processor,
                    productVersion = fileVersion,
                    registerName = registerNumber.ToString()
                };
                // The result is not used: a tracker that refuses or fails leaves the exit code
                // unchanged, with only a log line on failure.
                Register(param);
            }
            else
            {
                Environment.ExitCode = (int)EXIT_STATUS.ArgError;
                Console.WriteLine("productType is not in correct format ");
            }
        }

        private static bool Register(ServiceParam param)
        {
            // A new client is built for each call, with a plain BasicHttpBinding and the URL from
            // the SoftwareActivityTrackerUrl setting.
            ActivityTrackerSoapClient client = new ActivityTrackerSoapClient(new BasicHttpBinding(), new EndpointAddress(ConfigurationManager.AppSettings["SoftwareActivityTrackerUrl"]));
            try
            {
                bool tracked = client.TrackActivity(param.company, param.productName, param.registerName, param.productVersion, param.storeName, param.actionType, param.processorId);
                client.Close();
                return tracked;
            }
            catch (Exception ex)
            {
                // Abort rather than Close tears the channel down after a failure, because Close on
                // a faulted channel throws. The error is then logged and false returned.
                client.Abort();
                Logger.Log("The activity tracker did not take the activity: " + ex.Message);
                return false;
            }
        }

        private static string GetStoreNameToTrack(ProductType type)
        {
            // The product type only reaches GetConnection. Each of these lookups opens and
            // disposes its own connection.
            using (StoreDataReader reader = new StoreDataReader(GetConnection(type)))
            {
                return reader.GetStoreName();
            }
        }

        private static string GetStateToTrack(ProductType type)
        {
            using (StoreDataReader reader = new StoreDataReader(GetConnection(type)))
            {
                return reader.GetState();
            }
        }

        private static string GetProcessorName(ProductType type)
        {
            using (StoreDataReader reader = new StoreDataReader(GetConnection(type)))
            {
                return reader.GetProcessorId();
            }
        }

        /// <summary>
        /// The file version of the product's binary, as the settings name it beside this program.
        /// </summary>
        private static string GetFileVersion(string processor)
        {
            // Both callers reach this only after GetProductName returned non-null, so the setting
            // keyed by the processor name exists. The path is relative to this program's base
            // directory, and a missing file gives null.
            string binary = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings[processor]);
            return File.Exists(binary) ? FileVersionInfo.GetVersionInfo(binary).FileVersion : null;
        }

        private static int GetRegisterNumber()
        {
            // The first access runs StoreAdminConfiguration's static constructor, which queries
            // the store database.
            return StoreAdminConfiguration.RegisterNumber;
        }

        /// <summary>
        /// The product's name when the settings name its binary, else null.
        /// </summary>
        private static string GetProductName(ProductType productType)
        {
            // For example, ProductType.TallaVel yields "TallaVel" only when the settings hold a
            // key of that name; that setting's value is later used as the binary's path.
            return ConfigurationManager.AppSettings[productType.ToString()] == null ? null : productType.ToString();
        }
        /// <summary>
        /// A new connection to the store database of the settings.
        /// </summary>
        internal static SqlConnection GetConnection(ProductType productType)
        {
            // Each call returns a new, closed connection that the caller must dispose. The product
            // type does not change the connection string.
            return new SqlConnection(((SqlConnection)RMSDatabase.Store).ConnectionString);
        }
    }
}
