using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using Microsoft.Win32;
using TORLERA.Payments.Configuration;

/// <summary>
/// HOW TO ADD A HOOK/PARAMETER:
/// 
/// Add new Word to HookTypeEnum and insert into the correct number spot
/// 
/// Add new word to PARAMETER_TYPE and insert into the correct number
/// 
/// Add a new case statement to the parseParameterString() method
/// 
/// Add a new case statement to the processAddElement() method in ParameterList:Add(T item)
/// 
/// Add a new case statement to the createHookFromParamList() method in Program
/// 
/// Add a new case statement to the showHelp() method in Program
/// 
/// </summary>

namespace EvveLix
{
    class Program
    {
        /// <summary>
        /// List of entered console arguments
        /// </summary>
        private static ParameterList<Parameter> _paramList;

        /// <summary>
        /// Database type entered
        /// </summary>
        private static DB_TYPE _dbType;

        static void Main(string[] args)
        {
            string programName;

            //Show help
            if (args.Length == 0 || (args.Length == 1 && (args[0].ToUpper() == "/?" || args[0].ToUpper() == "-?")))
            {
                showHelp();

                // Showing help still exits with ArgError, so a caller can treat running with no
                // arguments as a failure.
                Environment.ExitCode = (int)EXIT_STATUS.ArgError;

                return;
            }
   
            //Process the arguments
            if (args.Length > 0 && !parseArgs(args))
            {
                Environment.ExitCode = (int)EXIT_STATUS.ArgError;

                return;
            }

            //program name, from the /DBTYPE switch wherever it stands
            string[] progNameArray = (args.FirstOrDefault(a => a.ToUpper().StartsWith("/DBTYPE")) ?? string.Empty).Split('@');
           
            if(progNameArray.Length > 1)
            {
                programName = progNameArray[1];
            }
            else
            {
                programName = "BelraLio";
            }
           

            if (_paramList.ContainsValidHookAdd)
                addHook();

            if (_paramList.ContainsValidDBAdd && _dbType != DB_TYPE.None)
                addDBInfo(programName);
            
            if (_paramList.ContainsValidDBRead && _dbType != DB_TYPE.None)
                outputDBInfo(programName);

            // A /DBTYPE switch is needed here. This check runs after the DB calls above, which are
            // skipped when no type is given.
            if ((_paramList.ContainsValidDBRead || _paramList.ContainsValidDBAdd) && _dbType == DB_TYPE.None)
            {
                Environment.ExitCode = (int)EXIT_STATUS.DBError;
                Console.WriteLine("DBType switch required.");
                return;
            }

            // A type given with neither a complete set nor a read fails here, and the program
            // waits for a key press when it has a console.
            if(!_paramList.ContainsValidDBAdd && !_paramList.ContainsValidDBRead && _dbType != DB_TYPE.None)
            {
                Environment.ExitCode = (int)EXIT_STATUS.DBError;
                Console.WriteLine("Setting DB info requires server, name, user, and password parameters.");
                if (!Console.IsInputRedirected)
                    Console.ReadKey();
                return;
            }

            // A delete runs only after the DB checks pass, because either DB failure above returns
            // first.
            if (_paramList.ContainsValidHookDelete)
                deleteHook();

            if (Environment.ExitCode != (int)EXIT_STATUS.DBError)
                Environment.ExitCode = (int)EXIT_STATUS.Sucess;
        }

        private static bool parseArgs(string[] args)
        {
            _dbType = DB_TYPE.None;

            if (_paramList == null)
                _paramList = new ParameterList<Parameter>();

            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    // Arguments rejected here are skipped rather than failing the parse. The catch
                    // below only covers an ArgumentException.
                    if(checkForDbTypes(args[i]))
                    {
                        Parameter p = new Parameter(args[i]);

                        _paramList.Add(p);
                    }
                }

                return true;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        /// <summary>
        /// Checks if the dbtype has already been defined in the parms as /dbtypehq or /dbtypestore
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static bool checkForDbTypes(string p)
        {
            // Only arguments that contain '@' are checked for a database type. The part before the
            // '@' is the switch, and anything else passes.
            string[] a = p.Split('@');

            if (a.Length < 2)
                return true;

            if(a[0].ToUpper() == "/DBTYPEHQ" && _dbType == DB_TYPE.None)
            {
                _dbType = DB_TYPE.HQ;

                return true;
            }

            if (a[0].ToUpper() == "/DBTYPESTORE" && _dbType == DB_TYPE.None)
            {
                _dbType = DB_TYPE.Store;

                return true;
            }

            // A second /DBTYPEHQ or /DBTYPESTORE returns false, so that argument is left out of
            // the parameter list.
            if (a[0].ToUpper() == "/DBTYPEHQ" || a[0].ToUpper() == "/DBTYPESTORE")
            {
                if (_dbType != DB_TYPE.None)
                    return false;
            }
            
            return true;
        }

