// INSERT, UPDATE, DELETE and EF's MERGE for the SQL Server stand-in, with T-SQL triggers and foreign keys run by the engine.
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStub;

partial class Engine
{
    /// <summary>SQLite name of a DML target and its columns.</summary>
    (string sql, string db, string table, List<Col> cols) Target(Tx tx, TableReference t)
    {
        if (t is VariableTableReference vt)
            return ("temp." + Tx.Q("tv_" + vt.Variable.Name.TrimStart('@')), null, vt.Variable.Name, TempCols(vt.Variable.Name));
        var nt = t as NamedTableReference ?? throw new SqlError(102, "Unsupported DML target.");
        var (db, _, name) = tx.Name(nt.SchemaObject);
        if (name.StartsWith("#")) return ("temp." + Tx.Q("tmp_" + name.TrimStart('#')), null, name, TempCols(name));
        string s = Schema(db, nt.SchemaObject);
        db = Catalog(db);
        var cols = TableCols(db, name) ?? throw new SqlError(208, "Invalid object name '" + name + "'.");
        return (Tx.Q(s) + "." + Tx.Q(name), db, name, cols);
    }

    bool NeedCapture(string db, string table, char op)
    {
        if (db == null) return false;
        if (Triggers(db).Any(t => t.Table.Equals(table, StringComparison.OrdinalIgnoreCase) && (op == 'I' ? t.Ins : op == 'U' ? t.Upd : t.Del))) return true;
        var fks = Fks(db);
        if (op == 'D') return fks.Any(f => f.RefTable.Equals(table, StringComparison.OrdinalIgnoreCase));
        // For 'U', only foreign keys where this table is the child are checked. Updating a key
        // that other rows still reference therefore passes here, whereas SQL Server raises error
        // 547.
        return fks.Any(f => f.Table.Equals(table, StringComparison.OrdinalIgnoreCase));
    }

    bool HasIdentity(string db, string table) => db != null && RawColumns(db, table).Any(c => c.identity);

    void ExecInsert(InsertStatement s)
    {
        var spec = s.InsertSpecification;
        // SQL Server accepts an OUTPUT clause on INSERT, but this stub rejects it with error 102
        // before any work is done.
        if (spec.OutputClause != null || spec.OutputIntoClause != null) throw new SqlError(102, "OUTPUT is not supported by the stand-in.");
        var tx = new Tx(this);
        var (tsql, db, table, tcols) = Target(tx, spec.Target);
        List<Col> cols;
        if (spec.Columns.Count > 0)
            cols = spec.Columns.Select(c =>
            {
                string n = c.MultiPartIdentifier.Identifiers.Last().Value;
                return tcols.FirstOrDefault(x => x.Name.Equals(n, StringComparison.OrdinalIgnoreCase)) ?? throw new SqlError(207, "Invalid column name '" + n + "'.");
            }).ToList();
        else
        {
            var ident = db != null ? RawColumns(db, table).Where(c => c.identity).Select(c => c.name).ToHashSet(StringComparer.OrdinalIgnoreCase) : new HashSet<string>();
            cols = tcols.Where(c => !ident.Contains(c.Name)).ToList();
        }
        var types = cols.Select(c => c.Type).ToArray();
        string src;
        switch (spec.InsertSource)
        {
            case ValuesInsertSource v when v.IsDefaultValues: src = "DEFAULT VALUES"; break;
            case ValuesInsertSource v:
                src = "VALUES " + string.Join(", ", v.RowValues.Select(rv =>
                {
                    // This check fires when there are too many values as well as too few, and both
                    // cases give error 110. SQL Server gives error 109 when the column list is
                    // longer than the row of values.
                    if (rv.ColumnValues.Count != cols.Count) throw new SqlError(110, "There are fewer columns in the INSERT statement than values specified in the VALUES clause.");
                    return "(" + string.Join(", ", rv.ColumnValues.Select((e, i) => tx.Coerce(tx.X(e, new Scope()), types[i]))) + ")";
                }));
                break;
            case SelectInsertSource si: src = tx.Query(si.Select, new Scope(), out _, types); break;
            // SQL Server accepts INSERT … EXEC, but this stub rejects any source that is neither
            // VALUES nor a SELECT with error 102.
            default: throw new SqlError(102, "EXEC as an INSERT source is not supported by the stand-in.");
        }
        string sql = "INSERT INTO " + tsql + (cols.Count > 0 ? " (" + string.Join(", ", cols.Select(c => Tx.Q(c.Name))) + ") " : " ") + src;
        long count = 0;
        Atomic(() =>
        {
            Materialize(tx);
            count = InsertCore(sql, db, table, tcols);
        });
        RowCount = count;
        Done(0xC3, count, true);
    }

