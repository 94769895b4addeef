// Databases (one SQLite file each), their tables, triggers and foreign keys, and the sys/INFORMATION_SCHEMA views.
using System.Collections.Concurrent;
using Microsoft.Data.Sqlite;

namespace SqlServerStub;

class TrigMeta
{
    public string Name, Table, Text;
    public bool Ins, Upd, Del;
}

class FkMeta
{
    public string Name, Table, Col, RefTable, RefCol;
    public bool Cascade;
}

/// <summary>What the stand-in knows of one database; rebuilt after DDL.</summary>
class DbMeta
{
    public Dictionary<string, List<Col>> Cols = new Dictionary<string, List<Col>>(StringComparer.OrdinalIgnoreCase);
    public List<TrigMeta> Triggers;
    public List<FkMeta> Fks;
}

static class Catalog
{
    static readonly object lk = new object();
    static readonly ConcurrentDictionary<string, DbMeta> metas = new ConcurrentDictionary<string, DbMeta>(StringComparer.OrdinalIgnoreCase);

    public const string MetaDdl =
        "CREATE TABLE IF NOT EXISTS {0}.__tsql_triggers (name TEXT PRIMARY KEY COLLATE NOCASE, tbl TEXT COLLATE NOCASE, ins INT, upd INT, del INT, body TEXT);" +
        "CREATE TABLE IF NOT EXISTS {0}.__tsql_fks (name TEXT COLLATE NOCASE, tbl TEXT COLLATE NOCASE, col TEXT, reftbl TEXT COLLATE NOCASE, refcol TEXT, cascade INT);" +
        "CREATE TABLE IF NOT EXISTS {0}.__tsql_views (name TEXT PRIMARY KEY COLLATE NOCASE, cols TEXT);";

    public static string PathOf(string db) => Path.Combine(Program.DataDir, db + ".db");

    /// <summary>The database's name as stored, or null when there is none.</summary>
    public static string FindDatabase(string name)
    {
        if (string.IsNullOrEmpty(name)) return null;
        foreach (var f in Directory.GetFiles(Program.DataDir, "*.db"))
        {
            string n = Path.GetFileNameWithoutExtension(f);
            if (n.Equals(name, StringComparison.OrdinalIgnoreCase)) return n;
        }
        return null;
    }

    /// <summary>
    /// The list holds master and one name for each data file, with no tempdb, model or msdb, which
    /// SQL Server always lists.
    /// </summary>
    public static List<string> Databases()
    {
        var l = Directory.GetFiles(Program.DataDir, "*.db").Select(Path.GetFileNameWithoutExtension).ToList();
        l.Sort(StringComparer.OrdinalIgnoreCase);
        l.RemoveAll(x => x.Equals("master", StringComparison.OrdinalIgnoreCase));
        l.Insert(0, "master");
        return l;
    }

    /// <summary>
    /// A database's id comes from its place in the sorted list: master gives 1, the first other
    /// name 5, the next 6. SQL Server fixes an id when the database is created, but here a new name
    /// that sorts earlier shifts the ids after it. An unknown name gives 0.
    /// </summary>
    public static int DatabaseId(string name)
    {
        var l = Databases();
        int i = l.FindIndex(x => x.Equals(name, StringComparison.OrdinalIgnoreCase));
        return i < 0 ? 0 : i == 0 ? 1 : i + 4;
    }

    public static void EnsureDatabase(string name)
    {
        lock (lk)
        {
            if (FindDatabase(name) != null) return;
            using var c = new SqliteConnection("Data Source=" + PathOf(name));
            c.Open();
            using var cmd = c.CreateCommand();
            cmd.CommandText = "PRAGMA journal_mode=WAL;" + string.Format(MetaDdl, "main");
            cmd.ExecuteNonQuery();
        }
    }

    public static DbMeta Meta(string db) => metas.GetOrAdd(db, _ => new DbMeta());
    public static void Invalidate(string db) => metas.TryRemove(db, out _);

    /// <summary>A stable object id for an object of a database.</summary>
    public static int ObjectId(string db, string name)
    {
        uint h = 2166136261;
        foreach (char ch in (db + "." + name).ToLowerInvariant()) { h ^= ch; h *= 16777619; }
        return (int)(h % 2000000000) + 1000;
    }
}

/// <summary>Columns and rows of the sys.* and INFORMATION_SCHEMA views the callers read.</summary>
static class SysCatalog
{
    static List<Col> C(params (string, TT)[] cs) => cs.Select(c => new Col(c.Item1, c.Item2)).ToList();

