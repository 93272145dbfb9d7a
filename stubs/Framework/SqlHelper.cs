// Stands in for the maker's SqlHelper (SQL Server data access): runs the project's T-SQL on SQLite files
// (Mono.Data.Sqlite), translating the constructs the project sends. See README.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Mono.Data.Sqlite;

namespace NASA.PROCNASA.DataAccess
{
    public class SqlHelper
    {
        public static bool VerifyDatabaseConnection(string cs)
        {
            // Unlike a SQL Server check, this also returns true for a database that does not exist
            // yet, because opening creates the .db file and the framework tables. It returns false
            // only when the connection string names no database, the folder is missing, or opening
            // or preparing the file fails.
            try { using (SqliteDb.Open(cs)) return true; }
            catch (Exception) { return false; }
        }
        public static DataTable ExecuteDatatable(string query, string cs) => ExecuteDatatable(query, cs, 30);
        public static DataTable ExecuteDatatable(string query, string cs, int timeout) => Run(query, cs, timeout, null).Table;
        public static int ExecuteNonQuery(string query, string cs) => ExecuteNonQuery(query, cs, 30);
        public static int ExecuteNonQuery(string query, string cs, int timeout) => Run(query, cs, timeout, null).Changes;
        public static object ExecuteScalar(string query, string cs) => ExecuteScalar(query, cs, 30);
        public static object ExecuteScalar(string query, string cs, int timeout)
        {
            var t = Run(query, cs, timeout, null).Table;
            // A NULL in the first cell gives null here, whereas SqlCommand.ExecuteScalar gives
            // DBNull.Value for it; an empty result gives null in both.
            return t != null && t.Rows.Count > 0 && t.Columns.Count > 0 && t.Rows[0][0] != DBNull.Value ? t.Rows[0][0] : null;
        }
        /// <summary>Runs a procedure registered by CREATE PROCEDURE; parameters: name ("@x") → value (a Hashtable or other IDictionary).</summary>
        public static int ExecuteStoredProcedure(string sp, object parameters, string cs)
        {
            using (var cn = SqliteDb.Open(cs))
            {
                var r = new TSqlRunner(cn, 30);
                var args = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                if (parameters is IDictionary d) foreach (DictionaryEntry e in d) args[e.Key.ToString().TrimStart('@')] = e.Value;
                r.ExecProcedure(sp, args);
                return r.Changes;
            }
        }
        private static TSqlRunner Run(string query, string cs, int timeout, object unused)
        {
            if (string.IsNullOrWhiteSpace(query)) throw new ArgumentException("Empty SQL statement");
            using (var cn = SqliteDb.Open(cs))
            {
                var r = new TSqlRunner(cn, timeout);
                r.RunBatch(query);
                return r;
            }
        }
    }