        /// <summary>
        /// Read DB Info from the entered database
        /// </summary>
        private static void outputDBInfo(string progamName)
        {
            if (_paramList.ContainsValidDBRead)
            {
                var dbParams = from param in _paramList
                               where param.ParameterName.ToUpper().StartsWith("/GETDB")
                               select param;               

                // A LINQ query is never null, so this return never happens. An empty result just
                // prints nothing.
                if (dbParams == null)
                    return;

                // Each configuration check runs with this program name set beforehand.
                RMSDatabase.SetProgramName(progamName);

                if(_dbType == DB_TYPE.Store)
                {
                    if (!RMSDatabase.StoreConfigured)
                    {
                        Environment.ExitCode = (int)EXIT_STATUS.DBError;

                        return;
                    }
                }
            

                RMSDatabase.SetProgramName(progamName);

                if(_dbType == DB_TYPE.HQ)
                {
                    if (!RMSDatabase.HeadquartersConfigured)
                    {
                        Environment.ExitCode = (int)EXIT_STATUS.DBError;

                        return;
                    }
                }

                RMSDatabase.SetProgramName(progamName);

                dbParams.ToList().ForEach(p =>
                {
                    switch (p.ParameterName.ToUpper())
                    {
                        case "/GETDBSERVER":
                            // Each value is written with no separator, in the order the switches
                            // were given.
                            if (_dbType == DB_TYPE.Store)
                                Console.Write(RMSDatabase.Store.Server.Trim());
                            if (_dbType == DB_TYPE.HQ)
                                Console.Write(RMSDatabase.Headquarters.Server.Trim());
                            break;
                        case "/GETDBNAME":
                            if (_dbType == DB_TYPE.Store)
                                Console.Write(RMSDatabase.Store.Database.Trim());
                            if (_dbType == DB_TYPE.HQ)
                                Console.Write(RMSDatabase.Headquarters.Database.Trim());
                            break;
                        case "/GETDBUSER":
                            if (_dbType == DB_TYPE.Store)
                                Console.Write(RMSDatabase.Store.User.Trim());
                            if (_dbType == DB_TYPE.HQ)
                                Console.Write(RMSDatabase.Headquarters.User.Trim());
                            break;
                        case "/GETDBPASSWORD":
                            if (_dbType == DB_TYPE.Store)
                                Console.Write(RMSDatabase.Store.Password.Trim());
                            if (_dbType == DB_TYPE.HQ)
                                Console.Write(RMSDatabase.Headquarters.Password.Trim());
                            break;
                        case "/GETDBPORT":
                            if (_dbType == DB_TYPE.Store)
                                Console.Write(RMSDatabase.Store.Port.ToString().Trim());
                            if (_dbType == DB_TYPE.HQ)
                                Console.Write(RMSDatabase.Headquarters.Port.ToString().Trim());
                            break;
                    }
                });
            }
        }

        /// <summary>
        /// Write DB info set in the command line params to the configuration file
        /// </summary>
        private static void addDBInfo(string programName)
        {
            DatabaseSettingsNeededEventArgs e = new DatabaseSettingsNeededEventArgs();
            e.Entered = true;
            e.Database = getDBInfoFromParams(DB_INFO.DBName);
            e.Password = getDBInfoFromParams(DB_INFO.Password);
            e.Server = getDBInfoFromParams(DB_INFO.ServerName);
            e.User = getDBInfoFromParams(DB_INFO.UserName);
            // int.Parse throws on a port that is not numeric, and that exception is not caught
            // here.
            e.Port = int.Parse(getDBInfoFromParams(DB_INFO.Port));
            e.OverridePort = e.Port != 1433;

            RMSDatabase.SetProgramName(programName);
            
            if (_dbType == DB_TYPE.Store)
            {
                e.TypeNeeded = RMSDatabase.RMSDatabaseType.Store;
            }
            else if(_dbType == DB_TYPE.HQ)
            {
                e.TypeNeeded = RMSDatabase.RMSDatabaseType.Headquarters;
            }

            
            // The settings are first passed to createDatabase. Then, if that type reports itself
            // as configured, they are also written to the configured entry and saved.
            RMSDatabase.createDatabase(e);

            if (_dbType == DB_TYPE.Store)
            {
                RMSDatabase.SetProgramName(programName);

                if (RMSDatabase.StoreConfigured)
                {
                    RMSDatabase.Store.Password = e.Password;
                    RMSDatabase.Store.User = e.User;
                    RMSDatabase.Store.Server = e.Server;
                    RMSDatabase.Store.Database = e.Database;
                    RMSDatabase.Store.Port = e.Port;
                    RMSDatabase.Store.OverridePort = e.OverridePort;
                    RMSDatabase.Save();
                }
            }
            if (_dbType == DB_TYPE.HQ)
            {
                RMSDatabase.SetProgramName(programName);

                if (RMSDatabase.HeadquartersConfigured)
                {
                    RMSDatabase.Headquarters.Password = e.Password;
                    RMSDatabase.Headquarters.User = e.User;
                    RMSDatabase.Headquarters.Server = e.Server;
                    RMSDatabase.Headquarters.Database = e.Database;
                    RMSDatabase.Headquarters.Port = e.Port;
                    RMSDatabase.Headquarters.OverridePort = e.OverridePort;
                    RMSDatabase.Save();
                }
            }
        }

