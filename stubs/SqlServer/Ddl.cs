// Stand-in for SQL Server (not part of the product): CREATE/ALTER/DROP, stored procedures (kept
// as T-SQL text and run when called), EXEC, BACKUP/RESTORE DATABASE and DBCC CHECKIDENT.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

sealed partial class Session
{
    static string Q(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

    void RunDdl(Simple s, Reply r)
    {
        var t = s.T; int k = 1;
        string verb = t[0].U;
        if (k < t.Count && t[k].Is("OR") && k + 1 < t.Count && t[k + 1].Is("ALTER")) { verb = "ALTER"; k += 2; }
        bool unique = false;
        while (k < t.Count && (t[k].Is("UNIQUE") || t[k].Is("CLUSTERED") || t[k].Is("NONCLUSTERED"))) { unique |= t[k].Is("UNIQUE"); k++; }
        string what = t[k].U; k++;
        if (what == "PROC") what = "PROCEDURE";
        if (verb == "DROP")
        {
            bool ifExists = k + 1 < t.Count && t[k].Is("IF") && t[k + 1].Is("EXISTS");
            if (ifExists) k += 2;
            foreach (var (a, b) in Lexer.SplitCommas(t, k, t.Count))
            {
                int i = a; string n = Name(t, ref i);
                if (what == "PROCEDURE")
                {
                    var res = Sql($"DELETE FROM __procs WHERE name = '{n.Replace("'", "''")}'");
                    if (res.Changes == 0 && !ifExists) throw new SqlError(3701, $"Cannot drop the procedure '{n}', because it does not exist or you do not have permission.");
                }
                else if (what is "TABLE" or "VIEW" or "INDEX")
                {
                    // The ON table part of DROP INDEX is ignored here, so the index is found by
                    // its name alone; on SQL Server, index names need only be unique within their
                    // table.
                    if (what == "INDEX" && i < b && t[i].Is("ON")) { }
                    try { Query($"DROP {what} {(ifExists ? "IF EXISTS " : "")}{Q(n)}", "DROP"); }
                    catch (SqlError) { throw new SqlError(3701, $"Cannot drop the {what.ToLowerInvariant()} '{n}', because it does not exist or you do not have permission."); }
                }
                else if (what == "DATABASE") throw new SqlError(3702, "DROP DATABASE is not supported by the stand-in.");
            }
            return;
        }
        switch (what)
        {
            case "TABLE":
                if (verb == "CREATE") CreateTable(t, k);
                else AlterTable(t, k);
                return;
            case "INDEX":
            {
                int i = k; string name = Name(t, ref i); i++; // ON
                string tbl = Name(t, ref i);
                int close = Lexer.Match(t, i, t.Count);
                var cols = Lexer.SplitCommas(t, i + 1, close).Select(p => Q(t[p.Item1].T) + (p.Item2 - p.Item1 > 1 && t[p.Item2 - 1].Is("DESC") ? " DESC" : ""));
                // Anything after the column list, such as INCLUDE, a filter WHERE or WITH options,
                // is dropped here, while SQL Server applies it.
                Query($"CREATE {(unique ? "UNIQUE " : "")}INDEX {Q(name)} ON {Q(tbl)} ({string.Join(", ", cols)})", "CREATE");
                return;
            }
            case "PROCEDURE":
            {
                int i = k; string name = Name(t, ref i);
                int asAt = i, d = 0;
                for (; asAt < t.Count; asAt++) { if (t[asAt].IsOp("(")) d++; else if (t[asAt].IsOp(")")) d--; else if (d == 0 && t[asAt].Is("AS")) break; }
                if (asAt >= t.Count) throw new SqlError(102, "Incorrect syntax: CREATE PROCEDURE without AS.");
                int pEnd = asAt; // parameters end before WITH options
                // WITH options such as RECOMPILE or EXECUTE AS are cut off from the stored
                // parameters and have no effect here, unlike on SQL Server.
                for (int w = i; w < asAt; w++) if (t[w].Is("WITH") && d == 0) { pEnd = w; break; }
                string prms = i < pEnd ? s.Src.Substring(t[i].Pos, t[pEnd - 1].End - t[i].Pos) : "";
                string body = asAt + 1 < t.Count ? s.Src.Substring(t[asAt + 1].Pos) : "";
                bool exists = Sql($"SELECT 1 FROM __procs WHERE name = '{name.Replace("'", "''")}'").Rows.Count > 0;
                if (verb == "CREATE" && exists && !t[1].Is("OR")) throw new SqlError(2714, $"There is already an object named '{name}' in the database.");
                scopes.Add(new(StringComparer.OrdinalIgnoreCase));
                try
                {
                    scopes[^1]["@__p"] = new Var { T = SqlType.Max, V = name }; scopes[^1]["@__a"] = new Var { T = SqlType.Max, V = prms }; scopes[^1]["@__b"] = new Var { T = SqlType.Max, V = body };
                    // ALTER PROCEDURE on a procedure that does not exist stores it here, whereas
                    // SQL Server reports an error.
                    Sql("INSERT OR REPLACE INTO __procs (name, params, body) VALUES (@__p, @__a, @__b)");
                }
                finally { scopes.RemoveAt(scopes.Count - 1); }
                return;
            }
            case "VIEW":
            {
                int i = k; string name = Name(t, ref i);
                if (!t[i].Is("AS")) throw new SqlError(102, "Incorrect syntax near the view name.");
                if (verb == "ALTER") Sql($"DROP VIEW IF EXISTS {Q(name)}");
                Query($"CREATE VIEW {Q(name)} AS {Tr(t.GetRange(i + 1, t.Count - i - 1)).Run()}", "CREATE");
                return;
            }
            case "DATABASE":
            {
                int i = k; string name = Name(t, ref i);
                // These options change nothing here, while SQL Server applies them.
                if (verb == "ALTER") return; // SET SINGLE_USER / MULTI_USER and other options: accepted
                if (File.Exists(server.MdfPath(name))) throw new SqlError(1801, $"Database '{name}' already exists. Choose a different database name.");
                server.EnsureFiles(name);
                using (var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = server.MdfPath(name), Pooling = false }.ToString())) { c.Open(); }
                return;
            }
        }
        throw new SqlError(102, $"{verb} {what} is not supported by the SQL Server stand-in.");
    }

    /// <summary>One column definition of CREATE TABLE / ALTER TABLE ADD in SQLite; identity columns become INTEGER PRIMARY KEY AUTOINCREMENT.</summary>
    string ColumnDef(List<Tok> t, int a, int b, out bool identity, out bool pk)
    {
        identity = false; pk = false;
        string name = t[a].T; int i = a + 1;
        var type = new StringBuilder(t[i++].T.ToLowerInvariant());
        if (i < b && t[i].IsOp("("))
        {
            int close = Lexer.Match(t, i, b);
            type.Append('(').Append(string.Join(",", Lexer.SplitCommas(t, i + 1, close).Select(p => t[p.Item1].Is("MAX") ? "-1" : t[p.Item1].T))).Append(')');
            i = close + 1;
        }
        var st = SqlType.Parse(type.ToString()) ?? throw new SqlError(2715, $"Column, parameter, or variable #{name}: Cannot find data type {type}.");
        var extra = new StringBuilder(); bool notNull = false; string collate = st.IsChar ? " COLLATE CI_AS" : "";
        for (; i < b; i++)
        {
            var x = t[i];
            // IDENTITY(seed, increment) arguments are skipped, so identity values here come from
            // SQLite AUTOINCREMENT, starting at 1 with a step of 1, whereas SQL Server uses the
            // given seed and increment.
            if (x.Is("IDENTITY")) { identity = true; if (i + 1 < b && t[i + 1].IsOp("(")) i = Lexer.Match(t, i + 1, b); }
            else if (x.Is("NOT") && i + 1 < b && t[i + 1].Is("NULL")) { notNull = true; i++; }
            else if (x.Is("NULL") || x.Is("CLUSTERED") || x.Is("NONCLUSTERED") || x.Is("ASC") || x.Is("DESC") || x.Is("ROWGUIDCOL") || x.Is("SPARSE")) { }
            else if (x.Is("PRIMARY") && i + 1 < b && t[i + 1].Is("KEY")) { pk = true; i++; }
            else if (x.Is("UNIQUE")) extra.Append(" UNIQUE");
            else if (x.Is("CONSTRAINT")) i++;
            else if (x.Is("COLLATE")) { string c = t[++i].T.ToUpperInvariant(); collate = c.Contains("_CS") || c.Contains("BIN") ? " COLLATE BINARY" : " COLLATE CI_AS"; }
            else if (x.Is("DEFAULT"))
            {
                int e = i + 1;
                if (t[e].IsOp("(")) e = Lexer.Match(t, e, b) + 1;
                else if (t[e].IsOp("-")) e += 2;
                else if (e + 1 < b && t[e + 1].IsOp("(")) e = Lexer.Match(t, e + 1, b) + 1;
                else e++;
                extra.Append(" DEFAULT (").Append(Tr(t.GetRange(i + 1, e - i - 1)).Run()).Append(')');
                i = e - 1;
            }
            else if (x.Is("REFERENCES") || x.Is("CHECK") || x.Is("FOREIGN"))
            {
                int e = i; while (e < b && !(t[e].Is("NOT") && e + 1 < b && t[e + 1].Is("FOR"))) e++;
                extra.Append(' ').Append(Tr(t.GetRange(i, e - i)).Run());
                i = e < b ? e + 2 : e;
            }
            else throw new SqlError(102, $"Incorrect syntax near '{x.T}' in the definition of column {name}.");
        }
        if (identity) return $"{Q(name)} INTEGER PRIMARY KEY AUTOINCREMENT";
        return $"{Q(name)} {type}{(notNull ? " NOT NULL" : "")}{extra}{collate}";
    }

    void CreateTable(List<Tok> t, int k)
    {
        int i = k; string name = Name(t, ref i);
        // Temporary # tables are refused here; SQL Server creates them in tempdb.
        if (name.StartsWith("#")) throw new SqlError(102, "Temporary tables are not supported by the stand-in.");
        int close = Lexer.Match(t, i, t.Count);
        var cols = new List<string>(); var cons = new List<string>(); string identityCol = null, pkCol = null;
        foreach (var (a, b) in Lexer.SplitCommas(t, i + 1, close))
        {
            int c = a; bool named = false;
            if (t[c].Is("CONSTRAINT")) { c += 2; named = true; }
            if (t[c].Is("PRIMARY") || t[c].Is("UNIQUE"))
            {
                bool isPk = t[c].Is("PRIMARY");
                int open = c; while (!t[open].IsOp("(")) open++;
                int end = Lexer.Match(t, open, b);
                var keys = Lexer.SplitCommas(t, open + 1, end).Select(p => t[p.Item1].T).ToList();
                cons.Add((isPk ? "PRIMARY KEY (" : "UNIQUE (") + string.Join(", ", keys.Select(Q)) + ")");
                if (isPk && keys.Count == 1) pkCol = keys[0];
                continue;
            }
            if (t[c].Is("FOREIGN") || t[c].Is("CHECK"))
            {
                int e = c; while (e < b && !(t[e].Is("NOT") && e + 1 < b && t[e + 1].Is("FOR")) && !t[e].Is("WITH")) e++;
                cons.Add(Tr(t.GetRange(c, e - c)).Run()); continue;
            }
            // An inline INDEX in the table definition creates no index here, unlike on SQL Server.
            if (t[c].Is("INDEX") || named && t[c].Is("DEFAULT")) continue;
            cols.Add(ColumnDef(t, a, b, out bool identity, out bool pk));
            if (identity) identityCol = t[a].T;
            if (pk && !identity) cons.Add($"PRIMARY KEY ({Q(t[a].T)})");
        }
        // The AUTOINCREMENT column must be SQLite's primary key, so any other PRIMARY KEY becomes
        // UNIQUE here; on SQL Server the declared key stays, and an identity column need not be a
        // key.
        if (identityCol != null)
            for (int c = 0; c < cons.Count; c++)
                if (cons[c].StartsWith("PRIMARY KEY"))
                    cons[c] = pkCol != null && pkCol.Equals(identityCol, StringComparison.OrdinalIgnoreCase) ? null : "UNIQUE" + cons[c].Substring(11);
        Query($"CREATE TABLE {Q(name)} ({string.Join(", ", cols.Concat(cons.Where(x => x != null)))})", "CREATE");
    }

    void AlterTable(List<Tok> t, int k)
    {
        int i = k; string name = Name(t, ref i);
        if (i < t.Count && t[i].Is("WITH")) i += 2; // WITH CHECK / NOCHECK
        if (i >= t.Count) return;
        if (t[i].Is("CHECK") || t[i].Is("NOCHECK")) return; // enabling constraints: accepted
        if (t[i].Is("ADD"))
        {
            i++;
            foreach (var (a, b) in Lexer.SplitCommas(t, i, t.Count))
            {
                int c = a;
                if (t[c].Is("CONSTRAINT")) c += 2;
                if (t[c].Is("DEFAULT")) { AddDefault(name, t, c, b); continue; }
                if (t[c].Is("FOREIGN") || t[c].Is("CHECK") || t[c].Is("PRIMARY") || t[c].Is("UNIQUE"))
                    throw new SqlError(50000, "ALTER TABLE ADD CONSTRAINT is not supported by the stand-in; declare the constraint in CREATE TABLE.");
                Query($"ALTER TABLE {Q(name)} ADD COLUMN {ColumnDef(t, a, b, out _, out _)}", "ALTER");
            }
            return;
        }
        if (t[i].Is("DROP") && i + 1 < t.Count && t[i + 1].Is("COLUMN"))
        {
            foreach (var (a, b) in Lexer.SplitCommas(t, i + 2, t.Count)) Query($"ALTER TABLE {Q(name)} DROP COLUMN {Q(t[a].T)}", "ALTER");
            return;
        }
        throw new SqlError(50000, "This ALTER TABLE form is not supported by the SQL Server stand-in.");
    }

    /// <summary>ALTER TABLE t ADD [CONSTRAINT n] DEFAULT expr FOR col: rewrites the column's DEFAULT in the stored table definition.</summary>
    void AddDefault(string table, List<Tok> t, int at, int b)
    {
        int forAt = b - 2;
        if (forAt <= at || !t[forAt].Is("FOR")) throw new SqlError(102, "Incorrect syntax in ADD DEFAULT.");
        string col = t[forAt + 1].T, expr = Tr(t.GetRange(at + 1, forAt - at - 1)).Run();
        var res = Sql($"SELECT sql FROM sqlite_master WHERE type = 'table' AND name = '{table.Replace("'", "''")}' COLLATE NOCASE");
        if (res.Rows.Count == 0) throw new SqlError(4902, $"Cannot find the object \"{table}\" because it does not exist or you do not have permissions.");
        string sql = (string)res.Rows[0][0];
        string key = Q(col) + " ";
        int p = sql.IndexOf(key, StringComparison.OrdinalIgnoreCase);
        if (p < 0) throw new SqlError(1752, $"Column '{col}' in table '{table}' is invalid for creating a default constraint.");
        int depth = 0, e = p + key.Length;
        for (; e < sql.Length; e++) { if (sql[e] == '(') depth++; else if (sql[e] == ')') { if (depth-- == 0) break; } else if (sql[e] == ',' && depth == 0) break; }
        string def = sql.Substring(p, e - p);
        int ci = def.IndexOf(" COLLATE ", StringComparison.Ordinal);
        string newDef = ci >= 0 ? def.Substring(0, ci) + $" DEFAULT ({expr})" + def.Substring(ci) : def + $" DEFAULT ({expr})";
        string newSql = sql.Substring(0, p) + newDef + sql.Substring(e);
        long ver = (long)Sql("PRAGMA schema_version").Rows[0][0];
        Sql("PRAGMA writable_schema = ON");
        try
        {
            scopes.Add(new(StringComparer.OrdinalIgnoreCase) { ["@__s"] = new Var { T = SqlType.Max, V = newSql }, ["@__n"] = new Var { T = SqlType.Max, V = table } });
            try { Sql("UPDATE sqlite_master SET sql = @__s WHERE type = 'table' AND name = @__n COLLATE NOCASE"); }
            finally { scopes.RemoveAt(scopes.Count - 1); }
            Sql($"PRAGMA schema_version = {ver + 1}");
        }
        finally { Sql("PRAGMA writable_schema = OFF"); }
        var err = Sql("PRAGMA integrity_check").Rows;
        if (err.Count != 1 || (string)err[0][0] != "ok") throw new SqlError(50000, "ADD DEFAULT left the table definition unreadable: " + err[0][0]);
    }

    // ---------------------------------------------------------------- procedures

    /// <summary>Parses "@a int, @b varchar(10) = 'x' OUTPUT" (procedure parameters or sp_executesql declarations).</summary>
    List<ParamDecl> ParseParamDecl(string text)
    {
        var r = new List<ParamDecl>();
        if (string.IsNullOrWhiteSpace(text)) return r;
        var t = Lexer.Lex(text); int a0 = 0, b0 = t.Count;
        if (b0 > 0 && t[0].IsOp("(") && Lexer.Match(t, 0, b0) == b0 - 1) { a0 = 1; b0--; }
        foreach (var (a, b) in Lexer.SplitCommas(t, a0, b0))
        {
            var p = new ParamDecl { Name = t[a].T };
            int e = b;
            if (t[e - 1].Is("OUTPUT") || t[e - 1].Is("OUT")) { p.Output = true; e--; }
            if (t[e - 1].Is("READONLY")) e--;
            int k = a + 1; if (t[k].Is("AS")) k++;
            int eq = k; while (eq < e && !t[eq].IsOp("=")) eq++;
            p.Type = SqlType.Parse(Lexer.Text(t, k, eq)) ?? SqlType.Max;
            if (eq < e) p.Default = t.GetRange(eq + 1, e - eq - 1);
            r.Add(p);
        }
        return r;
    }

    void RunExec(List<Tok> t, Reply r)
    {
        int i = 1; string retVar = null;
        if (t[i].K == TK.Var && i + 1 < t.Count && t[i + 1].IsOp("=")) { retVar = t[i].T; i += 2; }
        if (t[i].IsOp("("))
        {
            int close = Lexer.Match(t, i, t.Count);
            string sql = Conv.ToText(Eval(t.GetRange(i + 1, close - i - 1)).Item1);
            scopes.Add(new(StringComparer.OrdinalIgnoreCase));
            try { int errs = r.Errors.Count; ExecuteBatch(sql, r, true); if (r.Errors.Count > errs) throw new AbortBatch(); }
            finally { scopes.RemoveAt(scopes.Count - 1); }
            return;
        }
        string name = Name(t, ref i);
        var args = new List<RpcArg>(); var outTargets = new List<(RpcArg, string)>();
        foreach (var (a, b) in Lexer.SplitCommas(t, i, t.Count))
        {
            var arg = new RpcArg { Name = "" }; int s = a, e = b;
            if (t[s].K == TK.Var && s + 1 < e && t[s + 1].IsOp("=")) { arg.Name = t[s].T; s += 2; }
            if (t[e - 1].Is("OUTPUT") || t[e - 1].Is("OUT")) { arg.Output = true; e--; }
            if (t[s].Is("DEFAULT")) continue;
            var (v, ty) = Eval(t.GetRange(s, e - s));
            arg.Value = v; arg.Type = ty ?? SqlType.Max;
            if (arg.Output && t[s].K == TK.Var) outTargets.Add((arg, t[s].T));
            args.Add(arg);
        }
        int errors = r.Errors.Count;
        int status = CallProcedure(name, args, r, true);
        if (r.Errors.Count > errors) throw new AbortBatch();
        foreach (var (arg, target) in outTargets)
            if (scopes[^1].TryGetValue(target, out var v)) v.V = ToType(v.T, arg.Value);
        if (retVar != null && scopes[^1].TryGetValue(retVar, out var rv)) rv.V = (long)status;
    }

    /// <summary>Runs sp_executesql or a stored procedure kept in __procs; output values go back into args.</summary>
    int CallProcedure(string name, List<RpcArg> args, Reply r, bool inProc)
    {
        if (++depth > 32) { depth--; throw new SqlError(217, "Maximum stored procedure, function, trigger, or view nesting level exceeded (limit 32)."); }
        try
        {
            // Only the part after the last dot is kept, so a schema prefix does not select a
            // different procedure, as it can on SQL Server.
            string n = name.Contains('.') ? name.Substring(name.LastIndexOf('.') + 1) : name;
            n = n.Trim('[', ']');
            var scope = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
            string body; List<ParamDecl> decl;
            if (n.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                body = args.Count > 0 ? Conv.ToText(args[0].Value) : "";
                decl = args.Count > 1 ? ParseParamDecl(Conv.ToText(args[1].Value)) : new();
                args = args.Skip(2).ToList();
            }
            else
            {
                var res = Sql($"SELECT params, body FROM __procs WHERE name = '{n.Replace("'", "''")}'");
                if (res.Rows.Count == 0) throw new SqlError(2812, $"Could not find stored procedure '{n}'.");
                decl = ParseParamDecl(res.Rows[0][0] as string); body = (string)res.Rows[0][1];
            }
            for (int k = 0; k < decl.Count; k++)
            {
                var d = decl[k];
                var arg = args.FirstOrDefault(a => a.Name.Equals(d.Name, StringComparison.OrdinalIgnoreCase)) ?? (k < args.Count && args[k].Name == "" ? args[k] : null);
                object v;
                if (arg != null) v = ToType(d.Type, arg.Value);
                else if (d.Default != null) v = ToType(d.Type, Eval(d.Default).Item1);
                else if (d.Output) v = null;
                else throw new SqlError(201, $"Procedure or function '{n}' expects parameter '{d.Name}', which was not supplied.");
                scope[d.Name] = new Var { T = d.Type, V = v };
            }
            foreach (var a in args)
                if (a.Name != "" && !scope.ContainsKey(a.Name)) throw new SqlError(8145, $"{a.Name} is not a parameter for procedure {n}.");
            scopes.Add(scope);
            int status;
            try { status = ExecuteBatch(body, r, inProc); }
            finally { scopes.RemoveAt(scopes.Count - 1); }
            for (int k = 0; k < decl.Count; k++)
            {
                var arg = args.FirstOrDefault(a => a.Name.Equals(decl[k].Name, StringComparison.OrdinalIgnoreCase)) ?? (k < args.Count && args[k].Name == "" ? args[k] : null);
                if (arg != null && arg.Output) { arg.Value = scope[decl[k].Name].V; arg.Type = decl[k].Type; }
            }
            return status;
        }
        finally { depth--; }
    }

    // ---------------------------------------------------------------- BACKUP / RESTORE / DBCC

    void BackupRestore(List<Tok> t, Reply r, bool backup)
    {
        if (!t[1].Is("DATABASE")) throw new SqlError(102, $"Only {(backup ? "BACKUP" : "RESTORE")} DATABASE is supported by the stand-in.");
        int i = 2; string db = t[i].K == TK.Var ? Conv.ToText(VarValue(t[i++].T)) : Name(t, ref i);
        string path = null; int stats = 0;
        for (; i < t.Count; i++)
        {
            if (t[i].Is("DISK") && i + 2 < t.Count && t[i + 1].IsOp("=")) path = t[i + 2].K == TK.Var ? Conv.ToText(VarValue(t[i + 2].T)) : t[i + 2].T;
            if (t[i].Is("STATS")) stats = i + 2 < t.Count && t[i + 1].IsOp("=") ? int.Parse(t[i + 2].T) : 10;
        }
        if (path == null) throw new SqlError(102, "Only DISK = 'file' is supported by the stand-in.");
        string file = Path.DirectorySeparatorChar == '/' ? path.Replace('\\', '/') : path;
        string mdf = server.MdfPath(db);
        if (backup && !File.Exists(mdf)) throw new SqlError(911, $"Database '{db}' does not exist. Make sure that the name is entered correctly.");
        if (!backup && !File.Exists(file))
            throw new SqlError(3201, $"Cannot open backup device '{path}'. Operating system error 2(The system cannot find the file specified.).");
        if (backup && !Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(file))))
            throw new SqlError(3201, $"Cannot open backup device '{path}'. Operating system error 3(The system cannot find the path specified.).");
        if (!backup)
        {
            var head = new byte[16];
            using (var fs = File.OpenRead(file)) fs.ReadExactly(head, 0, Math.Min(16, (int)fs.Length) == 16 ? 16 : 0);
            // Backups here are SQLite database copies, so RESTORE rejects a backup file made by
            // SQL Server itself with error 3241.
            if (System.Text.Encoding.ASCII.GetString(head) != "SQLite format 3\0")
                throw new SqlError(3241, $"The media family on device '{path}' is incorrectly formed. SQL Server cannot process this media family.");
            server.EnsureFiles(db);
        }
        var sw = System.Diagnostics.Stopwatch.StartNew();
        string Cs(string p) => new SqliteConnectionStringBuilder { DataSource = p, Pooling = false }.ToString();
        // An existing backup file is replaced here; SQL Server by default appends a new backup set
        // to it.
        if (backup && File.Exists(file)) File.Delete(file);
        using (var src = new SqliteConnection(Cs(backup ? mdf : file)))
        using (var dst = new SqliteConnection(Cs(backup ? file : mdf)))
        {
            src.Open(); dst.Open();
            try { src.BackupDatabase(dst); }
            catch (SqliteException e) { throw new SqlError(3013, $"{(backup ? "BACKUP" : "RESTORE")} DATABASE is terminating abnormally. ({e.Message})"); }
        }
        if (!backup && db.Equals(catalog, StringComparison.OrdinalIgnoreCase)) schemaVersion = -1;
        long pages = new FileInfo(backup ? file : mdf).Length / 8192 + 1;
        // All percent messages are sent after the copy has finished, whereas SQL Server sends them
        // as the work proceeds.
        if (stats > 0) for (int p = stats; p <= 100; p += stats) r.Info(3211, $"{p} percent processed.");
        r.Info(4035, $"Processed {pages} pages for database '{db}', file '{db}' on file 1.");
        double secs = Math.Max(sw.Elapsed.TotalSeconds, 0.001);
        r.Info(3014, $"{(backup ? "BACKUP DATABASE" : "RESTORE DATABASE")} successfully processed {pages} pages in {secs.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture)} seconds ({(pages * 8192 / 1048576.0 / secs).ToString("0.000", System.Globalization.CultureInfo.InvariantCulture)} MB/sec).");
    }

    void Dbcc(List<Tok> t, Reply r)
    {
        // Only DBCC CHECKIDENT is handled; every other DBCC command that SQL Server offers fails
        // here.
        if (!t[1].Is("CHECKIDENT")) throw new SqlError(2526, $"Incorrect DBCC statement. Check the documentation for the correct DBCC syntax and options. (DBCC {t[1].T} is not supported by the stand-in)");
        int close = Lexer.Match(t, 2, t.Count);
        var parts = Lexer.SplitCommas(t, 3, close);
        string tbl = t[parts[0].Item1].K == TK.Str ? t[parts[0].Item1].T : Lexer.Text(t, parts[0].Item1, parts[0].Item2).Replace(" ", "");
        tbl = tbl.Split('.').Last().Trim('[', ']');
        if (!Schema.Identity.Contains(tbl)) throw new SqlError(7997, $"'{tbl}' does not contain an identity column.");
        string q = tbl.Replace("'", "''");
        var seq = Sql($"SELECT seq FROM sqlite_sequence WHERE name = '{q}' COLLATE NOCASE").Rows;
        object current = seq.Count > 0 ? seq[0][0] : null;
        bool reseed = parts.Count > 1 && t[parts[1].Item1].Is("RESEED");
        if (reseed)
        {
            long value = parts.Count > 2 ? Conv.ToLong(Eval(t.GetRange(parts[2].Item1, parts[2].Item2 - parts[2].Item1)).Item1 ?? 0L)
                                         : (long)(Sql($"SELECT ifnull(max(rowid), 0) FROM {Q(tbl)}").Rows[0][0]);
            // As on SQL Server: a table that never had rows gets the new value itself as its next identity.
            if (seq.Count > 0) Sql($"UPDATE sqlite_sequence SET seq = {value} WHERE name = '{q}' COLLATE NOCASE");
            else Sql($"INSERT INTO sqlite_sequence (name, seq) VALUES ('{q}', {value - 1})");
        }
        bool quiet = t.Skip(close).Any(x => x.Is("NO_INFOMSGS"));
        if (!quiet)
        {
            // The current column value shown is the same stored identity value, whereas SQL Server
            // reports the largest value in the identity column; and without RESEED nothing is
            // changed here, while SQL Server's plain CHECKIDENT raises an identity value that is
            // below that maximum.
            r.Info(2559, $"Checking identity information: current identity value '{(current == null ? "NULL" : Conv.ToText(current))}'" + (reseed ? "." : $", current column value '{Conv.ToText(current) ?? "NULL"}'."));
            r.Info(2528, "DBCC execution completed. If DBCC printed error messages, contact your system administrator.", 10);
        }
    }
}
