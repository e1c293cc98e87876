// Stand-in for SQL Server (not the real server): runs the T-SQL the project sends on SQLite
// (Debian's libsqlite3 through Mono.Data.Sqlite), rewriting only the T-SQL shapes that SQLite
// lacks. Stored procedures are kept in the table __procedures and run on EXEC/RPC.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    internal class SqliteBackend
    {
        private const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        /// <summary>
        /// Every session shares this one SQLite connection and runs its statements one at a time
        /// under gate. SQL Server instead runs connections side by side and keeps each session's
        /// state, such as temporary tables, apart.
        /// </summary>
        private readonly SqliteConnection connection;
        private readonly object gate = new object();

        public SqliteBackend(string file)
        {
            connection = new SqliteConnection("Data Source=" + file);
            connection.Open();
            Run("CREATE TABLE IF NOT EXISTS __procedures (Name TEXT PRIMARY KEY, Parameters TEXT, Body TEXT)", new Dictionary<string, object>());
        }

        public void BeginTransaction()
        {
            // The gate stays held from begin until commit or rollback, so every other connection's
            // statements wait for the whole transaction. SQL Server would lock only what the
            // transaction touches.
            Monitor.Enter(gate);
            Run("BEGIN", new Dictionary<string, object>());
        }

        public void EndTransaction(bool commit)
        {
            Run(commit ? "COMMIT" : "ROLLBACK", new Dictionary<string, object>());
            Monitor.Exit(gate);
        }

        public List<SqlResult> ExecuteBatch(string sql, IDictionary<string, object> parameters)
        {
            lock (gate)
            {
                Match procedure = Regex.Match(sql, @"^\s*CREATE\s+PROC(?:EDURE)?\s+([\w\.\[\]]+)\s*(.*?)\bAS\b(.*)$", Options);
                if (procedure.Success)
                {
                    string body = Regex.Replace(procedure.Groups[3].Value.Trim(), @"^BEGIN\b(.*)\bEND$", "$1", Options);
                    // Only the parameter names are kept, and their declared types and default
                    // values are dropped. ExecuteProcedure therefore passes null for any parameter
                    // not given, where SQL Server uses the declared default or reports the missing
                    // parameter.
                    string names = string.Join(",", Regex.Matches(procedure.Groups[2].Value, @"@(\w+)").Cast<Match>().Select(m => m.Groups[1].Value));
                    Run("INSERT OR REPLACE INTO __procedures (Name, Parameters, Body) VALUES (@name, @parameters, @body)",
                        new Dictionary<string, object> { { "name", ProcedureName(procedure.Groups[1].Value) }, { "parameters", names }, { "body", body } });
                    return new List<SqlResult>();
                }
                return Split(sql).Select(statement => Run(Rewrite(statement), parameters)).ToList();
            }
        }

        public List<SqlResult> ExecuteProcedure(string name, IDictionary<string, object> given)
        {
            lock (gate)
            {
                SqlResult found = Run("SELECT Parameters, Body FROM __procedures WHERE Name = @name", new Dictionary<string, object> { { "name", ProcedureName(name) } });
                if (found.Rows.Count == 0)
                    throw new InvalidOperationException("Could not find stored procedure '" + name + "'.");
                var parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                foreach (string parameter in ((string)found.Rows[0][0]).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    parameters[parameter] = given.ContainsKey(parameter) ? given[parameter] : null;
                return ExecuteBatch((string)found.Rows[0][1], parameters);
            }
        }

        private static string ProcedureName(string name)
        {
            return Rewrite(name).Replace("[", "").Replace("]", "").ToLowerInvariant();
        }

        /// <summary>Splits a batch on the semicolons that stand outside quotes, brackets and comments.</summary>
        private static IEnumerable<string> Split(string sql)
        {
            var current = new StringBuilder();
            char quote = '\0';
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (quote != '\0') { if (c == quote) quote = '\0'; }
                else if (c == '\'' || c == '"') quote = c;
                else if (c == '[') quote = ']';
                else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-') quote = '\n';
                else if (c == ';')
                {
                    if (current.ToString().Trim().Length > 0) yield return current.ToString();
                    current.Clear();
                    continue;
                }
                current.Append(c);
            }
            if (current.ToString().Trim().Length > 0) yield return current.ToString();
        }

        private static string Rewrite(string sql)
        {
            // string literals and bracketed names with other than word characters stay as written
            var kept = new List<string>();
            sql = Regex.Replace(sql, @"(?:(?<!\w)N)?'(?:[^']|'')*'|\[[^\]]*[^\w\]][^\]]*\]", m =>
            {
                kept.Add(m.Value.StartsWith("N") ? m.Value.Substring(1) : m.Value);
                return "\u0001" + (kept.Count - 1) + "\u0001";
            });
            sql = Regex.Replace(sql, @"--[^\n]*", "");
            // SET NOCOUNT is dropped, so row counts are still reported after it, unlike SQL
            // Server, where SET NOCOUNT ON stops them.
            sql = Regex.Replace(sql, @"^\s*(SET\s+NOCOUNT\s+\w+|CREATE\s+SCHEMA\s+\w+)\s*", "", Options);
            sql = Regex.Replace(sql, @"\bWITH\s*\(\s*NOLOCK\s*\)", "", Options);
            // The dbo and VellaNia schema prefixes are removed, along with any database name
            // before them. Same-named tables in the two schemas are therefore one table here,
            // unlike SQL Server, which keeps them apart.
            sql = Regex.Replace(sql, @"(?:\[?\w+\]?\.)?\[?(?:dbo|VellaNia)\]?\.(?=[\[\w])", "", Options);
            sql = Regex.Replace(sql, @"\bint\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)(\s+NOT\s+NULL)?\s+PRIMARY\s+KEY", "INTEGER PRIMARY KEY AUTOINCREMENT", Options);
            sql = Regex.Replace(sql, @"\(\s*MAX\s*\)", "", Options);
            sql = Regex.Replace(sql, @"\bGETDATE\s*\(\s*\)", "datetime('now','localtime')", Options);
            sql = Regex.Replace(sql, @"\bSCOPE_IDENTITY\s*\(\s*\)", "last_insert_rowid()", Options);
            sql = Regex.Replace(sql, @"\bISNULL\s*\(", "IFNULL(", Options);
            Match top = Regex.Match(sql, @"^(\s*SELECT\s+(?:DISTINCT\s+)?)TOP\s*\(?\s*(\d+|@\w+)\s*\)?", Options);
            if (top.Success)
                sql = top.Groups[1].Value + sql.Substring(top.Length) + " LIMIT " + top.Groups[2].Value;
            Match update = Regex.Match(sql, @"^\s*UPDATE\s+(\w+)\s+SET\s+(.*?)\s+FROM\s+([\w\[\]]+)\s+(?:AS\s+)?\1\b(.*)$", Options);
            if (update.Success)
            {
                string alias = update.Groups[1].Value;
                string assignments = Regex.Replace(update.Groups[2].Value, @"\b" + alias + @"\.(\[?\w+\]?\s*=)", "$1", Options);
                sql = "UPDATE " + update.Groups[3].Value + " AS " + alias + " SET " + assignments + " " + update.Groups[4].Value;
            }
            return Regex.Replace(sql, "\u0001(\\d+)\u0001", m => kept[int.Parse(m.Groups[1].Value)]);
        }

        private SqlResult Run(string sql, IDictionary<string, object> parameters)
        {
            var result = new SqlResult();
            if (sql.Trim().Length == 0) return result;
            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                foreach (Match name in Regex.Matches(sql, @"@(\w+)"))
                {
                    if (command.Parameters.Contains("@" + name.Groups[1].Value)) continue;
                    object value;
                    if (!parameters.TryGetValue(name.Groups[1].Value, out value))
                        throw new InvalidOperationException("Must declare the scalar variable \"@" + name.Groups[1].Value + "\".");
                    command.Parameters.AddWithValue("@" + name.Groups[1].Value, value ?? DBNull.Value);
                }
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    if (reader.FieldCount == 0)
                    {
                        result.Count = reader.RecordsAffected;
                        return result;
                    }
                    while (reader.Read())
                    {
                        object[] row = new object[reader.FieldCount];
                        for (int i = 0; i < row.Length; i++) row[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                        result.Rows.Add(row);
                    }
                    result.Columns = Enumerable.Range(0, reader.FieldCount).Select(i => Column(reader.GetName(i), reader.GetDataTypeName(i), result.Rows.Select(r => r[i]))).ToList();
                    result.Count = result.Rows.Count;
                }
            }
            return result;
        }

        /// <summary>The column's type from its declared SQL type, or for an expression from its values.</summary>
        private static SqlColumn Column(string name, string declared, IEnumerable<object> values)
        {
            var column = new SqlColumn { Name = name, Kind = ColumnKind.NVarChar };
            string type = Regex.Match(declared ?? "", @"^\w+").Value.ToLowerInvariant();
            switch (type)
            {
                case "tinyint": column.Kind = ColumnKind.TinyInt; break;
                case "smallint": column.Kind = ColumnKind.SmallInt; break;
                case "int": case "integer": column.Kind = ColumnKind.Int; break;
                case "bigint": column.Kind = ColumnKind.BigInt; break;
                case "bit": column.Kind = ColumnKind.Bit; break;
                case "money": case "smallmoney": column.Kind = ColumnKind.Decimal; column.Scale = 4; break;
                case "decimal": case "numeric":
                    column.Kind = ColumnKind.Decimal;
                    Match scale = Regex.Match(declared, @",\s*(\d+)");
                    column.Scale = (byte)(scale.Success ? int.Parse(scale.Groups[1].Value) : 0);
                    break;
                case "float": column.Kind = ColumnKind.Float; break;
                case "real": column.Kind = ColumnKind.Real; break;
                case "datetime": case "smalldatetime": case "date": column.Kind = ColumnKind.DateTime; break;
                case "varbinary": case "binary": case "image": column.Kind = ColumnKind.VarBinary; break;
                case "": 
                    object first = values.FirstOrDefault(v => v != null);
                    if (first is long) column.Kind = values.All(v => v == null || ((long)v >= int.MinValue && (long)v <= int.MaxValue)) ? ColumnKind.Int : ColumnKind.BigInt;
                    else if (first is double) column.Kind = ColumnKind.Float;
                    else if (first is string && values.All(v => v == null || Regex.IsMatch((string)v, @"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d"))) column.Kind = ColumnKind.DateTime;
                    else if (first is byte[]) column.Kind = ColumnKind.VarBinary;
                    break;
            }
            return column;
        }
    }
}
