// Stand-in for Microsoft SQL Server: reads the T-SQL the project sends and writes it as SQLite.
// Covers: [bracketed] names, N'..', dbo. prefixes, TOP n (also "top 25ID"), TOP inside IN
// subqueries, DateDiff(d, ..), CharIndex, CAST(x AS type), @@IDENTITY, INSERT without INTO,
// datetime/uniqueidentifier text written to typed columns, master.dbo.sysdatabases, statements
// without ';' between them, and CREATE TABLE with SQL Server types and constraints.
using System.Text;

namespace SqlServerStandIn;

/// <summary>
/// Turns one T-SQL batch into SQLite text. Lex makes tokens, Split cuts them into statements, and
/// Dml or CreateTable rewrite each statement's tokens; Emit then writes the tokens back out as
/// text. Dml also records the variables a statement uses, the table an INSERT writes to, and
/// whether the statement reads sysdatabases. For computed select-list items it also records the SQL
/// Server type, looking column types up in the Db's tables.
/// </summary>
enum T { Word, Quoted, Num, Str, Var, Op, LP, RP, Comma, Dot, Semi, Bin }

sealed class Tok
{
    public T K; public string S;
    public Tok(T k, string s) { K = k; S = s; }
    public bool Is(string word) => K == T.Word && string.Equals(S, word, StringComparison.OrdinalIgnoreCase);
    public bool IsName => K == T.Word || K == T.Quoted;
}

static class Sql
{
    public sealed class Item { public string Alias; public SqlType Type; }

    public sealed class Query
    {
        public string Text;
        public List<string> Vars = new();
        public List<Item> Items;          // select list expressions (null for INSERT/UPDATE/DELETE)
        public bool SysDatabases;
        public string InsertTable;
    }

    static bool WordChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$' || c == '@';

