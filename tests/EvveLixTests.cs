/*
 * Runs EvveLix.exe as a separate process against a registry folder and a settings folder made for
 * each test, then checks its exit codes, its standard output and the files it leaves behind. xUnit
 * builds a fresh instance for every test, so the constructor lays out a new hooks key. Dispose
 * removes that key together with the settings folder of the test's own program name. Value reads a
 * registry value straight from a key folder's values.xml, which is how keys and values are laid
 * out under the registry path handed to the process.
 */
using System;
using System.IO;
using System.Xml.Linq;
using Xunit;

namespace TORLERA.Tests
{
    public class EvveLixTests : IDisposable
    {
        /// <summary>
        /// A new folder per instance, passed to the process as its registry root through
        /// ProgramRunner.Run, so no two tests share registry state.
        /// </summary>
        private readonly string registry = Path.Combine(Path.GetTempPath(), "evvelix-reg-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// A unique program name: the database switches write RMHDatabaseConfiguration.xml into a
        /// folder of this name under CommonApplicationData, which Dispose deletes.
        /// </summary>
        private readonly string program = "EvveLixTest" + Guid.NewGuid().ToString("N");
        private string Hooks => Path.Combine(registry, "LocalMachine", "software", "wow6432node", "microsoft", "retail management system", "store operations", "hooks");

        public EvveLixTests()
        {
            // Creates numbered hook subkeys 000 to 029 and a Count of "0" under the hooks key; the
            // hooks test then reads subkeys 000 and 001.
            for (int i = 0; i < 30; i++)
                Directory.CreateDirectory(Path.Combine(Hooks, i.ToString("000")));
            File.WriteAllText(Path.Combine(Hooks, "values.xml"), "<values><value name=\"Count\" type=\"string\">0</value></values>");
        }

        public void Dispose()
        {
            Directory.Delete(registry, true);
            string settings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), program);
            if (Directory.Exists(settings))
                Directory.Delete(settings, true);
        }

        private (int Exit, string Out) EvveLix(params string[] args) => ProgramRunner.Run("EvveLix.exe", registry, args);

        private string Value(string key, string name)
        {
            // Returns the text of the first value element whose name attribute matches exactly, or
            // null when none does; casting a missing attribute gives null, so elements without a
            // name are skipped.
            foreach (var v in XDocument.Load(Path.Combine(key, "values.xml")).Root.Elements("value"))
                if ((string)v.Attribute("name") == name)
                    return v.Value;
            return null;
        }

        [Fact]
        public void HelpIsShownWithArgError()
        {
            var run = EvveLix("/?");
            // /? prints the usage, which lists the hook switches, and still exits with 3.
            Assert.Equal(3, run.Exit);
            Assert.Contains("/SETHOOKCAPTION", run.Out);
        }

        [Fact]
        public void AddsHookOnceAndDeletesIt()
        {
            Assert.Equal(0, EvveLix("/SETHOOKCAPTION:Pay", "/SETHOOKTYPE:6", "/SETHOOKOBJECTNAME:TallaVel.Hook", "/SETHOOKPARAMETER:1", "/SETHOOKDESCRIPTION:Payments").Exit);
            Assert.Equal(0, EvveLix("/SETHOOKCAPTION:Other", "/SETHOOKTYPE:2", "/SETHOOKOBJECTNAME:Other.Hook", "/SETHOOKPARAMETER:1").Exit);
            // the same type and object name, other case: a duplicate, not added
            Assert.Equal(0, EvveLix("/SETHOOKCAPTION:Again", "/SETHOOKTYPE:6", "/SETHOOKOBJECTNAME:tallavel.hook", "/SETHOOKPARAMETER:1").Exit);
            // Worked count: two hooks are added and the third is refused, since it has the same
            // type 6 and an object name differing only in case. Count is "2" and the first hook
            // sits in subkey 000.
            Assert.Equal("2", Value(Hooks, "Count"));
            Assert.Equal("TallaVel.Hook", Value(Path.Combine(Hooks, "000"), "ObjectName"));
            Assert.Equal("6", Value(Path.Combine(Hooks, "000"), "HookType"));
            Assert.Equal("Payments", Value(Path.Combine(Hooks, "000"), "Description"));

            // Deletion also matches the object name regardless of case. The remaining hook moves
            // up to 000, subkey 001 is left with an empty ObjectName, and Count drops to "1".
            Assert.Equal(0, EvveLix("/DELETEHOOK:TALLAVEL.HOOK").Exit);
            Assert.Equal("1", Value(Hooks, "Count"));
            Assert.Equal("Other.Hook", Value(Path.Combine(Hooks, "000"), "ObjectName"));
            Assert.Equal("", Value(Path.Combine(Hooks, "001"), "ObjectName"));
        }

