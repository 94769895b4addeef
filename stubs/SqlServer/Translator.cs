// Translates the ScriptDom T-SQL tree of queries and expressions into SQLite SQL, tracking SQL Server types.
using System.Globalization;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStub;

class Col
{
    public string Name;
    public TT Type;
    public Col(string n, TT t) { Name = n; Type = t; }
}

/// <summary>A table source in a FROM clause: its alias and columns (null when not known).</summary>
class Src
{
    public string Alias;
    public List<Col> Cols;
    public string Db, Table;
}

class Scope
{
    public Scope Parent;
    public List<Src> Srcs = new List<Src>();
    public HashSet<string> SelectAliases;
    public bool Strip;
}

struct X
{
    public string S;
    public TT T;
    public X(string s, TT t) { S = s; T = t; }
    public override string ToString() => S;
}

/// <summary>A virtual table (sys.*, INFORMATION_SCHEMA.*) that the engine fills before the statement runs.</summary>
class VTable
{
    public string Kind, Db, Name;
}

partial class Tx
{
    readonly Engine E;
    public List<VTable> VTables = new List<VTable>();
    public List<string> SetVars;
    int n;

    public Tx(Engine e) { E = e; }

    public static string Q(string id) => "\"" + (id ?? "").Replace("\"", "\"\"") + "\"";
    public static string Lit(string s) => s == null ? "NULL" : "'" + s.Replace("'", "''") + "'";
    static string L(string s) => s?.ToLowerInvariant();

    public static string TypeName(TT t) => t switch
    {
        TT.Int => "int", TT.BigInt => "bigint", TT.Float => "float", TT.Decimal => "decimal", TT.Bit => "bit",
        TT.Date => "date", TT.DateTime => "datetime", TT.String => "nvarchar", TT.Binary => "varbinary", _ => ""
    };

    public static string DataTypeText(DataTypeReference dt)
    {
        if (dt is SqlDataTypeReference s)
        {
            string name = s.SqlDataTypeOption.ToString().ToLowerInvariant();
            if (s.Parameters.Count > 0)
                name += "(" + string.Join(",", s.Parameters.Select(p => p is MaxLiteral ? "max" : p.Value)) + ")";
            return name;
        }
        if (dt is UserDataTypeReference u) return u.Name.BaseIdentifier.Value.ToLowerInvariant();
        if (dt is XmlDataTypeReference) return "xml";
        return "nvarchar";
    }

    // ---------------- table names ----------------

    /// <summary>Database, schema and name of a table reference; db is null for sys/INFORMATION_SCHEMA.</summary>
    public (string db, string schema, string name) Name(SchemaObjectName o)
    {
        string db = o.DatabaseIdentifier?.Value;
        string schema = o.SchemaIdentifier?.Value;
        string name = o.BaseIdentifier.Value;
        return (db ?? E.CurDb, schema, name);
    }

    static readonly HashSet<string> SysViews = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
    {
        "databases", "objects", "all_objects", "tables", "views", "triggers", "sysobjects", "indexes", "columns", "syscolumns",
        "foreign_keys", "schemas", "sysdatabases", "procedures", "key_constraints", "types", "sysindexes"
    };

