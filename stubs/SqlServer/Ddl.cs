// DDL for the SQL Server stand-in: databases, backup/restore, tables, views, indexes, triggers, DBCC CHECKIDENT.
using System.Text.RegularExpressions;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStub;

partial class Engine
{
    void CreateDatabase(string name)
    {
        if (SqlServerStub.Catalog.FindDatabase(name) != null)
            throw new SqlError(1801, "Database '" + name + "' already exists. Choose a different database name.");
        SqlServerStub.Catalog.EnsureDatabase(name);
        Done(0, 0, false);
    }

    void DropDatabase(string name, bool ifExists)
    {
        var real = SqlServerStub.Catalog.FindDatabase(name);
        if (real == null)
        {
            if (ifExists) return;
            throw new SqlError(3701, "Cannot drop the database '" + name + "', because it does not exist or you do not have permission.");
        }
        // Only this session's current database counts as in use here, and master is reported as in
        // use; SQL Server also refuses a database other sessions are using, and refuses master
        // with a system-database error.
        if (real.Equals(CurDb, StringComparison.OrdinalIgnoreCase) || real.Equals("master", StringComparison.OrdinalIgnoreCase))
            throw new SqlError(3702, "Cannot drop database \"" + name + "\" because it is currently in use.");
        Detach(real);
        string p = SqlServerStub.Catalog.PathOf(real);
        foreach (var f in new[] { p, p + "-wal", p + "-shm" }) if (File.Exists(f)) File.Delete(f);
        generation.AddOrUpdate(real, 1, (_, g) => g + 1);
        SqlServerStub.Catalog.Invalidate(real);
    }

    /// <summary>A backup path from the client mapped into the data folder (Windows drive paths become folders there).</summary>
    static string DiskPath(string p)
    {
        p = p.Replace('\\', '/');
        var m = Regex.Match(p, @"^([A-Za-z]):/(.*)$");
        if (m.Success) p = Path.Combine(Program.DataDir, "disk_" + m.Groups[1].Value.ToLowerInvariant(), m.Groups[2].Value);
        else if (!Path.IsPathRooted(p)) p = Path.Combine(Program.DataDir, p);
        return p;
    }

    string DeviceName(IList<DeviceInfo> devices)
    {
        var d = devices.FirstOrDefault() ?? throw new SqlError(3201, "No backup device given.");
        if (d.PhysicalDevice is VariableReference vr) return GetVar(vr.Name)?.Value?.ToString() ?? throw new SqlError(137, "Must declare the scalar variable \"" + vr.Name + "\".");
        return d.PhysicalDevice is StringLiteral sl ? sl.Value : d.PhysicalDevice?.ToString() ?? throw new SqlError(3201, "No backup device given.");
    }

    static string IdOrValue(IdentifierOrValueExpression x) => x.Identifier?.Value ?? (x.ValueExpression as StringLiteral)?.Value ?? x.Value;

    /// <summary>A connection with a database file attached as alias: its views name their tables' database (d_&lt;db&gt;), so
    /// the file opens only under that name, or with pragma "PRAGMA writable_schema=ON;" that lets such a schema be read.</summary>
    static Microsoft.Data.Sqlite.SqliteConnection OpenAs(string path, string alias, string pragma = "")
    {
        var c = new Microsoft.Data.Sqlite.SqliteConnection("Data Source=:memory:;Pooling=False");
        c.Open();
        using var cmd = c.CreateCommand();
        cmd.CommandText = pragma + "ATTACH DATABASE @p AS " + Tx.Q(alias);
        cmd.Parameters.AddWithValue("@p", path);
        cmd.ExecuteNonQuery();
        return c;
    }

    /// <summary>The database a backup file holds and when it was taken.</summary>
    static (string name, string created) BackupOf(string path)
    {
        try
        {
            using var bc = OpenAs(path, "bak", "PRAGMA writable_schema=ON;");
            using var cmd = bc.CreateCommand();
            cmd.CommandText = "SELECT name, created FROM bak.__tsql_backup";
            using var r = cmd.ExecuteReader();
            if (r.Read()) return (r.GetString(0), r.GetString(1));
        }
        catch (Microsoft.Data.Sqlite.SqliteException) { }
        throw new SqlError(3241, "The media family on device '" + path + "' is incorrectly formed. SQL Server cannot process this media family.");
    }