    long InsertCore(string sql, string db, string table, List<Col> tcols)
    {
        bool capture = NeedCapture(db, table, 'I');
        List<object[]> rows = null;
        long count;
        if (capture) { rows = Rows(sql + " RETURNING *"); count = rows.Count; }
        else count = Run(sql);
        if (count > 0 && db != null && HasIdentity(db, table))
        {
            ScopeIdentity = LastIdentity = Scalar("SELECT last_insert_rowid()");
        }
        if (capture)
        {
            CheckChildFks(db, table, tcols, rows, "INSERT");
            FireTriggers(db, table, 'I', tcols, rows, new List<object[]>());
        }
        RowCount = count;
        return count;
    }

    string SetList(Tx tx, IList<SetClause> sets, List<Col> tcols, Scope sc, bool forSelect, List<string> names)
    {
        var parts = new List<string>();
        foreach (var sc0 in sets)
        {
            // SQL Server also allows SET @variable = … in an UPDATE, which this stub rejects with
            // error 102. For SET @v = column = value, the column is updated but the variable is
            // never read or set.
            if (!(sc0 is AssignmentSetClause a) || a.Column == null) throw new SqlError(102, "Only SET column = value is supported by the stand-in.");
            string n = a.Column.MultiPartIdentifier.Identifiers.Last().Value;
            var c = tcols.FirstOrDefault(x => x.Name.Equals(n, StringComparison.OrdinalIgnoreCase)) ?? throw new SqlError(207, "Invalid column name '" + n + "'.");
            var x = tx.X(a.NewValue, sc);
            string v = tx.Coerce(x, c.Type);
            if (a.AssignmentKind != AssignmentKind.Equals)
            {
                // Compound kinds other than +=, -=, *= and /= fall to the default and add. These
                // include %=, &=, |= and ^=, for which SQL Server applies the named operator.
                string op = a.AssignmentKind switch { AssignmentKind.AddEquals => " + ", AssignmentKind.SubtractEquals => " - ", AssignmentKind.MultiplyEquals => " * ", AssignmentKind.DivideEquals => " / ", _ => " + " };
                v = (c.Type == TT.String && op == " + ") ? "(" + Tx.Q(c.Name) + " || " + v + ")" : "(" + Tx.Q(c.Name) + op + v + ")";
            }
            names.Add(c.Name);
            parts.Add(forSelect ? v + " AS " + Tx.Q("__v" + parts.Count) : Tx.Q(c.Name) + " = " + v);
        }
        return string.Join(", ", parts);
    }

    /// <summary>FROM text for UPDATE/DELETE … FROM, and the alias that stands for the target.</summary>
    (string from, string alias) TargetInFrom(Tx tx, FromClause fc, NamedTableReference nt, string db, string table, Scope sc)
    {
        string from = string.Join(", ", fc.TableReferences.Select(t => tx.TableRef(t, sc)));
        string tn = nt?.SchemaObject.BaseIdentifier.Value ?? table;
        var src = sc.Srcs.FirstOrDefault(x => string.Equals(x.Alias, tn, StringComparison.OrdinalIgnoreCase) && x.Table != null)
               ?? sc.Srcs.FirstOrDefault(x => string.Equals(x.Table, table, StringComparison.OrdinalIgnoreCase) && string.Equals(x.Db, db, StringComparison.OrdinalIgnoreCase));
        if (src != null) return (from, src.Alias);
        var (sql, s2) = tx.NamedTable(nt.SchemaObject, null);
        sc.Srcs.Add(s2);
        return (from + ", " + sql, s2.Alias);
    }