        /// <summary>
        /// Finds DB Info to write from command line parameters
        /// </summary>
        /// <param name="dbInfo"></param>
        /// <returns></returns>
        private static string getDBInfoFromParams(DB_INFO dbInfo)
        {
            string paramToSearch = string.Empty;

            switch (dbInfo)
            {
                case DB_INFO.DBName:
                    paramToSearch = "/SETDBNAME";
                    break;
                case DB_INFO.Password:
                    paramToSearch = "/SETDBPASSWORD";
                    break;
                case DB_INFO.ServerName:
                    paramToSearch = "/SETDBSERVER";
                    break;
                case DB_INFO.UserName:
                    paramToSearch = "/SETDBUSER";
                    break;
                case DB_INFO.Port:
                    paramToSearch = "/SETDBPORT";
                    break;
            }

            if (string.IsNullOrEmpty(paramToSearch))
                return string.Empty;

            //Check the list for a parameter name matching the currently defined parameters
            var p = from param in _paramList
                    where param.ParameterName.ToUpper() == paramToSearch
                    select param;

            //Adding default port here if not already input
            if (paramToSearch == "/SETDBPORT" && p.FirstOrDefault() == null)
                return "1433";

            // Every other setting is assumed to be present, because ContainsValidDBAdd was checked
            // before addDBInfo is called.
            return p.FirstOrDefault().ParameterOption;
        } 

        /// <summary>
        /// Takes the entered non-db informated command line arguments
        /// and creates and add hook it it does not already exist
        /// </summary>
        private static void addHook()
        {
            HookList<Hook> list = new HookList<Hook>();

            Hook h = createHookFromParamList(true);

            // The list is written to the registry only when a new hook was actually added.
            if (!list.CheckAlreadyExists(h)) //check for hooks with the same type
            {
                list.Add(h);
                list.Save();
            }  
        }

        /// <summary>
        /// Takes the entered non-db information, creates a hook, and delete it
        /// if it is found
        /// </summary>
        private static void deleteHook()
        {
            HookList<Hook> list = new HookList<Hook>();

            Hook toBeRemoved = createHookFromParamList(false);

            // A delete is matched on object name alone, ignoring case, and only the first match is
            // removed.
            var foundHook = from l in list
                            where l.ObjectName.ToUpper() == toBeRemoved.ObjectName.ToUpper()
                            select l;

            if (foundHook.FirstOrDefault() != null)
            {
                // These values are taken from the stored entry, because Remove compares ObjectName
                // and Caption exactly and the command line only gave the name.
                toBeRemoved.Caption = foundHook.FirstOrDefault().Caption;
                toBeRemoved.Description = foundHook.FirstOrDefault().Description;
                toBeRemoved.HookNumber = foundHook.FirstOrDefault().HookNumber;
                toBeRemoved.HookType = foundHook.FirstOrDefault().HookType;
                toBeRemoved.ObjectName = foundHook.FirstOrDefault().ObjectName;
                toBeRemoved.Parameter = foundHook.FirstOrDefault().Parameter;

                list.Remove(toBeRemoved);
                list.Save();
            }
        }