    void Backup(BackupDatabaseStatement s)
    {
        string db = Catalog(IdOrValue(s.DatabaseName));
        string path = DiskPath(DeviceName(s.Devices)), tmp = path + ".tmp";
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        if (TranCount > 0) throw new SqlError(3021, "Cannot perform a backup or restore operation within a transaction.");
        string alias = Schema(db, null);
        try
        {
            File.Delete(tmp);
            Run("VACUUM " + Tx.Q(alias) + " INTO @p", ("@p", tmp));
            using (var bc = OpenAs(tmp, alias))
            {
                using var cmd = bc.CreateCommand();
                cmd.CommandText = "CREATE TABLE " + Tx.Q(alias) + ".__tsql_backup (name TEXT, created TEXT); INSERT INTO " + Tx.Q(alias) + ".__tsql_backup VALUES (@n, @c)";
                cmd.Parameters.AddWithValue("@n", db);
                cmd.Parameters.AddWithValue("@c", Fn.Fmt(DateTime.Now));
                cmd.ExecuteNonQuery();
            }
            // The backup file is replaced whole each time, whereas SQL Server by default (NOINIT)
            // appends a new backup set to existing media.
            File.Move(tmp, path, true);
        }
        finally { File.Delete(tmp); }
        Done(0, 0, false);
    }

    void Restore(RestoreStatement s)
    {
        string path = DiskPath(DeviceName(s.Devices));
        if (!File.Exists(path)) throw new SqlError(3201, "Cannot open backup device '" + path + "'. Operating system error 2(The system cannot find the file specified.).");
        var (src, created) = BackupOf(path);
        string kind = s.Kind.ToString();
        if (kind != "Database")
        {
            // FILELISTONLY / HEADERONLY / VERIFYONLY: describe the backup file.
            if (kind.StartsWith("FileList", StringComparison.OrdinalIgnoreCase))
            {
                long size = new FileInfo(path).Length;
                // Seven columns are sent here, while SQL Server's RESTORE FILELISTONLY returns a
                // much wider result set.
                SendRows(new List<string> { "LogicalName", "PhysicalName", "Type", "FileGroupName", "Size", "MaxSize", "FileId" },
                    new List<TT> { TT.String, TT.String, TT.String, TT.String, TT.Decimal, TT.Decimal, TT.BigInt },
                    new List<object[]> { new object[] { src, SqlServerStub.Catalog.PathOf(src).Replace(".db", ".mdf"), "D", "PRIMARY", size, 35184372080640L, 1L },
                                         new object[] { src + "_log", SqlServerStub.Catalog.PathOf(src).Replace(".db", "_log.ldf"), "L", null, 0L, 2199023255552L, 2L } });
                Done(0xC1, 2, true);
            }
            else if (kind.StartsWith("Header", StringComparison.OrdinalIgnoreCase))
            {
                // Seven columns with a fixed server name are sent here, while SQL Server's RESTORE
                // HEADERONLY returns a much wider result set.
                SendRows(new List<string> { "BackupName", "DatabaseName", "BackupType", "Position", "BackupStartDate", "BackupFinishDate", "ServerName" },
                    new List<TT> { TT.String, TT.String, TT.Int, TT.Int, TT.DateTime, TT.DateTime, TT.String },
                    new List<object[]> { new object[] { src, src, 1L, 1L, created, created, "SQLSTUB" } });
                Done(0xC1, 1, true);
            }
            else Done(0, 0, false);
            return;
        }
        string name = IdOrValue(s.DatabaseName);
        if (TranCount > 0) throw new SqlError(3021, "Cannot perform a backup or restore operation within a transaction.");
        var real = SqlServerStub.Catalog.FindDatabase(name);
        string alias = Alias(real ?? name), tmp = SqlServerStub.Catalog.PathOf(real ?? name) + ".restore";
        // The work is done on a copy of the file; the database is replaced only once the copy opens under its name, so a
        // failed restore leaves it as it was.
        try
        {
            File.Copy(path, tmp, true);
            using (var bc = OpenAs(tmp, alias, "PRAGMA writable_schema=ON;"))
            {
                // Views name their tables' database: restored under another name, they name that one.
                using var cmd = bc.CreateCommand();
                cmd.CommandText = "UPDATE " + Tx.Q(alias) + ".sqlite_master SET sql = replace(sql, @s, @t) WHERE type IN ('view', 'trigger')";
                cmd.Parameters.AddWithValue("@s", Tx.Q(Alias(src)) + ".");
                cmd.Parameters.AddWithValue("@t", Tx.Q(alias) + ".");
                cmd.ExecuteNonQuery();
            }
            using (var bc = OpenAs(tmp, alias))
            {
                using var cmd = bc.CreateCommand();
                cmd.CommandText = "DROP TABLE " + Tx.Q(alias) + ".__tsql_backup";
                cmd.ExecuteNonQuery();
            }
            if (real == null) File.Move(tmp, SqlServerStub.Catalog.PathOf(name));
            else
            {
                // The pages are copied into the attached database through SQLite's backup API, in one transaction, so
                // sessions that have it attached keep working and see the restored data.
                using var bc = new Microsoft.Data.Sqlite.SqliteConnection("Data Source=" + tmp + ";Mode=ReadOnly;Pooling=False");
                bc.Open();
                bc.BackupDatabase(conn, Schema(real, null), "main");
            }
        }
        finally { File.Delete(tmp); }
        generation.AddOrUpdate(real ?? name, 1, (_, g) => g + 1);
        SqlServerStub.Catalog.Invalidate(real ?? name);
        Done(0, 0, false);
    }