        [Fact]
        public void HookWithoutRegistryKeyFails()
        {
            // With the registry root emptied, the hooks key no longer exists, and adding a hook
            // exits with 255.
            Directory.Delete(registry, true);
            Directory.CreateDirectory(registry);
            Assert.Equal(255, EvveLix("/SETHOOKCAPTION:Pay", "/SETHOOKTYPE:6", "/SETHOOKOBJECTNAME:TallaVel.Hook", "/SETHOOKPARAMETER:1").Exit);
        }

        [Fact]
        public void WritesAndReadsStoreDatabaseSettings()
        {
            // the type switch after a value with '@' and ':' in it
            var set = EvveLix("/SETDBPASSWORD:se:c@ret", "/DBTYPESTORE@" + program, "/SETDBSERVER:127.0.0.1", "/SETDBNAME:store", "/SETDBUSER:sa", "/SETDBPORT:1500");
            Assert.Equal(0, set.Exit);
            var get = EvveLix("/DBTYPESTORE@" + program, "/GETDBSERVER", "/GETDBNAME", "/GETDBUSER", "/GETDBPASSWORD", "/GETDBPORT");
            Assert.Equal(0, get.Exit);
            Assert.Equal("127.0.0.1storesase:c@ret1500", get.Out);
            Assert.Equal((0, "1500"), EvveLix("/DBTYPESTORE@" + program, "/GETDBPORT"));
            // The password must not appear as plain text in the settings file the program wrote.
            Assert.DoesNotContain("se:c@ret", File.ReadAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), program, "RMHDatabaseConfiguration.xml")));
        }

        [Fact]
        public void DatabaseErrorsExitWithDBError()
        {
            // not all four settings
            var partial = EvveLix("/DBTYPESTORE@" + program, "/SETDBSERVER:127.0.0.1");
            // Exit code 4 is the database error: here a set that gives only the server, with no
            // name, user or password.
            Assert.Equal(4, partial.Exit);
            Assert.Contains("requires server, name, user, and password", partial.Out);
            // no database type
            var noType = EvveLix("/GETDBSERVER");
            Assert.Equal(4, noType.Exit);
            Assert.Contains("DBType switch required.", noType.Out);
            // empty values do not count as configured
            Assert.Equal(0, EvveLix("/DBTYPEHQ@" + program, "/SETDBSERVER:", "/SETDBNAME:", "/SETDBUSER:", "/SETDBPASSWORD:").Exit);
            // Values set to empty leave headquarters unconfigured, so reading its server fails
            // with 4 even though the set itself exited 0.
            Assert.Equal(4, EvveLix("/DBTYPEHQ@" + program, "/GETDBSERVER").Exit);
            // store set, headquarters asked for
            Assert.Equal(0, EvveLix("/DBTYPESTORE@" + program, "/SETDBSERVER:s", "/SETDBNAME:n", "/SETDBUSER:u", "/SETDBPASSWORD:p").Exit);
            Assert.Equal(0, EvveLix("/DBTYPESTORE@" + program, "/GETDBSERVER").Exit);
            // Settings are kept per database type: store settings answer a store read but not a
            // headquarters one.
            Assert.Equal(4, EvveLix("/DBTYPEHQ@" + program, "/GETDBSERVER").Exit);
            // a stored value that does not decrypt is an error, not an empty value
            string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), program, "RMHDatabaseConfiguration.xml");
            // Puts an x at the start of the Database element's text so the stored name no longer
            // decrypts; the read must then fail rather than print an empty name.
            File.WriteAllText(file, File.ReadAllText(file).Replace("<Database>", "<Database>x"));
            Assert.NotEqual(0, EvveLix("/DBTYPESTORE@" + program, "/GETDBNAME").Exit);
        }
    }
}