         /// <summary>
        /// Creates a new Hook From Parameters defined in argument list
        /// </summary>
        /// <param name="forAdd"></param>
        /// <returns></returns>
        private static Hook createHookFromParamList(bool forAdd)
        {
            Hook hook = new Hook();

            // Only parameters that parsed as the requested kind are used. For a delete that means
            // "/DELETE..." names, so "/DELETEHOOK" fills in ObjectName.
            var query = from param in _paramList
                        where param.ParameterType == (forAdd ? PARAMETER_TYPE.HookAdd : PARAMETER_TYPE.HookDelete)
                        select param;

            var newList = query.ToList();

            newList.ForEach(p =>
            {
                switch (p.ParameterName.ToUpper())
                {
                    case "/SETHOOKCAPTION":
                        hook.Caption = p.ParameterOption;
                        break;
                    case "/SETHOOKTYPE":
                        // The option must be an integer, or int.Parse throws. Its value is cast to
                        // HookTypeEnum without a range check.
                        hook.HookType = (Hook.HookTypeEnum)int.Parse(p.ParameterOption);
                        break;
                    case "/SETHOOKOBJECTNAME":
                        hook.ObjectName = p.ParameterOption;
                        break;
                    case "/SETHOOKPARAMETER":
                        hook.Parameter = p.ParameterOption;
                        break;
                    case "/SETHOOKDESCRIPTION":
                        hook.Description = p.ParameterOption;
                        break;
                    case "/DELETEHOOK":
                        hook.ObjectName = p.ParameterOption;
                        break;
                    default:
                        break;
                }
            });

            return hook;
        }

        /// <summary>
        /// Prints the help screen
        /// </summary>
        private static void showHelp()
        {
            Console.WriteLine("LANNORIO NSIS Install Helper Usage:");
            Console.WriteLine("----");
            Console.WriteLine("USAGE: EVVELIX.EXE [OPTIONS] (Note - Only 1 of each option allowed)");
            Console.WriteLine("----");
            Console.WriteLine("HOOK OPTIONS");
            Console.WriteLine("/SETHOOKCAPTION:CaptionName (Use quotes if this contains spaces)\r\n\t *REQUIRED FOR HOOKS");
            Console.WriteLine("/SETHOOKDESCRIPTION:HookDescription (Use quotes if this contains a spaces)");
            Console.WriteLine("/SETHOOKTYPE:HookType (Hook type interger 1 - 15) *REQUIRED FOR HOOKS");
            Console.WriteLine("/SETHOOKOBJECTNAME:ObjectName (Namespace.Class) *REQUIRED FOR HOOKS");
            Console.WriteLine("/SETHOOKPARAMETER:Parameter (This should always be 1 unless you know\r\n\twhat you're doing and need another type) *REQUIRED FOR HOOKS");
            Console.WriteLine("/DELETEHOOK:ObjectName (Namespace.Class)");
            Console.WriteLine("----");
            Console.WriteLine("DB SETTING OPTIONS");
            Console.WriteLine("/SETDBSERVER:ServerLocation (Database server location) *REQUIRED FOR SETDB\r\n\t*For instances use Server\\Instance");
            Console.WriteLine("/SETDBNAME:DatabaseName (The name of the database) *REQUIRED FOR SETDB");
            Console.WriteLine("/SETDBUSER:UserName (The DB user name) *REQUIRED FOR SETDB");
            Console.WriteLine("/SETDBPASSWORD:Password (The DB user password) *REQUIRED FOR SETDB");
            Console.WriteLine("/SETDBPORT:PortNumber (The port the DB server uses");
            Console.WriteLine("/DBTYPEHQ | /DBTYPESTORE (Choose Store OR HQ) *REQUIRED FOR SETDB OR GETDB");
            Console.WriteLine("/GETDBSERVER (Database server location)");
            Console.WriteLine("/GETDBNAME (The name of the database)");
            Console.WriteLine("/GETDBUSER (The DB user name)");
            Console.WriteLine("/GETDBPASSWORD (The DB user password)");
            Console.WriteLine("/GETDBPORT (The port the DB uses)");
        }
    }

    internal class Hook : IEnumerable
    {
        /// <summary>
        /// These values are the integers users pass to /SETHOOKTYPE and the values stored in the
        /// registry. Inserting a new member shifts every value after it.
        /// </summary>
        internal enum HookTypeEnum : int
        {
            PostTransaction = 0, //Transaction Hook Types
            PrintReceipt,
            TenderBegin,
            ExportAccounting, //Accounting Hook Types
            AddItem,       //POS Hook Types
            RefreshDisplay,
            InitializeTransaction,
            StartPOS,
            QuitPOS,
            SavePurchaseOrder,  //Back Office Hook Types
            SaveSupplier,
            SaveCustomer,
            StartManager,
            QuitManager,
            SaveItem,
            TenderEnd
        }

        /// <summary>
        /// Descriptive text
        /// </summary>
        internal string Caption { get; set; }

        /// <summary>
        /// A description of the hook
        /// </summary>
        internal string Description { get; set; }

        /// <summary>
        /// The type of hook we wish to add
        /// </summary>
        internal HookTypeEnum HookType { get; set; }
           
        /// <summary>
        /// The namespace and object name for the implemented class and method
        /// </summary>
        internal string ObjectName { get; set; }

        /// <summary>
        /// A parameter to pass to the object (1 unless otherwise specified by the implementation)
        /// </summary>
        internal string Parameter { get; set; }