    // ---------------- tables ----------------

    string DefaultSql(ScalarExpression e)
    {
        var x = new Tx(this).X(e is ParenthesisExpression pe ? pe.Expression : e, new Scope());
        if (x.S == "tsql_getdate()") return "(strftime('%Y-%m-%d %H:%M:%f','now','localtime'))";
        return "(" + x.S + ")";
    }

    /// <summary>SQLite text for a column definition; foreign keys go to fks.</summary>
    string ColumnSql(ColumnDefinition cd, string table, List<FkMeta> fks, bool forAlter, out bool identity)
    {
        string name = cd.ColumnIdentifier.Value;
        // SQL Server supports computed columns; this stub rejects them with an error.
        if (cd.ComputedColumnExpression != null) throw new SqlError(102, "Computed columns are not supported by the stand-in.");
        string decl = Tx.DataTypeText(cd.DataType);
        TT t = Fn.TypeOf(decl);
        identity = cd.IdentityOptions != null;
        bool pk = cd.Constraints.OfType<UniqueConstraintDefinition>().Any(u => u.IsPrimaryKey);
        bool unique = cd.Constraints.OfType<UniqueConstraintDefinition>().Any(u => !u.IsPrimaryKey);
        bool notNull = cd.Constraints.OfType<NullableConstraintDefinition>().Any(n => !n.Nullable);
        string sql = Tx.Q(name) + " ";
        // An IDENTITY column gets automatic values here only when it is also an int or bigint
        // primary key, and only the seed is read, not the increment; SQL Server numbers any
        // IDENTITY column and honours the increment.
        if (identity && pk && (t == TT.Int || t == TT.BigInt)) sql += "INTEGER PRIMARY KEY AUTOINCREMENT";
        else
        {
            sql += decl;
            if (pk && !forAlter) sql += " PRIMARY KEY";
        }
        if (t == TT.String) sql += " COLLATE CI";
        if (unique && !forAlter) sql += " UNIQUE";
        string dflt = cd.DefaultConstraint != null ? DefaultSql(cd.DefaultConstraint.Expression) : null;
        // For ALTER TABLE ADD, inline PRIMARY KEY and UNIQUE are dropped, and NOT NULL without a
        // default is left nullable; SQL Server applies them all, and on an empty table it adds
        // such a column as NOT NULL.
        if (notNull && !(forAlter && dflt == null)) sql += " NOT NULL";
        if (dflt != null) sql += " DEFAULT " + dflt;
        foreach (var fk in cd.Constraints.OfType<ForeignKeyConstraintDefinition>())
            fks.Add(Fk(fk, table, name));
        return sql;
    }