    /// <summary>FROM text and source for a named table.</summary>
    public (string sql, Src src) NamedTable(SchemaObjectName o, string alias)
    {
        var (db, schema, name) = Name(o);
        string a = alias ?? name;
        if (schema != null && (schema.Equals("sys", StringComparison.OrdinalIgnoreCase) || schema.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase))
            || (schema == null || schema.Equals("dbo", StringComparison.OrdinalIgnoreCase)) && (L(name) == "sysobjects" || L(name) == "syscolumns" || L(name) == "sysdatabases" || L(name) == "sysindexes"))
        {
            string kind = (schema != null && schema.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase) ? "is_" : "sys_") + L(name);
            var cols = SysCatalog.Columns(kind);
            if (cols == null) throw new SqlError(208, "Invalid object name '" + (schema + "." + name) + "'.");
            string realDb = E.Catalog(db);
            var vt = new VTable { Kind = kind, Db = realDb, Name = "vt_" + kind + "_" + L(realDb) };
            if (!VTables.Any(v => v.Name == vt.Name)) VTables.Add(vt);
            return ("temp." + Q(vt.Name) + " AS " + Q(a), new Src { Alias = a, Cols = cols });
        }
        if (name.StartsWith("#"))
        {
            var tcols = E.TempCols(name);
            return ("temp." + Q("tmp_" + name.TrimStart('#')) + " AS " + Q(a), new Src { Alias = a, Cols = tcols, Table = name });
        }
        if (o.DatabaseIdentifier == null && o.SchemaIdentifier == null && E.Trig != null && (L(name) == "inserted" || L(name) == "deleted"))
        {
            var t = E.Trig;
            return ("temp." + Q(L(name) == "inserted" ? t.InsTable : t.DelTable) + " AS " + Q(a), new Src { Alias = a, Cols = t.Cols });
        }
        string sdb = E.Schema(db, o);
        var meta = E.TableCols(db, name);
        return (Q(sdb) + "." + Q(name) + " AS " + Q(a), new Src { Alias = a, Cols = meta, Db = db, Table = name });
    }

    // ---------------- queries ----------------

    public string Query(QueryExpression q, Scope outer, out List<Col> cols, TT[] coerce = null)
    {
        switch (q)
        {
            case QuerySpecification qs:
                return Spec(qs, outer, out cols, coerce);
            case QueryParenthesisExpression p:
                {
                    string inner = Query(p.QueryExpression, outer, out cols, coerce);
                    if (p.OrderByClause == null && p.OffsetClause == null) return inner;
                    return "SELECT * FROM (" + inner + ")" + OrderLimit(p.OrderByClause, p.OffsetClause, null, cols, outer);
                }
            case BinaryQueryExpression b:
                {
                    string l = Member(b.FirstQueryExpression, outer, out var lc, coerce);
                    string r = Member(b.SecondQueryExpression, outer, out var rc, coerce);
                    cols = new List<Col>();
                    for (int i = 0; i < lc.Count; i++)
                        cols.Add(new Col(lc[i].Name, i < rc.Count ? Fn.Merge(lc[i].Type, rc[i].Type) : lc[i].Type));
                    string op = b.BinaryQueryExpressionType switch
                    {
                        BinaryQueryExpressionType.Union => b.All ? " UNION ALL " : " UNION ",
                        BinaryQueryExpressionType.Except => " EXCEPT ",
                        _ => " INTERSECT "
                    };
                    string sql = l + op + r;
                    if (b.OrderByClause != null || b.OffsetClause != null)
                        sql = "SELECT * FROM (" + sql + ")" + OrderLimit(b.OrderByClause, b.OffsetClause, null, cols, outer);
                    return sql;
                }
        }
        throw new SqlError(102, "Unsupported query form " + q.GetType().Name + ".");
    }

    string Member(QueryExpression q, Scope outer, out List<Col> cols, TT[] coerce)
    {
        string s = Query(q, outer, out cols, coerce);
        bool wrap = q is QuerySpecification qs && (qs.TopRowFilter != null || qs.OrderByClause != null || qs.OffsetClause != null)
                    || q is QueryParenthesisExpression;
        return wrap ? "SELECT * FROM (" + s + ")" : s;
    }

    /// <summary>ORDER BY and LIMIT over a derived result: names resolve against its columns.</summary>
    string OrderLimit(OrderByClause ob, OffsetClause off, TopRowFilter top, List<Col> cols, Scope outer)
    {
        var sc = new Scope { Parent = outer, Strip = true };
        sc.Srcs.Add(new Src { Alias = null, Cols = cols });
        string s = "";
        if (ob != null) s += " ORDER BY " + string.Join(", ", ob.OrderByElements.Select(o => OrderItem(o, sc)));
        return s + Limit(top, off, sc);
    }

    string OrderItem(ExpressionWithSortOrder o, Scope sc)
    {
        var x = X(o.Expression, sc);
        string s = x.S;
        if (!(o.Expression is IntegerLiteral) && (x.T == TT.String || x.T == TT.Unknown)) s += " COLLATE CI";
        if (o.SortOrder == SortOrder.Descending) s += " DESC";
        return s;
    }

    string Limit(TopRowFilter top, OffsetClause off, Scope sc)
    {
        if (off != null)
        {
            string lim = off.FetchExpression != null ? X(off.FetchExpression, sc).S : "-1";
            return " LIMIT " + lim + " OFFSET " + X(off.OffsetExpression, sc).S;
        }
        // TOP becomes a plain LIMIT; the filter's PERCENT and WITH TIES options are not read,
        // whereas SQL Server returns that share of the rows or also keeps rows tied with the last
        // one.
        if (top != null) return " LIMIT " + X(top.Expression, sc).S;
        return "";
    }

    public string Spec(QuerySpecification qs, Scope outer, out List<Col> cols, TT[] coerce = null)
    {
        var sc = new Scope { Parent = outer };
        string from = qs.FromClause != null ? string.Join(", ", qs.FromClause.TableReferences.Select(t => TableRef(t, sc))) : null;
        cols = new List<Col>();
        var items = new List<string>();
        var aliases = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        foreach (var el in qs.SelectElements)
        {
            switch (el)
            {
                case SelectStarExpression st:
                    {
                        IEnumerable<Src> srcs = sc.Srcs;
                        if (st.Qualifier != null)
                        {
                            string qa = st.Qualifier.Identifiers.Last().Value;
                            srcs = sc.Srcs.Where(s => string.Equals(s.Alias, qa, StringComparison.OrdinalIgnoreCase) || string.Equals(s.Table, qa, StringComparison.OrdinalIgnoreCase)).Take(1);
                        }
                        foreach (var s in srcs)
                        {
                            if (s.Cols == null) { items.Add((s.Alias != null ? Q(s.Alias) + "." : "") + "*"); cols = null; continue; }
                            foreach (var c in s.Cols)
                            {
                                string e = (s.Alias != null ? Q(s.Alias) + "." : "") + Q(c.Name);
                                if (cols != null && coerce != null && cols.Count < coerce.Length) e = Coerce(new X(e, c.Type), coerce[cols.Count]);
                                items.Add(e + " AS " + Q(c.Name));
                                cols?.Add(new Col(c.Name, c.Type));
                            }
                        }
                        break;
                    }
                case SelectScalarExpression se:
                    {
                        var x = X(se.Expression, sc);
                        string name = se.ColumnName?.Value;
                        if (name == null && se.Expression is ColumnReferenceExpression cr && cr.MultiPartIdentifier != null)
                            name = cr.MultiPartIdentifier.Identifiers.Last().Value;
                        int idx = items.Count;
                        string e = x.S;
                        TT t = x.T;
                        if (coerce != null && idx < coerce.Length) { e = Coerce(x, coerce[idx]); if (coerce[idx] != TT.Unknown) t = coerce[idx]; }
                        items.Add(e + " AS " + Q(name ?? "__c" + idx));
                        if (name != null) aliases.Add(name);
                        cols?.Add(new Col(name ?? "", t));
                        break;
                    }
                case SelectSetVariable sv:
                    {
                        var x = X(sv.Expression, sc);
                        SetVars ??= new List<string>();
                        SetVars.Add(sv.Variable.Name);
                        items.Add(x.S + " AS " + Q("__v" + items.Count));
                        cols?.Add(new Col(sv.Variable.Name, x.T));
                        break;
                    }
                default:
                    throw new SqlError(102, "Unsupported select element " + el.GetType().Name + ".");
            }
        }
        string sql = "SELECT " + (qs.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "") + string.Join(", ", items);
        if (from != null) sql += " FROM " + from;
        if (qs.WhereClause?.SearchCondition != null) sql += " WHERE " + B(qs.WhereClause.SearchCondition, sc);
        if (qs.GroupByClause != null)
        {
            var g = new List<string>();
            foreach (var gs in qs.GroupByClause.GroupingSpecifications)
            {
                // Only plain expressions are accepted in GROUP BY here. ROLLUP, CUBE and GROUPING
                // SETS, which SQL Server supports, fall to the else branch and raise error 102.
                if (gs is ExpressionGroupingSpecification eg)
                {
                    var x = X(eg.Expression, sc);
                    g.Add(x.T == TT.String ? x.S + " COLLATE CI" : x.S);
                }
                else throw new SqlError(102, "Unsupported GROUP BY form.");
            }
            sql += " GROUP BY " + string.Join(", ", g);
        }
        if (qs.HavingClause != null) sql += " HAVING " + B(qs.HavingClause.SearchCondition, sc);
        if (qs.OrderByClause != null)
        {
            sc.SelectAliases = aliases;
            sql += " ORDER BY " + string.Join(", ", qs.OrderByClause.OrderByElements.Select(o => OrderItem(o, sc)));
            sc.SelectAliases = null;
        }
        sql += Limit(qs.TopRowFilter, qs.OffsetClause, sc);
        return sql;
    }

    public string TableRef(TableReference t, Scope sc)
    {
        switch (t)
        {
            case NamedTableReference nt:
                {
                    var (sql, src) = NamedTable(nt.SchemaObject, nt.Alias?.Value);
                    sc.Srcs.Add(src);
                    return sql;
                }
            case QueryDerivedTable dt:
                {
                    string sub = Query(dt.QueryExpression, sc.Parent, out var cols);
                    string a = dt.Alias?.Value ?? "__d" + (n++);
                    if (dt.Columns.Count > 0 && cols != null)
                        for (int i = 0; i < cols.Count && i < dt.Columns.Count; i++) cols[i] = new Col(dt.Columns[i].Value, cols[i].Type);
                    string colList = dt.Columns.Count > 0 ? "(" + string.Join(", ", dt.Columns.Select(c => Q(c.Value))) + ")" : "";
                    sc.Srcs.Add(new Src { Alias = a, Cols = cols });
                    if (colList != "")
                        return "(SELECT * FROM (" + sub + ")) AS " + Q(a);
                    return "(" + sub + ") AS " + Q(a);
                }
            case QualifiedJoin qj:
                {
                    string l = TableRef(qj.FirstTableReference, sc);
                    string r = TableRef(qj.SecondTableReference, sc);
                    string kind = qj.QualifiedJoinType switch
                    {
                        QualifiedJoinType.LeftOuter => " LEFT JOIN ",
                        QualifiedJoinType.RightOuter => " RIGHT JOIN ",
                        QualifiedJoinType.FullOuter => " FULL JOIN ",
                        _ => " INNER JOIN "
                    };
                    return l + kind + r + " ON " + B(qj.SearchCondition, sc);
                }
            case UnqualifiedJoin uj:
                {
                    // CROSS APPLY and OUTER APPLY are rejected here even though SQL Server runs
                    // them. Only a CROSS JOIN gets through.
                    if (uj.UnqualifiedJoinType != UnqualifiedJoinType.CrossJoin)
                        throw new SqlError(102, "APPLY is not supported by the stand-in.");
                    string l = TableRef(uj.FirstTableReference, sc);
                    string r = TableRef(uj.SecondTableReference, sc);
                    return l + " CROSS JOIN " + r;
                }
            case JoinParenthesisTableReference jp:
                return "(" + TableRef(jp.Join, sc) + ")";
            case PivotedTableReference pv:
                return Pivot(pv, sc);
            case VariableTableReference vt:
                {
                    string a = vt.Alias?.Value ?? vt.Variable.Name;
                    var cols = E.TempCols(vt.Variable.Name);
                    sc.Srcs.Add(new Src { Alias = a, Cols = cols });
                    return "temp." + Q("tv_" + vt.Variable.Name.TrimStart('@')) + " AS " + Q(a);
                }
            case InlineDerivedTable idt:
                {
                    string a = idt.Alias?.Value ?? "__d" + (n++);
                    var rows = idt.RowValues.Select(rv => "(" + string.Join(", ", rv.ColumnValues.Select(v => X(v, sc).S)) + ")").ToList();
                    var first = idt.RowValues[0].ColumnValues.Select(v => X(v, sc).T).ToList();
                    var names = idt.Columns.Select(c => c.Value).ToList();
                    string sel = "SELECT " + string.Join(", ", names.Select((c, i) => "column" + (i + 1) + " AS " + Q(c))) + " FROM (VALUES " + string.Join(", ", rows) + ")";
                    sc.Srcs.Add(new Src { Alias = a, Cols = names.Select((c, i) => new Col(c, i < first.Count ? first[i] : TT.Unknown)).ToList() });
                    return "(" + sel + ") AS " + Q(a);
                }
        }
        throw new SqlError(102, "Unsupported table source " + t.GetType().Name + ".");
    }

    string Pivot(PivotedTableReference pv, Scope sc)
    {
        var inner = new Scope { Parent = sc.Parent };
        string src = TableRef(pv.TableReference, inner);
        var s = inner.Srcs[0];
        if (s.Cols == null) throw new SqlError(102, "PIVOT needs a source with known columns.");
        string pc = pv.PivotColumn.MultiPartIdentifier.Identifiers.Last().Value;
        var vcs = pv.ValueColumns.Select(v => v.MultiPartIdentifier.Identifiers.Last().Value).ToList();
        var group = s.Cols.Where(c => !c.Name.Equals(pc, StringComparison.OrdinalIgnoreCase) && !vcs.Any(v => v.Equals(c.Name, StringComparison.OrdinalIgnoreCase))).ToList();
        string agg = pv.AggregateFunctionIdentifier.Identifiers.Last().Value.ToLowerInvariant();
        var pcol = s.Cols.FirstOrDefault(c => c.Name.Equals(pc, StringComparison.OrdinalIgnoreCase));
        var vcol = s.Cols.FirstOrDefault(c => c.Name.Equals(vcs[0], StringComparison.OrdinalIgnoreCase));
        string sa = Q(s.Alias);
        var items = group.Select(g => sa + "." + Q(g.Name) + " AS " + Q(g.Name)).ToList();
        var outCols = group.Select(g => new Col(g.Name, g.Type)).ToList();
        TT vt = agg == "count" ? TT.Int : vcol?.Type ?? TT.Unknown;
        foreach (var ic in pv.InColumns)
        {
            string v = ic.Value;
            string lit = pcol != null && Fn.IsNum(pcol.Type) && double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out _) ? v : Lit(v) + " COLLATE CI";
            items.Add(agg + "(CASE WHEN " + sa + "." + Q(pc) + " = " + lit + " THEN " + sa + "." + Q(vcs[0]) + " END) AS " + Q(v));
            outCols.Add(new Col(v, vt));
        }
        string a = pv.Alias?.Value ?? "__p" + (n++);
        sc.Srcs.Add(new Src { Alias = a, Cols = outCols });
        string sql = "(SELECT " + string.Join(", ", items) + " FROM " + src;
        if (group.Count > 0) sql += " GROUP BY " + string.Join(", ", group.Select(g => sa + "." + Q(g.Name)));
        return sql + ") AS " + Q(a);
    }

    // ---------------- expressions ----------------

    /// <summary>Converts x to the target type where SQL Server would convert implicitly.</summary>
    public string Coerce(X x, TT target)
    {
        if (target == TT.Unknown || target == x.T || x.T == TT.Null) return x.S;
        if (Fn.IsDate(target))
        {
            if (Fn.IsDate(x.T)) return target == TT.Date ? "tsql_date(" + x.S + ")" : x.S;
            if (x.S.StartsWith("'") && x.S.EndsWith("'") && x.T == TT.String)
            {
                var d = Fn.ParseDate(x.S.Substring(1, x.S.Length - 2).Replace("''", "'"), E.DateFormat);
                if (d != null) return Lit(Fn.Fmt(target == TT.Date ? d.Value.Date : d.Value));
            }
            return (target == TT.Date ? "tsql_date(" : "tsql_dt(") + x.S + ")";
        }
        if (target == TT.Bit) return "tsql_bit(" + x.S + ")";
        if (target == TT.Int || target == TT.BigInt)
        {
            if (x.T == TT.String || x.T == TT.Float || x.T == TT.Decimal) return "tsql_num(" + x.S + ", '" + TypeName(target) + "')";
            return x.S;
        }
        if (target == TT.Float || target == TT.Decimal)
        {
            if (x.T == TT.String) return "tsql_num(" + x.S + ", 'float')";
            return x.S;
        }
        return x.S;
    }

    X Var(string name)
    {
        var v = E.GetVar(name);
        if (v == null) throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".");
        return new X(E.Param(name), v.Type);
    }

    public X X(ScalarExpression e, Scope sc)
    {
        switch (e)
        {
            case IntegerLiteral il:
                return new X(il.Value, long.TryParse(il.Value, out long lv) && (lv > int.MaxValue || lv < int.MinValue) ? TT.BigInt : TT.Int);
            case NumericLiteral nl: return new X(nl.Value, TT.Decimal);
            case RealLiteral rl: return new X(rl.Value, TT.Float);
            case MoneyLiteral ml: return new X(ml.Value.TrimStart('$'), TT.Decimal);
            case StringLiteral sl: return new X(Lit(sl.Value), TT.String);
            case NullLiteral: return new X("NULL", TT.Null);
            case BinaryLiteral bl:
                {
                    string h = bl.Value.Substring(2);
                    if (h.Length % 2 == 1) h = "0" + h;
                    return new X("X'" + h + "'", TT.Binary);
                }
            // DEFAULT is translated to NULL here. SQL Server instead uses the column's declared
            // default when an INSERT or UPDATE names DEFAULT for a column that has one.
            case DefaultLiteral: return new X("NULL", TT.Null);
            case VariableReference vr: return Var(vr.Name);
            case GlobalVariableExpression gv: return Global(gv.Name);
            case ColumnReferenceExpression cr: return Column(cr, sc);
            case ParenthesisExpression pe: { var x = X(pe.Expression, sc); return new X("(" + x.S + ")", x.T); }
            case UnaryExpression ue:
                {
                    var x = X(ue.Expression, sc);
                    return ue.UnaryExpressionType switch
                    {
                        UnaryExpressionType.Negative => new X("-(" + x.S + ")", x.T),
                        UnaryExpressionType.BitwiseNot => new X("~(" + x.S + ")", x.T),
                        _ => x
                    };
                }
            case BinaryExpression be: return Binary(be, sc);
            case FunctionCall fc: return Func(fc, sc);
            case LeftFunctionCall lf: return new X("tsql_left(" + X(lf.Parameters[0], sc).S + ", " + X(lf.Parameters[1], sc).S + ")", TT.String);
            case RightFunctionCall rf: return new X("tsql_right(" + X(rf.Parameters[0], sc).S + ", " + X(rf.Parameters[1], sc).S + ")", TT.String);
            case ConvertCall cc: return Convert(cc.DataType, X(cc.Parameter, sc), cc.Style != null ? X(cc.Style, sc).S : "NULL");
            case CastCall ca: return Convert(ca.DataType, X(ca.Parameter, sc), "NULL");
            case TryConvertCall tc: return Convert(tc.DataType, X(tc.Parameter, sc), tc.Style != null ? X(tc.Style, sc).S : "NULL");
            case TryCastCall tca: return Convert(tca.DataType, X(tca.Parameter, sc), "NULL");
            case SearchedCaseExpression sce:
                {
                    TT t = TT.Null;
                    var parts = new List<string>();
                    foreach (var w in sce.WhenClauses)
                    {
                        var th = X(w.ThenExpression, sc);
                        t = Fn.Merge(t, th.T);
                        parts.Add("WHEN " + B(w.WhenExpression, sc) + " THEN " + th.S);
                    }
                    string el = "";
                    if (sce.ElseExpression != null) { var ex = X(sce.ElseExpression, sc); t = Fn.Merge(t, ex.T); el = " ELSE " + ex.S; }
                    return new X("(CASE " + string.Join(" ", parts) + el + " END)", t);
                }
            case SimpleCaseExpression sce2:
                {
                    var input = X(sce2.InputExpression, sc);
                    TT t = TT.Null;
                    var parts = new List<string>();
                    foreach (var w in sce2.WhenClauses)
                    {
                        var wh = X(w.WhenExpression, sc);
                        var th = X(w.ThenExpression, sc);
                        t = Fn.Merge(t, th.T);
                        parts.Add("WHEN " + Coerce(wh, input.T) + " THEN " + th.S);
                    }
                    string el = "";
                    if (sce2.ElseExpression != null) { var ex = X(sce2.ElseExpression, sc); t = Fn.Merge(t, ex.T); el = " ELSE " + ex.S; }
                    string inS = input.T == TT.String || input.T == TT.Unknown ? "(" + input.S + ") COLLATE CI" : input.S;
                    return new X("(CASE " + inS + " " + string.Join(" ", parts) + el + " END)", t);
                }
            case CoalesceExpression ce:
                {
                    var xs = ce.Expressions.Select(a => X(a, sc)).ToList();
                    TT t = xs.Aggregate(TT.Null, (acc, x) => Fn.Merge(acc, x.T));
                    return new X("coalesce(" + string.Join(", ", xs.Select(x => Coerce(x, t))) + ")", t);
                }
            case NullIfExpression ni:
                {
                    var a = X(ni.FirstExpression, sc); var b = X(ni.SecondExpression, sc);
                    return new X("nullif(" + a.S + ", " + Coerce(b, a.T) + ")", a.T);
                }
            case IIfCall ii:
                {
                    var a = X(ii.ThenExpression, sc); var b = X(ii.ElseExpression, sc);
                    return new X("(CASE WHEN " + B(ii.Predicate, sc) + " THEN " + a.S + " ELSE " + b.S + " END)", Fn.Merge(a.T, b.T));
                }
            case ScalarSubquery ss:
                {
                    string q = Query(ss.QueryExpression, sc, out var cols);
                    return new X("(" + q + ")", cols != null && cols.Count > 0 ? cols[0].Type : TT.Unknown);
                }
            case ParameterlessCall pc:
                // Every parameterless call other than CURRENT_TIMESTAMP gives the fixed text
                // 'dbo'. SQL Server returns the real database user for USER and SESSION_USER, and
                // the login name for SYSTEM_USER.
                return pc.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp
                    ? new X("tsql_getdate()", TT.DateTime) : new X("'dbo'", TT.String);
            case IdentifierLiteral idl: return new X(Lit(idl.Value), TT.String);
        }
        throw new SqlError(102, "Unsupported expression " + e.GetType().Name + ".");
    }

    X Global(string name)
    {
        switch (name.ToUpperInvariant())
        {
            case "@@ROWCOUNT": return new X(E.RowCount.ToString(), TT.Int);
            case "@@IDENTITY": return new X(E.LastIdentity?.ToString() ?? "NULL", TT.Decimal);
            case "@@TRANCOUNT": return new X(E.TranCount.ToString(), TT.Int);
            // @@ERROR is always 0 here. SQL Server gives the error number raised by the previous
            // statement.
            case "@@ERROR": return new X("0", TT.Int);
            case "@@SPID": return new X(E.Spid.ToString(), TT.Int);
            case "@@VERSION": return new X(Lit("Microsoft SQL Server 2019 (stand-in on SQLite)"), TT.String);
            case "@@SERVERNAME": case "@@SERVICENAME": return new X(Lit("SQLSTUB"), TT.String);
            // @@DATEFIRST and @@LANGUAGE are fixed at 7 and us_english. In SQL Server they change
            // after SET DATEFIRST or SET LANGUAGE.
            case "@@DATEFIRST": return new X("7", TT.Int);
            case "@@LANGUAGE": return new X(Lit("us_english"), TT.String);
            // @@FETCH_STATUS is always -1 here. SQL Server reports the outcome of the session's
            // last cursor FETCH, with 0 on success.
            case "@@FETCH_STATUS": return new X("-1", TT.Int);
            // @@NESTLEVEL is always 0 here. SQL Server raises it by one for each nested stored
            // procedure, trigger or function call.
            case "@@NESTLEVEL": return new X("0", TT.Int);
            case "@@PROCID": return new X(E.Trig == null ? "0" : SqlServerStub.Catalog.ObjectId(E.Trig.Db, E.Trig.Name).ToString(), TT.Int);
        }
        throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".");
    }

    X Column(ColumnReferenceExpression cr, Scope sc)
    {
        if (cr.ColumnType == ColumnType.Wildcard) return new X("*", TT.Unknown);
        if (cr.MultiPartIdentifier == null) return new X("*", TT.Unknown);
        var ids = cr.MultiPartIdentifier.Identifiers.Select(i => i.Value).ToList();
        string col = ids[^1];
        if (ids.Count == 1)
        {
            for (var s = sc; s != null; s = s.Parent)
            {
                if (s.SelectAliases != null && s.SelectAliases.Contains(col)) return new X(Q(col), TT.Unknown);
                var hits = s.Srcs.Where(src => src.Cols != null && src.Cols.Any(c => c.Name.Equals(col, StringComparison.OrdinalIgnoreCase))).ToList();
                if (hits.Count == 1)
                {
                    var c = hits[0].Cols.First(c2 => c2.Name.Equals(col, StringComparison.OrdinalIgnoreCase));
                    return new X((hits[0].Alias != null && !s.Strip ? Q(hits[0].Alias) + "." : "") + Q(c.Name), c.Type);
                }
                if (hits.Count > 1) return new X(Q(col), TT.Unknown);
                if (s.Srcs.Any(src => src.Cols == null)) return new X(Q(col), TT.Unknown);
            }
            return new X(Q(col), TT.Unknown);
        }
        string tab = ids[^2];
        for (var s = sc; s != null; s = s.Parent)
        {
            var src = s.Srcs.FirstOrDefault(x => string.Equals(x.Alias, tab, StringComparison.OrdinalIgnoreCase))
                   ?? s.Srcs.FirstOrDefault(x => x.Alias == null || string.Equals(x.Table, tab, StringComparison.OrdinalIgnoreCase) && ids.Count > 2);
            if (src == null) continue;
            if (s.Strip || src.Alias == null)
            {
                var c0 = src.Cols?.FirstOrDefault(c2 => c2.Name.Equals(col, StringComparison.OrdinalIgnoreCase));
                return new X(Q(c0?.Name ?? col), c0?.Type ?? TT.Unknown);
            }
            var c = src.Cols?.FirstOrDefault(c2 => c2.Name.Equals(col, StringComparison.OrdinalIgnoreCase));
            return new X(Q(src.Alias) + "." + Q(c?.Name ?? col), c?.Type ?? TT.Unknown);
        }
        return new X(Q(tab) + "." + Q(col), TT.Unknown);
    }

    X Binary(BinaryExpression be, Scope sc)
    {
        var l = X(be.FirstExpression, sc);
        var r = X(be.SecondExpression, sc);
        switch (be.BinaryExpressionType)
        {
            case BinaryExpressionType.Add:
                {
                    bool ls = l.T == TT.String, rs = r.T == TT.String;
                    if ((ls || l.T == TT.Null) && (rs || r.T == TT.Null) && (ls || rs)) return new X("(" + l.S + " || " + r.S + ")", TT.String);
                    if (Fn.IsDate(l.T) && (Fn.IsNum(r.T))) return new X("tsql_dateadd('day', " + r.S + ", " + l.S + ")", TT.DateTime);
                    if (Fn.IsDate(r.T) && (Fn.IsNum(l.T))) return new X("tsql_dateadd('day', " + l.S + ", " + r.S + ")", TT.DateTime);
                    if (Fn.IsNum(l.T) || Fn.IsNum(r.T))
                    {
                        TT t = Fn.Merge(l.T, r.T);
                        if (!Fn.IsNum(t)) t = Fn.IsNum(l.T) ? l.T : r.T;
                        string a = ls ? Coerce(l, TT.Float) : l.S, b = rs ? Coerce(r, TT.Float) : r.S;
                        return new X("(" + a + " + " + b + ")", t);
                    }
                    if (l.T == TT.Null || r.T == TT.Null) return new X("NULL", TT.Null);
                    return new X("tsql_add(" + l.S + ", " + r.S + ")", Fn.Merge(l.T, r.T));
                }
            case BinaryExpressionType.Subtract:
                {
                    if (Fn.IsDate(l.T) && Fn.IsNum(r.T)) return new X("tsql_dateadd('day', -(" + r.S + "), " + l.S + ")", TT.DateTime);
                    return Arith(l, r, " - ");
                }
            case BinaryExpressionType.Multiply: return Arith(l, r, " * ");
            case BinaryExpressionType.Divide: return Div(l, r, be.SecondExpression, "tsql_div");
            case BinaryExpressionType.Modulo: return Div(l, r, be.SecondExpression, "tsql_mod");
            case BinaryExpressionType.BitwiseAnd: return new X("(" + l.S + " & " + r.S + ")", Fn.Merge(l.T, r.T));
            case BinaryExpressionType.BitwiseOr: return new X("(" + l.S + " | " + r.S + ")", Fn.Merge(l.T, r.T));
            case BinaryExpressionType.BitwiseXor: return new X("((" + l.S + " | " + r.S + ") - (" + l.S + " & " + r.S + "))", Fn.Merge(l.T, r.T));
        }
        throw new SqlError(102, "Unsupported operator.");
    }

    /// <summary>Division and modulo raise "Divide by zero" as SQL Server does, unless the divisor is a non-zero literal.</summary>
    X Div(X l, X r, ScalarExpression divisor, string fn)
    {
        if ((divisor is IntegerLiteral || divisor is NumericLiteral || divisor is RealLiteral) && double.TryParse(((Literal)divisor).Value, NumberStyles.Float, CultureInfo.InvariantCulture, out double dv) && dv != 0)
            return Arith(l, r, fn == "tsql_div" ? " / " : " % ");
        var x = Arith(l, r, ", ");
        return new X(fn + x.S, x.T);
    }

    X Arith(X l, X r, string op)
    {
        TT t = Fn.Merge(l.T, r.T);
        if (t == TT.Bit) t = TT.Int;
        string a = l.T == TT.String ? Coerce(l, TT.Float) : l.S, b = r.T == TT.String ? Coerce(r, TT.Float) : r.S;
        if (t == TT.String) t = TT.Float;
        return new X("(" + a + op + b + ")", t);
    }

    X Convert(DataTypeReference dt, X x, string style)
    {
        string tn = DataTypeText(dt);
        TT t = Fn.TypeOf(tn);
        if (t == TT.Date && Fn.IsDate(x.T)) return new X("tsql_date(" + x.S + ")", TT.Date);
        if (t == TT.DateTime && Fn.IsDate(x.T)) return new X(x.S, TT.DateTime);
        if ((t == TT.Int || t == TT.BigInt) && (x.T == TT.Int || x.T == TT.BigInt || x.T == TT.Bit)) return new X(x.S, t);
        if (t == TT.Float && (x.T == TT.Int || x.T == TT.BigInt || x.T == TT.Float || x.T == TT.Decimal)) return new X("(" + x.S + " * 1.0)", TT.Float);
        return new X("tsql_conv(" + Lit(tn) + ", " + x.S + ", " + style + ", " + Lit(TypeName(x.T)) + ")", t == TT.Unknown ? TT.String : t);
    }

    string Str(X x) => x.T == TT.String || x.T == TT.Null ? x.S : "tsql_str(" + x.S + ", " + Lit(TypeName(x.T)) + ")";

    static string PartName(ScalarExpression e)
    {
        if (e is ColumnReferenceExpression c && c.MultiPartIdentifier != null) return c.MultiPartIdentifier.Identifiers.Last().Value.ToLowerInvariant();
        if (e is StringLiteral s) return s.Value.ToLowerInvariant();
        var sb = new System.Text.StringBuilder();
        for (int i = e.FirstTokenIndex; i <= e.LastTokenIndex; i++) sb.Append(e.ScriptTokenStream[i].Text);
        return sb.ToString().Trim().ToLowerInvariant();
    }

    X Func(FunctionCall fc, Scope sc)
    {
        string name = fc.FunctionName.Value.ToLowerInvariant();
        var ps = fc.Parameters;
        X P(int i) => X(ps[i], sc);
        string A(int i) => P(i).S;
        switch (name)
        {
            case "isnull":
                {
                    var a = P(0); var b = P(1);
                    TT t = a.T == TT.Null ? b.T : a.T;
                    return new X("ifnull(" + a.S + ", " + Coerce(b, t) + ")", t);
                }
            case "len": return new X("tsql_len(" + A(0) + ")", TT.Int);
            case "datalength": return new X("tsql_datalength(" + A(0) + ")", TT.Int);
            case "ltrim": return new X("ltrim(" + Str(P(0)) + ", ' ')", TT.String);
            case "rtrim": return new X("rtrim(" + Str(P(0)) + ", ' ')", TT.String);
            case "trim": return new X("trim(" + Str(P(0)) + ", ' ')", TT.String);
            case "substring": return new X("tsql_substring(" + Str(P(0)) + ", " + A(1) + ", " + A(2) + ")", TT.String);
            case "upper": return new X("upper(" + Str(P(0)) + ")", TT.String);
            case "lower": return new X("lower(" + Str(P(0)) + ")", TT.String);
            case "replace": return new X("tsql_replace(" + Str(P(0)) + ", " + Str(P(1)) + ", " + Str(P(2)) + ")", TT.String);
            case "charindex": return new X("tsql_charindex(" + Str(P(0)) + ", " + Str(P(1)) + ", " + (ps.Count > 2 ? A(2) : "1") + ")", TT.Int);
            case "replicate": return new X("tsql_replicate(" + Str(P(0)) + ", " + A(1) + ")", TT.String);
            case "space": return new X("tsql_space(" + A(0) + ")", TT.String);
            case "reverse": return new X("tsql_reverse(" + Str(P(0)) + ")", TT.String);
            case "stuff": return new X("tsql_stuff(" + Str(P(0)) + ", " + A(1) + ", " + A(2) + ", " + Str(P(3)) + ")", TT.String);
            case "char": case "nchar": return new X("char(" + A(0) + ")", TT.String);
            case "ascii": case "unicode": return new X("unicode(" + A(0) + ")", TT.Int);
            case "round":
                {
                    var a = P(0);
                    return new X("tsql_round(" + a.S + ", " + A(1) + ", " + (ps.Count > 2 ? A(2) : "0") + ")", a.T == TT.Unknown || a.T == TT.String ? TT.Float : a.T);
                }
            case "abs": { var a = P(0); return new X("abs(" + a.S + ")", a.T); }
            case "floor": { var a = P(0); return new X("tsql_floor(" + a.S + ")", a.T); }
            case "ceiling": { var a = P(0); return new X("tsql_ceiling(" + a.S + ")", a.T); }
            case "power": { var a = P(0); return new X("tsql_power(" + a.S + ", " + A(1) + ")", a.T); }
            case "sqrt": return new X("tsql_sqrt(" + A(0) + ")", TT.Float);
            case "sign": { var a = P(0); return new X("tsql_sign(" + a.S + ")", a.T); }
            case "str": return new X("tsql_str3(" + A(0) + ", " + (ps.Count > 1 ? A(1) : "10") + ", " + (ps.Count > 2 ? A(2) : "0") + ")", TT.String);
            case "format":
                {
                    var a = P(0);
                    return new X("tsql_format(" + a.S + ", " + A(1) + ", " + Lit(TypeName(a.T)) + ")", TT.String);
                }
            case "concat":
                return new X("tsql_concat(" + string.Join(", ", ps.Select(p => { var x = X(p, sc); return x.S + ", " + Lit(TypeName(x.T)); })) + ")", TT.String);
            case "getdate": case "sysdatetime": case "current_timestamp": return new X("tsql_getdate()", TT.DateTime);
            case "getutcdate": case "sysutcdatetime": return new X("tsql_getutcdate()", TT.DateTime);
            // DATEDIFF_BIG is typed as Int here, the same as DATEDIFF. SQL Server returns bigint
            // for it.
            case "datediff": case "datediff_big": return new X("tsql_datediff(" + Lit(PartName(ps[0])) + ", " + A(1) + ", " + A(2) + ")", TT.Int);
            case "dateadd":
                {
                    var d = P(2);
                    return new X("tsql_dateadd(" + Lit(PartName(ps[0])) + ", " + A(1) + ", " + d.S + ")", d.T == TT.Date ? TT.Date : TT.DateTime);
                }
            case "datename": return new X("tsql_datename(" + Lit(PartName(ps[0])) + ", " + A(1) + ")", TT.String);
            case "datepart": return new X("tsql_datepart(" + Lit(PartName(ps[0])) + ", " + A(1) + ")", TT.Int);
            case "year": case "month": case "day": return new X("tsql_datepart(" + Lit(name) + ", " + A(0) + ")", TT.Int);
            case "eomonth": return new X("tsql_eomonth(" + A(0) + ")", TT.Date);
            case "isnumeric": return new X("tsql_isnumeric(" + A(0) + ")", TT.Int);
            case "isdate": return new X("tsql_isdate(" + A(0) + ")", TT.Int);
            case "newid": return new X("tsql_newid()", TT.String);
            case "object_id":
                {
                    if (ps[0] is StringLiteral sl && (ps.Count < 2 || ps[1] is StringLiteral))
                    {
                        var id = E.ObjectId(sl.Value, ps.Count > 1 ? ((StringLiteral)ps[1]).Value : null);
                        return new X(id?.ToString() ?? "NULL", TT.Int);
                    }
                    return new X("tsql_object_id(" + A(0) + ", " + (ps.Count > 1 ? A(1) : "NULL") + ")", TT.Int);
                }
            case "objectproperty": return new X("tsql_objectproperty(" + A(0) + ", " + A(1) + ")", TT.Int);
            case "db_name": return ps.Count == 0 ? new X(Lit(E.CurDb), TT.String) : new X("tsql_db_name(" + A(0) + ")", TT.String);
            case "db_id": return ps.Count == 0 ? new X("tsql_db_id(" + Lit(E.CurDb) + ")", TT.Int) : new X("tsql_db_id(" + A(0) + ")", TT.Int);
            case "ident_current": return new X("tsql_ident_current(" + A(0) + ")", TT.Decimal);
            case "scope_identity": return new X(E.ScopeIdentity?.ToString() ?? "NULL", TT.Decimal);
            case "trigger_nestlevel": return ps.Count == 0 ? new X(E.TriggerLevel.ToString(), TT.Int) : new X("tsql_trigger_nestlevel(" + A(0) + ")", TT.Int);
            // These functions return 'dbo' for every call, and any id argument is ignored. SQL
            // Server returns the current database user or login name, or the name that belongs to
            // the id passed in.
            case "user_name": case "suser_name": case "suser_sname": case "current_user": return new X("'dbo'", TT.String);
            case "host_name": return new X(Lit(Environment.MachineName), TT.String);
            // APP_NAME gives an empty string here. SQL Server returns the application name that
            // the client connection set, if it set one.
            case "app_name": return new X("''", TT.String);
            // SERVERPROPERTY gives NULL for every property name here. SQL Server returns a value
            // for each valid property and NULL only for names it does not know.
            case "serverproperty": return new X("NULL", TT.String);
            case "count":
                {
                    string inner = ps.Count == 0 || ps[0] is ColumnReferenceExpression c && c.ColumnType == ColumnType.Wildcard ? "*" : A(0);
                    return new X("count(" + (fc.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "") + inner + ")" + Over(fc, sc), TT.Int);
                }
            case "count_big":
                {
                    string inner = ps.Count == 0 || ps[0] is ColumnReferenceExpression c && c.ColumnType == ColumnType.Wildcard ? "*" : A(0);
                    return new X("count(" + (fc.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "") + inner + ")" + Over(fc, sc), TT.BigInt);
                }
            case "sum": case "min": case "max": case "avg":
                {
                    var a = P(0);
                    string d = fc.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "";
                    string arg = a.T == TT.String && name == "sum" ? Coerce(a, TT.Float) : a.S;
                    if ((name == "min" || name == "max") && a.T == TT.String) arg = "(" + arg + ") COLLATE CI";
                    TT t = a.T == TT.Bit && name != "min" && name != "max" ? TT.Int : a.T;
                    if (name == "sum" && t == TT.String) t = TT.Float;
                    string s = name + "(" + d + arg + ")" + Over(fc, sc);
                    if (name == "avg" && (t == TT.Int || t == TT.BigInt)) s = "CAST(" + s + " AS INTEGER)";
                    return new X(s, t);
                }
            case "row_number": case "rank": case "dense_rank": case "ntile":
                return new X(name + "(" + string.Join(", ", ps.Select(p => X(p, sc).S)) + ")" + Over(fc, sc), TT.BigInt);
            case "lag": case "lead": case "first_value": case "last_value":
                {
                    var a = P(0);
                    return new X(name + "(" + string.Join(", ", ps.Select(p => X(p, sc).S)) + ")" + Over(fc, sc), a.T);
                }
            // The WITHIN GROUP ordering of STRING_AGG is not read here, so rows are joined in
            // whatever order SQLite's group_concat sees them. SQL Server sorts them by that clause
            // first.
            case "string_agg": return new X("group_concat(" + A(0) + ", " + A(1) + ")", TT.String);
            case "choose":
                {
                    var idx = P(0);
                    var parts = new List<string>();
                    TT t = TT.Null;
                    for (int i = 1; i < ps.Count; i++) { var x = P(i); t = Fn.Merge(t, x.T); parts.Add("WHEN " + i + " THEN " + x.S); }
                    return new X("(CASE " + idx.S + " " + string.Join(" ", parts) + " END)", t);
                }
            case "exp": case "log": case "log10": case "pi": case "sin": case "cos": case "tan":
                return new X(name + "(" + string.Join(", ", ps.Select(p => X(p, sc).S)) + ")", TT.Float);
        }
        throw new SqlError(195, "'" + fc.FunctionName.Value + "' is not a recognized built-in function name.");
    }

    string Over(FunctionCall fc, Scope sc)
    {
        if (fc.OverClause == null) return "";
        var parts = new List<string>();
        if (fc.OverClause.Partitions.Count > 0) parts.Add("PARTITION BY " + string.Join(", ", fc.OverClause.Partitions.Select(p => X(p, sc).S)));
        if (fc.OverClause.OrderByClause != null)
            parts.Add("ORDER BY " + string.Join(", ", fc.OverClause.OrderByClause.OrderByElements.Select(o => OrderItem(o, sc))));
        return " OVER (" + string.Join(" ", parts) + ")";
    }

    // ---------------- predicates ----------------

    /// <summary>Both sides of a comparison converted as SQL Server converts them; text compares case-insensitively.</summary>
    (string l, string r) Pair(X l, X r)
    {
        if (Fn.IsDate(l.T) && !Fn.IsDate(r.T)) return (l.S, Coerce(r, l.T == TT.Date ? TT.DateTime : l.T));
        if (Fn.IsDate(r.T) && !Fn.IsDate(l.T)) return (Coerce(l, r.T == TT.Date ? TT.DateTime : r.T), r.S);
        if (l.T == TT.Bit && r.T == TT.String) return (l.S, Coerce(r, TT.Bit));
        if (r.T == TT.Bit && l.T == TT.String) return (Coerce(l, TT.Bit), r.S);
        if (Fn.IsNum(l.T) && r.T == TT.String) return (l.S, Coerce(r, TT.Float));
        if (Fn.IsNum(r.T) && l.T == TT.String) return (Coerce(l, TT.Float), r.S);
        bool text = (l.T == TT.String || l.T == TT.Unknown) && (r.T == TT.String || r.T == TT.Unknown || r.T == TT.Null);
        return (text ? "(" + l.S + ") COLLATE CI" : l.S, r.S);
    }

    public string B(BooleanExpression b, Scope sc)
    {
        switch (b)
        {
            case BooleanComparisonExpression c:
                {
                    var (l, r) = Pair(X(c.FirstExpression, sc), X(c.SecondExpression, sc));
                    string op = c.ComparisonType switch
                    {
                        BooleanComparisonType.Equals => " = ",
                        BooleanComparisonType.GreaterThan => " > ",
                        BooleanComparisonType.LessThan => " < ",
                        BooleanComparisonType.GreaterThanOrEqualTo => " >= ",
                        BooleanComparisonType.LessThanOrEqualTo => " <= ",
                        BooleanComparisonType.NotLessThan => " >= ",
                        BooleanComparisonType.NotGreaterThan => " <= ",
                        _ => " <> "
                    };
                    return l + op + r;
                }
            case BooleanBinaryExpression bb:
                return B(bb.FirstExpression, sc) + (bb.BinaryExpressionType == BooleanBinaryExpressionType.And ? " AND " : " OR ") + B(bb.SecondExpression, sc);
            case BooleanNotExpression bn: return "NOT (" + B(bn.Expression, sc) + ")";
            case BooleanParenthesisExpression bp: return "(" + B(bp.Expression, sc) + ")";
            case BooleanIsNullExpression bi: return X(bi.Expression, sc).S + (bi.IsNot ? " IS NOT NULL" : " IS NULL");
            case InPredicate ip:
                {
                    var x = X(ip.Expression, sc);
                    string list;
                    if (ip.Subquery != null) list = Query(ip.Subquery.QueryExpression, sc, out _);
                    else
                    {
                        var vals = ip.Values.Select(v => X(v, sc)).ToList();
                        list = string.Join(", ", vals.Select(v => Fn.IsDate(x.T) || Fn.IsNum(x.T) && v.T == TT.String ? Coerce(v, Fn.IsDate(x.T) ? TT.DateTime : TT.Float) : v.S));
                    }
                    string left = x.T == TT.String || x.T == TT.Unknown ? "(" + x.S + ") COLLATE CI" : x.S;
                    return left + (ip.NotDefined ? " NOT IN (" : " IN (") + list + ")";
                }
            case LikePredicate lp:
                {
                    var x = X(lp.FirstExpression, sc);
                    var p = X(lp.SecondExpression, sc);
                    if (lp.EscapeExpression == null && !(lp.SecondExpression is StringLiteral sl2 && !sl2.Value.Contains('[')))
                        return (lp.NotDefined ? "NOT " : "") + "tsql_like(" + Str(x) + ", " + Str(p) + ")";
                    string s = Str(x) + (lp.NotDefined ? " NOT LIKE " : " LIKE ") + p.S;
                    if (lp.EscapeExpression != null) s += " ESCAPE " + X(lp.EscapeExpression, sc).S;
                    return s;
                }
            case BooleanTernaryExpression bt:
                {
                    var x = X(bt.FirstExpression, sc);
                    var lo = X(bt.SecondExpression, sc);
                    var hi = X(bt.ThirdExpression, sc);
                    var (l1, r1) = Pair(x, lo);
                    var (_, r2) = Pair(x, hi);
                    return l1 + (bt.TernaryExpressionType == BooleanTernaryExpressionType.NotBetween ? " NOT BETWEEN " : " BETWEEN ") + r1 + " AND " + r2;
                }
            case ExistsPredicate ep: return "EXISTS (" + Query(ep.Subquery.QueryExpression, sc, out _) + ")";
            case SubqueryComparisonPredicate sp:
                {
                    var x = X(sp.Expression, sc);
                    string sub = Query(sp.Subquery.QueryExpression, sc, out var cols);
                    string op = sp.ComparisonType switch
                    {
                        BooleanComparisonType.Equals => " = ", BooleanComparisonType.GreaterThan => " > ", BooleanComparisonType.LessThan => " < ",
                        BooleanComparisonType.GreaterThanOrEqualTo => " >= ", BooleanComparisonType.LessThanOrEqualTo => " <= ", _ => " <> "
                    };
                    string c0 = Q(cols?[0].Name ?? "__c0");
                    if (sp.SubqueryComparisonPredicateType == SubqueryComparisonPredicateType.All)
                        return "NOT EXISTS (SELECT 1 FROM (" + sub + ") AS __s WHERE NOT (" + x.S + op + "__s." + c0 + "))";
                    return "EXISTS (SELECT 1 FROM (" + sub + ") AS __s WHERE " + x.S + op + "__s." + c0 + ")";
                }
        }
        throw new SqlError(102, "Unsupported condition " + b.GetType().Name + ".");
    }
}