        /// <summary>
        /// The numbrical representation of the hook
        /// </summary>
        internal string HookNumber { get; set; }

        /// <summary>
        /// Number of hooks in list
        /// </summary>
        internal static int HookCount = 0;

        internal Hook()
        {
    
        }

        public override string ToString()
        {
            return string.Format("({0} - {2}) {1}", Convert.ToInt32(this.HookType), this.ObjectName, this.HookType.ToString());
        }

        /// <summary>
        /// Calling this recurses into itself with no base case.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// HookList reads every registered hook from the registry when it is built, and writes them
    /// back on Save. HookCount is the number of hooks it holds, at most 30.
    /// </summary>
    internal class HookList<T> : List<Hook>
    {
        #region Private / Internal Properties / Methods

        //Path Constants
        private const string _32bitHookPath = @"SOFTWARE\Microsoft\Retail Management System\Store Operations\Hooks";
        private const string _64bitHookPath = @"SOFTWARE\Wow6432Node\Microsoft\Retail Management System\Store Operations\Hooks";

        /// <summary>
        /// Number of Hook Types Added
        /// </summary>
        internal int HookCount { get; set; }

        /// <summary>
        /// Inner error handler
        /// </summary>
        AppDomain currentDomain = AppDomain.CurrentDomain;

        /// <summary>
        /// Constructor
        /// </summary>
        internal HookList()
        {
            // From the moment a HookList is created, any unhandled exception in the process prints
            // its message and exits with -1.
            currentDomain.UnhandledException += new UnhandledExceptionEventHandler(HookErrorHandler);
            
            HookCount = 0;
            loadExisitingHooks();
        }

        /// <summary>
        /// UnhandledExceptionEventHandler to handle any errors in the hook adding process
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private static void HookErrorHandler(object sender, UnhandledExceptionEventArgs args)
        {
            Exception e = (Exception) args.ExceptionObject;

            Console.WriteLine(e.Message);
            Environment.Exit(-1);
        }

        /// <summary>
        /// Checks if the AppDomain is 32 or 64
        /// </summary>
        public static bool Is64BitProcess
        {
            get { return IntPtr.Size == 8; }
        }

        /// <summary>
        /// Loads the existing hooks from the registry
        /// </summary>
        private void loadExisitingHooks()
        {
            Microsoft.Win32.RegistryKey hookKey = getHookKey();

            // "Count" is stored as a string. Slots "000" up to Count-1 are read, and each subkey
            // must exist and hold every value, or ToString fails on null.
            int hookCount = int.Parse(hookKey.GetValue("Count").ToString());

            string count = string.Empty;

            for(int i = 0; i < hookCount; i++)
            {
                Hook hook = new Hook();

                count = i.ToString().PadLeft(3, '0');
                

                Microsoft.Win32.RegistryKey tempHookKey = hookKey.OpenSubKey(count);

                hook.Caption = tempHookKey.GetValue("Caption").ToString();
                hook.Description = tempHookKey.GetValue("Description").ToString();
                hook.HookType = (Hook.HookTypeEnum) int.Parse(tempHookKey.GetValue("HookType").ToString());
                hook.ObjectName = tempHookKey.GetValue("ObjectName").ToString();
                hook.Parameter = tempHookKey.GetValue("Parameter").ToString();
                hook.HookNumber = count;

                Add(hook);

                tempHookKey.Close();
            }

            hookKey.Close();
        }

        /// <summary>
        /// Save the hooks in the list to the registry
        /// </summary>
        private void saveHooks()
        {
            Microsoft.Win32.RegistryKey hookKey = getHookKey();

            // Count is written from HookCount, not from the list size. Add, Remove and Clear must
            // keep HookCount equal to Count for the stored value to match the slots that are
            // filled.
            hookKey.SetValue("Count", HookCount.ToString());

            if (this.Count > 0)
            {
                this.ForEach(h =>
                {
                    // OpenSubKey with write access expects the slot subkey to exist already. It
                    // never creates one.
                    Microsoft.Win32.RegistryKey tempHookKey = hookKey.OpenSubKey(h.HookNumber.PadLeft(3, '0'), true);

                    tempHookKey.SetValue("Caption", h.Caption);
                    tempHookKey.SetValue("Description", string.IsNullOrEmpty(h.Description) ? string.Empty : h.Description);
                    tempHookKey.SetValue("HookType", ((int)h.HookType).ToString());
                    tempHookKey.SetValue("ObjectName", h.ObjectName);
                    tempHookKey.SetValue("Parameter", h.Parameter);

                    tempHookKey.Close();
                });
            }

            //set any unused registry entries to empty
            for (int i = this.Count; i < 30; i++)
            {
                Microsoft.Win32.RegistryKey tempHookKey = hookKey.OpenSubKey(i.ToString().PadLeft(3, '0'), true);

                tempHookKey.SetValue("Caption", string.Empty);
                tempHookKey.SetValue("Description", string.Empty);
                tempHookKey.SetValue("HookType", "0");
                tempHookKey.SetValue("ObjectName", string.Empty);
                tempHookKey.SetValue("Parameter", "0");

                tempHookKey.Close();
            }


            hookKey.Close();
        }