    FkMeta Fk(ForeignKeyConstraintDefinition fk, string table, string col)
    {
        // Only the first column of a foreign key is kept, and only ON DELETE CASCADE is recorded;
        // SQL Server supports composite keys and ON UPDATE actions.
        string c = col ?? fk.Columns[0].Value;
        string refTable = fk.ReferenceTableName.BaseIdentifier.Value;
        string refCol = fk.ReferencedTableColumns.Count > 0 ? fk.ReferencedTableColumns[0].Value : c;
        return new FkMeta
        {
            Name = fk.ConstraintIdentifier?.Value ?? "FK__" + table + "__" + c + "__" + refTable,
            Table = table, Col = c, RefTable = refTable, RefCol = refCol,
            Cascade = fk.DeleteAction == DeleteUpdateAction.Cascade
        };
    }

    void SaveFks(string alias, List<FkMeta> fks)
    {
        foreach (var f in fks)
            Run("INSERT INTO " + Tx.Q(alias) + ".__tsql_fks (name, tbl, col, reftbl, refcol, cascade) VALUES (@a, @b, @c, @d, @e, @f)",
                ("@a", f.Name), ("@b", f.Table), ("@c", f.Col), ("@d", f.RefTable), ("@e", f.RefCol), ("@f", f.Cascade ? 1L : 0L));
    }

    void CreateTable(CreateTableStatement s)
    {
        var tx = new Tx(this);
        var (db, _, name) = tx.Name(s.SchemaObjectName);
        var fks = new List<FkMeta>();
        var parts = new List<string>();
        long seed = 1;
        bool hasIdentity = false;
        foreach (var cd in s.Definition.ColumnDefinitions)
        {
            parts.Add(ColumnSql(cd, name, fks, false, out bool ident));
            if (ident)
            {
                hasIdentity = true;
                if (cd.IdentityOptions.IdentitySeed is IntegerLiteral il) seed = long.Parse(il.Value);
            }
        }
        foreach (var tc in s.Definition.TableConstraints)
        {
            switch (tc)
            {
                case UniqueConstraintDefinition u:
                    // A second primary key is skipped silently, where SQL Server rejects it. CHECK
                    // and other table constraints fall through this switch unused, while SQL
                    // Server enforces CHECK constraints.
                    if (u.IsPrimaryKey && parts.Any(p => p.Contains("PRIMARY KEY"))) break;
                    parts.Add((u.IsPrimaryKey ? "PRIMARY KEY (" : "UNIQUE (") + string.Join(", ", u.Columns.Select(c => Tx.Q(c.Column.MultiPartIdentifier.Identifiers.Last().Value))) + ")");
                    break;
                case ForeignKeyConstraintDefinition f: fks.Add(Fk(f, name, null)); break;
            }
        }
        if (name.StartsWith("#"))
        {
            string tn = "tmp_" + name.TrimStart('#');
            Run("DROP TABLE IF EXISTS temp." + Tx.Q(tn));
            Run("CREATE TEMP TABLE " + Tx.Q(tn) + " (" + string.Join(", ", parts) + ")");
            temps[name] = s.Definition.ColumnDefinitions.Select(c => new Col(c.ColumnIdentifier.Value, Fn.TypeOf(Tx.DataTypeText(c.DataType)))).ToList();
            Done(0, 0, false);
            return;
        }
        string alias = Schema(db, s.SchemaObjectName);
        db = Catalog(db);
        if (TableCols(db, name) != null) throw new SqlError(2714, "There is already an object named '" + name + "' in the database.");
        Atomic(() =>
        {
            Run("CREATE TABLE " + Tx.Q(alias) + "." + Tx.Q(name) + " (" + string.Join(", ", parts) + ")");
            if (hasIdentity && seed != 1)
                Run("INSERT INTO " + Tx.Q(alias) + ".sqlite_sequence (name, seq) VALUES (@n, @s)", ("@n", name), ("@s", seed - 1));
            SaveFks(alias, fks);
        });
        SqlServerStub.Catalog.Invalidate(db);
        Done(0, 0, false);
    }