    void ExecUpdate(UpdateStatement s)
    {
        var spec = s.UpdateSpecification;
        if (spec.OutputClause != null || spec.OutputIntoClause != null) throw new SqlError(102, "OUTPUT is not supported by the stand-in.");
        var tx = new Tx(this);
        var nt = spec.Target as NamedTableReference;
        string db, table, tsql;
        List<Col> tcols;
        // UPDATE alias SET … FROM T alias: the target is the table the alias names.
        NamedTableReference real = nt;
        if (nt != null && spec.FromClause != null && nt.SchemaObject.SchemaIdentifier == null && nt.SchemaObject.DatabaseIdentifier == null)
            real = FindAliased(spec.FromClause, nt.SchemaObject.BaseIdentifier.Value) ?? nt;
        (tsql, db, table, tcols) = Target(tx, (TableReference)real ?? spec.Target);
        bool capture = NeedCapture(db, table, 'U');
        var sc = new Scope();
        var names = new List<string>();
        string sql;
        long count = 0;
        if (spec.FromClause == null && !capture && spec.TopRowFilter == null)
        {
            string alias = nt?.Alias?.Value ?? table;
            sc.Srcs.Add(new Src { Alias = alias, Cols = tcols, Db = db, Table = table });
            sql = "UPDATE " + tsql + " AS " + Tx.Q(alias) + " SET " + SetList(tx, spec.SetClauses, tcols, sc, false, names);
            if (spec.WhereClause?.SearchCondition != null) sql += " WHERE " + tx.B(spec.WhereClause.SearchCondition, sc);
            Atomic(() => { Materialize(tx); count = Run(sql); });
        }
        else
        {
            string from, alias;
            if (spec.FromClause != null) (from, alias) = TargetInFrom(tx, spec.FromClause, real, db, table, sc);
            else
            {
                var (fsql, src) = tx.NamedTable(((NamedTableReference)spec.Target).SchemaObject, nt?.Alias?.Value);
                sc.Srcs.Add(src); from = fsql; alias = src.Alias;
            }
            string sel = "SELECT " + Tx.Q(alias) + ".rowid AS __rid, " + SetList(tx, spec.SetClauses, tcols, sc, true, names) + " FROM " + from;
            if (spec.WhereClause?.SearchCondition != null) sel += " WHERE " + tx.B(spec.WhereClause.SearchCondition, sc);
            // The Percent flag of TOP is never looked at, so TOP (n) PERCENT here and in DELETE
            // limits to n rows. SQL Server takes that share of the matching rows instead.
            if (spec.TopRowFilter != null) sel += " LIMIT " + tx.X(spec.TopRowFilter.Expression, sc).S;
            string tmp = "__upd" + (++spn);
            string bare = Tx.Q(table);
            Atomic(() =>
            {
                Materialize(tx);
                Run("CREATE TEMP TABLE " + Tx.Q(tmp) + " AS " + sel);
                try
                {
                    List<object[]> deleted = capture ? Rows("SELECT * FROM " + tsql + " WHERE rowid IN (SELECT __rid FROM temp." + Tx.Q(tmp) + ")") : null;
                    string upd = "UPDATE " + tsql + " SET " + string.Join(", ", names.Select((n, i) => Tx.Q(n) + " = __u." + Tx.Q("__v" + i)))
                        + " FROM temp." + Tx.Q(tmp) + " AS __u WHERE " + bare + ".rowid = __u.__rid";
                    if (capture)
                    {
                        var inserted = Rows(upd + " RETURNING *");
                        count = inserted.Count;
                        CheckChildFks(db, table, tcols, inserted, "UPDATE");
                        FireTriggers(db, table, 'U', tcols, inserted, deleted);
                    }
                    else count = Run(upd);
                }
                finally { Run("DROP TABLE IF EXISTS temp." + Tx.Q(tmp)); }
            });
        }
        RowCount = count;
        Done(0xC5, count, true);
    }

    static NamedTableReference FindAliased(FromClause fc, string alias)
    {
        NamedTableReference found = null;
        void Walk(TableReference t)
        {
            switch (t)
            {
                case NamedTableReference n when n.Alias != null && n.Alias.Value.Equals(alias, StringComparison.OrdinalIgnoreCase): found ??= n; break;
                case JoinTableReference j: Walk(j.FirstTableReference); Walk(j.SecondTableReference); break;
                case JoinParenthesisTableReference p: Walk(p.Join); break;
            }
        }
        foreach (var t in fc.TableReferences) Walk(t);
        return found;
    }