        /// <summary>
        /// Get the hook key from the registry
        /// </summary>
        /// <returns></returns>
        private RegistryKey getHookKey()
        {
            // A 64-bit process reads the Wow6432Node path, so that both bitnesses reach the same
            // store of hooks.
            string hookPath = Is64BitProcess ? _64bitHookPath : _32bitHookPath;

            return Registry.LocalMachine.OpenSubKey(hookPath, true);
        }

        #endregion

        /// <summary>
        /// Clear the list of hook
        /// </summary>
        internal new void Clear()
        {
            HookCount = 0;
            base.Clear();
        }

        /// <summary>
        /// Remove a hook from the list
        /// </summary>
        /// <param name="h"></param>
        internal void Remove(Hook h)
        {
            int removeAtIndex;

            if (this.HookCount > 0)
            {
                // A hook matches only when both ObjectName and Caption are equal, and the
                // comparison is case sensitive. deleteHook copies these values from the stored
                // hook first so they match exactly.
                removeAtIndex = this.FindIndex(hook => hook.ObjectName == h.ObjectName && hook.Caption == h.Caption);

                HookCount--;

                this.RemoveAt(removeAtIndex);

                // Every hook after the removed one moves down one slot. Removing "001" from three
                // hooks renumbers "002" as "001".
                reorderHookNumbers(removeAtIndex);
            }
        }

        /// <summary>
        /// Reorder the hooks in list when one is removed
        /// </summary>
        /// <param name="hookIndex"></param>
        private void reorderHookNumbers(int hookIndex)
        {
            for (int i = hookIndex; i < this.Count; i++)
            {
                this[i].HookNumber = i.ToString().PadLeft(3, '0');
            }
        }

        /// <summary>
        /// Add a hook to the list
        /// </summary>
        /// <param name="h"></param>
        internal void Add(Hook h)
        {
            // Hooks past the thirtieth are dropped without any message, because Save only covers
            // the registry slots "000" to "029".
            if(HookCount < 30)
            {
                // The number is the slot position, zero-padded to three digits. The fourth hook
                // gets HookCount 3 and becomes "003", which is also the name of its registry
                // subkey.
                h.HookNumber = HookCount.ToString().PadLeft(3, '0');

                HookCount++;

                base.Add(h);
            }
        }

        /// <summary>
        /// Save the list
        /// </summary>
        internal void Save()
        {
            saveHooks();
        }

        /// <summary>
        /// Checks if hook is already in list
        /// </summary>
        /// <param name="h"></param>
        /// <returns></returns>
        internal bool CheckAlreadyExists(Hook h)
        {
            foreach (var hook in this)
            {
                // A hook counts as a duplicate only when both its type and its object name match,
                // ignoring case. The same object can be registered under a different hook type.
                if (hook.HookType == h.HookType && hook.ObjectName.ToUpper() == h.ObjectName.ToUpper())
                    return true;
            }

            return false;
        }
    }

    internal class Parameter : IEnumerable
    {
        internal Parameter() { }

        internal Parameter(string UserParameter)
        {
            UserEnteredParameter = UserParameter;
        }

        /// <summary>
        /// The parameter name (ex. /DELETE, /SETDBSERVER, /SETDBNAME, etc.)
        /// </summary>
        private string _parameterName { get; set; }

        /// <summary>
        /// The param option (ex. /SETDBSERVER:MYLOCALSERVER - MYLOCALSERVER would be the option)
        /// </summary>
        private string _parameterOption { get; set; }

        /// <summary>
        /// The type/pourpose of the parameter
        /// </summary>
        private PARAMETER_TYPE _parameterType { get; set; }

        private string _userEnteredParameter;
        /// <summary>
        /// The parameter entered by the user
        /// </summary>
        public string UserEnteredParameter
        {
            get
            {
                return _userEnteredParameter;
            }
            set
            {
                _userEnteredParameter = value;

                if(!string.IsNullOrEmpty(value))
                    parseParameterString();
            }
        }

        /// <summary>
        /// The name of the entered parameter
        /// </summary>
        public string ParameterName { get { return _parameterName; } }

        /// <summary>
        /// The option set for the command line parameter
        /// </summary>
        public string ParameterOption { get { return _parameterOption; } }