    void AlterAdd(AlterTableAddTableElementStatement s)
    {
        var tx = new Tx(this);
        var (db, _, name) = tx.Name(s.SchemaObjectName);
        string alias = Schema(db, s.SchemaObjectName);
        db = Catalog(db);
        var cols = TableCols(db, name) ?? throw new SqlError(4902, "Cannot find the object \"" + name + "\" because it does not exist or you do not have permissions.");
        var fks = new List<FkMeta>();
        Atomic(() =>
        {
            foreach (var cd in s.Definition.ColumnDefinitions)
            {
                if (cols.Any(c => c.Name.Equals(cd.ColumnIdentifier.Value, StringComparison.OrdinalIgnoreCase)))
                    throw new SqlError(2705, "Column names in each table must be unique. Column name '" + cd.ColumnIdentifier.Value + "' in table '" + name + "' is specified more than once.");
                Run("ALTER TABLE " + Tx.Q(alias) + "." + Tx.Q(name) + " ADD COLUMN " + ColumnSql(cd, name, fks, true, out _));
            }
            foreach (var tc in s.Definition.TableConstraints)
            {
                // A table-level PRIMARY KEY added here is ignored, while SQL Server adds the
                // constraint.
                if (tc is ForeignKeyConstraintDefinition f) fks.Add(Fk(f, name, null));
                else if (tc is UniqueConstraintDefinition u && !u.IsPrimaryKey)
                    Run("CREATE UNIQUE INDEX " + Tx.Q(alias) + "." + Tx.Q(name + "$" + (u.ConstraintIdentifier?.Value ?? "UQ_" + name + "_" + spn++)) + " ON " + Tx.Q(name) + " (" +
                        string.Join(", ", u.Columns.Select(c => Tx.Q(c.Column.MultiPartIdentifier.Identifiers.Last().Value))) + ")");
            }
            SaveFks(alias, fks);
        });
        SqlServerStub.Catalog.Invalidate(db);
        Done(0, 0, false);
    }

    void AlterDrop(AlterTableDropTableElementStatement s)
    {
        var tx = new Tx(this);
        var (db, _, name) = tx.Name(s.SchemaObjectName);
        string alias = Schema(db, s.SchemaObjectName);
        db = Catalog(db);
        Atomic(() =>
        {
            foreach (var el in s.AlterTableDropTableElements)
            {
                if (el.TableElementType == TableElementType.Column)
                {
                    foreach (var ix in Indexes(db, name))
                        if ((Scalar("SELECT sql FROM " + Tx.Q(alias) + ".sqlite_master WHERE name = @n", ("@n", name + "$" + ix.name)) as string ?? "").Contains(Tx.Q(el.Name.Value), StringComparison.OrdinalIgnoreCase))
                            Run("DROP INDEX " + Tx.Q(alias) + "." + Tx.Q(name + "$" + ix.name));
                    Run("ALTER TABLE " + Tx.Q(alias) + "." + Tx.Q(name) + " DROP COLUMN " + Tx.Q(el.Name.Value));
                }
                else
                    Run("DELETE FROM " + Tx.Q(alias) + ".__tsql_fks WHERE name = @n", ("@n", el.Name.Value));
            }
        });
        SqlServerStub.Catalog.Invalidate(db);
        Done(0, 0, false);
    }

    /// <summary>ALTER COLUMN: SQLite keeps any value in any column, so only the declared type text changes.</summary>
    void AlterColumn(AlterTableAlterColumnStatement s)
    {
        var tx = new Tx(this);
        var (db, _, name) = tx.Name(s.SchemaObjectName);
        string alias = Schema(db, s.SchemaObjectName);
        db = Catalog(db);
        if (s.DataType == null) { Done(0, 0, false); return; }
        string sql = Scalar("SELECT sql FROM " + Tx.Q(alias) + ".sqlite_master WHERE type = 'table' AND name = @n COLLATE NOCASE", ("@n", name)) as string
            ?? throw new SqlError(4902, "Cannot find the object \"" + name + "\".");
        string col = s.ColumnIdentifier.Value;
        string decl = Tx.DataTypeText(s.DataType);
        var re = new Regex("(\"" + Regex.Escape(col) + "\"\\s+)([A-Za-z0-9_]+(?:\\([^)]*\\))?)", RegexOptions.IgnoreCase);
        var m = re.Match(sql);
        // Only the type text in the stored schema changes, so existing values are not converted
        // and any NULL or NOT NULL in the statement is ignored; SQL Server converts the data,
        // failing on values that do not fit, and applies the nullability.
        if (m.Success && m.Groups[2].Value != "INTEGER")
        {
            string newSql = sql.Substring(0, m.Groups[2].Index) + decl + sql.Substring(m.Groups[2].Index + m.Groups[2].Length);
            int ver = Convert.ToInt32(Scalar("PRAGMA " + Tx.Q(alias) + ".schema_version"));
            Run("PRAGMA writable_schema=ON");
            try
            {
                Run("UPDATE " + Tx.Q(alias) + ".sqlite_master SET sql = @s WHERE type = 'table' AND name = @n COLLATE NOCASE", ("@s", newSql), ("@n", name));
                Run("PRAGMA " + Tx.Q(alias) + ".schema_version=" + (ver + 1));
            }
            finally { Run("PRAGMA writable_schema=OFF"); }
        }
        SqlServerStub.Catalog.Invalidate(db);
        Done(0, 0, false);
    }