    void ExecDelete(DeleteStatement s)
    {
        var spec = s.DeleteSpecification;
        if (spec.OutputClause != null || spec.OutputIntoClause != null) throw new SqlError(102, "OUTPUT is not supported by the stand-in.");
        var tx = new Tx(this);
        var nt = spec.Target as NamedTableReference;
        NamedTableReference real = nt;
        if (nt != null && spec.FromClause != null && nt.SchemaObject.SchemaIdentifier == null && nt.SchemaObject.DatabaseIdentifier == null)
            real = FindAliased(spec.FromClause, nt.SchemaObject.BaseIdentifier.Value) ?? nt;
        var (tsql, db, table, tcols) = Target(tx, (TableReference)real ?? spec.Target);
        var sc = new Scope();
        string sql;
        if (spec.FromClause == null && spec.TopRowFilter == null)
        {
            string alias = nt?.Alias?.Value ?? table;
            sc.Srcs.Add(new Src { Alias = alias, Cols = tcols, Db = db, Table = table });
            sql = "DELETE FROM " + tsql + " AS " + Tx.Q(alias);
            if (spec.WhereClause?.SearchCondition != null) sql += " WHERE " + tx.B(spec.WhereClause.SearchCondition, sc);
        }
        else
        {
            string from, alias;
            if (spec.FromClause != null) (from, alias) = TargetInFrom(tx, spec.FromClause, real, db, table, sc);
            else
            {
                var (fsql, src) = tx.NamedTable(nt.SchemaObject, nt.Alias?.Value);
                sc.Srcs.Add(src); from = fsql; alias = src.Alias;
            }
            string sel = "SELECT " + Tx.Q(alias) + ".rowid FROM " + from;
            if (spec.WhereClause?.SearchCondition != null) sel += " WHERE " + tx.B(spec.WhereClause.SearchCondition, sc);
            if (spec.TopRowFilter != null) sel += " LIMIT " + tx.X(spec.TopRowFilter.Expression, sc).S;
            sql = "DELETE FROM " + tsql + " WHERE rowid IN (" + sel + ")";
        }
        long count = 0;
        Atomic(() => { Materialize(tx); count = DeleteCore(sql, db, table, tcols); });
        RowCount = count;
        Done(0xC4, count, true);
    }

    long DeleteCore(string sql, string db, string table, List<Col> tcols)
    {
        if (!NeedCapture(db, table, 'D')) return Run(sql);
        var deleted = Rows(sql + " RETURNING *");
        string s = Schema(db, null);
        foreach (var fk in Fks(db).Where(f => f.RefTable.Equals(table, StringComparison.OrdinalIgnoreCase)))
        {
            int k = tcols.FindIndex(c => c.Name.Equals(fk.RefCol, StringComparison.OrdinalIgnoreCase));
            if (k < 0) continue;
            var keys = deleted.Select(r => r[k]).Where(v => v != null).Distinct().ToList();
            if (keys.Count == 0) continue;
            string child = Tx.Q(s) + "." + Tx.Q(fk.Table);
            string where = " WHERE " + Tx.Q(fk.Col) + " IN (" + string.Join(", ", keys.Select(Literal)) + ")";
            if (fk.Cascade)
            {
                var ccols = TableCols(db, fk.Table);
                DeleteCore("DELETE FROM " + child + where, db, fk.Table, ccols);
            }
            else if (Scalar("SELECT 1 FROM " + child + where + " LIMIT 1") != null)
                throw new SqlError(547, "The DELETE statement conflicted with the REFERENCE constraint \"" + fk.Name + "\". The conflict occurred in database \"" + db + "\", table \"dbo." + fk.Table + "\", column '" + fk.Col + "'.");
        }
        FireTriggers(db, table, 'D', tcols, new List<object[]>(), deleted);
        return deleted.Count;
    }

    static string Literal(object v) => v switch
    {
        null => "NULL",
        long l => l.ToString(),
        double d => d.ToString("R", Fn.Inv),
        string s => Tx.Lit(s),
        byte[] b => "X'" + Convert.ToHexString(b) + "'",
        _ => Tx.Lit(v.ToString())
    };

    void CheckChildFks(string db, string table, List<Col> tcols, List<object[]> rows, string verb)
    {
        if (db == null || rows.Count == 0) return;
        string s = Schema(db, null);
        foreach (var fk in Fks(db).Where(f => f.Table.Equals(table, StringComparison.OrdinalIgnoreCase)))
        {
            int k = tcols.FindIndex(c => c.Name.Equals(fk.Col, StringComparison.OrdinalIgnoreCase));
            if (k < 0) continue;
            foreach (var v in rows.Select(r => r[k]).Where(v => v != null).Distinct())
                if (Scalar("SELECT 1 FROM " + Tx.Q(s) + "." + Tx.Q(fk.RefTable) + " WHERE " + Tx.Q(fk.RefCol) + " = " + Literal(v) + " LIMIT 1") == null)
                    throw new SqlError(547, "The " + verb + " statement conflicted with the FOREIGN KEY constraint \"" + fk.Name + "\". The conflict occurred in database \"" + db + "\", table \"dbo." + fk.RefTable + "\", column '" + fk.RefCol + "'.");
        }
    }

