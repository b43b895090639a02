// Stand-in for SQL Server (not part of the product): runs the statements of a T-SQL batch on the
// session's SQLite database — queries and DML (translated), control flow, variables, DDL, stored
// procedures, transactions, BACKUP/RESTORE and the SET/USE/DBCC statements the project sends.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn;

sealed class Var { public SqlType T; public object V; }
sealed class ParamDecl { public string Name; public SqlType Type; public bool Output; public List<Tok> Default; }
sealed class ReturnSignal : Exception { public int Status; }
sealed class AbortBatch : Exception { }
sealed class LoopSignal : Exception { public bool Break; }

sealed partial class Session
{
    SqliteConnection cn; string catalog;
    sqlite3 Db => cn.Handle;
    bool dmy, nocount, fmtonly; string language = "us_english";
    int tranCount; long tranId;
    long? lastIdentity; long lastRowcount;
    readonly List<Dictionary<string, Var>> scopes = new() { new(StringComparer.OrdinalIgnoreCase) };
    Schema schema; long schemaVersion = -1;
    int depth;

    // ---------------------------------------------------------------- catalogs

    public void OpenCatalog(string name)
    {
        server.EnsureFiles(name);
        var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = server.MdfPath(name), Pooling = false }.ToString());
        c.Open();
        Functions.Register(c, this);
        CloseCatalog();
        cn = c; catalog = name; schemaVersion = -1;
        raw.sqlite3_busy_timeout(Db, 20000);
        Sql("PRAGMA foreign_keys = ON");
        Sql("CREATE TABLE IF NOT EXISTS __procs (name TEXT PRIMARY KEY COLLATE NOCASE, params TEXT, body TEXT)");
        foreach (var v in Functions.SysViews) Sql(v);
    }

    public void CloseCatalog()
    {
        if (cn == null) return;
        if (tranCount > 0) { try { Sql("ROLLBACK"); } catch (SqlError) { } tranCount = 0; }
        cn.Dispose(); cn = null;
    }

    public string Catalog => catalog;

    Schema Schema
    {
        get
        {
            long v = (long)Query("PRAGMA schema_version", null).Rows[0][0];
            if (v == schemaVersion && schema != null) return schema;
            var s = new Schema();
            foreach (var row in Query("SELECT name, sql FROM sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite%' AND name <> '__procs'", null).Rows)
            {
                string tbl = (string)row[0]; var cols = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);
                foreach (var c in Query($"SELECT name, type FROM pragma_table_info('{tbl.Replace("'", "''")}')", null).Rows)
                    cols[(string)c[0]] = SqlType.Parse(c[1] as string) ?? SqlType.Max;
                s.Tables[tbl] = cols;
                if (row[1] is string sql && sql.Contains("AUTOINCREMENT", StringComparison.OrdinalIgnoreCase)) s.Identity.Add(tbl);
            }
            schema = s; schemaVersion = v;
            return s;
        }
    }

    void SetLanguage(string name)
    {
        string n = name.Trim().ToLowerInvariant();
        // Only the languages listed here switch to day-month-year order. Any other name is
        // accepted and kept, while SQL Server rejects a language it does not know.
        dmy = n is "brazilian" or "português (brasil)" or "portuguese" or "português" or "british" or "french" or "français" or "german" or "deutsch"
            or "italian" or "italiano" or "spanish" or "español" or "dutch" or "nederlands";
        language = n == "brazilian" ? "Português (Brasil)" : name;
    }

    public bool Dmy => dmy;

    // ---------------------------------------------------------------- raw SQLite

    sealed class Result { public List<string> Names = new(), Decl = new(); public List<object[]> Rows = new(); public int Changes; }

    Result Sql(string sql) => Query(sql, null);

    Result Query(string sql, string kind)
    {
        int rc = raw.sqlite3_prepare_v2(Db, sql, out sqlite3_stmt st, out string tail);
        if (rc != raw.SQLITE_OK) throw MapError(raw.sqlite3_errmsg(Db).utf8_to_string(), kind, sql);
        if (!string.IsNullOrWhiteSpace(tail) && tail.Trim() != ";") { st.Dispose(); throw new SqlError(102, "Incorrect syntax near '" + tail.Trim() + "'."); }
        using (st)
        {
            if (st.IsInvalid) return new Result();
            int np = raw.sqlite3_bind_parameter_count(st);
            for (int i = 1; i <= np; i++)
            {
                string n = raw.sqlite3_bind_parameter_name(st, i).utf8_to_string();
                switch (VarValue(n))
                {
                    case null: raw.sqlite3_bind_null(st, i); break;
                    case long l: raw.sqlite3_bind_int64(st, i, l); break;
                    case double d: raw.sqlite3_bind_double(st, i, d); break;
                    case byte[] b: raw.sqlite3_bind_blob(st, i, b); break;
                    case var o: raw.sqlite3_bind_text(st, i, Conv.ToText(o)); break;
                }
            }
            var res = new Result(); int nc = raw.sqlite3_column_count(st);
            for (int c = 0; c < nc; c++) { res.Names.Add(raw.sqlite3_column_name(st, c).utf8_to_string()); res.Decl.Add(raw.sqlite3_column_decltype(st, c).utf8_to_string()); }
            while ((rc = raw.sqlite3_step(st)) == raw.SQLITE_ROW)
            {
                var row = new object[nc];
                for (int c = 0; c < nc; c++)
                    row[c] = raw.sqlite3_column_type(st, c) switch
                    {
                        raw.SQLITE_INTEGER => raw.sqlite3_column_int64(st, c),
                        raw.SQLITE_FLOAT => raw.sqlite3_column_double(st, c),
                        raw.SQLITE_TEXT => raw.sqlite3_column_text(st, c).utf8_to_string(),
                        raw.SQLITE_BLOB => raw.sqlite3_column_blob(st, c).ToArray(),
                        _ => null
                    };
                res.Rows.Add(row);
            }
            if (rc != raw.SQLITE_DONE)
            {
                var err = MapError(raw.sqlite3_errmsg(Db).utf8_to_string(), kind, sql);
                if (tranCount > 0 && raw.sqlite3_get_autocommit(Db) != 0) tranCount = 0;
                throw err;
            }
            res.Changes = raw.sqlite3_changes(Db);
            return res;
        }
    }

    static SqlError MapError(string msg, string kind, string sql)
    {
        kind ??= "statement";
        string K = kind.ToUpperInvariant();
        if (msg.StartsWith("no such table: ")) return new SqlError(208, $"Invalid object name '{msg.Substring(15).Replace("main.", "")}'.");
        if (msg.Contains(" has no column named ")) return new SqlError(207, $"Invalid column name '{msg.Substring(msg.IndexOf(" has no column named ") + 21)}'.");
        if (msg.StartsWith("no such column: ")) return new SqlError(207, $"Invalid column name '{msg.Substring(16).Split('.').Last()}'.");
        if (msg.StartsWith("UNIQUE constraint failed: ") || msg.StartsWith("PRIMARY KEY"))
        {
            string tbl = msg.Contains(": ") ? msg.Substring(msg.IndexOf(": ") + 2).Split('.')[0] : "?";
            // Unlike SQL Server's message, this one names no constraint and gives no duplicate key
            // value.
            return new SqlError(2627, $"Violation of PRIMARY KEY or UNIQUE KEY constraint on 'dbo.{tbl}'. Cannot insert duplicate key in object 'dbo.{tbl}'.");
        }
        if (msg.StartsWith("FOREIGN KEY constraint failed"))
            return new SqlError(547, K == "DELETE" ? "The DELETE statement conflicted with the REFERENCE constraint. The statement has been terminated."
                                                  : $"The {K} statement conflicted with the FOREIGN KEY constraint. The statement has been terminated.");
        if (msg.StartsWith("NOT NULL constraint failed: "))
        {
            var p = msg.Substring(28).Split('.');
            return new SqlError(515, $"Cannot insert the value NULL into column '{p.Last()}', table 'dbo.{p[0]}'; column does not allow nulls. {K} fails.");
        }
        if (msg.StartsWith("CHECK constraint failed")) return new SqlError(547, $"The {K} statement conflicted with a CHECK constraint.");
        if (msg.Contains("already exists")) return new SqlError(2714, $"There is already an object named '{msg.Split(' ').Reverse().Skip(2).FirstOrDefault()}' in the database.");
        if (msg.Contains("syntax error") || msg.StartsWith("incomplete input")) return new SqlError(102, $"Incorrect syntax ({msg}). [{sql}]");
        if (msg.Contains("database is locked")) return new SqlError(1222, "Lock request time out period exceeded.");
        if (msg.StartsWith("Conversion failed")) return new SqlError(245, msg);
        return new SqlError(50000, msg + " [" + sql + "]");
    }

    object VarValue(string name)
    {
        switch (name.ToLowerInvariant())
        {
            case "@__identity": return lastIdentity;
            case "@__rowcount": return lastRowcount;
            case "@__trancount": return (long)tranCount;
            case "@__language": return language;
        }
        if (scopes[^1].TryGetValue(name, out var v)) return v.V;
        throw new SqlError(137, $"Must declare the scalar variable \"{name}\".");
    }

    SqlType VarType(string name) => scopes[^1].TryGetValue(name, out var v) ? v.T : null;

    /// <summary>Converts a value to a variable's type, in the stored form.</summary>
    object ToType(SqlType t, object v)
    {
        if (v == null || t == null) return v;
        try
        {
            return t.T switch
            {
                Ty.Int or Ty.BigInt or Ty.SmallInt or Ty.TinyInt => Conv.ToLong(v),
                Ty.Bit => (long)(Conv.ToLong(v) != 0 ? 1 : 0),
                Ty.Decimal => (double)Math.Round(Conv.ToDecimal(v), t.S, MidpointRounding.AwayFromZero),
                Ty.Float or Ty.Real => Conv.ToDouble(v),
                Ty.DateTime => Tds.FormatDate(Conv.ToDate(v, dmy)),
                Ty.Date => Tds.FormatDate(Conv.ToDate(v, dmy).Date),
                Ty.VarBinary => v is byte[] ? v : Tds.Cp1252.GetBytes(Conv.ToText(v)),
                _ => t.Len > 0 && Conv.ToText(v).Length > t.Len ? Conv.ToText(v).Substring(0, t.Len) : Conv.ToText(v)
            };
        }
        catch (FormatException e) { throw new SqlError(245, e.Message); }
    }

    Translator Tr(List<Tok> toks) => new(toks, Schema, VarType);

    /// <summary>Value of a T-SQL expression.</summary>
    (object, SqlType) Eval(List<Tok> expr)
    {
        if (expr.Count == 0) return (null, null);
        var tr = Tr(expr);
        var res = Query("SELECT " + tr.Run(), "SELECT");
        return (res.Rows.Count > 0 ? res.Rows[0][0] : null, tr.Infer(0, expr.Count));
    }

    bool Cond(List<Tok> cond)
    {
        var res = Query("SELECT CASE WHEN " + Tr(cond).Run() + " THEN 1 ELSE 0 END", "SELECT");
        return res.Rows.Count > 0 && res.Rows[0][0] is long l && l == 1;
    }

    // ---------------------------------------------------------------- batches

    /// <summary>Runs a batch; errors go into the reply and end the batch. Returns the RETURN status.</summary>
    public int ExecuteBatch(string sql, Reply r, bool inProc)
    {
        if (!inProc) { scopes.Clear(); scopes.Add(new(StringComparer.OrdinalIgnoreCase)); }
        int errors = r.Errors.Count;
        // Any error ends the whole batch here, including a constraint violation that SQL Server
        // treats as ending only its statement. SQL Server would go on to run the statements after
        // such an error.
        try
        {
            foreach (var s in new Parser(sql).ParseAll()) Run(s, r, inProc);
        }
        catch (ReturnSignal ret) { return ret.Status; }
        catch (SqlError e) { r.Error(e.Number, e.Message); r.Done(2, 0, 0, inProc); }
        catch (AbortBatch) { }
        catch (LoopSignal) { }
        catch (Exception e) when (e is FormatException or NotSupportedException or OverflowException or ArgumentException or IndexOutOfRangeException or InvalidOperationException)
        {
            r.Error(50000, "SQL Server stand-in: " + e.Message); r.Done(2, 0, 0, inProc);
        }
        return r.Errors.Count > errors ? -6 : 0;
    }

    void Run(Stmt s, Reply r, bool inProc)
    {
        switch (s)
        {
            case Simple x: RunSimple(x, r, inProc); break;
            case Block b: foreach (var st in b.Body) Run(st, r, inProc); break;
            case IfStmt i:
                if (Cond(i.Cond)) Run(i.Then, r, inProc);
                else if (i.Else != null) Run(i.Else, r, inProc);
                break;
            case WhileStmt w:
                for (int n = 0; Cond(w.Cond); n++)
                {
                    // SQL Server sets no limit on WHILE iterations; this stub raises an error
                    // after ten million.
                    if (n > 10_000_000) throw new SqlError(50000, "WHILE loop limit reached in the stand-in.");
                    try { Run(w.Body, r, inProc); } catch (LoopSignal l) { if (l.Break) break; }
                }
                break;
        }
    }

    static string Name(List<Tok> t, ref int i)
    {
        // [db.][dbo.]name
        string n = t[i].T;
        while (i + 2 < t.Count && t[i + 1].IsOp(".")) { i += 2; n = t[i].T; }
        i++;
        return n;
    }

    void RunSimple(Simple s, Reply r, bool inProc)
    {
        var t = s.T; var f = t[0];
        string u = f.K == TK.Op && f.T == "(" ? "SELECT" : f.U;
        switch (u)
        {
            case "SELECT": case "INSERT": case "UPDATE": case "DELETE": case "WITH": case "MERGE":
                RunQuery(t, r, inProc); return;
            case "SET": RunSet(t, r); return;
            case "DECLARE": RunDeclare(t); return;
            case "PRINT": { var (v, _) = Eval(t.GetRange(1, t.Count - 1)); r.Info(0, Conv.ToText(v) ?? ""); return; }
            case "RETURN": throw new ReturnSignal { Status = t.Count > 1 ? (int)Conv.ToLong(Eval(t.GetRange(1, t.Count - 1)).Item1 ?? 0L) : 0 };
            case "BREAK": throw new LoopSignal { Break = true };
            case "CONTINUE": throw new LoopSignal();
            case "USE":
            {
                int i = 1; string db = Name(t, ref i);
                if (!File.Exists(server.MdfPath(db))) throw new SqlError(911, $"Database '{db}' does not exist. Make sure that the name is entered correctly.");
                // SQL Server allows USE inside a transaction; this stub refuses it.
                if (tranCount > 0) throw new SqlError(3902, "USE is not allowed inside a transaction by the stand-in.");
                string old = catalog; OpenCatalog(db);
                r.EnvChange(1, catalog, old); r.Info(5701, $"Changed database context to '{catalog}'.");
                return;
            }
            case "BEGIN": BeginTran(r); return;
            case "COMMIT": CommitTran(r); return;
            case "ROLLBACK": RollbackTran(r); return;
            // SAVE TRANSACTION and the permission statements do nothing in this stub, whereas SQL
            // Server creates a savepoint or changes permissions.
            case "SAVE": case "GRANT": case "DENY": case "REVOKE": return;
            case "CREATE": case "ALTER": case "DROP": RunDdl(s, r); return;
            case "TRUNCATE":
            {
                int i = 2; string tbl = Name(t, ref i);
                Query($"DELETE FROM \"{tbl}\"", "DELETE");
                if (Schema.Identity.Contains(tbl)) Sql($"DELETE FROM sqlite_sequence WHERE name = '{tbl.Replace("'", "''")}' COLLATE NOCASE");
                return;
            }
            case "EXEC": case "EXECUTE": RunExec(t, r); return;
            case "RAISERROR":
            {
                int close = Lexer.Match(t, 1, t.Count);
                var a = Lexer.SplitCommas(t, 2, close).Select(p => Eval(t.GetRange(p.Item1, p.Item2 - p.Item1)).Item1).ToList();
                string msg = Conv.ToText(a[0]); int sev = a.Count > 1 ? (int)Conv.ToLong(a[1]) : 16;
                // Each % and the one character after it are replaced by the next argument as plain
                // text. SQL Server's format specifiers also carry width, precision and type, none
                // of which is handled here. The state argument is evaluated but not used.
                for (int k = 3; k < a.Count; k++) { int at = msg.IndexOf('%'); if (at >= 0 && at + 1 < msg.Length) msg = msg.Substring(0, at) + Conv.ToText(a[k]) + msg.Substring(at + 2); }
                // Severity above 10 ends the batch here. In SQL Server, outside TRY and without
                // XACT_ABORT, RAISERROR with severity up to 18 reports the error and the batch
                // goes on.
                if (sev > 10) throw new SqlError(50000, msg);
                r.Info(50000, msg, sev); return;
            }
            case "BACKUP": BackupRestore(t, r, true); return;
            case "RESTORE": BackupRestore(t, r, false); return;
            case "DBCC": Dbcc(t, r); return;
        }
        throw new SqlError(102, $"Incorrect syntax near '{f.T}'. (not supported by the SQL Server stand-in)");
    }

    // ---------------------------------------------------------------- queries and DML

    void RunQuery(List<Tok> t, Reply r, bool inProc)
    {
        int main = 0;
        if (t[0].Is("WITH"))
        {
            int d = 0;
            for (main = 1; main < t.Count; main++)
            {
                if (t[main].IsOp("(")) d++; else if (t[main].IsOp(")")) d--;
                else if (d == 0 && (t[main].Is("SELECT") || t[main].Is("INSERT") || t[main].Is("UPDATE") || t[main].Is("DELETE"))) break;
            }
            if (main >= t.Count) throw new SqlError(102, "Incorrect syntax near 'WITH'.");
        }
        string kind = t[main].IsOp("(") ? "SELECT" : t[main].U;
        var tr = Tr(t);
        if (kind == "SELECT")
        {
            var items = tr.SelectItems(main, t.Count, out bool into);
            // SQL Server supports SELECT ... INTO; this stub rejects it.
            if (into) throw new SqlError(102, "SELECT ... INTO is not supported by the stand-in.");
            if (items.Count > 0 && t[items[0].Item1].K == TK.Var && items[0].Item2 - items[0].Item1 > 1 && t[items[0].Item1 + 1].IsOp("="))
            {
                AssignSelect(t, main, items); return;
            }
            var res = Query(tr.Run(), kind);
            SendRows(r, tr, res, items, inProc);
            lastRowcount = res.Rows.Count;
            return;
        }
        if (fmtonly) return;
        string target = null;
        if (kind == "INSERT") { int i = main + 1; if (t[i].Is("INTO")) i++; target = Name(t, ref i); }
        var dml = Query(tr.Run(), kind);
        if (dml.Names.Count > 0 && dml.Rows.Count > 0 && kind != "INSERT") SendRows(r, tr, dml, new(), inProc);
        if (kind == "INSERT" && dml.Changes > 0 && target != null && Schema.Identity.Contains(target)) lastIdentity = raw.sqlite3_last_insert_rowid(Db);
        lastRowcount = dml.Changes;
        r.Done(nocount ? 0 : 0x10, kind switch { "INSERT" => 0xC3, "UPDATE" => 0xC5, "DELETE" => 0xC4, _ => 0xC1 }, dml.Changes, inProc);
    }

    void AssignSelect(List<Tok> t, int main, List<(int, int)> items)
    {
        var toks = new List<Tok>(t.GetRange(0, main + 1)); var targets = new List<string>();
        foreach (var (a, b) in items)
        {
            if (toks.Count > main + 1) toks.Add(new Tok { K = TK.Op, T = "," });
            targets.Add(t[a].T); toks.AddRange(t.GetRange(a + 2, b - a - 2));
        }
        toks.AddRange(t.GetRange(items[^1].Item2, t.Count - items[^1].Item2));
        var res = Query(Tr(toks).Run(), "SELECT");
        lastRowcount = res.Rows.Count;
        if (res.Rows.Count == 0) return;
        var row = res.Rows[^1];
        for (int k = 0; k < targets.Count; k++)
        {
            if (!scopes[^1].TryGetValue(targets[k], out var v)) throw new SqlError(137, $"Must declare the scalar variable \"{targets[k]}\".");
            v.V = ToType(v.T, row[k]);
        }
    }

    /// <summary>Sends a result set with SQL Server column types: declared types, then the select list, then the values.</summary>
    void SendRows(Reply r, Translator tr, Result res, List<(int, int)> items, bool inProc)
    {
        int nc = res.Names.Count;
        var t = tr.Tokens;
        int firstStar = items.FindIndex(it => t[it.Item2 - 1].IsOp("*"));
        int lastStar = items.FindLastIndex(it => t[it.Item2 - 1].IsOp("*"));
        var types = new SqlType[nc]; var names = new string[nc];
        for (int c = 0; c < nc; c++)
        {
            (int, int)? item = null;
            if (items.Count > 0)
            {
                if (firstStar < 0) { if (items.Count == nc) item = items[c]; }
                else if (c < firstStar) item = items[c];
                else if (nc - c <= items.Count - 1 - lastStar) item = items[items.Count - (nc - c)];
            }
            string decl = res.Decl[c];
            types[c] = SqlType.Parse(decl);
            names[c] = res.Names[c];
            if (item is (int a, int b))
            {
                var (name, exprEnd) = tr.ItemName(a, b);
                if (name != null) names[c] = name;
                if (types[c] == null) types[c] = tr.Infer(a, exprEnd);
            }
            types[c] ??= FromValues(res.Rows, c);
            if (types[c].T == Ty.NVarChar && types[c].Len > 0 && res.Rows.Any(row => row[c] != null && Conv.ToText(row[c]).Length > types[c].Len))
                types[c] = SqlType.Max;
        }
        var body = new TdsWriter();
        try
        {
            if (!fmtonly)
                foreach (var row in res.Rows)
                {
                    body.U8(0xD1);
                    for (int c = 0; c < nc; c++) Tds.WriteValue(body, types[c], row[c], dmy);
                }
        }
        catch (FormatException e) { throw new SqlError(e.Message.Contains("date") ? 241 : 245, e.Message); }
        catch (OverflowException e) { throw new SqlError(8115, "Arithmetic overflow error converting to data type. " + e.Message); }
        var w = r.W;
        w.U8(0x81); w.U16(nc);
        for (int c = 0; c < nc; c++) { w.U32(0); w.U16(0x0009); Tds.WriteTypeInfo(w, types[c]); w.BVarchar(names[c]); }
        w.Bytes(body.ToArray());
        r.Done(nocount ? 0 : 0x10, 0xC1, fmtonly ? 0 : res.Rows.Count, inProc);
    }

    static SqlType FromValues(List<object[]> rows, int c)
    {
        bool anyLong = false, big = false, anyDouble = false; int scale = 0; bool anyText = false, anyBlob = false;
        foreach (var row in rows)
            switch (row[c])
            {
                case long l: anyLong = true; if (l > int.MaxValue || l < int.MinValue) big = true; break;
                case double d:
                    anyDouble = true;
                    for (int s = scale; s <= 6; s++) { if (Math.Abs(Math.Round(d, s) - d) < 1e-9 * Math.Max(1, Math.Abs(d))) { scale = Math.Max(scale, s); break; } if (s == 6) scale = 6; }
                    break;
                case string: anyText = true; break;
                case byte[]: anyBlob = true; break;
            }
        if (anyBlob) return SqlType.Binary;
        if (anyText) return SqlType.Max;
        if (anyDouble) return new SqlType(Ty.Decimal, -1, 38, Math.Max(scale, 2));
        if (anyLong) return big ? SqlType.BigInt : SqlType.Int;
        return SqlType.Int;
    }

    // ---------------------------------------------------------------- SET / DECLARE

    void RunSet(List<Tok> t, Reply r)
    {
        if (t.Count >= 3 && t[1].K == TK.Var)
        {
            if (!scopes[^1].TryGetValue(t[1].T, out var v)) throw new SqlError(137, $"Must declare the scalar variable \"{t[1].T}\".");
            var (val, _) = Eval(t.GetRange(3, t.Count - 3));
            if (t[2].T is "+=" or "-=" or "*=" or "/=")
            {
                var ex = new List<Tok> { t[1], new Tok { K = TK.Op, T = t[2].T.Substring(0, 1) }, new Tok { K = TK.Op, T = "(" } };
                ex.AddRange(t.GetRange(3, t.Count - 3)); ex.Add(new Tok { K = TK.Op, T = ")" });
                val = Eval(ex).Item1;
            }
            v.V = ToType(v.T, val); return;
        }
        string opt = t.Count > 1 ? t[1].U : "", arg = t.Count > 2 ? t[2].T : "";
        bool on = arg.Equals("ON", StringComparison.OrdinalIgnoreCase);
        // SET options other than these four, such as XACT_ABORT or DATEFIRST, are accepted and
        // ignored here, while SQL Server applies them.
        switch (opt)
        {
            case "NOCOUNT": nocount = on; break;
            case "FMTONLY": fmtonly = on; break;
            case "LANGUAGE":
            {
                string old = language; SetLanguage(arg);
                r.EnvChange(2, language, old); r.Info(5703, $"Changed language setting to {language}."); break;
            }
            case "DATEFORMAT": dmy = arg.StartsWith("d", StringComparison.OrdinalIgnoreCase); break;
        }
    }

    void RunDeclare(List<Tok> t)
    {
        foreach (var (a, b) in Lexer.SplitCommas(t, 1, t.Count))
        {
            if (t[a].K != TK.Var) throw new SqlError(102, $"Incorrect syntax near '{t[a].T}'.");
            int k = a + 1; if (k < b && t[k].Is("AS")) k++;
            // SQL Server supports table variables and cursors; this stub rejects them.
            if (k < b && (t[k].Is("TABLE") || t[k].Is("CURSOR"))) throw new SqlError(102, "Table variables and cursors are not supported by the stand-in.");
            int eq = k; while (eq < b && !t[eq].IsOp("=")) eq++;
            var type = SqlType.Parse(Lexer.Text(t, k, eq)) ?? throw new SqlError(2715, $"Column, parameter, or variable: cannot find data type {Lexer.Text(t, k, eq)}.");
            object v = eq < b ? ToType(type, Eval(t.GetRange(eq + 1, b - eq - 1)).Item1) : null;
            scopes[^1][t[a].T] = new Var { T = type, V = v };
        }
    }

    // ---------------------------------------------------------------- transactions

    static byte[] Descriptor(long id) => BitConverter.GetBytes(id);

    void BeginTran(Reply r)
    {
        if (tranCount == 0)
        {
            try { Sql("BEGIN IMMEDIATE"); }
            catch (SqlError) { throw new SqlError(1222, "Lock request time out period exceeded."); }
            tranId++;
            r.EnvChangeBin(8, Descriptor(tranId), Array.Empty<byte>());
        }
        tranCount++;
    }

    void CommitTran(Reply r)
    {
        if (tranCount == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        if (--tranCount > 0) return;
        Sql("COMMIT");
        r.EnvChangeBin(9, Array.Empty<byte>(), Descriptor(tranId));
    }

    void RollbackTran(Reply r)
    {
        if (tranCount == 0) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        // ROLLBACK always ends the whole transaction here, even ROLLBACK to a savepoint name,
        // which in SQL Server undoes only the work done after that savepoint.
        tranCount = 0;
        if (raw.sqlite3_get_autocommit(Db) == 0) Sql("ROLLBACK");
        r.EnvChangeBin(10, Array.Empty<byte>(), Descriptor(tranId));
    }
}