    void DropTable(DropTableStatement s)
    {
        var tx = new Tx(this);
        foreach (var o in s.Objects)
        {
            var (db, _, name) = tx.Name(o);
            if (name.StartsWith("#"))
            {
                if (!temps.Remove(name) && !s.IsIfExists) throw new SqlError(3701, "Cannot drop the table '" + name + "', because it does not exist or you do not have permission.");
                Run("DROP TABLE IF EXISTS temp." + Tx.Q("tmp_" + name.TrimStart('#')));
                continue;
            }
            if (SqlServerStub.Catalog.FindDatabase(db) == null || TableCols(db, name) == null)
            {
                if (s.IsIfExists) continue;
                throw new SqlError(3701, "Cannot drop the table '" + name + "', because it does not exist or you do not have permission.");
            }
            string alias = Schema(db, o);
            db = Catalog(db);
            Atomic(() =>
            {
                // SQL Server refuses to drop a table that a foreign key references; no such check
                // is made here.
                Run("DROP TABLE " + Tx.Q(alias) + "." + Tx.Q(name));
                Run("DELETE FROM " + Tx.Q(alias) + ".__tsql_triggers WHERE tbl = @n", ("@n", name));
                Run("DELETE FROM " + Tx.Q(alias) + ".__tsql_fks WHERE tbl = @n", ("@n", name));
            });
            SqlServerStub.Catalog.Invalidate(db);
        }
        Done(0, 0, false);
    }

    void Truncate(TruncateTableStatement s)
    {
        var tx = new Tx(this);
        var (db, _, name) = tx.Name(s.TableName);
        string alias = Schema(db, s.TableName);
        Atomic(() =>
        {
            // Deleting the sequence row makes numbering restart at 1 even for a table created with
            // another seed, while SQL Server's TRUNCATE resets to the seed. SQL Server also
            // refuses to truncate a table referenced by a foreign key, which is not checked here.
            Run("DELETE FROM " + Tx.Q(alias) + "." + Tx.Q(name));
            try { Run("DELETE FROM " + Tx.Q(alias) + ".sqlite_sequence WHERE name = @n COLLATE NOCASE", ("@n", name)); } catch (Microsoft.Data.Sqlite.SqliteException) { }
        });
        Done(0, 0, false);
    }

    // ---------------- views, indexes, triggers ----------------

    void CreateView(SchemaObjectName on, IList<Identifier> colNames, SelectStatement sel, bool alter)
    {
        var tx = new Tx(this);
        var (db, _, name) = tx.Name(on);
        string alias = Schema(db, on);
        db = Catalog(db);
        string sql = tx.Query(sel.QueryExpression, new Scope(), out var cols);
        if (tx.VTables.Count > 0) throw new SqlError(102, "A view over sys views is not supported by the stand-in.");
        if (cols != null && colNames.Count > 0)
            for (int i = 0; i < cols.Count && i < colNames.Count; i++) cols[i] = new Col(colNames[i].Value, cols[i].Type);
        string colList = colNames.Count > 0 ? " (" + string.Join(", ", colNames.Select(c => Tx.Q(c.Value))) + ")" : "";
        bool exists = Scalar("SELECT 1 FROM " + Tx.Q(alias) + ".sqlite_master WHERE name = @n COLLATE NOCASE AND type IN ('view','table')", ("@n", name)) != null;
        if (exists && !alter) throw new SqlError(2714, "There is already an object named '" + name + "' in the database.");
        Atomic(() =>
        {
            if (exists) Run("DROP VIEW " + Tx.Q(alias) + "." + Tx.Q(name));
            Run("CREATE VIEW " + Tx.Q(alias) + "." + Tx.Q(name) + colList + " AS " + sql);
            Run("DELETE FROM " + Tx.Q(alias) + ".__tsql_views WHERE name = @n", ("@n", name));
            if (cols != null)
                Run("INSERT INTO " + Tx.Q(alias) + ".__tsql_views (name, cols) VALUES (@n, @c)", ("@n", name), ("@c", string.Join("|", cols.Select(c => c.Name + ":" + c.Type))));
        });
        SqlServerStub.Catalog.Invalidate(db);
        Done(0, 0, false);
    }