    /// <summary>Runs the AFTER triggers of a table once for the statement, with inserted and deleted as temp tables.</summary>
    void FireTriggers(string db, string table, char op, List<Col> tcols, List<object[]> ins, List<object[]> del)
    {
        if (db == null) return;
        var list = Triggers(db).Where(t => t.Table.Equals(table, StringComparison.OrdinalIgnoreCase) && (op == 'I' ? t.Ins : op == 'U' ? t.Upd : t.Del)).ToList();
        // The skip below matches this trigger's name anywhere on the stack. Indirect recursion,
        // through another table's trigger back to this one, is therefore stopped too. SQL Server
        // with RECURSIVE_TRIGGERS off blocks only direct recursion.
        foreach (var t in list)
        {
            // RECURSIVE_TRIGGERS is off: a trigger does not fire itself again.
            if (trig.Any(x => x.Name.Equals(t.Name, StringComparison.OrdinalIgnoreCase) && x.Db.Equals(db, StringComparison.OrdinalIgnoreCase))) continue;
            if (trig.Count >= 32) throw new SqlError(217, "Maximum stored procedure, function, trigger, or view nesting level exceeded (limit 32).");
            int lvl = trig.Count + 1;
            var ctx = new TrigCtx { InsTable = "__ins" + lvl, DelTable = "__del" + lvl, Db = db, Table = table, Name = t.Name, Cols = tcols };
            string colDefs = "(" + string.Join(", ", tcols.Select(c => Tx.Q(c.Name) + " " + SqlType(c.Type))) + ")";
            Run("DROP TABLE IF EXISTS temp." + Tx.Q(ctx.InsTable) + "; DROP TABLE IF EXISTS temp." + Tx.Q(ctx.DelTable) + ";");
            Run("CREATE TEMP TABLE " + Tx.Q(ctx.InsTable) + " " + colDefs + "; CREATE TEMP TABLE " + Tx.Q(ctx.DelTable) + " " + colDefs + ";");
            InsertRows("temp." + Tx.Q(ctx.InsTable), tcols.Count, ins);
            InsertRows("temp." + Tx.Q(ctx.DelTable), tcols.Count, del);
            var saveVars = vars; var saveDb = CurDb; var saveRc = RowCount; var saveId = ScopeIdentity;
            vars = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
            CurDb = db;
            trig.Push(ctx);
            try
            {
                var frag = Parse(t.Text);
                var ct = ((TSqlScript)frag).Batches.SelectMany(b => b.Statements).OfType<TriggerStatementBody>().First();
                RowCount = ins.Count + del.Count > 0 ? Math.Max(ins.Count, del.Count) : 0;
                foreach (var st in ct.StatementList.Statements) Exec(st, t.Text);
            }
            catch (ReturnSignal) { }
            finally
            {
                trig.Pop();
                vars = saveVars; CurDb = saveDb; RowCount = saveRc; ScopeIdentity = saveId;
                Run("DROP TABLE IF EXISTS temp." + Tx.Q(ctx.InsTable) + "; DROP TABLE IF EXISTS temp." + Tx.Q(ctx.DelTable) + ";");
            }
        }
    }

    // ---------------- EF Core's MERGE for several inserts ----------------

    void CreateTableVariable(DeclareTableVariableStatement s)
    {
        var body = s.Body;
        string name = body.VariableName.Value;
        var cols = body.Definition.ColumnDefinitions.Select(c => new Col(c.ColumnIdentifier.Value, Fn.TypeOf(Tx.DataTypeText(c.DataType)))).ToList();
        temps[name] = cols;
        string t = "temp." + Tx.Q("tv_" + name.TrimStart('@'));
        Run("DROP TABLE IF EXISTS " + t);
        Run("CREATE TEMP TABLE " + Tx.Q("tv_" + name.TrimStart('@')) + " (" + string.Join(", ", cols.Select(c => Tx.Q(c.Name) + " " + SqlType(c.Type))) + ")");
    }