    public static List<Col> Columns(string kind)
    {
        switch (kind)
        {
            case "sys_databases": case "sys_sysdatabases":
                return C(("name", TT.String), ("database_id", TT.Int), ("dbid", TT.Int), ("create_date", TT.DateTime), ("crdate", TT.DateTime),
                    ("state", TT.Int), ("state_desc", TT.String), ("compatibility_level", TT.Int), ("collation_name", TT.String), ("filename", TT.String));
            case "sys_objects": case "sys_all_objects": case "sys_tables": case "sys_views": case "sys_triggers": case "sys_procedures": case "sys_key_constraints":
                return C(("name", TT.String), ("object_id", TT.Int), ("principal_id", TT.Int), ("schema_id", TT.Int), ("parent_object_id", TT.Int),
                    ("parent_id", TT.Int), ("type", TT.String), ("type_desc", TT.String), ("create_date", TT.DateTime), ("modify_date", TT.DateTime),
                    ("is_ms_shipped", TT.Bit), ("is_disabled", TT.Bit), ("parent_class", TT.Int));
            case "sys_sysobjects":
                return C(("name", TT.String), ("id", TT.Int), ("xtype", TT.String), ("type", TT.String), ("uid", TT.Int), ("parent_obj", TT.Int),
                    ("crdate", TT.DateTime));
            case "sys_indexes": case "sys_sysindexes":
                return C(("object_id", TT.Int), ("id", TT.Int), ("name", TT.String), ("index_id", TT.Int), ("indid", TT.Int), ("type", TT.Int),
                    ("type_desc", TT.String), ("is_unique", TT.Bit), ("is_primary_key", TT.Bit));
            case "sys_columns": case "sys_syscolumns":
                return C(("object_id", TT.Int), ("id", TT.Int), ("name", TT.String), ("column_id", TT.Int), ("colid", TT.Int), ("system_type_id", TT.Int),
                    ("xtype", TT.Int), ("max_length", TT.Int), ("length", TT.Int), ("is_nullable", TT.Bit), ("isnullable", TT.Int), ("is_identity", TT.Bit));
            case "sys_foreign_keys":
                return C(("name", TT.String), ("object_id", TT.Int), ("parent_object_id", TT.Int), ("referenced_object_id", TT.Int), ("type", TT.String),
                    ("delete_referential_action", TT.Int), ("delete_referential_action_desc", TT.String));
            case "sys_schemas": return C(("name", TT.String), ("schema_id", TT.Int), ("principal_id", TT.Int));
            case "sys_types": return C(("name", TT.String), ("system_type_id", TT.Int), ("user_type_id", TT.Int));
            case "is_tables": return C(("TABLE_CATALOG", TT.String), ("TABLE_SCHEMA", TT.String), ("TABLE_NAME", TT.String), ("TABLE_TYPE", TT.String));
            case "is_views": return C(("TABLE_CATALOG", TT.String), ("TABLE_SCHEMA", TT.String), ("TABLE_NAME", TT.String), ("VIEW_DEFINITION", TT.String));
            case "is_columns":
                return C(("TABLE_CATALOG", TT.String), ("TABLE_SCHEMA", TT.String), ("TABLE_NAME", TT.String), ("COLUMN_NAME", TT.String),
                    ("ORDINAL_POSITION", TT.Int), ("COLUMN_DEFAULT", TT.String), ("IS_NULLABLE", TT.String), ("DATA_TYPE", TT.String),
                    ("CHARACTER_MAXIMUM_LENGTH", TT.Int), ("NUMERIC_PRECISION", TT.Int), ("NUMERIC_SCALE", TT.Int), ("DATETIME_PRECISION", TT.Int));
        }
        return null;
    }

    static int TypeId(string decl) => Fn.TypeOf(decl) switch
    {
        TT.Int => 56, TT.BigInt => 127, TT.Bit => 104, TT.Float => 62, TT.Decimal => 106, TT.Date => 40, TT.DateTime => 61,
        TT.Binary => 34, _ => 231
    };

    static int MaxLen(string decl)
    {
        int p = decl.IndexOf('(');
        if (p < 0) return Fn.TypeOf(decl) switch { TT.Int => 4, TT.BigInt => 8, TT.Bit => 1, TT.Float => 8, TT.DateTime => 8, TT.Date => 3, TT.Binary => 16, _ => 2 };
        string n = decl.Substring(p + 1).Split(',', ')')[0].Trim();
        if (n.Equals("max", StringComparison.OrdinalIgnoreCase)) return -1;
        int.TryParse(n, out int v);
        return decl.StartsWith("n", StringComparison.OrdinalIgnoreCase) ? v * 2 : v;
    }