        /// <summary>
        /// The type of command being performed (hook add/delete, db info set/read)
        /// </summary>
        public PARAMETER_TYPE ParameterType { get { return _parameterType; } }

        /// <summary>
        /// Parse the entered parameter into a usable object
        /// </summary>
        private void parseParameterString()
        {
            // The type is set by prefix, and any argument that matches no prefix keeps the default
            // HookAdd.
            if (UserEnteredParameter.ToUpper().StartsWith("/SETHOOK"))
                _parameterType = PARAMETER_TYPE.HookAdd;

            if (UserEnteredParameter.ToUpper().StartsWith("/DELETE"))
                _parameterType = PARAMETER_TYPE.HookDelete;

            if (UserEnteredParameter.ToUpper().StartsWith("/SETDB"))
                _parameterType = PARAMETER_TYPE.DBInfoSet;

            if (UserEnteredParameter.ToUpper().StartsWith("/GETDB"))
                _parameterType = PARAMETER_TYPE.DBInfoRead;

            // The name is everything before the first ':' and is uppercased only when a colon is
            // present. The option is everything after that colon, further colons kept.
            // For example, "/SETDBSERVER:host:1" gives the name "/SETDBSERVER" and the option
            // "host:1".
            _parameterName = UserEnteredParameter.Contains(":") ? UserEnteredParameter.Substring(0, UserEnteredParameter.IndexOf(":")).Replace(":", "").ToUpper() : UserEnteredParameter;
            _parameterOption= UserEnteredParameter.Contains(":") ? UserEnteredParameter.Substring(UserEnteredParameter.IndexOf(":") + 1) : string.Empty;
            
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    internal class ParameterList<T> : List<Parameter>
    {
        #region Properties

        /// <summary>
        /// Checks if valid hook parameters already added
        /// </summary>
        public bool ContainsValidHookAdd
        {
            get
            {
                return _containsHookAddCaption && _containsHookAddObjectName && _containsHookAddParameter &&
                    _containsHookAddType;
            }
        }

        /// <summary>
        /// Checks if valid db info already added
        /// </summary>
        public bool ContainsValidDBAdd
        {
            // The port is not required, because getDBInfoFromParams falls back to 1433.
            get { return _containsDBSetName && _containsDBSetPassword && _containsDBSetServer && _containsDBSetUser; }
        }

        /// <summary>
        /// Checks if valid db read parameters are added
        /// </summary>
        public bool ContainsValidDBRead
        {
            // Any single /GETDB switch is enough to count as a read. Unlike a set, a read does not
            // need the full group.
            get { return _containsDBReadName || _containsDBReadPassword || _containsDBReadServer || _containsDBReadUser || _containsDBReadPort; }
        }

        /// <summary>
        /// Checks if valid hook delete parameters are added
        /// </summary>
        public bool ContainsValidHookDelete { get { return this.Exists(p => p.ParameterName == "/DELETEHOOK"); } }

        /// <summary>
        /// Checks if hook add caption is present
        /// </summary>
        private bool _containsHookAddCaption = false;

        /// <summary>
        /// Checks if hook add object name present
        /// </summary>
        private bool _containsHookAddObjectName = false;

        /// <summary>
        /// Checks if hook add parameter is present
        /// </summary>
        private bool _containsHookAddParameter = false;

        /// <summary>
        /// Checks if hook add type is present
        /// </summary>
        private bool _containsHookAddType = false;

        /// <summary>
        /// Checks if db info read server is present
        /// </summary>
        private bool _containsDBReadServer = false;

        /// <summary>
        /// Checks if db info read name is present
        /// </summary>
        private bool _containsDBReadName = false;

        /// <summary>
        /// Checks if db info read user is present
        /// </summary>
        private bool _containsDBReadUser = false;

        /// <summary>
        /// Checks if db info read password is present
        /// </summary>
        private bool _containsDBReadPassword = false;

        /// <summary>
        /// Checks if db info read port is present
        /// </summary>
        private bool _containsDBReadPort = false;

        /// <summary>
        /// Checks if db info add server is present
        /// </summary>
        private bool _containsDBSetServer = false;

        /// <summary>
        /// Checks if db info add name is present
        /// </summary>
        private bool _containsDBSetName = false;

        /// <summary>
        /// Checks if db info add user is present
        /// </summary>
        private bool _containsDBSetUser = false;

        /// <summary>
        /// Checks if db info add password is present
        /// </summary>
        private bool _containsDBSetPassword = false;

        #endregion

        /// <summary>
        /// Add a param to the list
        /// </summary>
        /// <param name="p"></param>
        public new void Add(Parameter p)
        {

            if(processAddElement(p))
                base.Add(p);
        }

        /// <summary>
        /// Updates the base properties with whether or not a list item is already
        /// present in the list. This assumes that we have added hooks and that we may
        /// need to store the db connection info.
        /// </summary>
        /// <param name="p"></param>
        private bool processAddElement(Parameter p)
        {
            // Names are compared ignoring case, and a second use of the same switch is silently
            // ignored. That is why only the first value of each option counts.
            if (Count != 0 && checkParamAlreadyExists(p))
            {
                return false; // No duplicates can be added.
            }

            switch (p.ParameterName.ToUpper())
            {
                case "/SETHOOKCAPTION":
                    _containsHookAddCaption = true;
                    break;
                case "/SETHOOKTYPE":
                    _containsHookAddType = true;
                    break;
                case "/SETHOOKOBJECTNAME":
                    _containsHookAddObjectName = true;
                    break;
                case "/SETHOOKPARAMETER":
                    _containsHookAddParameter = true;
                    break;
                case "/SETDBSERVER":
                    _containsDBSetServer = true;
                    break;
                case "/SETDBNAME":
                    _containsDBSetName = true;
                    break;
                case "/SETDBUSER":
                    _containsDBSetUser = true;
                    break;
                case "/SETDBPASSWORD":
                    _containsDBSetPassword = true;
                    break;
                case "/GETDBSERVER":
                    _containsDBReadServer = true;
                    break;
                case "/GETDBNAME":
                    _containsDBReadName = true;
                    break;
                case "/GETDBUSER":
                    _containsDBReadUser = true;
                    break;
                case "/GETDBPASSWORD":
                    _containsDBReadPassword = true;
                    break;
                case "/GETDBPORT":
                    _containsDBReadPort = true;
                    break;
                default:
                    break;
            }

            return true;
        }

        private bool checkParamAlreadyExists(Parameter p)
        {
            return this.Exists(param => param.ParameterName.ToUpper() == p.ParameterName.ToUpper());
        }

        public new void Clear()
        {
            _containsHookAddCaption = false;
            _containsHookAddObjectName = false;
            _containsHookAddParameter = false;
            _containsHookAddType = false;
            _containsDBReadServer = false;
            _containsDBReadName = false;
            _containsDBReadUser = false;
            _containsDBReadPassword = false;
            _containsDBReadPort = false;
            _containsDBSetServer = false;
            _containsDBSetName = false;
            _containsDBSetUser = false;
            _containsDBSetPassword = false;

            base.Clear();
        }

        public new void Remove(Parameter p)
        {
            if(checkParamAlreadyExists(p))
            {
                switch (p.ParameterName.ToUpper())
                {
                    case "/SETHOOKCAPTION":
                        _containsHookAddCaption = false;
                        break;
                    case "/SETHOOKTYPE":
                        _containsHookAddType = false;
                        break;
                    case "/SETHOOKOBJECTNAME":
                        _containsHookAddObjectName = false;
                        break;
                    case "/SETHOOKPARAMETER":
                        _containsHookAddParameter = false;
                        break;
                    case "/SETDBSERVER":
                        _containsDBSetServer = false;
                        break;
                    case "/SETDBNAME":
                        _containsDBSetName = false;
                        break;
                    case "/SETDBUSER":
                        _containsDBSetUser = false;
                        break;
                    case "/SETDBPASSWORD":
                        _containsDBSetPassword = false;
                        break;
                    case "/GETDBSERVER":
                        _containsDBReadServer = false;
                        break;
                    case "/GETDBNAME":
                        _containsDBReadName = false;
                        break;
                    case "/GETDBUSER":
                        _containsDBReadUser = false;
                        break;
                    case "/GETDBPASSWORD":
                        _containsDBReadPassword = false;
                        break;
                    case "/GETDBPORT":
                        _containsDBReadPort = false;
                        break;
                }

                base.Remove(p);
            }
        }
    }

    /// <summary>
    /// Possible Exit Codes
    /// </summary>
    internal enum EXIT_STATUS
    {
        /// <summary>
        /// The exit codes depend on declaration order: Sucess is 0 and DBError is 4.
        /// </summary>
        Sucess,
        HookError,
        RegasmError,
        ArgError,
        DBError
    }

    /// <summary>
    /// The Type of parameter passed into the config utility program
    /// </summary>
    public enum PARAMETER_TYPE
    {
        HookAdd,
        HookDelete,
        DBInfoSet,
        DBInfoRead
    }

    /// <summary>
    /// The type of database to get/set info for
    /// </summary>
    public enum DB_TYPE
    {
        None,
        Store,
        HQ
    }

    public enum DB_INFO
    {
        UserName,
        Password,
        ServerName,
        DBName,
        Port
    }
}