    public static List<Tok> Lex(string s)
    {
        var list = new List<Tok>();
        int i = 0;
        while (i < s.Length)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && At(s, i + 1) == '-') { while (i < s.Length && s[i] != '\n') i++; continue; }
            if (c == '/' && At(s, i + 1) == '*') { int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal); i = e < 0 ? s.Length : e + 2; continue; }
            int start = i;
            if (c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : '"';
                var sb = new StringBuilder();
                for (i++; ; i++)
                {
                    if (i >= s.Length) throw new SqlError(105, 15, "Unclosed quotation mark after the character string '" + sb + "'.");
                    if (s[i] == close) { if (At(s, i + 1) == close) { sb.Append(close); i++; } else break; }
                    else sb.Append(s[i]);
                }
                i++;
                list.Add(new Tok(T.Quoted, sb.ToString()));
                continue;
            }
            if (c == '\'' || ((c == 'N' || c == 'n') && At(s, i + 1) == '\''))
            {
                if (c != '\'') i++;
                var sb = new StringBuilder();
                for (i++; ; i++)
                {
                    if (i >= s.Length) throw new SqlError(105, 15, "Unclosed quotation mark after the character string '" + sb + "'.");
                    if (s[i] == '\'') { if (At(s, i + 1) == '\'') { sb.Append('\''); i++; } else break; }
                    else sb.Append(s[i]);
                }
                i++;
                list.Add(new Tok(T.Str, sb.ToString()));
                continue;
            }
            if (c == '0' && (At(s, i + 1) == 'x' || At(s, i + 1) == 'X'))
            {
                for (i += 2; i < s.Length && Uri.IsHexDigit(s[i]); i++) { }
                list.Add(new Tok(T.Bin, s.Substring(start + 2, i - start - 2)));
                continue;
            }
            if (char.IsDigit(c) || (c == '.' && char.IsDigit(At(s, i + 1))))
            {
                while (i < s.Length && char.IsDigit(s[i])) i++;
                if (At(s, i) == '.') for (i++; i < s.Length && char.IsDigit(s[i]); i++) { }
                list.Add(new Tok(T.Num, s.Substring(start, i - start)));
                continue;
            }
            if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
            {
                for (i++; i < s.Length && WordChar(s[i]); i++) { }
                list.Add(new Tok(c == '@' ? T.Var : T.Word, s.Substring(start, i - start)));
                continue;
            }
            i++;
            switch (c)
            {
                case '(': list.Add(new Tok(T.LP, "(")); break;
                case ')': list.Add(new Tok(T.RP, ")")); break;
                case ',': list.Add(new Tok(T.Comma, ",")); break;
                case '.': list.Add(new Tok(T.Dot, ".")); break;
                case ';': list.Add(new Tok(T.Semi, ";")); break;
                default:
                    // Only <=, >=, <>, != and !> are read as two-character operators. T-SQL's !<
                    // therefore gives error 102 here, and += comes out as two tokens.
                    if ("<>!".IndexOf(c) >= 0 && "=>".IndexOf(At(s, i)) >= 0 && !(c == '>' && At(s, i) == '>')) i++;
                    else if ("=<>+-*/%&|^~".IndexOf(c) < 0) throw new SqlError(102, 15, "Incorrect syntax near '" + c + "'.");
                    list.Add(new Tok(T.Op, s.Substring(start, i - start)));
                    break;
            }
        }
        return list;
    }

    static char At(string s, int i) => i < s.Length ? s[i] : '\0';

    static readonly string[] Starters = { "INSERT", "UPDATE", "DELETE", "CREATE", "DROP", "ALTER", "USE", "DECLARE", "EXEC", "EXECUTE", "PRINT", "IF", "BEGIN", "GRANT", "TRUNCATE" };

    /// <summary>Splits a batch into statements: at ';' and where a new statement starts without one.</summary>
    public static List<List<Tok>> Split(List<Tok> toks)
    {
        var all = new List<List<Tok>>();
        var cur = new List<Tok>();
        int depth = 0;
        bool seenSet = false, seenSelect = false;
        foreach (var t in toks)
        {
            if (t.K == T.LP) depth++;
            if (t.K == T.RP) depth--;
            bool start = false;
            if (depth == 0 && cur.Count > 0 && t.K == T.Word)
            {
                var first = cur[0];
                var prev = cur[cur.Count - 1];
                if (Starters.Any(t.Is) && !(prev.Is("ON") && (t.Is("DELETE") || t.Is("UPDATE"))) && !first.Is("ALTER")) start = true;
                else if (t.Is("SELECT")) start = !(first.Is("INSERT") && !seenSelect) && !prev.Is("UNION") && !prev.Is("ALL");
                else if (t.Is("SET")) start = !(first.Is("UPDATE") && !seenSet);
            }
            if (t.K == T.Semi || start)
            {
                if (cur.Count > 0) all.Add(cur);
                cur = new List<Tok>();
                seenSet = seenSelect = false;
                if (t.K == T.Semi) continue;
            }
            if (t.Is("SET")) seenSet = true;
            if (t.Is("SELECT") || t.Is("VALUES")) seenSelect = true;
            cur.Add(t);
        }
        if (cur.Count > 0) all.Add(cur);
        return all;
    }

    public static string Emit(IEnumerable<Tok> toks)
    {
        var sb = new StringBuilder();
        foreach (var t in toks)
        {
            if (sb.Length > 0) sb.Append(' ');
            switch (t.K)
            {
                case T.Quoted: sb.Append('"').Append(t.S.Replace("\"", "\"\"")).Append('"'); break;
                case T.Str: sb.Append('\'').Append(t.S.Replace("'", "''")).Append('\''); break;
                case T.Bin: sb.Append("X'").Append(t.S.Length % 2 == 1 ? "0" + t.S : t.S).Append('\''); break;
                default: sb.Append(t.S); break;
            }
        }
        return sb.ToString();
    }

    static int Close(List<Tok> t, int lp)
    {
        for (int d = 0, i = lp; i < t.Count; i++)
        {
            if (t[i].K == T.LP) d++;
            else if (t[i].K == T.RP && --d == 0) return i;
        }
        throw new SqlError(102, 15, "Incorrect syntax near '('.");
    }

    /// <summary>Ranges [from, to) between top-level commas.</summary>
    static List<(int, int)> CommaSplit(List<Tok> t, int from, int to)
    {
        var parts = new List<(int, int)>();
        int d = 0, a = from;
        for (int i = from; i < to; i++)
        {
            if (t[i].K == T.LP) d++;
            else if (t[i].K == T.RP) d--;
            else if (t[i].K == T.Comma && d == 0) { parts.Add((a, i)); a = i + 1; }
        }
        parts.Add((a, to));
        return parts;
    }

    /// <summary>Drops "dbo." schema prefixes.</summary>
    public static List<Tok> StripSchema(List<Tok> src)
    {
        var t = new List<Tok>(src);
        for (int i = 0; i + 2 < t.Count; i++)
            if (t[i].IsName && t[i].S.Equals("dbo", StringComparison.OrdinalIgnoreCase) && t[i + 1].K == T.Dot && t[i + 2].IsName)
                t.RemoveRange(i, 2);
        return t;
    }

    static SqlType TypeAt(List<Tok> t, int i, int end)
    {
        string a1 = null, a2 = null;
        if (i + 1 < end && t[i + 1].K == T.LP)
        {
            a1 = t[i + 2].S;
            if (t[i + 3].K == T.Comma) a2 = t[i + 4].S;
        }
        return SqlType.From(t[i].S, a1, a2);
    }

    static bool IsColumnRef(List<Tok> t, int a, int b) =>
        (b - a == 1 && t[a].IsName) || (b - a == 3 && t[a].IsName && t[a + 1].K == T.Dot && t[a + 2].IsName);

    static SqlType ColumnType(List<Tok> t, int a, int b, Db db)
    {
        if (!IsColumnRef(t, a, b)) return null;
        string col = t[b - 1].S;
        foreach (var tok in t)
            if (tok.IsName && db.Tables.TryGetValue(tok.S, out var tb) && tb.Col(col) != null) return tb.Col(col);
        return null;
    }

    /// <summary>The SQL Server type of a select-list expression, where the expression says it.</summary>
    static SqlType ExprType(List<Tok> t, int a, int b, Db db)
    {
        if (b - a == 1 && t[a].K == T.Var && t[a].S.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase)) return new SqlType(K.Decimal, 0, 38, 0);
        // Decimal literals are typed numeric(38, s), where s is the number of digits after the
        // point, while SQL Server takes the precision from the literal: 12.50 is numeric(38,2)
        // here but numeric(4,2) there. Integer literals are always int, even past the int range,
        // where SQL Server uses numeric.
        if (b - a == 1 && t[a].K == T.Num) return t[a].S.Contains('.') ? new SqlType(K.Decimal, 0, 38, t[a].S.Length - t[a].S.IndexOf('.') - 1) : new SqlType(K.Int);
        // Both 'abc' and N'abc' are typed nvarchar(3) because the lexer drops the N prefix; SQL
        // Server types 'abc' as varchar(3).
        if (b - a == 1 && t[a].K == T.Str) return new SqlType(K.NVarChar, Math.Max(1, t[a].S.Length));
        if (b - a < 3 || t[a].K != T.Word || t[a + 1].K != T.LP || Close(t, a + 1) != b - 1) return null;
        switch (t[a].S.ToLowerInvariant())
        {
            case "count": case "charindex": case "datediff": return new SqlType(K.Int);
            case "getdate": return new SqlType(K.DateTime);
            case "newid": return new SqlType(K.Guid);
            case "cast":
                for (int i = b - 2; i > a; i--)
                    if (t[i].Is("AS")) return TypeAt(t, i + 1, b - 1);
                return null;
            case "sum": case "max": case "min": case "avg":
                {
                    var at = ColumnType(t, a + 2, b - 1, db);
                    if (at == null || t[a].S.ToLowerInvariant() is "max" or "min") return at;
                    return at.Kind switch
                    {
                        K.SmallInt or K.TinyInt or K.Bit => new SqlType(K.Int),
                        K.Decimal => new SqlType(K.Decimal, 0, 38, at.Scale),
                        _ => at,
                    };
                }
        }
        return null;
    }

    /// <summary>Translates SELECT, INSERT, UPDATE and DELETE.</summary>
    public static Query Dml(List<Tok> src, Db db)
    {
        var q = new Query();
        var t = StripSchema(src);
        // master.dbo.sysdatabases (dbo already gone): a temporary table the engine fills.
        for (int i = 0; i + 2 < t.Count; i++)
            if (t[i].IsName && t[i].S.Equals("master", StringComparison.OrdinalIgnoreCase) && t[i + 1].K == T.Dot)
            {
                int n = t[i + 2].K == T.Dot ? 3 : 2;
                if (i + n < t.Count && t[i + n].IsName && t[i + n].S.Equals("sysdatabases", StringComparison.OrdinalIgnoreCase))
                {
                    t.RemoveRange(i, n + 1);
                    t.Insert(i, new Tok(T.Word, "__sysdatabases"));
                    q.SysDatabases = true;
                }
            }
        if (t[0].Is("INSERT") && !t[1].Is("INTO")) t.Insert(1, new Tok(T.Word, "INTO"));
        // A uniqueidentifier column compared with an int literal (e.g. "[CheckUpGuid] In (0)").
        for (int i = 0; i + 3 < t.Count; i++)
        {
            int v = t[i + 1].Is("NOT") ? i + 2 : i + 1;
            bool clash = t[v].Is("IN") ? t[v + 1].K == T.LP && t[v + 2].K == T.Num : t[v].S is "=" or "<>" or "!=" && t[v + 1].K == T.Num;
            if (clash && t[i].IsName && ColumnType(t, i, i + 1, db)?.Kind == K.Guid)
                throw new SqlError(206, 16, "Operand type clash: uniqueidentifier is incompatible with int");
        }

        if (t[0].Is("SELECT")) SelectList(t, q, db);
        if (t[0].Is("INSERT")) { q.InsertTable = t[2].S; Assignments(t, db, true); }
        if (t[0].Is("UPDATE")) Assignments(t, db, false);

        // TOP n -> LIMIT n at the end of the same SELECT (statement end or its closing parenthesis).
        var outp = new List<Tok>();
        var pending = new Dictionary<int, string>();
        int depth = 0;
        for (int i = 0; i < t.Count; i++)
        {
            var k = t[i];
            if (k.K == T.LP) depth++;
            if (k.K == T.RP)
            {
                if (pending.Remove(depth, out var lim)) { outp.Add(new Tok(T.Word, "LIMIT")); outp.Add(new Tok(T.Num, lim)); }
                depth--;
            }
            outp.Add(k);
            // Only a TOP right after SELECT becomes LIMIT. A TOP in DELETE, UPDATE or INSERT stays
            // in the text, and PERCENT and WITH TIES are not read.
            if (k.Is("SELECT") && i + 1 < t.Count && t[i + 1].Is("TOP"))
            {
                if (t[i + 2].K == T.LP) { pending[depth] = t[i + 3].S; i += 4; }
                else { pending[depth] = t[i + 2].S; i += 2; }
            }
        }
        if (pending.Remove(0, out var last)) { outp.Add(new Tok(T.Word, "LIMIT")); outp.Add(new Tok(T.Num, last)); }
        t = outp;

        for (int i = 0; i < t.Count; i++)
        {
            var k = t[i];
            if (k.K == T.Var)
            {
                if (k.S.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase)) t[i] = k = new Tok(T.Var, "@__identity");
                if (!q.Vars.Contains(k.S, StringComparer.OrdinalIgnoreCase)) q.Vars.Add(k.S);
            }
            if (k.Is("DATEDIFF") && t[i + 1].K == T.LP && t[i + 2].K == T.Word) t[i + 2] = new Tok(T.Str, t[i + 2].S);
            if (k.Is("CAST") && t[i + 1].K == T.LP)
            {
                int end = Close(t, i + 1), asAt = end - 1;
                while (!t[asAt].Is("AS")) asAt--;
                var type = TypeAt(t, asAt + 1, end);
                t.RemoveRange(asAt, end - asAt);
                if (type.Kind == K.DateTime || type.Kind == K.Guid) { t[i] = new Tok(T.Word, type.Kind == K.Guid ? "__toguid" : "__todatetime"); continue; }
                t.Insert(asAt, new Tok(T.Word, "AS"));
                // Casts to nvarchar become TEXT and casts to decimal become REAL. So CAST('abcdef'
                // AS nvarchar(3)) keeps all six characters and CAST(1.005 AS decimal(5,2)) keeps
                // 1.005, where SQL Server gives 'abc' and 1.01.
                t.Insert(asAt + 1, new Tok(T.Word, type.IsInteger || type.Kind == K.Bit ? "INTEGER" : type.Kind == K.NVarChar ? "TEXT" : type.Kind == K.Image ? "BLOB" : "REAL"));
            }
        }
        q.Text = Emit(t);
        return q;
    }

    /// <summary>Types the outer select list; unnamed expressions get the alias __e&lt;k&gt; (sent without a name).</summary>
    static void SelectList(List<Tok> t, Query q, Db db)
    {
        q.Items = new List<Item>();
        int a = 1;
        if (t[a].Is("TOP")) a += t[a + 1].K == T.LP ? 4 : 2;
        if (t[a].Is("DISTINCT")) a++;
        int b = a, d = 0;
        for (; b < t.Count; b++)
        {
            if (t[b].K == T.LP) d++;
            else if (t[b].K == T.RP) d--;
            else if (d == 0 && (t[b].Is("FROM") || t[b].Is("WHERE") || t[b].Is("ORDER") || t[b].Is("GROUP") || t[b].Is("UNION") || t[b].Is("INTO"))) break;
        }
        var parts = CommaSplit(t, a, b);
        var inserts = new List<(int, string)>();
        foreach (var (x, y) in parts)
        {
            if (y - x == 1 && t[x].S == "*" || y - x == 3 && t[y - 1].S == "*") continue;
            string alias = null;
            int end = y;
            if (y - x >= 3 && t[y - 2].Is("AS")) { alias = t[y - 1].S; end = y - 2; }
            else if (y - x >= 2 && t[y - 1].IsName && (t[y - 2].K is T.RP or T.Str or T.Num or T.Var)) { alias = t[y - 1].S; end = y - 1; }
            if (IsColumnRef(t, x, end)) continue;
            if (alias == null) inserts.Add((y, "__e" + q.Items.Count));
            q.Items.Add(new Item { Alias = alias, Type = ExprType(t, x, end, db) });
        }
        for (int i = inserts.Count - 1; i >= 0; i--)
        {
            t.Insert(inserts[i].Item1, new Tok(T.Quoted, inserts[i].Item2));
            t.Insert(inserts[i].Item1, new Tok(T.Word, "AS"));
        }
    }

    /// <summary>Values written to datetime and uniqueidentifier columns are normalised to their stored text.</summary>
    static void Assignments(List<Tok> t, Db db, bool insert)
    {
        int ti = insert ? 2 : 1;
        if (!db.Tables.TryGetValue(t[ti].S, out var table)) return;
        var wraps = new List<(int, int, SqlType)>();
        if (insert)
        {
            List<string> cols;
            int i = ti + 1;
            if (t[i].K == T.LP)
            {
                int e = Close(t, i);
                cols = CommaSplit(t, i + 1, e).Select(r => t[r.Item2 - 1].S).ToList();
                i = e + 1;
            }
            else cols = table.Cols.Where(c => c.Name != table.Identity).Select(c => c.Name).ToList();
            if (!t[i].Is("VALUES")) return;
            for (i++; i < t.Count && t[i].K == T.LP; i++)
            {
                int e = Close(t, i);
                var vals = CommaSplit(t, i + 1, e);
                for (int j = 0; j < vals.Count && j < cols.Count; j++) wraps.Add((vals[j].Item1, vals[j].Item2, table.Col(cols[j])));
                i = e + 1;
                if (i >= t.Count || t[i].K != T.Comma) break;
            }
        }
        else
        {
            if (!t[ti + 1].Is("SET")) return;
            int e = ti + 2, d = 0;
            for (; e < t.Count; e++)
            {
                if (t[e].K == T.LP) d++;
                else if (t[e].K == T.RP) d--;
                else if (d == 0 && (t[e].Is("WHERE") || t[e].Is("FROM"))) break;
            }
            foreach (var (x, y) in CommaSplit(t, ti + 2, e))
            {
                int eq = x;
                while (eq < y && t[eq].S != "=") eq++;
                if (eq < y) wraps.Add((eq + 1, y, table.Col(t[eq - 1].S)));
            }
        }
        foreach (var (x, y, type) in wraps.OrderByDescending(w => w.Item1))
        {
            bool text = type?.Kind == K.NVarChar && !type.IsMax;
            if (type == null || (type.Kind != K.DateTime && type.Kind != K.Guid && !text)) continue;
            t.Insert(y, new Tok(T.RP, ")"));
            if (text) { t.Insert(y, new Tok(T.Num, type.Len.ToString())); t.Insert(y, new Tok(T.Comma, ",")); }
            t.Insert(x, new Tok(T.LP, "("));
            t.Insert(x, new Tok(T.Word, text ? "__checklen" : type.Kind == K.Guid ? "__toguid" : "__todatetime"));
        }
    }

    /// <summary>CREATE TABLE with SQL Server types, IDENTITY, NULL/NOT NULL, DEFAULT and key constraints.</summary>
    public static List<string> CreateTable(List<Tok> src)
    {
        var t = StripSchema(src);
        string name = t[2].S;
        int lp = 3, rp = Close(t, lp);
        var cols = new List<string>();
        var keys = new List<(bool primary, List<string> cols)>();
        string identity = null;
        long seed = 1;
        foreach (var (x, y) in CommaSplit(t, lp + 1, rp))
        {
            int i = x;
            if (t[i].Is("CONSTRAINT")) i += 2;
            if (t[i].Is("PRIMARY") || t[i].Is("UNIQUE"))
            {
                int open = i;
                while (t[open].K != T.LP) open++;
                var names = new List<string>();
                for (int j = open + 1; j < Close(t, open); j++) if (t[j].IsName && !t[j].Is("ASC") && !t[j].Is("DESC")) names.Add(t[j].S);
                keys.Add((t[i].Is("PRIMARY"), names));
                continue;
            }
            // Table-level FOREIGN KEY and CHECK constraints are dropped, so they are not enforced
            // as they are in SQL Server.
            if (t[i].Is("FOREIGN") || t[i].Is("CHECK")) continue;
            string col = t[i++].S;
            var type = TypeAt(t, i, y);
            i += i + 1 < y && t[i + 1].K == T.LP ? Close(t, i + 1) - i + 1 : 1;
            bool notNull = false, pk = false, unique = false;
            string dflt = null;
            while (i < y)
            {
                if (t[i].Is("IDENTITY"))
                {
                    identity = col;
                    // Only the seed is read and the increment is ignored. IDENTITY(100, 10)
                    // numbers rows 100, 101, 102, where SQL Server gives 100, 110, 120.
                    if (i + 1 < y && t[i + 1].K == T.LP) { seed = long.Parse(t[i + 2].S); i = Close(t, i + 1); }
                }
                else if (t[i].Is("NOT")) { notNull = true; i++; }
                else if (t[i].Is("PRIMARY")) { pk = true; i++; }
                else if (t[i].Is("UNIQUE")) unique = true;
                else if (t[i].Is("CONSTRAINT") || t[i].Is("COLLATE")) i++;
                else if (t[i].Is("DEFAULT"))
                {
                    int e = t[i + 1].K == T.LP ? Close(t, i + 1) : t[i + 1].K == T.Word && i + 2 < y && t[i + 2].K == T.LP ? Close(t, i + 2) : i + 1;
                    if (t[i + 1].K == T.Op) e++; // DEFAULT -1
                    dflt = Emit(t.GetRange(i + 1, e - i));
                    if (t[i + 1].K != T.LP) dflt = "(" + dflt + ")";
                    i = e;
                }
                else if (!(t[i].Is("NULL") || t[i].Is("CLUSTERED") || t[i].Is("NONCLUSTERED") || t[i].Is("ROWGUIDCOL") || t[i].Is("ASC") || t[i].Is("DESC")))
                    throw new SqlError(102, 15, "Incorrect syntax near '" + t[i].S + "'.");
                i++;
            }
            if (pk) keys.Add((true, new List<string> { col }));
            if (unique) keys.Add((false, new List<string> { col }));
            string q = "\"" + col.Replace("\"", "\"\"") + "\"";
            if (identity == col) { cols.Add(q + " INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL"); continue; }
            cols.Add(q + " " + type.Decl + (notNull ? " NOT NULL" : "") + (dflt != null ? " DEFAULT " + dflt : "")
                + (type.Kind == K.NVarChar || type.Kind == K.Guid ? " COLLATE NOCASE" : ""));
        }
        foreach (var (primary, names) in keys)
        {
            if (names.Count == 1 && names[0].Equals(identity, StringComparison.OrdinalIgnoreCase)) continue;
            cols.Add((primary && identity == null ? "PRIMARY KEY (" : "UNIQUE (") + string.Join(", ", names.Select(n => "\"" + n + "\"")) + ")");
        }
        var ddl = new List<string> { "CREATE TABLE \"" + name.Replace("\"", "\"\"") + "\" (" + string.Join(", ", cols) + ")" };
        if (identity != null && seed != 1) ddl.Add("INSERT INTO sqlite_sequence(name, seq) VALUES ('" + name.Replace("'", "''") + "', " + (seed - 1) + ")");
        return ddl;
    }
}