    /// <summary>
    /// Opens the SQLite file a SQL Server connection string names: its server (server=, Server=, Data Source=) is the
    /// folder and its database (database=, Initial Catalog=) the file, so "server=data;...;database=NavFiscal" is
    /// data/NavFiscal.db (relative to the current directory). The folder must exist; the file is created, and the
    /// framework tables (FrameworkSchema) with it.
    /// </summary>
    internal static class SqliteDb
    {
        private static readonly HashSet<string> Ready = new HashSet<string>();
        public static string FilePath(string cs)
        {
            if (string.IsNullOrWhiteSpace(cs)) throw new Exception("No se ha configurado la cadena de conexión");
            string server = null, db = null;
            foreach (var part in cs.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq < 0) continue;
                var k = part.Substring(0, eq).Trim().ToLowerInvariant(); var v = part.Substring(eq + 1).Trim();
                if (k == "server" || k == "data source" || k == "address" || k == "addr") server = v;
                else if (k == "database" || k == "initial catalog") db = v;
            }
            if (string.IsNullOrEmpty(db)) throw new Exception("La cadena de conexión no indica la base de datos");
            return Path.GetFullPath(Path.Combine(string.IsNullOrEmpty(server) || server == "." ? "." : server, db + ".db"));
        }
        public static SqliteConnection Open(string cs)
        {
            var file = FilePath(cs);
            if (!Directory.Exists(Path.GetDirectoryName(file))) throw new Exception("No existe la carpeta de la base de datos: " + Path.GetDirectoryName(file));
            if (!File.Exists(file)) lock (Ready) Ready.Remove(file);
            var cn = new SqliteConnection("Data Source=" + file + ";Version=3;");
            cn.Open();
            try
            {
                bool first;
                lock (Ready) first = !Ready.Contains(file);
                if (first) Exec(cn, NASA.CONSOFT.CoreFoundation.eBook.DataLayer.FrameworkSchema.Sql);
                Exec(cn, "PRAGMA busy_timeout=10000;" +
                    "CREATE TEMP VIEW sysobjects AS SELECT name, type AS xtype FROM main.sqlite_master UNION ALL SELECT NAME, KIND FROM main.SYS_OBJECTS;" +
                    "CREATE TEMP VIEW INFORMATION_SCHEMA_COLUMNS AS SELECT m.name AS TABLE_NAME, p.name AS COLUMN_NAME, " +
                    "lower(CASE WHEN instr(p.type,'(')>0 THEN substr(p.type,1,instr(p.type,'(')-1) ELSE p.type END) AS DATA_TYPE, " +
                    "CASE WHEN instr(p.type,'(')>0 THEN CAST(substr(p.type,instr(p.type,'(')+1) AS INTEGER) END AS CHARACTER_MAXIMUM_LENGTH " +
                    "FROM main.sqlite_master m, pragma_table_info(m.name) p WHERE m.type='table';");
                if (first) foreach (var book in NASA.CONSOFT.CoreFoundation.eBook.DataLayer.FrameworkSchema.DefaultBooks()) book.CreateOrUpdate(cn);
                if (first) lock (Ready) Ready.Add(file);
            }
            catch { cn.Dispose(); throw; }
            return cn;
        }
        public static int Exec(SqliteConnection cn, string sql, params object[] args)
        {
            using (var cmd = Command(cn, sql, args)) return cmd.ExecuteNonQuery();
        }
        public static DataTable Table(SqliteConnection cn, string sql, params object[] args)
        {
            using (var cmd = Command(cn, sql, args))
            using (var da = new SqliteDataAdapter(cmd)) { var t = new DataTable(); da.Fill(t); return t; }
        }
        public static SqliteCommand Command(SqliteConnection cn, string sql, object[] args)
        {
            var cmd = cn.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
            return cmd;
        }
    }

    /// <summary>
    /// Runs one T-SQL batch on SQLite. The batch is parsed with ScriptDom and run statement by statement:
    /// DECLARE/SET/SELECT @v= keep variables here (their uses become literals), IF/WHILE/BEGIN…END and cursors are
    /// run here, SELECT … INTO makes a table, UPDATE/DELETE alias … FROM … JOIN become rowid subqueries,
    /// CREATE PROCEDURE/FUNCTION are kept in SYS_OBJECTS and EXEC runs them, ALTER COLUMN is skipped (SQLite does
    /// not limit lengths). Text a statement keeps is translated (Translate). A batch ScriptDom cannot parse is
    /// run as SQLite SQL after Translate.
    /// </summary>
    internal class TSqlRunner
    {
        private readonly SqliteConnection cn;
        private readonly int timeout;
        private readonly Dictionary<string, object> vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> cursorSql = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Queue<DataRow>> cursors = new Dictionary<string, Queue<DataRow>>(StringComparer.OrdinalIgnoreCase);
        private int fetchStatus = -1;
        private string text;
        public DataTable Table;
        public int Changes;

        public TSqlRunner(SqliteConnection cn, int timeout) { this.cn = cn; this.timeout = timeout; }

        public void RunBatch(string sql)
        {
            var script = Parse(sql, out var errors);
            if (errors.Count > 0) { Query(Translate(sql)); FixBits(sql); return; }
            text = sql;
            foreach (var b in script.Batches) foreach (var st in b.Statements) Exec(st);
            FixBits(sql);
        }

        private static TSqlScript Parse(string sql, out IList<ParseError> errors) =>
            (TSqlScript)new TSql160Parser(false).Parse(new StringReader(sql), out errors);

        public void ExecProcedure(string name, Dictionary<string, object> args)
        {
            var body = SqliteDb.Table(cn, "SELECT BODY FROM SYS_OBJECTS WHERE NAME = @p0 COLLATE NOCASE", name);
            if (body.Rows.Count == 0) throw new Exception("No existe el procedimiento almacenado " + name);
            var sql = body.Rows[0][0].ToString();
            var script = Parse(sql, out var errors);
            var proc = script.Batches.SelectMany(b => b.Statements).OfType<ProcedureStatementBody>().FirstOrDefault();
            if (errors.Count > 0 || proc == null) throw new Exception("El procedimiento " + name + " no se puede ejecutar");
            text = sql;
            foreach (var p in proc.Parameters)
            {
                var pn = p.VariableName.Value.TrimStart('@');
                vars[pn] = args.TryGetValue(pn, out var v) ? v : p.Value != null ? Eval(p.Value) : null;
            }
            foreach (var st in proc.StatementList.Statements) Exec(st);
        }

        private string T(TSqlFragment f) => f == null ? "" : text.Substring(f.StartOffset, f.FragmentLength);

        private void Exec(TSqlStatement st)
        {
            switch (st)
            {
                case BeginEndBlockStatement b: foreach (var s in b.StatementList.Statements) Exec(s); break;
                case IfStatement i:
                    if (Cond(i.StartOffset + 2, i.ThenStatement.StartOffset)) Exec(i.ThenStatement); else if (i.ElseStatement != null) Exec(i.ElseStatement);
                    break;
                case WhileStatement w:
                    // SQL Server sets no limit on WHILE iterations; here a loop that runs a
                    // million times stops with an exception.
                    for (int n = 0; Cond(w.StartOffset + 5, w.Statement.StartOffset); n++) { if (n > 1000000) throw new Exception("WHILE sin fin"); Exec(w.Statement); }
                    break;
                case DeclareVariableStatement d:
                    foreach (var e in d.Declarations) vars[e.VariableName.Value.TrimStart('@')] = e.Value != null ? Eval(e.Value) : null;
                    break;
                // Only a plain "SET @v = …" is kept as a variable. Compound forms such as "SET @v
                // += 1" fall through to the default case and go to SQLite as text, whereas SQL
                // Server updates the variable.
                case SetVariableStatement s when s.Expression != null && s.AssignmentKind == AssignmentKind.Equals:
                    vars[s.Variable.Name.TrimStart('@')] = Eval(s.Expression);
                    break;
                case DeclareCursorStatement c: cursorSql[c.Name.Value] = T(c.CursorDefinition.Select); break;
                case OpenCursorStatement o:
                    cursors[o.Cursor.Name.Value] = new Queue<DataRow>(Query(Translate(cursorSql[o.Cursor.Name.Value]), false).Rows.Cast<DataRow>());
                    break;
                case FetchCursorStatement f:
                    var q = cursors[f.Cursor.Name.Value];
                    fetchStatus = q.Count > 0 ? 0 : -1;
                    if (q.Count > 0) { var row = q.Dequeue(); for (int k = 0; k < f.IntoVariables.Count; k++) vars[f.IntoVariables[k].Name.TrimStart('@')] = row[k] == DBNull.Value ? null : row[k]; }
                    break;
                case CloseCursorStatement _: case DeallocateCursorStatement _: case AlterTableAlterColumnStatement _: break;
                case ProcedureStatementBody p:
                    SqliteDb.Exec(cn, "INSERT OR REPLACE INTO SYS_OBJECTS(NAME, KIND, BODY) VALUES(@p0, 'P', @p1)", p.ProcedureReference.Name.BaseIdentifier.Value, T(st).Replace("ALTER PROCEDURE", "CREATE PROCEDURE"));
                    break;
                case FunctionStatementBody fn:
                    SqliteDb.Exec(cn, "INSERT OR REPLACE INTO SYS_OBJECTS(NAME, KIND, BODY) VALUES(@p0, 'FN', @p1)", fn.Name.BaseIdentifier.Value, T(st));
                    break;
                case ExecuteStatement x when x.ExecuteSpecification.ExecutableEntity is ExecutableProcedureReference pr:
                    var args = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    var sub = new TSqlRunner(cn, timeout);
                    var procName = pr.ProcedureReference.ProcedureReference.Name.BaseIdentifier.Value;
                    var names = ProcParams(procName);
                    for (int k = 0; k < pr.Parameters.Count; k++)
                        args[pr.Parameters[k].Variable?.Name.TrimStart('@') ?? (k < names.Count ? names[k] : "")] = Eval(pr.Parameters[k].ParameterValue);
                    sub.ExecProcedure(procName, args);
                    Changes += sub.Changes;
                    if (Table == null) Table = sub.Table;
                    break;
                case SelectStatement sel when sel.Into != null:
                    var intoName = T(sel.Into);
                    var all = T(st);
                    int into = all.LastIndexOf("into", sel.Into.StartOffset - st.StartOffset, StringComparison.OrdinalIgnoreCase);
                    var rest = all.Substring(0, into) + all.Substring(sel.Into.StartOffset - st.StartOffset + sel.Into.FragmentLength);
                    Query(Translate((intoName.StartsWith("#") ? "CREATE TEMP TABLE " : "CREATE TABLE ") + intoName + " AS " + rest), false);
                    break;
                case SelectStatement sel when sel.QueryExpression is QuerySpecification qs && qs.SelectElements.Any(e => e is SelectSetVariable):
                    var sb = new StringBuilder(T(st));
                    foreach (var e in qs.SelectElements.OfType<SelectSetVariable>().Reverse())
                        sb.Remove(e.StartOffset - st.StartOffset, e.FragmentLength).Insert(e.StartOffset - st.StartOffset, T(e.Expression));
                    var r = Query(Translate(sb.ToString()), false);
                    if (r.Rows.Count > 0)
                    {
                        var sets = qs.SelectElements.OfType<SelectSetVariable>().ToList();
                        for (int k = 0; k < sets.Count; k++) vars[sets[k].Variable.Name.TrimStart('@')] = r.Rows[0][k] == DBNull.Value ? null : r.Rows[0][k];
                    }
                    break;
                case UpdateStatement u when u.UpdateSpecification.FromClause != null:
                    var us = u.UpdateSpecification;
                    var target = Resolve(T(us.Target), us.FromClause, out var alias);
                    var from = string.Join(", ", us.FromClause.TableReferences.Select(T));
                    var where = us.WhereClause != null ? T(us.WhereClause.SearchCondition) : "1=1";
                    var setList = us.SetClauses.OfType<AssignmentSetClause>().Select(a =>
                        a.Column.MultiPartIdentifier.Identifiers.Last().Value + " = (SELECT " + T(a.NewValue) + " FROM " + from + " WHERE (" + where + ") AND " + alias + ".rowid = __t.rowid LIMIT 1)");
                    Query(Translate("UPDATE " + target + " AS __t SET " + string.Join(", ", setList) + " WHERE __t.rowid IN (SELECT " + alias + ".rowid FROM " + from + " WHERE " + where + ")"), false);
                    break;
                case DeleteStatement del when del.DeleteSpecification.FromClause != null:
                    var ds = del.DeleteSpecification;
                    var dt = Resolve(T(ds.Target), ds.FromClause, out var da);
                    Query(Translate("DELETE FROM " + dt + " WHERE rowid IN (SELECT " + da + ".rowid FROM " + string.Join(", ", ds.FromClause.TableReferences.Select(T)) +
                        " WHERE " + (ds.WhereClause != null ? T(ds.WhereClause.SearchCondition) : "1=1") + ")"), false);
                    break;
                default:
                    Query(Translate(T(st)));
                    break;
            }
        }

        private List<string> ProcParams(string name)
        {
            var body = SqliteDb.Table(cn, "SELECT BODY FROM SYS_OBJECTS WHERE NAME = @p0 COLLATE NOCASE", name);
            if (body.Rows.Count == 0) return new List<string>();
            var proc = Parse(body.Rows[0][0].ToString(), out _).Batches.SelectMany(b => b.Statements).OfType<ProcedureStatementBody>().FirstOrDefault();
            return proc?.Parameters.Select(p => p.VariableName.Value.TrimStart('@')).ToList() ?? new List<string>();
        }

        /// <summary>The real table behind an UPDATE/DELETE target written as an alias of its FROM clause, and that alias.</summary>
        private string Resolve(string target, FromClause from, out string alias)
        {
            var named = new List<NamedTableReference>();
            void Walk(TableReference r)
            {
                if (r is NamedTableReference n) named.Add(n);
                else if (r is JoinTableReference j) { Walk(j.FirstTableReference); Walk(j.SecondTableReference); }
            }
            foreach (var r in from.TableReferences) Walk(r);
            var hit = named.FirstOrDefault(n => string.Equals(n.Alias?.Value, target, StringComparison.OrdinalIgnoreCase))
                   ?? named.FirstOrDefault(n => n.Alias == null && string.Equals(T(n.SchemaObject), target, StringComparison.OrdinalIgnoreCase));
            if (hit == null) { alias = target; return target; }
            alias = hit.Alias?.Value ?? T(hit.SchemaObject);
            return T(hit.SchemaObject);
        }

        /// <summary>The condition written between IF/WHILE and its statement (ScriptDom leaves "EXISTS" out of some predicates' spans).</summary>
        private bool Cond(int from, int to) => Convert.ToInt64(Query(Translate("SELECT CASE WHEN " + text.Substring(from, to - from) + " THEN 1 ELSE 0 END"), false).Rows[0][0]) == 1;

        private object Eval(ScalarExpression e)
        {
            var t = Query(Translate("SELECT " + T(e)), false);
            var v = t.Rows.Count > 0 ? t.Rows[0][0] : null;
            return v == DBNull.Value ? null : v;
        }

        /// <summary>Runs SQLite SQL (one or several statements); the first result set becomes the batch result.</summary>
        private DataTable Query(string sql, bool result = true)
        {
            using (var cmd = cn.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.CommandTimeout = timeout;
                var t = new DataTable();
                using (var rd = cmd.ExecuteReader())
                {
                    do
                    {
                        if (rd.FieldCount == 0 || t.Columns.Count > 0) continue;
                        for (int i = 0; i < rd.FieldCount; i++)
                        {
                            var name = rd.GetName(i);
                            for (int k = 1; t.Columns.Contains(name); k++) name = rd.GetName(i) + k;
                            t.Columns.Add(name, rd.GetFieldType(i));
                        }
                        var values = new object[rd.FieldCount];
                        while (rd.Read()) { rd.GetValues(values); t.Rows.Add(values); }
                    } while (rd.NextResult());
                    rd.Close();
                    Changes += Math.Max(0, rd.RecordsAffected);
                }
                if (result && Table == null && t.Columns.Count > 0) Table = t;
                return t;
            }
        }

        private static readonly Regex Literal = new Regex(@"'(?:[^']|'')*'", RegexOptions.Compiled);

        /// <summary>T-SQL spellings SQLite lacks, changed outside string literals; variables become literals.</summary>
        private string Translate(string sql)
        {
            sql = Regex.Replace(sql, @"(?:\bdbo\.)?\bUTILfn_Split\s*\(\s*(@\w+|'(?:[^']|'')*'|[\w.\[\]]+)\s*,\s*('(?:[^']|'')*')\s*\)",
                m => "(SELECT trim(value) AS Value FROM json_each('[\"' || replace(replace(" + m.Groups[1].Value + ", '\"', '\\\"'), " + m.Groups[2].Value + ", '\",\"') || '\"]'))",
                RegexOptions.IgnoreCase);
            var sb = new StringBuilder();
            int pos = 0;
            foreach (Match m in Literal.Matches(sql + " "))
            {
                var code = Code(sql.Substring(pos, m.Index - pos));
                if (Regex.IsMatch(code, @"(^|[^\w])N$")) code = code.Substring(0, code.Length - 1);
                sb.Append(code).Append(m.Value);
                pos = m.Index + m.Length;
            }
            sb.Append(Code(sql.Substring(pos)));
            var res = sb.ToString();
            var top = Regex.Match(res, @"\bSELECT\s+TOP\s*\(?\s*(\d+)\s*\)?", RegexOptions.IgnoreCase);
            // Only the first "SELECT TOP n" in the text is rewritten, and its LIMIT is appended to
            // the end of the whole text. A TOP inside a subquery therefore limits the outer
            // statement, which is not what SQL Server does.
            if (top.Success) res = res.Remove(top.Index, top.Length).Insert(top.Index, "SELECT ").TrimEnd().TrimEnd(';') + " LIMIT " + top.Groups[1].Value;
            return res;
        }

        private string Code(string s)
        {
            // SQLite's changes() counts only rows changed by the last INSERT, UPDATE or DELETE.
            // SQL Server's @@ROWCOUNT also counts the rows a SELECT returned, so a check after a
            // SELECT gives a different number here.
            s = Regex.Replace(s, @"@@ROWCOUNT\b", "changes()", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"@@FETCH_STATUS\b", fetchStatus.ToString(), RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"(?<![@\w])@(\w+)", m => vars.ContainsKey(m.Groups[1].Value) ? Lit(vars[m.Groups[1].Value]) : m.Value);
            // SQL Server's ISNULL converts the replacement to the type of its first argument.
            // SQLite's IFNULL returns whichever value it picks with that value's own type.
            s = Regex.Replace(s, @"\bISNULL\s*\(", "IFNULL(", RegexOptions.IgnoreCase);
            // The result is a text value to the second, such as '2024-01-31 14:05:09' in form. SQL
            // Server's GETDATE returns a datetime value that also carries fractions of a second.
            s = Regex.Replace(s, @"\bGETDATE\s*\(\s*\)", "datetime('now','localtime')", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\bN?VARCHAR\s*\(\s*MAX\s*\)", "TEXT", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\bINFORMATION_SCHEMA\.COLUMNS\b", "INFORMATION_SCHEMA_COLUMNS", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\bdbo\.", "", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\bCREATE\s+TABLE\s+#", "CREATE TEMP TABLE #", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"(?<![\w""\[])#(\w+)", "\"#$1\"");
            return s;
        }

        private static string Lit(object v)
        {
            switch (v)
            {
                case null: return "NULL";
                case bool b: return b ? "1" : "0";
                case DateTime d: return "'" + d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
                case string s: return "'" + s.Replace("'", "''") + "'";
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                default: return "'" + v.ToString().Replace("'", "''") + "'";
            }
        }

        /// <summary>Columns the batch names "CAST(… AS BIT) AS x" come back Boolean, as SQL Server gives them.</summary>
        private void FixBits(string sql)
        {
            if (Table == null) return;
            var names = Regex.Matches(sql, @"AS\s+\[?BIT\]?\s*\)\s*(?:AS\s+)?\[?(\w+)", RegexOptions.IgnoreCase).Cast<Match>().Select(m => m.Groups[1].Value)
                .Where(n => Table.Columns.Contains(n) && Table.Columns[n].DataType != typeof(bool)).ToList();
            if (names.Count == 0) return;
            var t = Table.Clone();
            foreach (var n in names) t.Columns[n].DataType = typeof(bool);
            foreach (DataRow r in Table.Rows)
            {
                var values = r.ItemArray;
                foreach (var n in names) { int i = Table.Columns.IndexOf(n); values[i] = values[i] == DBNull.Value ? (object)DBNull.Value : Convert.ToDecimal(values[i]) != 0; }
                t.Rows.Add(values);
            }
            Table = t;
        }
    }
}