    void DropView(DropViewStatement s)
    {
        var tx = new Tx(this);
        foreach (var o in s.Objects)
        {
            var (db, _, name) = tx.Name(o);
            string alias = Schema(db, o);
            db = Catalog(db);
            if (Scalar("SELECT 1 FROM " + Tx.Q(alias) + ".sqlite_master WHERE name = @n COLLATE NOCASE AND type = 'view'", ("@n", name)) == null)
            {
                if (s.IsIfExists) continue;
                throw new SqlError(3701, "Cannot drop the view '" + name + "', because it does not exist or you do not have permission.");
            }
            Run("DROP VIEW " + Tx.Q(alias) + "." + Tx.Q(name));
            Run("DELETE FROM " + Tx.Q(alias) + ".__tsql_views WHERE name = @n", ("@n", name));
            SqlServerStub.Catalog.Invalidate(db);
        }
        Done(0, 0, false);
    }

    void CreateIndex(CreateIndexStatement s)
    {
        var tx = new Tx(this);
        var (db, _, table) = tx.Name(s.OnName);
        string alias = Schema(db, s.OnName);
        db = Catalog(db);
        if (TableCols(db, table) == null) throw new SqlError(1088, "Cannot find the object \"" + table + "\" because it does not exist or you do not have permissions.");
        string ix = table + "$" + s.Name.Value;
        if (Scalar("SELECT 1 FROM " + Tx.Q(alias) + ".sqlite_master WHERE type = 'index' AND name = @n COLLATE NOCASE", ("@n", ix)) != null)
            throw new SqlError(1913, "The operation failed because an index or statistics with name '" + s.Name.Value + "' already exists on table 'dbo." + table + "'.");
        Run("CREATE " + (s.Unique ? "UNIQUE " : "") + "INDEX " + Tx.Q(alias) + "." + Tx.Q(ix) + " ON " + Tx.Q(table) + " (" +
            string.Join(", ", s.Columns.Select(c => Tx.Q(c.Column.MultiPartIdentifier.Identifiers.Last().Value) + (c.SortOrder == SortOrder.Descending ? " DESC" : ""))) + ")");
        Done(0, 0, false);
    }

    void DropIndex(DropIndexStatement s)
    {
        var tx = new Tx(this);
        foreach (var cl in s.DropIndexClauses)
        {
            string db, table, name;
            SchemaObjectName on;
            if (cl is DropIndexClause d) { (db, _, table) = tx.Name(d.Object); name = d.Index.Value; on = d.Object; }
            else if (cl is BackwardsCompatibleDropIndexClause b)
            {
                var ids = b.Index;
                name = ids.ChildIdentifier.Value; table = ids.BaseIdentifier.Value; db = ids.DatabaseIdentifier?.Value ?? CurDb; on = null;
            }
            else continue;
            string alias = Schema(db, on);
            string ix = table + "$" + name;
            if (Scalar("SELECT 1 FROM " + Tx.Q(alias) + ".sqlite_master WHERE type = 'index' AND name = @n COLLATE NOCASE", ("@n", ix)) == null)
            {
                if (s.IsIfExists) continue;
                throw new SqlError(3701, "Cannot drop the index '" + table + "." + name + "', because it does not exist or you do not have permission.");
            }
            Run("DROP INDEX " + Tx.Q(alias) + "." + Tx.Q(ix));
        }
        Done(0, 0, false);
    }

