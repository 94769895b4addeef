// Runs T-SQL statements on SQLite for one client session: control flow, DML with triggers and foreign keys, DDL, results.
using System.Collections.Concurrent;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStub;

class Var
{
    public TT Type;
    public object Value;
    public int Len;
}

class TrigCtx
{
    public string InsTable, DelTable, Db, Table, Name;
    public List<Col> Cols;
}

class ReturnSignal : Exception { }

partial class Engine : IDisposable
{
    readonly SqliteConnection conn;
    public string CurDb;
    string loginDb;
    public int Spid;
    Dictionary<string, Var> vars = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
    public long RowCount;
    public object ScopeIdentity, LastIdentity;
    public int TranCount;
    bool noCount;
    public string DateFormat = "mdy";
    public string LoginDateFormat = "mdy";
    readonly Stack<TrigCtx> trig = new Stack<TrigCtx>();
    public TrigCtx Trig => trig.Count > 0 ? trig.Peek() : null;
    public int TriggerLevel => trig.Count;
    /// <summary>TRIGGER_NESTLEVEL(id): how many times the trigger of that object id is on the stack.</summary>
    public int TriggerNestLevel(double? id) => trig.Count(t => SqlServerStub.Catalog.ObjectId(t.Db, t.Name) == id);
    readonly Dictionary<string, (string alias, int gen, long used)> attached = new Dictionary<string, (string, int, long)>(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<string, List<Col>> temps = new Dictionary<string, List<Col>>(StringComparer.OrdinalIgnoreCase);
    TokenWriter w;
    long useClock, spn, tranId;
    static readonly ConcurrentDictionary<string, int> generation = new ConcurrentDictionary<string, int>(StringComparer.OrdinalIgnoreCase);
    static readonly ConcurrentDictionary<string, TSqlFragment> parsed = new ConcurrentDictionary<string, TSqlFragment>();

    public Engine(string db, int spid)
    {
        Spid = spid;
        conn = new SqliteConnection("Data Source=:memory:");
        conn.Open();
        conn.DefaultTimeout = 60;
        // Double-quoted names are identifiers only, never string literals.
        SQLitePCL.raw.sqlite3_db_config(conn.Handle, 1013, 0, out int _);
        SQLitePCL.raw.sqlite3_db_config(conn.Handle, 1014, 0, out int _);
        Fn.Register(conn, this);
        CurDb = loginDb = db;
        Schema(db, null);
        // Attach the other databases now, while no transaction is open (ATTACH cannot run inside one).
        int max = SQLitePCL.raw.sqlite3_limit(conn.Handle, 7, -1);
        foreach (var d in SqlServerStub.Catalog.Databases())
            if (attached.Count < max - 1 && !attached.ContainsKey(d)) Schema(d, null);
        if (Program.Trace) Console.Error.WriteLine("attach limit " + max);
    }

    public void Dispose() => conn.Dispose();

    public void ResetConnection()
    {
        if (TranCount > 0) { try { Run("ROLLBACK"); } catch { } TranCount = 0; }
        CurDb = loginDb;
        vars.Clear();
        DateFormat = LoginDateFormat;
        noCount = false;
        resetAck = true;
    }
    bool resetAck;

    // ---------------- databases ----------------

    static string Alias(string db) => "d_" + db.ToLowerInvariant();

    /// <summary>Returns the canonical name of a database, or raises "Invalid object name".</summary>
    public string Catalog(string db)
    {
        var real = SqlServerStub.Catalog.FindDatabase(db);
        if (real == null) throw new SqlError(911, "Database '" + db + "' does not exist. Make sure that the name is entered correctly.");
        return real;
    }

    /// <summary>The SQLite schema name for a database, attaching its file when needed.</summary>
    public string Schema(string db, SchemaObjectName o)
    {
        int gen = generation.GetOrAdd(db, 0);
        if (attached.TryGetValue(db, out var a))
        {
            if (a.gen == gen || TranCount > 0) { attached[db] = (a.alias, a.gen, ++useClock); return a.alias; }
            Detach(db);
        }
        var real = SqlServerStub.Catalog.FindDatabase(db);
        if (real == null)
        {
            string full = o == null ? db : string.Join(".", new[] { o.DatabaseIdentifier?.Value, o.SchemaIdentifier?.Value, o.BaseIdentifier?.Value }.Where(x => x != null));
            throw new SqlError(o == null ? 911 : 208, o == null ? "Database '" + db + "' does not exist. Make sure that the name is entered correctly." : "Invalid object name '" + full + "'.");
        }
        string alias = Alias(real);
        while (true)
        {
            try
            {
                using var cmd = conn.CreateCommand();
                cmd.CommandText = "ATTACH DATABASE @p AS " + Tx.Q(alias);
                cmd.Parameters.AddWithValue("@p", SqlServerStub.Catalog.PathOf(real));
                cmd.ExecuteNonQuery();
                break;
            }
            catch (SqliteException ex) when (ex.Message.Contains("too many attached"))
            {
                var victim = attached.Where(x => !x.Key.Equals(CurDb, StringComparison.OrdinalIgnoreCase)).OrderBy(x => x.Value.used).FirstOrDefault();
                if (victim.Key == null) throw;
                Detach(victim.Key);
            }
            catch (SqliteException ex) when (ex.Message.Contains("within transaction"))
            {
                // SQL Server has no such limit. Here a database first used inside an open
                // transaction cannot be attached, and the statement fails with error 3902.
                throw new SqlError(3902, "The stand-in cannot open database '" + db + "' inside a transaction; use it once before BEGIN TRANSACTION.");
            }
        }
        Run("PRAGMA " + Tx.Q(alias) + ".journal_mode=WAL; PRAGMA " + Tx.Q(alias) + ".busy_timeout=30000;" + string.Format(SqlServerStub.Catalog.MetaDdl, Tx.Q(alias)));
        attached[real] = (alias, gen, ++useClock);
        return alias;
    }

    void Detach(string db)
    {
        if (!attached.TryGetValue(db, out var a)) return;
        try { Run("DETACH DATABASE " + Tx.Q(a.alias)); } catch (SqliteException) { }
        attached.Remove(db);
    }

    // ---------------- catalog ----------------

    public List<Col> TableCols(string db, string table)
    {
        db = Catalog(db);
        var meta = SqlServerStub.Catalog.Meta(db);
        lock (meta)
        {
            if (meta.Cols.TryGetValue(table, out var cached)) return cached;
        }
        string s = Schema(db, null);
        List<Col> cols = null;
        string type = Scalar("SELECT type FROM " + Tx.Q(s) + ".sqlite_master WHERE name = @n COLLATE NOCASE AND type IN ('table','view')", ("@n", table)) as string;
        if (type != null)
        {
            cols = new List<Col>();
            if (type == "view")
            {
                var vc = Scalar("SELECT cols FROM " + Tx.Q(s) + ".__tsql_views WHERE name = @n", ("@n", table)) as string;
                if (vc != null)
                    foreach (var part in vc.Split('|', StringSplitOptions.RemoveEmptyEntries))
                    {
                        int k = part.LastIndexOf(':');
                        cols.Add(new Col(part.Substring(0, k), Enum.Parse<TT>(part.Substring(k + 1))));
                    }
            }
            if (cols.Count == 0)
                foreach (var c in RawColumns(db, table)) cols.Add(new Col(c.name, Fn.TypeOf(c.decl)));
        }
        lock (meta) meta.Cols[table] = cols;
        return cols;
    }

    public List<(string name, string decl, bool notnull, string dflt, bool identity)> RawColumns(string db, string table)
    {
        string s = Schema(db, null);
        var res = new List<(string, string, bool, string, bool)>();
        string sql = Scalar("SELECT sql FROM " + Tx.Q(s) + ".sqlite_master WHERE name = @n COLLATE NOCASE", ("@n", table)) as string ?? "";
        bool auto = sql.Contains("AUTOINCREMENT");
        foreach (var r in Rows("PRAGMA " + Tx.Q(s) + ".table_info(" + Tx.Q(table) + ")"))
        {
            string decl = r[2] as string ?? "";
            bool pk = Convert.ToInt64(r[5]) > 0;
            res.Add(((string)r[1], decl == "INTEGER" ? "int" : decl, Convert.ToInt64(r[3]) != 0 || pk && decl == "INTEGER", r[4] as string, pk && auto && decl == "INTEGER"));
        }
        return res;
    }

    public List<(string name, bool unique)> Indexes(string db, string table)
    {
        string s = Schema(db, null);
        var res = new List<(string, bool)>();
        foreach (var r in Rows("SELECT name, sql FROM " + Tx.Q(s) + ".sqlite_master WHERE type = 'index' AND tbl_name = @t COLLATE NOCASE AND name NOT LIKE 'sqlite_%'", ("@t", table)))
        {
            string n = (string)r[0];
            int k = n.IndexOf('$');
            res.Add((k >= 0 ? n.Substring(k + 1) : n, (r[1] as string ?? "").StartsWith("CREATE UNIQUE")));
        }
        return res;
    }

    List<TrigMeta> Triggers(string db)
    {
        var meta = SqlServerStub.Catalog.Meta(db);
        lock (meta) if (meta.Triggers != null) return meta.Triggers;
        string s = Schema(db, null);
        var l = Rows("SELECT name, tbl, ins, upd, del, body FROM " + Tx.Q(s) + ".__tsql_triggers ORDER BY name")
            .Select(r => new TrigMeta { Name = (string)r[0], Table = (string)r[1], Ins = (long)r[2] != 0, Upd = (long)r[3] != 0, Del = (long)r[4] != 0, Text = (string)r[5] }).ToList();
        lock (meta) meta.Triggers = l;
        return l;
    }

    List<FkMeta> Fks(string db)
    {
        var meta = SqlServerStub.Catalog.Meta(db);
        lock (meta) if (meta.Fks != null) return meta.Fks;
        string s = Schema(db, null);
        var l = Rows("SELECT name, tbl, col, reftbl, refcol, cascade FROM " + Tx.Q(s) + ".__tsql_fks")
            .Select(r => new FkMeta { Name = (string)r[0], Table = (string)r[1], Col = (string)r[2], RefTable = (string)r[3], RefCol = (string)r[4], Cascade = (long)r[5] != 0 }).ToList();
        lock (meta) meta.Fks = l;
        return l;
    }

    public List<ObjInfo> Objects(string db)
    {
        db = Catalog(db);
        string s = Schema(db, null);
        var l = new List<ObjInfo>();
        foreach (var r in Rows("SELECT name, type FROM " + Tx.Q(s) + ".sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite_%' AND name NOT LIKE '__tsql_%'"))
            l.Add(new ObjInfo { Name = (string)r[0], Type = (string)r[1] == "view" ? "V" : "U", Id = SqlServerStub.Catalog.ObjectId(db, (string)r[0]) });
        foreach (var t in Triggers(db))
            l.Add(new ObjInfo { Name = t.Name, Type = "TR", Id = SqlServerStub.Catalog.ObjectId(db, t.Name), Parent = SqlServerStub.Catalog.ObjectId(db, t.Table) });
        foreach (var f in Fks(db))
            if (!l.Any(o => o.Type == "F" && o.Name.Equals(f.Name, StringComparison.OrdinalIgnoreCase)))
                l.Add(new ObjInfo { Name = f.Name, Type = "F", Id = SqlServerStub.Catalog.ObjectId(db, f.Name), Parent = SqlServerStub.Catalog.ObjectId(db, f.Table), Ref = SqlServerStub.Catalog.ObjectId(db, f.RefTable), Cascade = f.Cascade });
        return l;
    }

    static List<string> SplitName(string name)
    {
        var parts = new List<string>();
        var m = Regex.Matches(name.Trim(), @"\[([^\]]*)\]|""([^""]*)""|([^.]+)|(?<=\.)(?=\.)");
        foreach (Match x in m)
            parts.Add(x.Groups[1].Success ? x.Groups[1].Value : x.Groups[2].Success ? x.Groups[2].Value : x.Groups[3].Success ? x.Groups[3].Value.Trim() : "");
        return parts;
    }

    public int? ObjectId(string name, string type)
    {
        if (name == null) return null;
        var p = SplitName(name);
        if (p.Count == 0) return null;
        string obj = p[^1];
        string db = p.Count >= 3 && p[^3] != "" ? p[^3] : CurDb;
        if (obj.StartsWith("#")) return temps.ContainsKey(obj) ? SqlServerStub.Catalog.ObjectId("tempdb", obj) : null;
        if (SqlServerStub.Catalog.FindDatabase(db) == null) return null;
        var o = Objects(db).FirstOrDefault(x => x.Name.Equals(obj, StringComparison.OrdinalIgnoreCase));
        if (o == null) return null;
        if (type != null && !o.Type.Equals(type.Trim(), StringComparison.OrdinalIgnoreCase)) return null;
        return o.Id;
    }

    public object ObjectProperty(double? id, string prop)
    {
        if (id == null || prop == null) return null;
        var o = Objects(CurDb).FirstOrDefault(x => x.Id == (int)id.Value);
        if (o == null) return null;
        switch (prop.ToLowerInvariant())
        {
            case "istrigger": return o.Type == "TR" ? 1L : 0L;
            case "isview": return o.Type == "V" ? 1L : 0L;
            case "isusertable": case "istable": return o.Type == "U" ? 1L : 0L;
            // No stored procedures can be created in this stub, so IsProcedure is 0 for every
            // object.
            case "isprocedure": return 0L;
            case "isforeignkey": return o.Type == "F" ? 1L : 0L;
        }
        return null;
    }

    public object DbId(string name) { var d = SqlServerStub.Catalog.FindDatabase(name ?? ""); return d == null ? null : (object)(long)SqlServerStub.Catalog.DatabaseId(d); }
    public object DbName(double? id) => id == null ? null : SqlServerStub.Catalog.Databases().FirstOrDefault(d => SqlServerStub.Catalog.DatabaseId(d) == (int)id.Value);

    public object IdentCurrent(string name)
    {
        if (name == null) return null;
        var p = SplitName(name);
        string db = p.Count >= 3 ? p[^3] : CurDb;
        if (SqlServerStub.Catalog.FindDatabase(db) == null) return null;
        string s = Schema(db, null);
        // A table with no row in sqlite_sequence gives null here, such as one that was never
        // inserted into. SQL Server's IDENT_CURRENT returns the seed value in that case.
        try { return Scalar("SELECT seq FROM " + Tx.Q(s) + ".sqlite_sequence WHERE name = @n COLLATE NOCASE", ("@n", p[^1])); }
        catch (SqliteException) { return null; }
    }

    public List<Col> TempCols(string name) => temps.TryGetValue(name, out var c) ? c : throw new SqlError(208, "Invalid object name '" + name + "'.");

    // ---------------- variables and SQLite helpers ----------------

    public Var GetVar(string name) => vars.TryGetValue(name, out var v) ? v : null;
    public string Param(string name) => "@" + Regex.Replace(name.TrimStart('@'), @"[^A-Za-z0-9_]", "_").ToLowerInvariant();

    public static object FromClr(object v) => v switch
    {
        null => null,
        DBNull => null,
        bool b => b ? 1L : 0L,
        int i => (long)i,
        long l => l,
        double d => d,
        decimal m => (double)m,
        DateTime dt => Fn.Fmt(dt),
        _ => v
    };

    SqliteCommand Cmd(string sql, params (string, object)[] extra)
    {
        var cmd = conn.CreateCommand();
        cmd.CommandText = sql;
        // Internal queries bring their own parameters and never read the session's variables.
        if (extra.Length == 0)
        foreach (var kv in vars)
        {
            string pn = Param(kv.Key);
            if (sql.Contains(pn, StringComparison.OrdinalIgnoreCase) && !cmd.Parameters.Contains(pn))
                cmd.Parameters.AddWithValue(pn, kv.Value.Value ?? DBNull.Value);
        }
        foreach (var (n, v) in extra) cmd.Parameters.AddWithValue(n, v ?? DBNull.Value);
        if (Program.Trace) Console.Error.WriteLine("  sqlite: " + sql + (cmd.Parameters.Count > 0 ? "  [" + string.Join(", ", cmd.Parameters.Cast<SqliteParameter>().Select(p => p.ParameterName + "=" + p.Value)) + "]" : ""));
        return cmd;
    }

    int Run(string sql, params (string, object)[] extra)
    {
        using var cmd = Cmd(sql, extra);
        return cmd.ExecuteNonQuery();
    }

    object Scalar(string sql, params (string, object)[] extra)
    {
        using var cmd = Cmd(sql, extra);
        var v = cmd.ExecuteScalar();
        return v is DBNull ? null : v;
    }

    List<object[]> Rows(string sql, params (string, object)[] extra) => Rows(sql, out _, extra);

    List<object[]> Rows(string sql, out List<(string name, string decl)> meta, params (string, object)[] extra)
    {
        using var cmd = Cmd(sql, extra);
        using var r = cmd.ExecuteReader();
        meta = new List<(string, string)>();
        for (int i = 0; i < r.FieldCount; i++)
        {
            string decl = null;
            try { decl = r.GetDataTypeName(i); } catch { }
            meta.Add((r.GetName(i), decl));
        }
        var rows = new List<object[]>();
        while (r.Read())
        {
            var v = new object[r.FieldCount];
            for (int i = 0; i < v.Length; i++) v[i] = r.IsDBNull(i) ? null : r.GetValue(i);
            rows.Add(v);
        }
        return rows;
    }

    /// <summary>Runs a statement so that an error undoes all of it, triggers included.</summary>
    void Atomic(Action a)
    {
        string sp = "sp" + (++spn);
        Run("SAVEPOINT " + sp);
        try
        {
            a();
            Run("RELEASE " + sp);
        }
        catch
        {
            try { Run("ROLLBACK TO " + sp); Run("RELEASE " + sp); } catch { }
            throw;
        }
    }

    void Materialize(Tx tx)
    {
        foreach (var vt in tx.VTables)
        {
            var cols = SysCatalog.Columns(vt.Kind);
            Run("DROP TABLE IF EXISTS temp." + Tx.Q(vt.Name));
            Run("CREATE TEMP TABLE " + Tx.Q(vt.Name) + " (" + string.Join(", ", cols.Select(c => Tx.Q(c.Name) + " " + SqlType(c.Type))) + ")");
            var rows = SysCatalog.Rows(vt.Kind, vt.Db, this);
            InsertRows("temp." + Tx.Q(vt.Name), cols.Count, rows);
        }
    }

    void InsertRows(string table, int ncols, List<object[]> rows)
    {
        if (rows.Count == 0) return;
        using var cmd = conn.CreateCommand();
        cmd.CommandText = "INSERT INTO " + table + " VALUES (" + string.Join(", ", Enumerable.Range(0, ncols).Select(i => "@c" + i)) + ")";
        var ps = Enumerable.Range(0, ncols).Select(i => cmd.Parameters.Add("@c" + i, SqliteType.Text)).ToArray();
        foreach (var r in rows)
        {
            for (int i = 0; i < ncols; i++)
            {
                var v = FromClr(r[i]);
                ps[i].SqliteType = v switch { long => SqliteType.Integer, double => SqliteType.Real, byte[] => SqliteType.Blob, _ => SqliteType.Text };
                ps[i].Value = v ?? DBNull.Value;
            }
            cmd.ExecuteNonQuery();
        }
    }

    static string SqlType(TT t) => t switch
    {
        TT.Int => "int", TT.BigInt => "bigint", TT.Bit => "bit", TT.Float => "float", TT.Decimal => "decimal", TT.Date => "date",
        TT.DateTime => "datetime", TT.Binary => "image", TT.String => "nvarchar COLLATE CI", _ => ""
    };

    // ---------------- batches ----------------

    public void RunBatch(string sql, Dictionary<string, Var> pars, TokenWriter tw)
    {
        w = tw;
        if (resetAck) { w.EnvChangeBytes(18, Array.Empty<byte>(), Array.Empty<byte>()); resetAck = false; }
        vars = pars ?? new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
        if (Program.Trace) Console.Error.WriteLine("[" + Spid + "] " + sql);
        TSqlFragment frag;
        try { frag = Parse(sql); }
        catch (SqlError e) { w.Error(e.Number, e.Message, e.Class); w.Done(TokenWriter.DoneError, 0, 0); return; }
        string startDb = CurDb;
        foreach (var batch in ((TSqlScript)frag).Batches)
        {
            foreach (var st in batch.Statements)
            {
                try { Exec(st, sql); }
                catch (ReturnSignal) { return; }
                catch (Exception ex)
                {
                    var e = Map(ex);
                    if (Program.Trace || !(ex is SqlError || ex is SqliteException)) Console.Error.WriteLine("error " + e.Number + ": " + e.Message + (ex is SqlError || ex is SqliteException ? "" : "\n" + ex));
                    w.Error(e.Number, e.Message, e.Class);
                    w.Done(TokenWriter.DoneError, 0, 0);
                    // The first error ends the whole request here. SQL Server goes on with the
                    // next statement after a statement-level error such as a constraint violation.
                    return;
                }
            }
        }
    }

    static TSqlFragment Parse(string sql)
    {
        if (parsed.TryGetValue(sql, out var f)) return f;
        var parser = new TSql160Parser(true);
        var frag = parser.Parse(new StringReader(sql), out IList<ParseError> errs);
        if (errs.Count > 0) throw new SqlError(102, "Incorrect syntax near line " + errs[0].Line + ": " + errs[0].Message);
        if (sql.Length < 20000)
        {
            if (parsed.Count > 5000) parsed.Clear();
            parsed[sql] = frag;
        }
        return frag;
    }

    static SqlError Map(Exception ex)
    {
        if (ex is SqlError se) return se;
        if (ex is SqliteException sq)
        {
            if (SqlErrorLast.Value != null && sq.Message.Contains(SqlErrorLast.Value.Message)) { var l = SqlErrorLast.Value; SqlErrorLast.Value = null; return l; }
            string m = sq.Message;
            var mm = Regex.Match(m, @"SQLite Error \d+: '(.*)'", RegexOptions.Singleline);
            string msg = mm.Success ? mm.Groups[1].Value : m;
            Match x;
            if ((x = Regex.Match(msg, @"no such table: (.*)")).Success) return new SqlError(208, "Invalid object name '" + Regex.Replace(x.Groups[1].Value, @"^d_", "") + "'.");
            if ((x = Regex.Match(msg, @"no such column: ""?([^"" ]*)")).Success) return new SqlError(207, "Invalid column name '" + x.Groups[1].Value + "'.");
            if ((x = Regex.Match(msg, @"ambiguous column name: (.*)")).Success) return new SqlError(209, "Ambiguous column name '" + x.Groups[1].Value + "'.");
            // Every unique failure becomes error 2627, including violations of a unique index, for
            // which SQL Server raises 2601.
            if ((x = Regex.Match(msg, @"UNIQUE constraint failed: (.*)")).Success) return new SqlError(2627, "Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key (" + x.Groups[1].Value + ").");
            // The message always ends in "INSERT fails", even when an UPDATE hit the constraint.
            // SQL Server says "UPDATE fails" in that case.
            if ((x = Regex.Match(msg, @"NOT NULL constraint failed: (.*)")).Success) return new SqlError(515, "Cannot insert the value NULL into column '" + x.Groups[1].Value + "'; column does not allow nulls. INSERT fails.");
            if ((x = Regex.Match(msg, @"table (.*) has no column named (.*)")).Success) return new SqlError(207, "Invalid column name '" + x.Groups[2].Value + "'.");
            if ((x = Regex.Match(msg, @"(?:table|view|index) (.*) already exists")).Success) return new SqlError(2714, "There is already an object named '" + x.Groups[1].Value + "' in the database.");
            if (msg.Contains("database is locked")) return new SqlError(1222, "Lock request time out period exceeded.");
            if ((x = Regex.Match(msg, @"no such function: (.*)")).Success) return new SqlError(195, "'" + x.Groups[1].Value + "' is not a recognized built-in function name.");
            return new SqlError(50000, msg);
        }
        return new SqlError(50000, ex.Message);
    }

    public static readonly ThreadLocal<SqlError> SqlErrorLast = new ThreadLocal<SqlError>();

    bool Quiet => trig.Count > 0;

    void Done(int curCmd, long count, bool hasCount)
    {
        if (Quiet) return;
        w.Done(hasCount && !noCount ? TokenWriter.DoneCount : 0, curCmd, count);
    }

    void Exec(TSqlStatement st, string text)
    {
        switch (st)
        {
            case SelectStatement s: ExecSelect(s); break;
            case InsertStatement s: ExecInsert(s); break;
            case UpdateStatement s: ExecUpdate(s); break;
            case DeleteStatement s: ExecDelete(s); break;
            case IfStatement s:
                if (EvalBool(s.Predicate)) Exec(s.ThenStatement, text);
                else if (s.ElseStatement != null) Exec(s.ElseStatement, text);
                break;
            case BeginEndBlockStatement s:
                foreach (var x in s.StatementList.Statements) Exec(x, text);
                break;
            case WhileStatement s:
                {
                    int guard = 0;
                    while (EvalBool(s.Predicate))
                    {
                        // SQL Server puts no cap on WHILE iterations, but this stub stops a loop
                        // after one million passes with error 50000.
                        if (++guard > 1000000) throw new SqlError(50000, "WHILE loop ran too long.");
                        try { Exec(s.Statement, text); }
                        catch (BreakSignal) { break; }
                        catch (ContinueSignal) { }
                    }
                    break;
                }
            case BreakStatement: throw new BreakSignal();
            case ContinueStatement: throw new ContinueSignal();
            case ReturnStatement: throw new ReturnSignal();
            case DeclareVariableStatement s:
                foreach (var d in s.Declarations)
                {
                    string tn = Tx.DataTypeText(d.DataType);
                    var v = new Var { Type = Fn.TypeOf(tn), Len = StrLen(tn) };
                    vars[d.VariableName.Value] = v;
                    if (d.Value != null) v.Value = Eval(d.Value, v);
                }
                break;
            case DeclareTableVariableStatement s: CreateTableVariable(s); break;
            case SetVariableStatement s:
                {
                    var v = GetVar(s.Variable.Name) ?? throw new SqlError(137, "Must declare the scalar variable \"" + s.Variable.Name + "\".");
                    // SQL Server allows SET @v += … and the other compound forms, but here they
                    // give error 102.
                    if (s.AssignmentKind != AssignmentKind.Equals) throw new SqlError(102, "Compound assignment is not supported by the stand-in.");
                    v.Value = Eval(s.Expression, v);
                    RowCount = 1;
                    break;
                }
            case PredicateSetStatement s:
                // Only NOCOUNT takes effect. Other options in the same SET statement are accepted
                // and do nothing.
                if ((s.Options & SetOptions.NoCount) != 0) noCount = s.IsOn;
                break;
            case SetCommandStatement s:
                foreach (var c in s.Commands)
                    if (c is GeneralSetCommand g && g.CommandType == GeneralSetCommandType.DateFormat)
                    {
                        string f = (g.Parameter as Literal)?.Value ?? (g.Parameter as ColumnReferenceExpression)?.MultiPartIdentifier?.Identifiers.Last().Value;
                        if (f != null) DateFormat = f.ToLowerInvariant();
                    }
                break;
            // IDENTITY_INSERT is ignored, so explicit values go into identity columns whether it
            // is on or off. SQL Server raises error 544 while it is off.
            case SetIdentityInsertStatement: break;
            // Isolation level settings have no effect in this stub.
            case SetTransactionIsolationLevelStatement: break;
            // SET ROWCOUNT has no effect here, whereas SQL Server stops statements after that many
            // rows.
            case SetRowCountStatement: break;
            case SetOnOffStatement: break;
            // PRINT sends nothing to the client. SQL Server returns the text as an informational
            // message.
            case PrintStatement: break;
            case UseStatement s:
                {
                    string db = Catalog(s.DatabaseName.Value);
                    Schema(db, null);
                    if (!db.Equals(CurDb) && !Quiet) w.EnvChange(1, db, CurDb);
                    CurDb = db;
                    break;
                }
            case BeginTransactionStatement: BeginTran(w); break;
            case CommitTransactionStatement: CommitTran(w); break;
            case RollbackTransactionStatement: RollbackTran(w); break;
            // SAVE TRANSACTION does nothing, and RollbackTran always undoes the whole transaction.
            // ROLLBACK TRANSACTION with a savepoint name therefore does not stop at that savepoint
            // as it does in SQL Server.
            case SaveTransactionStatement: break;
            case CreateDatabaseStatement s: CreateDatabase(s.DatabaseName.Value); break;
            case DropDatabaseStatement s:
                foreach (var d in s.Databases) DropDatabase(d.Value, s.IsIfExists);
                break;
            case BackupDatabaseStatement s: Backup(s); break;
            case RestoreStatement s: Restore(s); break;
            case CreateTableStatement s: CreateTable(s); break;
            case AlterTableAddTableElementStatement s: AlterAdd(s); break;
            case AlterTableDropTableElementStatement s: AlterDrop(s); break;
            case AlterTableAlterColumnStatement s: AlterColumn(s); break;
            // Enabling or disabling constraints with ALTER TABLE … CHECK or NOCHECK CONSTRAINT is
            // accepted without effect.
            case AlterTableConstraintModificationStatement: break;
            case DropTableStatement s: DropTable(s); break;
            case TruncateTableStatement s: Truncate(s); break;
            case CreateViewStatement s: CreateView(s.SchemaObjectName, s.Columns, s.SelectStatement, false); break;
            case AlterViewStatement s: CreateView(s.SchemaObjectName, s.Columns, s.SelectStatement, true); break;
            case DropViewStatement s: DropView(s); break;
            case CreateIndexStatement s: CreateIndex(s); break;
            case DropIndexStatement s: DropIndex(s); break;
            case CreateTriggerStatement s: CreateTrigger(s, text, false); break;
            case AlterTriggerStatement s: CreateTrigger(s, text, true); break;
            case DropTriggerStatement s: DropTrigger(s); break;
            case DbccStatement s: Dbcc(s); break;
            case MergeStatement s: ExecMerge(s); break;
            case ExecuteStatement s: ExecExecute(s); break;
            // ALTER DATABASE statements are accepted and change nothing.
            case AlterDatabaseStatement: break;
            default:
                throw new SqlError(102, "The stand-in does not support " + st.GetType().Name + ".");
        }
    }

    /// <summary>EXEC ('sql') and EXEC sp_executesql: dynamic SQL with its own variables and database context.</summary>
    void ExecExecute(ExecuteStatement s)
    {
        var ent = s.ExecuteSpecification.ExecutableEntity;
        string sql;
        var inner = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
        if (ent is ExecutableStringList sl)
            sql = string.Concat(sl.Strings.Select(v => Convert.ToString(Eval(v, null), Fn.Inv)));
        else if (ent is ExecutableProcedureReference pr && pr.ProcedureReference?.ProcedureReference != null)
        {
            string name = pr.ProcedureReference.ProcedureReference.Name.BaseIdentifier.Value;
            // Only sp_executesql can be run. No statement here creates procedures, so any other
            // procedure name gives error 2812.
            if (!name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                throw new SqlError(2812, "Could not find stored procedure '" + name + "'.");
            var ps = ent.Parameters;
            sql = Convert.ToString(Eval(ps[0].ParameterValue, null), Fn.Inv) ?? "";
            var decl = ps.Count > 1 ? Convert.ToString(Eval(ps[1].ParameterValue, null), Fn.Inv) ?? "" : "";
            var types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (Match m in Regex.Matches(decl, @"(@\w+)\s+([A-Za-z0-9_]+(?:\s*\([^)]*\))?)"))
                types[m.Groups[1].Value] = m.Groups[2].Value;
            var names = types.Keys.ToList();
            for (int i = 2; i < ps.Count; i++)
            {
                string n = ps[i].Variable?.Name ?? (i - 2 < names.Count ? names[i - 2] : "@p" + i);
                string tn = types.TryGetValue(n, out var t0) ? t0 : "";
                var v = new Var { Type = Fn.TypeOf(tn), Len = StrLen(tn.ToLowerInvariant()) };
                v.Value = Eval(ps[i].ParameterValue, v.Type == TT.Unknown ? null : v);
                inner[n] = v;
            }
        }
        else throw new SqlError(102, "Unsupported EXEC form.");
        var frag = Parse(sql);
        var saveVars = vars; var saveDb = CurDb;
        vars = inner;
        try
        {
            foreach (var b in ((TSqlScript)frag).Batches)
                foreach (var st in b.Statements) Exec(st, sql);
        }
        finally
        {
            vars = saveVars;
            if (!CurDb.Equals(saveDb) && !Quiet) w.EnvChange(1, saveDb, CurDb);
            CurDb = saveDb;
        }
    }

    class BreakSignal : Exception { }
    class ContinueSignal : Exception { }

    static int StrLen(string tn)
    {
        var m = Regex.Match(tn, @"char\((\d+)\)");
        return m.Success ? int.Parse(m.Groups[1].Value) : 0;
    }

    object Eval(ScalarExpression e, Var target)
    {
        var tx = new Tx(this);
        var x = tx.X(e, new Scope());
        string s = target != null ? tx.Coerce(x, target.Type) : x.S;
        Materialize(tx);
        var v = Scalar("SELECT " + s);
        if (target != null && target.Len > 0 && v is string str && str.Length > target.Len) v = str.Substring(0, target.Len);
        if (target != null && (target.Type == TT.Int || target.Type == TT.BigInt) && v is double d) v = (long)Math.Truncate(d);
        return v;
    }

    bool EvalBool(BooleanExpression b)
    {
        var tx = new Tx(this);
        string s = tx.B(b, new Scope());
        Materialize(tx);
        return Convert.ToInt64(Scalar("SELECT CASE WHEN " + s + " THEN 1 ELSE 0 END")) == 1;
    }

    // ---------------- transactions ----------------

    public void BeginTran(TokenWriter tw)
    {
        if (TranCount == 0)
        {
            Run("BEGIN");
            tranId++;
            if (!Quiet) tw.EnvChangeBytes(8, BitConverter.GetBytes(tranId), Array.Empty<byte>());
        }
        TranCount++;
    }

    public void CommitTran(TokenWriter tw)
    {
        if (TranCount == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        if (--TranCount == 0)
        {
            Run("COMMIT");
            if (!Quiet) tw.EnvChangeBytes(9, Array.Empty<byte>(), BitConverter.GetBytes(tranId));
        }
    }

    public void RollbackTran(TokenWriter tw)
    {
        if (TranCount == 0) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        TranCount = 0;
        Run("ROLLBACK");
        if (!Quiet) tw.EnvChangeBytes(10, Array.Empty<byte>(), BitConverter.GetBytes(tranId));
    }

    // ---------------- SELECT ----------------

    void ExecSelect(SelectStatement s)
    {
        if (s.Into != null) { SelectInto(s); return; }
        var tx = new Tx(this);
        string sql = tx.Query(s.QueryExpression, new Scope(), out var cols);
        Materialize(tx);
        var rows = Rows(sql, out var meta);
        RowCount = rows.Count;
        if (tx.SetVars != null)
        {
            if (rows.Count > 0)
            {
                var last = rows[^1];
                for (int i = 0; i < tx.SetVars.Count && i < last.Length; i++)
                {
                    var v = GetVar(tx.SetVars[i]) ?? throw new SqlError(137, "Must declare the scalar variable \"" + tx.SetVars[i] + "\".");
                    v.Value = ConvertForVar(last[i], v);
                }
            }
            return;
        }
        // Quiet is true while a trigger runs, so a SELECT inside a trigger sends no result set to
        // the client. SQL Server sends it unless the server option that disallows results from
        // triggers is set.
        if (Quiet) return;
        var names = new List<string>();
        var types = new List<TT>();
        for (int i = 0; i < meta.Count; i++)
        {
            if (cols != null && cols.Count == meta.Count) { names.Add(cols[i].Name); types.Add(cols[i].Type); }
            else { names.Add(meta[i].name.StartsWith("__c") ? "" : meta[i].name); types.Add(Fn.TypeOf(meta[i].decl)); }
        }
        SendRows(names, types, rows);
        Done(0xC1, rows.Count, true);
    }

    object ConvertForVar(object v, Var target)
    {
        if (v == null) return null;
        if ((target.Type == TT.Int || target.Type == TT.BigInt) && v is double d) return (long)Math.Truncate(d);
        if ((target.Type == TT.Int || target.Type == TT.BigInt || target.Type == TT.Float) && v is string s) return Fn.ToNum(s, target.Type, Tx.TypeName(target.Type));
        if (Fn.IsDate(target.Type) && v is string s2) return Fn.Fmt(Fn.ToDate(s2, DateFormat).Value);
        if (target.Type == TT.String && !(v is string)) return Fn.ToText(v, TT.Unknown);
        if (target.Len > 0 && v is string s3 && s3.Length > target.Len) return s3.Substring(0, target.Len);
        return v;
    }

    void SelectInto(SelectStatement s)
    {
        var tx = new Tx(this);
        string sql = tx.Query(s.QueryExpression, new Scope(), out var cols);
        Materialize(tx);
        var (db, _, name) = tx.Name(s.Into);
        string target;
        if (name.StartsWith("#")) { target = "temp." + Tx.Q("tmp_" + name.TrimStart('#')); temps[name] = cols; }
        else target = Tx.Q(Schema(db, s.Into)) + "." + Tx.Q(name);
        if (cols == null) throw new SqlError(102, "SELECT INTO needs known columns in the stand-in.");
        Atomic(() =>
        {
            Run("CREATE TABLE " + target + " (" + string.Join(", ", cols.Select(c => Tx.Q(c.Name) + " " + SqlType(c.Type))) + ")");
            RowCount = Run("INSERT INTO " + target + " " + sql);
        });
        if (!name.StartsWith("#")) SqlServerStub.Catalog.Invalidate(Catalog(db));
        Done(0xC1, RowCount, true);
    }

    /// <summary>Writes COLMETADATA, ROWs for a result, converting values to the column types.</summary>
    void SendRows(List<string> names, List<TT> types, List<object[]> rows)
    {
        var cols = new List<ResultColumn>();
        for (int i = 0; i < names.Count; i++)
        {
            TT t = types[i];
            if (t == TT.Unknown || t == TT.Null) t = Infer(rows, i);
            while (true)
            {
                bool ok = true;
                int scale = 0;
                bool longText = false;
                foreach (var r in rows)
                {
                    if (!TryConv(r[i], t, out var cv)) { ok = false; break; }
                    if (t == TT.Decimal && cv is decimal dm) scale = Math.Max(scale, (decimal.GetBits(dm)[3] >> 16) & 0xFF);
                    if (t == TT.String && cv is string sv && sv.Length > 4000) longText = true;
                }
                if (ok)
                {
                    foreach (var r in rows) { TryConv(r[i], t, out var cv); r[i] = cv; }
                    // Decimal result columns report a scale of at most 10, while SQL Server allows
                    // up to 38.
                    cols.Add(new ResultColumn { Name = names[i], Type = t, Scale = Math.Min(scale, 10), Long = longText });
                    break;
                }
                t = t switch { TT.Bit => TT.Int, TT.Int => TT.BigInt, TT.BigInt => TT.Float, TT.Decimal => TT.Float, _ => TT.String };
            }
        }
        TdsValues.ColMetadata(w, cols);
        foreach (var r in rows) TdsValues.Row(w, cols, r);
    }

    static TT Infer(List<object[]> rows, int i)
    {
        TT t = TT.Null;
        foreach (var r in rows)
        {
            var v = r[i];
            TT vt = v switch { null => TT.Null, long l => l > int.MaxValue || l < int.MinValue ? TT.BigInt : TT.Int, double => TT.Float, byte[] => TT.Binary, _ => TT.String };
            if (vt == TT.Null) continue;
            if (t == TT.Null) t = vt;
            else if (t != vt)
            {
                if (Fn.IsNum(t) && Fn.IsNum(vt)) t = Fn.Merge(t, vt);
                else return TT.String;
            }
        }
        return t == TT.Null ? TT.Int : t;
    }

    static bool TryConv(object v, TT t, out object r)
    {
        r = null;
        if (v == null) return true;
        switch (t)
        {
            case TT.Int:
                if (v is long l) { if (l > int.MaxValue || l < int.MinValue) return false; r = (int)l; return true; }
                if (v is double d) { if (d != Math.Floor(d) || d > int.MaxValue || d < int.MinValue) return false; r = (int)d; return true; }
                if (v is string s && int.TryParse(s.Trim(), out int iv)) { r = iv; return true; }
                return false;
            case TT.BigInt:
                if (v is long l2) { r = l2; return true; }
                if (v is double d2) { if (d2 != Math.Floor(d2) || Math.Abs(d2) > 9e18) return false; r = (long)d2; return true; }
                if (v is string s2 && long.TryParse(s2.Trim(), out long lv)) { r = lv; return true; }
                return false;
            case TT.Float:
                if (v is long l3) { r = (double)l3; return true; }
                if (v is double d3) { r = d3; return true; }
                if (v is string s3 && double.TryParse(s3.Trim(), System.Globalization.NumberStyles.Float, Fn.Inv, out double dv)) { r = dv; return true; }
                return false;
            case TT.Decimal:
                try
                {
                    if (v is long l4) { r = (decimal)l4; return true; }
                    if (v is double d4) { r = (decimal)d4; return true; }
                    if (v is string s4 && decimal.TryParse(s4.Trim(), System.Globalization.NumberStyles.Float, Fn.Inv, out decimal mv)) { r = mv; return true; }
                }
                catch (OverflowException) { }
                return false;
            case TT.Bit:
                if (v is long l5) { r = l5 != 0; return true; }
                if (v is double d5) { r = d5 != 0; return true; }
                if (v is string s5)
                {
                    if (s5.Equals("true", StringComparison.OrdinalIgnoreCase) || s5 == "1") { r = true; return true; }
                    if (s5.Equals("false", StringComparison.OrdinalIgnoreCase) || s5 == "0") { r = false; return true; }
                }
                return false;
            case TT.Date: case TT.DateTime:
                if (v is string s6)
                {
                    var dt = Fn.ParseDate(s6, "ymd");
                    if (dt == null) return false;
                    r = t == TT.Date ? dt.Value.Date : dt.Value;
                    return true;
                }
                if (v is long l6) { r = new DateTime(1900, 1, 1).AddDays(l6); return true; }
                return false;
            case TT.Binary:
                if (v is byte[] b) { r = b; return true; }
                return false;
            default:
                if (v is byte[] bb) { r = Convert.ToHexString(bb); return true; }
                r = v is double dd ? dd.ToString("R", Fn.Inv) : v is string ss ? ss : Convert.ToString(v, Fn.Inv);
                return true;
        }
    }
}