    /// <summary>Rows of a virtual table for database db, read through the engine's connection.</summary>
    public static List<object[]> Rows(string kind, string db, Engine e)
    {
        var rows = new List<object[]>();
        // Every database and object row carries this one fixed time as its create and modify date,
        // unlike SQL Server, which records when each was created or changed.
        string created = Fn.Fmt(new DateTime(2024, 1, 1));
        if (kind == "sys_databases" || kind == "sys_sysdatabases")
        {
            foreach (var d in Catalog.Databases())
            {
                int id = Catalog.DatabaseId(d);
                rows.Add(new object[] { d, (long)id, (long)id, created, created, 0L, "ONLINE", 150L, "SQL_Latin1_General_CP1_CI_AS", Catalog.PathOf(d) });
            }
            return rows;
        }
        if (kind == "sys_schemas")
        {
            rows.Add(new object[] { "dbo", 1L, 1L });
            rows.Add(new object[] { "sys", 4L, 4L });
            rows.Add(new object[] { "INFORMATION_SCHEMA", 3L, 4L });
            return rows;
        }
        if (kind == "sys_types")
        {
            foreach (var (n, id) in new[] { ("int", 56), ("bigint", 127), ("bit", 104), ("float", 62), ("decimal", 106), ("datetime", 61), ("date", 40), ("nvarchar", 231), ("varchar", 167), ("image", 34), ("varbinary", 165) })
                rows.Add(new object[] { n, (long)id, (long)id });
            return rows;
        }
        var objs = e.Objects(db);
        foreach (var o in objs)
        {
            long id = o.Id;
            switch (kind)
            {
                case "sys_objects": case "sys_all_objects":
                    rows.Add(ObjRow(o, created)); break;
                case "sys_tables": if (o.Type == "U") rows.Add(ObjRow(o, created)); break;
                case "sys_views": if (o.Type == "V") rows.Add(ObjRow(o, created)); break;
                case "sys_triggers": if (o.Type == "TR") rows.Add(ObjRow(o, created)); break;
                case "sys_key_constraints": if (o.Type == "PK") rows.Add(ObjRow(o, created)); break;
                case "sys_sysobjects":
                    rows.Add(new object[] { o.Name, id, o.Type, o.Type, 1L, (long)o.Parent, created }); break;
                case "is_tables":
                    if (o.Type == "U" || o.Type == "V") rows.Add(new object[] { db, "dbo", o.Name, o.Type == "U" ? "BASE TABLE" : "VIEW" });
                    break;
                case "is_views":
                    // VIEW_DEFINITION is always null here, unlike SQL Server, which gives the
                    // view's text.
                    if (o.Type == "V") rows.Add(new object[] { db, "dbo", o.Name, null });
                    break;
                case "sys_foreign_keys":
                    if (o.Type == "F")
                        rows.Add(new object[] { o.Name, id, (long)o.Parent, (long)o.Ref, "F", o.Cascade ? 1L : 0L, o.Cascade ? "CASCADE" : "NO_ACTION" });
                    break;
                case "sys_indexes": case "sys_sysindexes":
                    if (o.Type == "U")
                    {
                        int k = 2;
                        // Every user table is listed as a heap (index 0), and is_primary_key is
                        // always false. SQL Server lists a clustered primary key as index 1 with
                        // is_primary_key set.
                        rows.Add(new object[] { id, id, null, 0L, 0L, 0L, "HEAP", false, false });
                        foreach (var ix in e.Indexes(db, o.Name))
                            rows.Add(new object[] { id, id, ix.name, (long)k, (long)k++, 2L, "NONCLUSTERED", ix.unique, false });
                    }
                    break;
                case "sys_columns": case "sys_syscolumns": case "is_columns":
                    if (o.Type == "U" || o.Type == "V")
                    {
                        int k = 1;
                        foreach (var c in e.RawColumns(db, o.Name))
                        {
                            if (kind == "is_columns")
                            {
                                TT t = Fn.TypeOf(c.decl);
                                int ml = MaxLen(c.decl);
                                string dt = c.decl.Split('(')[0].Trim().ToLowerInvariant();
                                if (dt == "integer") dt = "int";
                                // Decimal columns always report precision 18 and scale 2 here,
                                // whatever the declaration says, while SQL Server reports the
                                // declared values.
                                rows.Add(new object[] { db, "dbo", o.Name, c.name, (long)k, c.dflt, c.notnull ? "NO" : "YES", dt,
                                    t == TT.String ? (object)(long)(ml < 0 ? -1 : dt.StartsWith("n") ? ml / 2 : ml) : null,
                                    t == TT.Int ? 10L : t == TT.BigInt ? 19L : t == TT.Float ? 53L : t == TT.Decimal ? 18L : null,
                                    t == TT.Int || t == TT.BigInt ? 0L : t == TT.Decimal ? 2L : null, Fn.IsDate(t) ? 3L : null });
                            }
                            else
                            {
                                int tid = TypeId(c.decl);
                                rows.Add(new object[] { id, id, c.name, (long)k, (long)k, (long)tid, (long)tid, (long)MaxLen(c.decl), (long)MaxLen(c.decl),
                                    !c.notnull, c.notnull ? 0L : 1L, c.identity });
                            }
                            k++;
                        }
                    }
                    break;
            }
        }
        return rows;
    }

    static object[] ObjRow(ObjInfo o, string created) => new object[]
    {
        o.Name, (long)o.Id, null, 1L, (long)o.Parent, (long)o.Parent, o.Type,
        o.Type switch { "U" => "USER_TABLE", "V" => "VIEW", "TR" => "SQL_TRIGGER", "F" => "FOREIGN_KEY_CONSTRAINT", "PK" => "PRIMARY_KEY_CONSTRAINT", _ => "" },
        created, created, false, false, 1L
    };
}

class ObjInfo
{
    public string Name, Type;
    public int Id, Parent, Ref;
    public bool Cascade;
}