    void CreateTrigger(TriggerStatementBody s, string text, bool alter)
    {
        var tx = new Tx(this);
        var (db, _, table) = tx.Name(s.TriggerObject.Name);
        string name = s.Name.BaseIdentifier.Value;
        string alias = Schema(db, s.TriggerObject.Name);
        db = Catalog(db);
        if (TableCols(db, table) == null) throw new SqlError(8197, "The object '" + table + "' does not exist or is invalid for this operation.");
        // SQL Server supports INSTEAD OF triggers; this stub rejects them.
        if (s.TriggerType == TriggerType.InsteadOf) throw new SqlError(102, "INSTEAD OF triggers are not supported by the stand-in.");
        bool exists = Triggers(db).Any(t => t.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
        if (exists && !alter) throw new SqlError(2714, "There is already an object named '" + name + "' in the database.");
        string body = text.Substring(s.StartOffset, s.FragmentLength);
        var acts = s.TriggerActions.Select(a => a.TriggerActionType).ToList();
        Run("DELETE FROM " + Tx.Q(alias) + ".__tsql_triggers WHERE name = @n", ("@n", name));
        Run("INSERT INTO " + Tx.Q(alias) + ".__tsql_triggers (name, tbl, ins, upd, del, body) VALUES (@n, @t, @i, @u, @d, @b)",
            ("@n", name), ("@t", table), ("@i", acts.Contains(TriggerActionType.Insert) ? 1L : 0L), ("@u", acts.Contains(TriggerActionType.Update) ? 1L : 0L),
            ("@d", acts.Contains(TriggerActionType.Delete) ? 1L : 0L), ("@b", body));
        SqlServerStub.Catalog.Invalidate(db);
        Done(0, 0, false);
    }

    void DropTrigger(DropTriggerStatement s)
    {
        var tx = new Tx(this);
        foreach (var o in s.Objects)
        {
            var (db, _, name) = tx.Name(o);
            string alias = Schema(db, o);
            db = Catalog(db);
            if (!Triggers(db).Any(t => t.Name.Equals(name, StringComparison.OrdinalIgnoreCase)))
            {
                if (s.IsIfExists) continue;
                throw new SqlError(3701, "Cannot drop the trigger '" + name + "', because it does not exist or you do not have permission.");
            }
            Run("DELETE FROM " + Tx.Q(alias) + ".__tsql_triggers WHERE name = @n", ("@n", name));
            SqlServerStub.Catalog.Invalidate(db);
        }
        Done(0, 0, false);
    }

    void Dbcc(DbccStatement s)
    {
        // Every DBCC command other than CHECKIDENT finishes here without doing any work, while SQL
        // Server runs it.
        if (s.Command != DbccCommand.CheckIdent) { Done(0, 0, false); return; }
        var vals = s.Literals.Select(l => l.Value switch
        {
            StringLiteral sl => sl.Value,
            IntegerLiteral il => il.Value,
            UnaryExpression ue when ue.Expression is IntegerLiteral il2 => "-" + il2.Value,
            ColumnReferenceExpression cr => cr.MultiPartIdentifier.Identifiers.Last().Value,
            null => l.Name,
            _ => l.Value.ToString()
        }).ToList();
        var p = SplitName(vals[0]);
        string db = p.Count >= 3 && p[^3] != "" ? p[^3] : CurDb;
        string table = p[^1];
        string alias = Schema(db, null);
        db = Catalog(db);
        if (TableCols(db, table) == null) throw new SqlError(2501, "Cannot find a table or object with the name \"" + table + "\". Check the system catalog.");
        var idCol = RawColumns(db, table).FirstOrDefault(c => c.identity);
        if (idCol.name == null) throw new SqlError(7997, "'" + table + "' does not contain an identity column.");
        string seqT = Tx.Q(alias) + ".sqlite_sequence";
        object cur = Scalar("SELECT seq FROM " + seqT + " WHERE name = @n COLLATE NOCASE", ("@n", table));
        if (vals.Count >= 2 && vals[1].Equals("reseed", StringComparison.OrdinalIgnoreCase))
        {
            long v;
            if (vals.Count >= 3) v = long.Parse(vals[2]);
            else v = Convert.ToInt64(Scalar("SELECT ifnull(max(" + Tx.Q(idCol.name) + "), 0) FROM " + Tx.Q(alias) + "." + Tx.Q(table)));
            // A table that never held a row starts at the new seed itself; otherwise at seed + 1.
            if (cur == null) Run("INSERT INTO " + seqT + " (name, seq) VALUES (@n, @s)", ("@n", table), ("@s", v - 1));
            else Run("UPDATE " + seqT + " SET seq = @s WHERE name = @n COLLATE NOCASE", ("@n", table), ("@s", v));
        }
        // No identity information message is sent, and without RESEED nothing changes, whereas SQL
        // Server reports the current identity value and raises it to the column's maximum if it is
        // lower.
        Done(0, 0, false);
    }
}
