// Stand-in for SQL Server (not part of the product): T-SQL tokens, statement boundaries, the
// T-SQL → SQLite rewrite of expressions and queries, and the SQL Server types of result columns.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServerStandIn;

enum TK { Word, QId, Str, Num, Var, Op, Bin }

sealed class Tok
{
    public TK K; public string T; public int Pos, End;
    public string U => K == TK.Word ? T.ToUpperInvariant() : T;
    public bool Is(string up) => K == TK.Word && string.Equals(T, up, StringComparison.OrdinalIgnoreCase);
    public bool IsOp(string op) => K == TK.Op && T == op;
    public bool IsName => K == TK.Word || K == TK.QId;
    public override string ToString() => T;
}

static class Lexer
{
    public static List<Tok> Lex(string s)
    {
        var r = new List<Tok>(); int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*')
            {
                int depth = 0;
                do
                {
                    if (s[i] == '/' && i + 1 < n && s[i + 1] == '*') { depth++; i += 2; }
                    else if (s[i] == '*' && i + 1 < n && s[i + 1] == '/') { depth--; i += 2; }
                    else i++;
                } while (depth > 0 && i < n);
                continue;
            }
            int start = i;
            Tok Add(TK k, string t) { var tok = new Tok { K = k, T = t, Pos = start, End = i }; r.Add(tok); return tok; }
            if (c == '\'' || (c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'')
            {
                if (c != '\'') i++;
                var sb = new StringBuilder(); i++;
                while (i < n) { if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                Add(TK.Str, sb.ToString()); continue;
            }
            if (c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : '"'; var sb = new StringBuilder(); i++;
                while (i < n) { if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                Add(TK.QId, sb.ToString()); continue;
            }
            if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
            {
                i += 2; while (i < n && Uri.IsHexDigit(s[i])) i++;
                Add(TK.Bin, s.Substring(start + 2, i - start - 2)); continue;
            }
            if (char.IsDigit(c) || c == '.' && i + 1 < n && char.IsDigit(s[i + 1]))
            {
                while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+')) { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                Add(TK.Num, s.Substring(start, i - start)); continue;
            }
            if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
            {
                i++; while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                Add(c == '@' ? TK.Var : TK.Word, s.Substring(start, i - start)); continue;
            }
            string two = i + 1 < n ? s.Substring(i, 2) : "";
            if (two is "<>" or "!=" or "<=" or ">=" or "!<" or "!>" or "||" or "+=" or "-=" or "*=" or "/=") { i += 2; Add(TK.Op, two); continue; }
            i++; Add(TK.Op, c.ToString());
        }
        return r;
    }

    public static int Match(List<Tok> t, int open, int end)
    {
        int d = 0;
        for (int i = open; i < end; i++)
        {
            if (t[i].IsOp("(")) d++;
            else if (t[i].IsOp(")") && --d == 0) return i;
        }
        throw new SqlError(102, "Incorrect syntax near '('.");
    }

    /// <summary>Splits [a,b) at depth-0 commas.</summary>
    public static List<(int, int)> SplitCommas(List<Tok> t, int a, int b)
    {
        var r = new List<(int, int)>(); int d = 0, s = a;
        for (int i = a; i < b; i++)
        {
            if (t[i].IsOp("(")) d++; else if (t[i].IsOp(")")) d--;
            else if (d == 0 && t[i].IsOp(",")) { r.Add((s, i)); s = i + 1; }
        }
        if (b > s) r.Add((s, b));
        return r;
    }

    public static string Text(List<Tok> t, int a, int b) => string.Join(" ", t.Skip(a).Take(b - a).Select(x => x.K == TK.Str ? "'" + x.T.Replace("'", "''") + "'" : x.T));
}

/// <summary>Statement tree of a batch.</summary>
abstract class Stmt { }
sealed class Simple : Stmt { public List<Tok> T; public string Src; }
sealed class IfStmt : Stmt { public List<Tok> Cond; public Stmt Then, Else; }
sealed class WhileStmt : Stmt { public List<Tok> Cond; public Stmt Body; }
sealed class Block : Stmt { public List<Stmt> Body = new(); }

sealed class Parser
{
    readonly List<Tok> t; readonly string src; int i;
    public Parser(string sql) { src = sql; t = Lexer.Lex(sql); }

    static readonly HashSet<string> Starts = new(StringComparer.OrdinalIgnoreCase) {
        "SELECT", "INSERT", "UPDATE", "DELETE", "SET", "IF", "ELSE", "BEGIN", "END", "CREATE", "DROP", "ALTER", "EXEC", "EXECUTE",
        "DECLARE", "USE", "BACKUP", "RESTORE", "DBCC", "PRINT", "RETURN", "WHILE", "TRUNCATE", "COMMIT", "ROLLBACK", "SAVE",
        "BREAK", "CONTINUE", "RAISERROR", "WITH", "GRANT", "MERGE" };

    public List<Stmt> ParseAll()
    {
        var r = new List<Stmt>();
        while (true) { var s = Next(); if (s == null) break; r.Add(s); }
        return r;
    }

    Stmt Next()
    {
        while (i < t.Count && t[i].IsOp(";")) i++;
        if (i >= t.Count) return null;
        var f = t[i];
        if (f.Is("IF"))
        {
            i++; var cond = Until(i); var st = new IfStmt { Cond = cond };
            st.Then = Next() ?? throw new SqlError(102, "Incorrect syntax near 'IF'.");
            while (i < t.Count && t[i].IsOp(";")) i++;
            if (i < t.Count && t[i].Is("ELSE")) { i++; st.Else = Next(); }
            return st;
        }
        if (f.Is("WHILE")) { i++; var cond = Until(i); return new WhileStmt { Cond = cond, Body = Next() }; }
        if (f.Is("BEGIN") && !(i + 1 < t.Count && (t[i + 1].Is("TRAN") || t[i + 1].Is("TRANSACTION"))))
        {
            i++; var b = new Block();
            while (true)
            {
                while (i < t.Count && t[i].IsOp(";")) i++;
                if (i >= t.Count) throw new SqlError(102, "Incorrect syntax: BEGIN without END.");
                if (t[i].Is("END")) { i++; break; }
                b.Body.Add(Next());
            }
            return b;
        }
        if ((f.Is("CREATE") || f.Is("ALTER")) && i + 1 < t.Count)
        {
            int k = i + 1; if (t[k].Is("OR") && k + 2 < t.Count) k += 2;
            if (t[k].Is("PROC") || t[k].Is("PROCEDURE") || t[k].Is("VIEW") || t[k].Is("TRIGGER") || t[k].Is("FUNCTION"))
            {
                var s = new Simple { T = t.GetRange(i, t.Count - i), Src = src }; i = t.Count; return s;
            }
        }
        int start = i; i++;
        var toks = Until(start, f);
        toks.Insert(0, f);
        return new Simple { T = toks, Src = src };
    }

    /// <summary>Collects tokens from i up to the next statement start at depth 0.</summary>
    List<Tok> Until(int from, Tok first = null)
    {
        var r = new List<Tok>(); int d = 0, cases = 0; bool values = false, mainSeen = false;
        string fu = first?.U ?? "";
        for (; i < t.Count; i++)
        {
            var x = t[i];
            if (x.IsOp("(")) d++;
            else if (x.IsOp(")")) d--;
            if (d == 0)
            {
                if (x.IsOp(";")) break;
                if (x.Is("CASE")) cases++;
                if (x.Is("VALUES")) values = true;
                if (x.K == TK.Word && Starts.Contains(x.T))
                {
                    var prev = i > 0 ? t[i - 1] : null; string u = x.U;
                    bool cont = u switch
                    {
                        "END" => cases > 0 && cases-- > 0,
                        "SELECT" => prev != null && (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT"))
                                    || fu == "INSERT" && !values && r.Count > 0 || fu == "WITH" && !mainSeen && (mainSeen = true),
                        "INSERT" or "UPDATE" or "DELETE" => prev != null && prev.Is("ON") || fu == "WITH" && !mainSeen && (mainSeen = true),
                        "SET" => fu == "UPDATE" || fu == "ALTER" || prev != null && (prev.Is("DELETE") || prev.Is("UPDATE")),
                        "WITH" => !(i + 2 < t.Count && t[i + 1].IsName && (t[i + 2].Is("AS") || t[i + 2].IsOp("("))) || fu == "BACKUP" || fu == "RESTORE" || fu == "ALTER" || fu == "CREATE" || fu == "DBCC",
                        "ALTER" or "DROP" => fu == "ALTER" && i + 1 < t.Count && t[i + 1].Is("COLUMN") || fu == "ALTER" && u == "DROP",
                        "EXEC" or "EXECUTE" => fu == "INSERT",
                        "ROLLBACK" => prev != null && prev.Is("WITH"),
                        _ => false
                    };
                    if (!cont && (first == null ? i > from : true)) break;
                }
            }
            r.Add(x);
        }
        return r;
    }
}

/// <summary>Column lookups for typing and translation.</summary>
sealed class Schema
{
    public readonly Dictionary<string, Dictionary<string, SqlType>> Tables = new(StringComparer.OrdinalIgnoreCase);
    public readonly HashSet<string> Identity = new(StringComparer.OrdinalIgnoreCase);
    public SqlType Col(string table, string col) =>
        table != null && Tables.TryGetValue(table, out var c) && c.TryGetValue(col, out var ty) ? ty : null;
}

/// <summary>Rewrites one T-SQL statement into SQLite.</summary>
sealed class Translator
{
    readonly List<Tok> t; readonly Schema schema; readonly Func<string, SqlType> varType;
    public readonly HashSet<string> Vars = new(StringComparer.OrdinalIgnoreCase);
    public readonly Dictionary<string, string> Alias = new(StringComparer.OrdinalIgnoreCase);
    public readonly List<string> TablesUsed = new();

    public Translator(List<Tok> toks, Schema schema, Func<string, SqlType> varType)
    {
        t = toks; this.schema = schema; this.varType = varType;
        FindTables();
        if (t.Count > 2 && t[0].Is("WITH")) { CteTypes(); FindTables(); }
        FindDateCompares();
    }

    /// <summary>A character column compared with a date (e.g. o.os_datasaida &gt;= @data) is converted to a date
    /// first, as SQL Server does through its type precedence.</summary>
    readonly Dictionary<int, int> toDate = new();
    void FindDateCompares()
    {
        for (int i = 0; i + 2 < t.Count; i++)
        {
            if (!(t[i].K == TK.Op && t[i].T is "=" or "<" or ">" or "<=" or ">=" or "<>" or "!=" || t[i].Is("BETWEEN"))) continue;
            var r = t[i + 1];
            bool date = r.K == TK.Var && varType(r.T) is { IsDate: true } || r.Is("DATEADD") || r.Is("GETDATE");
            if (!date || i < 1 || !t[i - 1].IsName) continue;
            int start = i - 1; string qual = null;
            if (start >= 2 && t[start - 1].IsOp(".")) { qual = t[start - 2].T; start -= 2; }
            if (ColType(qual, t[i - 1].T) is { IsChar: true }) toDate[start] = i;
        }
    }

    readonly Dictionary<string, Dictionary<string, SqlType>> cte = new(StringComparer.OrdinalIgnoreCase);

    void FindTables()
    {
        TablesUsed.Clear(); Alias.Clear();
        for (int i = 0; i < t.Count; i++)
        {
            if (!t[i].IsName || !(schema.Tables.ContainsKey(t[i].T) || cte.ContainsKey(t[i].T)) || i > 0 && t[i - 1].IsOp(".") && !IsDbo(t[i - 2])) continue;
            TablesUsed.Add(t[i].T);
            int k = i + 1; if (k < t.Count && t[k].Is("AS")) k++;
            if (k < t.Count && t[k].IsName && !NotAlias.Contains(t[k].T)) Alias[t[k].T] = t[i].T;
        }
    }

    /// <summary>Column types of the common table expressions of a WITH statement.</summary>
    void CteTypes()
    {
        for (int i = 1; i + 2 < t.Count;)
        {
            string name = t[i++].T; List<string> names = null;
            if (t[i].IsOp("(")) { int m = Lexer.Match(t, i, t.Count); names = Lexer.SplitCommas(t, i + 1, m).Select(p => t[p.Item1].T).ToList(); i = m + 1; }
            if (!t[i].Is("AS") || !t[i + 1].IsOp("(") || !t[i + 2].Is("SELECT")) return;
            int close = Lexer.Match(t, i + 1, t.Count);
            var cols = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);
            var items = SelectItems(i + 2, close, out _);
            for (int k = 0; k < items.Count; k++)
            {
                var (n, end) = ItemName(items[k].Item1, items[k].Item2);
                if (n == null) continue;
                string cn = names != null && k < names.Count ? names[k] : n;
                if (Infer(items[k].Item1, end) is { } ty) cols[cn] = ty;
            }
            cte[name] = cols; FindTables();
            i = close + 1;
            if (i < t.Count && t[i].IsOp(",")) i++; else return;
        }
    }
    static bool IsDbo(Tok x) => x != null && x.IsName && x.T.Equals("dbo", StringComparison.OrdinalIgnoreCase);

    static readonly HashSet<string> NotAlias = new(StringComparer.OrdinalIgnoreCase) {
        "WHERE", "INNER", "LEFT", "RIGHT", "FULL", "CROSS", "OUTER", "JOIN", "ON", "ORDER", "GROUP", "SET", "VALUES", "UNION",
        "WITH", "AS", "SELECT", "HAVING", "OPTION", "EXCEPT", "INTERSECT", "DEFAULT", "OUTPUT", "END", "ELSE", "WHEN", "THEN", "AND", "OR",
        "FROM", "INTO", "LIMIT", "BEGIN", "IF", "INSERT", "UPDATE", "DELETE", "RETURN", "EXEC", "EXECUTE", "DECLARE", "PRINT" };

    public string Run(int a, int b) { var sb = new StringBuilder(); Emit(sb, a, b); return sb.ToString(); }
    public string Run() => Run(0, t.Count);

    void Emit(StringBuilder sb, int a, int b)
    {
        string limit = null;
        for (int i = a; i < b; i++)
        {
            var x = t[i]; var nx = i + 1 < b ? t[i + 1] : null;
            if (toDate.TryGetValue(i, out int cEnd))
            {
                sb.Append(" tsql_todate(").Append(string.Join(".", t.Skip(i).Take(cEnd - i).Where(y => !y.IsOp(".")).Select(y => "\"" + y.T.Replace("\"", "\"\"") + "\""))).Append(')');
                i = cEnd - 1; continue;
            }
            if (x.IsOp("("))
            {
                int m = Lexer.Match(t, i, b);
                if (m == i + 2 && t[i + 1].Is("NOLOCK")) { i = m; continue; }
                sb.Append(" ("); Emit(sb, i + 1, m); sb.Append(')'); i = m; continue;
            }
            if (IsDbo(x) && nx != null && nx.IsOp(".")) { i++; continue; }
            if (x.IsName && nx != null && nx.IsOp(".") && i + 2 < b && IsDbo(t[i + 2]) && i + 3 < b && t[i + 3].IsOp(".")) { i += 3; continue; }
            if (x.IsName && nx != null && nx.IsOp(".") && i + 2 < b && t[i + 2].IsOp(".")) { i += 2; continue; }
            if ((x.Is("sys") || x.Is("INFORMATION_SCHEMA")) && nx != null && nx.IsOp(".") && i + 2 < b)
            {
                sb.Append(' ').Append((x.T + "_" + t[i + 2].T).ToLowerInvariant()); i += 2; continue;
            }
            switch (x.K)
            {
                case TK.Str: sb.Append(" '").Append(x.T.Replace("'", "''")).Append('\''); continue;
                case TK.QId: sb.Append(" \"").Append(x.T.Replace("\"", "\"\"")).Append('"'); continue;
                case TK.Bin: sb.Append(" X'").Append(x.T.Length % 2 == 1 ? "0" + x.T : x.T).Append('\''); continue;
                case TK.Num: sb.Append(' ').Append(x.T); continue;
                case TK.Var: EmitVar(sb, x); continue;
                case TK.Op:
                    // '+' becomes || when the operand on either side is known to be character
                    // data. SQL Server concatenates only when both operands are strings. With a
                    // number on one side, SQL Server converts the string to the number's type and
                    // adds, so '1' + 1 gives 2 there, where this stub gives '11'.
                    if (x.T == "+" && IsConcat(i, a, b)) sb.Append(" ||");
                    else if (x.T == "!<") sb.Append(" >=");
                    else if (x.T == "!>") sb.Append(" <=");
                    else sb.Append(' ').Append(x.T);
                    continue;
            }
            // words
            string u = x.U;
            if (u == "SELECT")
            {
                sb.Append(" SELECT");
                int k = i + 1;
                if (k < b && (t[k].Is("DISTINCT") || t[k].Is("ALL"))) { sb.Append(' ').Append(t[k].T); k++; }
                if (k < b && t[k].Is("TOP"))
                {
                    k++;
                    if (t[k].IsOp("(")) { int m = Lexer.Match(t, k, b); limit = Run(k + 1, m); k = m + 1; }
                    else limit = t[k++].T;
                    // SQL Server accepts TOP n PERCENT; this stub rejects it with error 102.
                    if (k < b && t[k].Is("PERCENT")) throw new SqlError(102, "TOP PERCENT is not supported by the stand-in.");
                    // WITH TIES is skipped, so the emitted LIMIT cuts rows at exactly n. SQL
                    // Server also returns further rows that tie with the last one on the ORDER BY
                    // values.
                    if (k + 1 < b && t[k].Is("WITH") && t[k + 1].Is("TIES")) k += 2;
                }
                i = k - 1; continue;
            }
            if (u == "INSERT" && nx != null && !nx.Is("INTO")) { sb.Append(" INSERT INTO"); continue; }
            if (u == "DELETE" && nx != null && !nx.Is("FROM") && i == 0) { sb.Append(" DELETE FROM"); continue; }
            // Table hints such as NOLOCK or UPDLOCK are dropped with no effect here, as is a bare
            // (NOLOCK) after a table name. SQL Server applies them to its locking and index
            // choice.
            if (u == "WITH" && nx != null && nx.IsOp("(") && i + 2 < b && Hints.Contains(t[i + 2].T)) { i = Lexer.Match(t, i + 1, b); continue; }
            if (u == "COLLATE" && nx != null)
            {
                string c = nx.T.ToUpperInvariant();
                // Every collation name is collapsed to one of two: BINARY when the name contains
                // _CS or BIN, otherwise CI_AS. SQL Server applies the named collation itself,
                // including its code page and accent rules.
                sb.Append(c.Contains("_CS") || c.Contains("BIN") ? " COLLATE BINARY" : " COLLATE CI_AS"); i++; continue;
            }
            if (u == "CURRENT_TIMESTAMP") { sb.Append(" tsql_now()"); continue; }
            if (nx != null && nx.IsOp("(") && Function(sb, u, i, b, out int end)) { i = end; continue; }
            // Temporary tables (names starting with #) raise error 208 in this stub. SQL Server
            // creates and resolves them per session.
            if (x.K == TK.Word && x.T.StartsWith("#")) throw new SqlError(208, $"Invalid object name '{x.T}'. (temporary tables are not supported by the stand-in)");
            sb.Append(' ').Append(x.T);
        }
        if (limit != null) sb.Append(" LIMIT ").Append(limit);
    }

    static readonly HashSet<string> Hints = new(StringComparer.OrdinalIgnoreCase) {
        "NOLOCK", "READUNCOMMITTED", "UPDLOCK", "ROWLOCK", "HOLDLOCK", "TABLOCK", "TABLOCKX", "NOWAIT", "READPAST", "XLOCK", "PAGLOCK", "SERIALIZABLE", "INDEX", "READCOMMITTED" };

    void EmitVar(StringBuilder sb, Tok x)
    {
        switch (x.T.ToUpperInvariant())
        {
            case "@@IDENTITY": sb.Append(" @__identity"); Vars.Add("@__identity"); return;
            case "@@ROWCOUNT": sb.Append(" @__rowcount"); Vars.Add("@__rowcount"); return;
            case "@@TRANCOUNT": sb.Append(" @__trancount"); Vars.Add("@__trancount"); return;
            // @@ERROR is always 0 here. SQL Server returns the error number raised by the previous
            // statement.
            case "@@ERROR": sb.Append(" 0"); return;
            // @@SPID is the fixed value 51 here. SQL Server returns the session id of the current
            // connection, which differs between sessions.
            case "@@SPID": sb.Append(" 51"); return;
            // @@VERSION is a fixed text here, not the build and platform details that SQL Server
            // reports.
            case "@@VERSION": sb.Append(" 'Microsoft SQL Server 2019 (SQL Server stand-in on SQLite)'"); return;
            case "@@SERVERNAME": sb.Append(" '").Append(Server.Name).Append('\''); return;
            case "@@LANGUAGE": sb.Append(" @__language"); Vars.Add("@__language"); return;
        }
        Vars.Add(x.T);
        sb.Append(' ').Append(x.T);
        if (varType(x.T) is { IsChar: true }) sb.Append(" COLLATE CI_AS");
    }

    List<string> Args(int open, int close)
    {
        var r = new List<string>();
        foreach (var (s, e) in Lexer.SplitCommas(t, open + 1, close)) r.Add(Run(s, e));
        return r;
    }

    bool Function(StringBuilder sb, string name, int i, int b, out int end)
    {
        int open = i + 1, close = Lexer.Match(t, open, b); end = close;
        switch (name)
        {
            case "ISNULL": sb.Append(" ifnull(").Append(string.Join(",", Args(open, close))).Append(')'); return true;
            case "LEN": sb.Append(" length(rtrim(").Append(Run(open + 1, close)).Append(",' '))"); return true;
            case "DATALENGTH": sb.Append(" length(CAST(").Append(Run(open + 1, close)).Append(" AS BLOB))"); return true;
            case "GETDATE": case "SYSDATETIME": sb.Append(" tsql_now()"); return true;
            case "GETUTCDATE": case "SYSUTCDATETIME": sb.Append(" tsql_utcnow()"); return true;
            case "SCOPE_IDENTITY": sb.Append(" @__identity"); Vars.Add("@__identity"); return true;
            case "IDENT_CURRENT": sb.Append(" (SELECT seq FROM sqlite_sequence WHERE name = tsql_objname(").Append(Run(open + 1, close)).Append(") COLLATE NOCASE)"); return true;
            case "SUBSTRING": sb.Append(" substr(").Append(string.Join(",", Args(open, close))).Append(')'); return true;
            case "CHARINDEX": sb.Append(" tsql_charindex(").Append(string.Join(",", Args(open, close))).Append(')'); return true;
            case "LEFT": sb.Append(" substr(").Append(string.Join(",1,", Args(open, close))).Append(')'); return true;
            case "RIGHT": { var a = Args(open, close); sb.Append($" tsql_right({a[0]},{a[1]})"); return true; }
            case "CONCAT": sb.Append(" (").Append(string.Join("||", Args(open, close).Select(x => $"ifnull({x},'')"))).Append(')'); return true;
            // Gives 32 lowercase hex digits with no hyphens. SQL Server's NEWID returns a
            // uniqueidentifier, which converts to text as 36 uppercase characters in hyphenated
            // groups.
            case "NEWID": sb.Append(" lower(hex(randomblob(16)))"); return true;
            case "DB_NAME": sb.Append(" tsql_dbname()"); return true;
            case "COUNT_BIG": sb.Append(" count"); end = i; return true;
            case "OBJECT_ID":
                sb.Append(" (SELECT object_id FROM sys_objects WHERE name = tsql_objname(").Append(Args(open, close)[0]).Append(") COLLATE NOCASE)"); return true;
            case "COL_LENGTH":
            {
                var a = Args(open, close);
                sb.Append($" (SELECT 1 FROM sys_columns c JOIN sys_objects o ON o.object_id = c.object_id WHERE o.name = tsql_objname({a[0]}) COLLATE NOCASE AND c.name = {a[1]} COLLATE NOCASE)");
                return true;
            }
            case "YEAR": case "MONTH": case "DAY":
                sb.Append($" tsql_datepart('{name.ToLowerInvariant()}',").Append(Run(open + 1, close)).Append(')'); return true;
            case "DATEADD": case "DATEDIFF": case "DATEPART": case "DATENAME":
            {
                var parts = Lexer.SplitCommas(t, open + 1, close);
                string unit = t[parts[0].Item1].T.Trim('\'').ToLowerInvariant();
                sb.Append($" tsql_{name.ToLowerInvariant()}('{unit}'");
                for (int k = 1; k < parts.Count; k++) sb.Append(',').Append(Run(parts[k].Item1, parts[k].Item2));
                sb.Append(')'); return true;
            }
            case "CONVERT": case "TRY_CONVERT":
            {
                var parts = Lexer.SplitCommas(t, open + 1, close);
                string type = Lexer.Text(t, parts[0].Item1, parts[0].Item2);
                sb.Append($" tsql_convert('{type}',").Append(Run(parts[1].Item1, parts[1].Item2));
                sb.Append(',').Append(parts.Count > 2 ? Run(parts[2].Item1, parts[2].Item2) : "NULL").Append(')'); return true;
            }
            case "CAST": case "TRY_CAST":
            {
                int asAt = -1, d = 0;
                for (int k = open + 1; k < close; k++) { if (t[k].IsOp("(")) d++; else if (t[k].IsOp(")")) d--; else if (d == 0 && t[k].Is("AS")) asAt = k; }
                string type = Lexer.Text(t, asAt + 1, close);
                sb.Append($" tsql_convert('{type}',").Append(Run(open + 1, asAt)).Append(",NULL)"); return true;
            }
        }
        return false;
    }

    /// <summary>'+' is string concatenation when an operand next to it is a string.</summary>
    bool IsConcat(int i, int a, int b)
    {
        bool Str(int k, int dir)
        {
            if (k < a || k >= b) return false;
            var x = t[k];
            if (x.K == TK.Str) return true;
            if (x.K == TK.Var) return varType(x.T) is { IsChar: true };
            if (x.IsOp(")") && dir < 0)
            {
                int d = 0, o = k;
                for (; o >= a; o--) { if (t[o].IsOp(")")) d++; else if (t[o].IsOp("(") && --d == 0) break; }
                return o > a && TypeOfCall(o - 1, k + 1) is { IsChar: true };
            }
            if (x.IsName && dir > 0 && k + 1 < b && t[k + 1].IsOp("(")) return TypeOfCall(k, Lexer.Match(t, k + 1, b) + 1) is { IsChar: true };
            if (x.IsName && dir > 0 && k + 2 < b && t[k + 1].IsOp(".")) return ColType(x.T, t[k + 2].T) is { IsChar: true };
            if (x.IsName) return ColType(k > 1 && t[k - 1].IsOp(".") ? t[k - 2].T : null, x.T) is { IsChar: true };
            return false;
        }
        return Str(i - 1, -1) || Str(i + 1, 1);
    }

    SqlType TypeOfCall(int nameAt, int end) => nameAt >= 0 && t[nameAt].IsName ? Infer(nameAt, end) : null;

    public SqlType ColType(string qual, string col)
    {
        if (qual != null)
        {
            string tbl = Alias.TryGetValue(qual, out var real) ? real : qual;
            return cte.TryGetValue(tbl, out var cc) ? cc.GetValueOrDefault(col) : schema.Col(tbl, col);
        }
        foreach (var tb in TablesUsed) if ((cte.TryGetValue(tb, out var cc) ? cc.GetValueOrDefault(col) : schema.Col(tb, col)) is { } ty) return ty;
        return null;
    }

    // ---------------------------------------------------------------- result column typing

    /// <summary>The SQL Server type of the expression [a,b), or null when it is not known statically.</summary>
    public SqlType Infer(int a, int b)
    {
        while (b - a >= 2 && t[a].IsOp("(") && Lexer.Match(t, a, b) == b - 1)
        {
            if (t[a + 1].Is("SELECT")) { var items = SelectItems(a + 1, b - 1, out _); return items.Count > 0 ? Infer(items[0].Item1, items[0].Item2) : null; }
            a++; b--;
        }
        if (b <= a) return null;
        // binary operators at depth 0
        var ops = new List<int>(); int d = 0;
        for (int i = a; i < b; i++)
        {
            if (t[i].IsOp("(")) d++; else if (t[i].IsOp(")")) d--;
            else if (d == 0 && t[i].K == TK.Op && (t[i].T is "+" or "-" or "*" or "/" or "%") && i > a) ops.Add(i);
            else if (d == 0 && t[i].Is("CASE")) return CaseType(i, b);
        }
        if (ops.Count > 0)
        {
            var types = new List<SqlType>(); int s = a;
            foreach (var o in ops) { types.Add(Infer(s, o)); s = o + 1; }
            types.Add(Infer(s, b));
            if (types.Any(x => x == null)) return types.FirstOrDefault(x => x is { IsChar: true });
            if (types.Any(x => x.IsChar)) return SqlType.Max;
            if (types.Any(x => x.T is Ty.Float or Ty.Real)) return SqlType.Float;
            if (types.Any(x => x.T == Ty.Decimal))
            {
                // Division of decimals always gets scale 6 here. SQL Server derives the scale from
                // both operands' precision and scale, with 6 only as a lower bound. Multiplication
                // is capped at 10 here, rather than reduced from a precision over 38 as SQL Server
                // does.
                int sc = ops.Any(o => t[o].T == "/") ? 6 : ops.Any(o => t[o].T == "*") ? Math.Min(10, types.Sum(x => x.S)) : types.Max(x => x.S);
                return new SqlType(Ty.Decimal, -1, 38, sc);
            }
            return types.Any(x => x.T == Ty.BigInt) ? SqlType.BigInt : SqlType.Int;
        }
        var x = t[a];
        if (b - a == 1)
        {
            switch (x.K)
            {
                // A literal without a point is always typed int here. In SQL Server an integer
                // literal beyond the int range, such as 3000000000, is typed as decimal.
                case TK.Num: return x.T.Contains('.') ? new SqlType(Ty.Decimal, -1, Math.Max(x.T.Length - 1, 1), x.T.Length - x.T.IndexOf('.') - 1) : SqlType.Int;
                // Every string literal is typed nvarchar here, because the lexer drops the N
                // prefix. SQL Server types 'abc' as varchar(3) and only N'abc' as nvarchar(3).
                case TK.Str: return new SqlType(Ty.NVarChar, Math.Max(1, x.T.Length));
                case TK.Var:
                    return x.T.ToUpperInvariant() switch { "@@IDENTITY" => SqlType.Identity, "@@ROWCOUNT" or "@@TRANCOUNT" or "@@ERROR" or "@@SPID" => SqlType.Int, "@@VERSION" or "@@SERVERNAME" or "@@LANGUAGE" => SqlType.Text, _ => varType(x.T) };
                case TK.Word: case TK.QId: return x.Is("NULL") ? null : ColType(null, x.T);
            }
            return null;
        }
        if (b - a == 2 && x.IsOp("-")) return Infer(a + 1, b);
        if (b - a == 3 && t[a + 1].IsOp(".")) return ColType(x.T, t[a + 2].T);
        if (x.IsName && t[a + 1].IsOp("("))
        {
            int close = Lexer.Match(t, a + 1, b);
            var args = Lexer.SplitCommas(t, a + 2, close);
            SqlType Arg(int k) => k < args.Count ? Infer(args[k].Item1, args[k].Item2) : null;
            switch (x.U)
            {
                case "COUNT": return SqlType.Int;
                case "COUNT_BIG": case "ROW_NUMBER": case "RANK": case "DENSE_RANK": case "NTILE": return SqlType.BigInt;
                case "SUM": { var at = Arg(0); return at == null ? null : at.T == Ty.Decimal ? new SqlType(Ty.Decimal, -1, 38, at.S) : at.T is Ty.TinyInt or Ty.SmallInt or Ty.Bit ? SqlType.Int : at; }
                case "AVG": { var at = Arg(0); return at == null ? null : at.T == Ty.Decimal ? new SqlType(Ty.Decimal, -1, 38, Math.Max(6, (int)at.S)) : at.T is Ty.TinyInt or Ty.SmallInt or Ty.Bit ? SqlType.Int : at; }
                case "MIN": case "MAX": case "ABS": case "ROUND": case "FLOOR": case "CEILING": return Arg(0);
                case "ISNULL": case "IFNULL": case "NULLIF": return Arg(0);
                case "COALESCE":
                {
                    var all = Enumerable.Range(0, args.Count).Select(Arg).ToList();
                    if (all.Any(x => x == null)) return null;
                    return all.FirstOrDefault(x => x.T is Ty.DateTime or Ty.Date) ?? all.FirstOrDefault(x => x.T is Ty.Float or Ty.Real)
                        ?? (all.Any(x => x.T == Ty.Decimal) ? new SqlType(Ty.Decimal, -1, 38, all.Max(x => x.S)) : null)
                        ?? all.FirstOrDefault(x => x.T == Ty.BigInt) ?? all.FirstOrDefault(x => x.T == Ty.Int) ?? all[0];
                }
                case "IIF": return Arg(1) ?? Arg(2);
                case "CAST": case "TRY_CAST":
                {
                    int asAt = -1, dd = 0;
                    for (int k = a + 2; k < close; k++) { if (t[k].IsOp("(")) dd++; else if (t[k].IsOp(")")) dd--; else if (dd == 0 && t[k].Is("AS")) asAt = k; }
                    return SqlType.Parse(Lexer.Text(t, asAt + 1, close));
                }
                case "CONVERT": case "TRY_CONVERT": return SqlType.Parse(Lexer.Text(t, args[0].Item1, args[0].Item2));
                case "GETDATE": case "SYSDATETIME": case "GETUTCDATE": case "SYSUTCDATETIME": return SqlType.DateTime;
                case "DATEADD": return Arg(2) is { IsDate: true } dt ? dt : SqlType.DateTime;
                case "DATEDIFF": case "DATEPART": case "YEAR": case "MONTH": case "DAY": case "LEN": case "CHARINDEX": case "OBJECT_ID": case "DATALENGTH": case "COL_LENGTH": return SqlType.Int;
                case "SCOPE_IDENTITY": case "IDENT_CURRENT": return SqlType.Identity;
                case "UPPER": case "LOWER": case "LTRIM": case "RTRIM": case "TRIM": case "REPLACE": case "SUBSTRING": case "LEFT": case "RIGHT": case "CONCAT": case "DATENAME": case "DB_NAME": case "NEWID":
                    return Arg(0) is { IsChar: true } st ? st : SqlType.Max;
            }
        }
        return null;
    }

    SqlType CaseType(int caseAt, int b)
    {
        int d = 0;
        for (int i = caseAt + 1; i < b; i++)
        {
            if (t[i].IsOp("(")) d++; else if (t[i].IsOp(")")) d--;
            else if (d == 0 && t[i].Is("THEN"))
            {
                int e = i + 1, dd = 0;
                for (; e < b; e++) { if (t[e].IsOp("(")) dd++; else if (t[e].IsOp(")")) dd--; else if (dd == 0 && (t[e].Is("WHEN") || t[e].Is("ELSE") || t[e].Is("END"))) break; }
                // The CASE type is taken only from the first THEN branch. SQL Server picks the
                // type of highest precedence among all THEN and ELSE results, so CASE WHEN x THEN
                // 1 ELSE 2.5 END is decimal there but int here.
                return Infer(i + 1, e);
            }
        }
        return null;
    }

    /// <summary>The items of the SELECT whose keyword is at index sel (depth 0 of [sel,b)).</summary>
    public List<(int, int)> SelectItems(int sel, int b, out bool hasInto)
    {
        int k = sel + 1; hasInto = false;
        if (k < b && (t[k].Is("DISTINCT") || t[k].Is("ALL"))) k++;
        if (k < b && t[k].Is("TOP")) { k++; k = t[k].IsOp("(") ? Lexer.Match(t, k, b) + 1 : k + 1; if (k < b && t[k].Is("PERCENT")) k++; if (k + 1 < b && t[k].Is("WITH")) k += 2; }
        int end = k, d = 0;
        for (; end < b; end++)
        {
            if (t[end].IsOp("(")) d++; else if (t[end].IsOp(")")) { if (--d < 0) break; }
            else if (d == 0 && t[end].K == TK.Word && (t[end].U is "FROM" or "INTO" or "WHERE" or "GROUP" or "ORDER" or "UNION" or "HAVING" or "OPTION" or "EXCEPT" or "INTERSECT"))
            { hasInto = t[end].Is("INTO"); break; }
        }
        return Lexer.SplitCommas(t, k, end);
    }

    /// <summary>Alias or column name of a select item, "" for an unnamed expression, null for '*'.</summary>
    public (string name, int exprEnd) ItemName(int a, int b)
    {
        if (b - a > 2 && t[a].IsOp("(") && Lexer.Match(t, a, b) == b - 1) { var inner = ItemName(a + 1, b - 1); return (inner.name, b); }
        var last = t[b - 1];
        if (last.IsOp("*")) return (null, b);
        if (b - a >= 3 && t[b - 2].Is("AS")) return (last.T, b - 2);
        if (b - a >= 2 && (last.IsName || last.K == TK.Str) && !t[b - 2].IsOp(".") && !(last.K == TK.Word && (last.Is("END") || last.Is("NULL")))
            && (t[b - 2].IsName || t[b - 2].IsOp(")") || t[b - 2].K is TK.Num or TK.Str or TK.Var)) return (last.T, b - 1);
        if (last.IsName && (b - a == 1 || t[b - 2].IsOp("."))) return (last.T, b);
        return ("", b);
    }

    public List<Tok> Tokens => t;
}