    /// <summary>MERGE … USING (VALUES …) ON 1=0 WHEN NOT MATCHED THEN INSERT … OUTPUT INSERTED.x, i.y [INTO @t]: row by row inserts.</summary>
    void ExecMerge(MergeStatement s)
    {
        var spec = s.MergeSpecification;
        var tx = new Tx(this);
        var (tsql, db, table, tcols) = Target(tx, spec.Target);
        // SQL Server's MERGE also takes WHEN MATCHED and several action clauses. Here anything
        // other than one insert action over a VALUES source gives error 102.
        if (!(spec.TableReference is InlineDerivedTable src) || spec.ActionClauses.Count != 1 || !(spec.ActionClauses[0].Action is InsertMergeAction ia))
            throw new SqlError(102, "Only EF Core's insert-only MERGE is supported by the stand-in.");
        string srcAlias = src.Alias.Value;
        var srcCols = src.Columns.Select(c => c.Value).ToList();
        var insCols = ia.Columns.Select(c => tcols.First(x => x.Name.Equals(c.MultiPartIdentifier.Identifiers.Last().Value, StringComparison.OrdinalIgnoreCase))).ToList();
        var outRows = new List<object[]>();
        var output = spec.OutputClause?.SelectColumns ?? spec.OutputIntoClause?.SelectColumns;
        long count = 0;
        Atomic(() =>
        {
            foreach (var rv in src.RowValues)
            {
                var rowScope = new Scope();
                var vals = rv.ColumnValues.Select(v => tx.X(v, rowScope)).ToList();
                string ValueOf(ScalarExpression e)
                {
                    if (e is ColumnReferenceExpression cr)
                    {
                        var ids = cr.MultiPartIdentifier.Identifiers;
                        int k = srcCols.FindIndex(c => c.Equals(ids.Last().Value, StringComparison.OrdinalIgnoreCase));
                        if (k >= 0 && (ids.Count == 1 || ids[0].Value.Equals(srcAlias, StringComparison.OrdinalIgnoreCase))) return vals[k].S;
                    }
                    return tx.X(e, rowScope).S;
                }
                var exprs = ia.Source is ValuesInsertSource vis ? vis.RowValues[0].ColumnValues.Select(ValueOf).ToList() : new List<string>();
                string sql = "INSERT INTO " + tsql + (insCols.Count > 0 ? " (" + string.Join(", ", insCols.Select(c => Tx.Q(c.Name))) + ") VALUES (" +
                    string.Join(", ", exprs.Select((e, i) => tx.Coerce(new X(e, TT.Unknown), insCols[i].Type))) + ")" : " DEFAULT VALUES");
                var rows = Rows(sql + " RETURNING *");
                count += rows.Count;
                if (HasIdentity(db, table)) ScopeIdentity = LastIdentity = Scalar("SELECT last_insert_rowid()");
                CheckChildFks(db, table, tcols, rows, "INSERT");
                FireTriggers(db, table, 'I', tcols, rows, new List<object[]>());
                if (output != null)
                {
                    var o = new List<object>();
                    foreach (var el in output)
                    {
                        var e = ((SelectScalarExpression)el).Expression as ColumnReferenceExpression;
                        var ids = e.MultiPartIdentifier.Identifiers;
                        if (ids.Count > 1 && ids[0].Value.Equals("inserted", StringComparison.OrdinalIgnoreCase))
                            o.Add(rows[0][tcols.FindIndex(c => c.Name.Equals(ids[1].Value, StringComparison.OrdinalIgnoreCase))]);
                        else
                            o.Add(Scalar("SELECT " + ValueOf(e)));
                    }
                    outRows.Add(o.ToArray());
                }
            }
            if (spec.OutputIntoClause != null)
            {
                var into = (VariableTableReference)spec.OutputIntoClause.IntoTable;
                InsertRows("temp." + Tx.Q("tv_" + into.Variable.Name.TrimStart('@')), outRows.Count > 0 ? outRows[0].Length : 0, outRows);
            }
        });
        RowCount = count;
        if (spec.OutputClause != null && !Quiet)
        {
            var names = spec.OutputClause.SelectColumns.Select(el => ((SelectScalarExpression)el).ColumnName?.Value ?? ((ColumnReferenceExpression)((SelectScalarExpression)el).Expression).MultiPartIdentifier.Identifiers.Last().Value).ToList();
            SendRows(names, names.Select(_ => TT.Unknown).ToList(), outRows);
        }
        Done(0xC3, count, true);
    }
}
