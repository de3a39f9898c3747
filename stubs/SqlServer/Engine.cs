// Stand-in for Microsoft SQL Server: the databases and the execution of statements.
// Each database is a SQLite file <name>.sqlite in the data folder; its tables keep the declared
// SQL Server types (int, smallint, bit, decimal(p,s), money, datetime, nvarchar(n|max),
// uniqueidentifier, image) as SQLite column types, and that catalogue types the result columns.
// Stored forms: datetime as text yyyy-MM-dd HH:mm:ss.fff, uniqueidentifier as upper-case text,
// decimal/money as SQLite numbers, text and GUID columns compare case-insensitively (NOCASE).
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

enum K { Int, SmallInt, TinyInt, BigInt, Bit, Float, Money, DateTime, Guid, Decimal, NVarChar, Image }

/// <summary>A SQL Server data type; Len is in characters, -1 for max.</summary>
sealed class SqlType
{
    public K Kind; public int Len; public byte Prec, Scale;
    public SqlType(K kind, int len = 0, int prec = 0, int scale = 0) { Kind = kind; Len = len; Prec = (byte)prec; Scale = (byte)scale; }
    public bool IsMax => Len < 0 || Len > 4000;
    public int Size => Kind switch { K.Int => 4, K.SmallInt => 2, K.TinyInt => 1, K.BigInt => 8, _ => 0 };
    public bool IsInteger => Kind <= K.BigInt;

    /// <summary>From a T-SQL type name and its arguments (e.g. nvarchar, "max"; decimal, "18", "2").</summary>
    public static SqlType From(string name, string a1, string a2)
    {
        int Arg(string a, int dflt) => a == null ? dflt : a.Equals("max", StringComparison.OrdinalIgnoreCase) ? -1 : int.Parse(a, CultureInfo.InvariantCulture);
        switch (name.ToLowerInvariant())
        {
            case "int": case "integer": return new SqlType(K.Int);
            case "smallint": return new SqlType(K.SmallInt);
            case "tinyint": return new SqlType(K.TinyInt);
            case "bigint": return new SqlType(K.BigInt);
            case "bit": return new SqlType(K.Bit);
            case "float": case "real": return new SqlType(K.Float);
            case "money": case "smallmoney": return new SqlType(K.Money);
            case "datetime": case "smalldatetime": case "date": case "datetime2": return new SqlType(K.DateTime);
            case "uniqueidentifier": return new SqlType(K.Guid);
            case "decimal": case "numeric": return new SqlType(K.Decimal, 0, Arg(a1, 18), Arg(a2, 0));
            // Without a length, char types get 30 here, while SQL Server gives 1 in a declaration
            // and 30 only in CAST or CONVERT.
            case "nvarchar": case "varchar": case "nchar": case "char": return new SqlType(K.NVarChar, Arg(a1, 30));
            case "ntext": case "text": return new SqlType(K.NVarChar, -1);
            case "image": case "varbinary": case "binary": return new SqlType(K.Image);
            default: throw new SqlError(2715, 16, "Column, parameter, or variable: Cannot find data type " + name + ".");
        }
    }

    /// <summary>From a declared SQLite column type written by <see cref="Decl"/>.</summary>
    public static SqlType Parse(string decl)
    {
        int p = decl.IndexOf('(');
        if (p < 0) return From(decl.Trim(), null, null);
        var args = decl.Substring(p + 1).TrimEnd(')', ' ').Split(',');
        return From(decl.Substring(0, p).Trim(), args[0].Trim(), args.Length > 1 ? args[1].Trim() : null);
    }

    public string Decl => Kind switch
    {
        K.Decimal => $"decimal({Prec},{Scale})",
        K.NVarChar => $"nvarchar({(IsMax ? -1 : Len)})",
        K.Guid => "uniqueidentifier",
        K.Image => "image",
        _ => Kind.ToString().ToLowerInvariant(),
    };
}

sealed class SqlError : Exception
{
    public int Number; public byte Class;
    public SqlError(int number, byte cls, string message) : base(message) { Number = number; Class = cls; }
}

sealed class Param { public string Name; public object Value; }
sealed class OutCol { public string Name; public SqlType Type; public string Table = ""; }

sealed class Result
{
    public List<OutCol> Cols; public List<object[]> Rows;
    public long Count = -1;
    public string NewDb, OldDb;
    public SqlError Error;
}

sealed class Session
{
    public string Db, LoginDb;
    public long? Identity;
    public void Reset() { Db = LoginDb; Identity = null; }
}

sealed class Table
{
    public string Name, Identity;
    public List<(string Name, SqlType Type)> Cols = new();
    public SqlType Col(string name) => Cols.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)).Type;
}

sealed class Db
{
    public string Name;
    public SqliteConnection Conn;
    public Dictionary<string, Table> Tables = new(StringComparer.OrdinalIgnoreCase);

    public void Load()
    {
        Tables.Clear();
        var list = new List<(string, string)>();
        using (var c = Conn.CreateCommand())
        {
            c.CommandText = "SELECT name, sql FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%'";
            using var r = c.ExecuteReader();
            while (r.Read()) list.Add((r.GetString(0), r.GetString(1)));
        }
        foreach (var (name, sql) in list)
        {
            var t = new Table { Name = name };
            using var c = Conn.CreateCommand();
            c.CommandText = "SELECT name, type, pk FROM pragma_table_info($t)";
            c.Parameters.AddWithValue("$t", name);
            using var r = c.ExecuteReader();
            while (r.Read())
            {
                t.Cols.Add((r.GetString(0), SqlType.Parse(r.GetString(1))));
                if (r.GetInt32(2) == 1 && r.GetString(1) == "INTEGER" && sql.Contains("AUTOINCREMENT")) t.Identity = r.GetString(0);
            }
            Tables[name] = t;
        }
    }
}

sealed class Engine
{
    readonly string dir;
    readonly Dictionary<string, Db> open = new(StringComparer.OrdinalIgnoreCase);
    SqlError functionError;

    public Engine(string dir)
    {
        this.dir = Path.GetFullPath(dir);
        Directory.CreateDirectory(this.dir);
        if (FindDatabase("master") == null) Open("master").Conn.Close();
        open.Clear();
    }

    public string FindDatabase(string name)
    {
        lock (this)
            return Directory.GetFiles(dir, "*.sqlite").Select(Path.GetFileNameWithoutExtension)
                .FirstOrDefault(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
    }

    Db Open(string name)
    {
        if (open.TryGetValue(name, out var db)) return db;
        db = new Db { Name = name, Conn = new SqliteConnection("Data Source=" + Path.Combine(dir, name + ".sqlite") + ";Pooling=False") };
        db.Conn.Open();
        var c = db.Conn;
        c.CreateFunction("datediff", (string unit, object a, object b) => DateDiff(unit, a, b));
        // Always case-insensitive here, whereas in SQL Server the collation decides.
        c.CreateFunction("charindex", (string find, string within) =>
            find == null || within == null ? (long?)null : within.IndexOf(find, StringComparison.OrdinalIgnoreCase) + 1);
        c.CreateFunction("__todatetime", (object v) => v == null ? null : ToDate(v).ToString(Values.Iso, CultureInfo.InvariantCulture));
        c.CreateFunction("__toguid", (object v) => v == null ? null : ToGuid(v).ToString("D").ToUpperInvariant());
        c.CreateFunction("__checklen", (object v, long n) => v is string s && s.Length > n
            ? throw Fail(new SqlError(8152, 16, "String or binary data would be truncated.")) : v);
        c.CreateFunction("getdate", () => DateTime.Now.ToString(Values.Iso, CultureInfo.InvariantCulture), false);
        c.CreateFunction("newid", () => Guid.NewGuid().ToString("D").ToUpperInvariant(), false);
        db.Load();
        open[name] = db;
        return db;
    }

    long? DateDiff(string unit, object a, object b)
    {
        // Only day units are accepted here; SQL Server's DATEDIFF also takes year, month, hour and
        // other dateparts.
        if (!(unit is "d" or "dd" or "day" or "D" or "DD" or "DAY")) throw Fail(new SqlError(155, 15, "'" + unit + "' is not a recognized datediff option."));
        if (a == null || b == null) return null;
        return (long)(ToDate(b).Date - ToDate(a).Date).TotalDays;
    }

    DateTime ToDate(object v)
    {
        DateTime? d = Values.ParseDate(v);
        if (d == null) throw Fail(new SqlError(241, 16, "Conversion failed when converting date and/or time from character string."));
        return d.Value;
    }

    Guid ToGuid(object v)
    {
        if (v is string s && Guid.TryParse(s.Trim(), out var g)) return g;
        if (v is byte[] b && b.Length == 16) return new Guid(b);
        throw Fail(new SqlError(8169, 16, "Conversion failed when converting from a character string to uniqueidentifier."));
    }

    Exception Fail(SqlError e) { functionError = e; return e; }

    /// <summary>Runs one batch; stops at the first error, which is the last result.</summary>
    public List<Result> Execute(Session s, string sql, Dictionary<string, object> prms)
    {
        var results = new List<Result>();
        lock (this)
        {
            try
            {
                // Any error ends the batch here, including errors such as a duplicate key, after
                // which SQL Server goes on with the next statement.
                foreach (var stmt in Sql.Split(Sql.Lex(sql)))
                {
                    functionError = null;
                    results.Add(Run(s, stmt, prms ?? new Dictionary<string, object>()));
                }
            }
            catch (SqlError e) { results.Add(new Result { Error = e }); }
            catch (SqliteException e) { results.Add(new Result { Error = functionError ?? Map(e) }); }
            catch (Exception e) when (e is ArgumentException || e is FormatException || e is InvalidOperationException)
            {
                results.Add(new Result { Error = new SqlError(102, 15, "Incorrect syntax near the end of the statement (" + e.Message + ").") });
            }
        }
        if (results.Count == 0) results.Add(new Result());
        return results;
    }

    static SqlError Map(SqliteException e)
    {
        string m = e.Message;
        int at = m.IndexOf(": ", StringComparison.Ordinal);
        string msg = at >= 0 ? m.Substring(at + 2).Trim('\'', ' ', '.') : m;
        string Tail(string prefix) => msg.Substring(prefix.Length).Trim();
        if (msg.StartsWith("no such table:")) return new SqlError(208, 16, "Invalid object name '" + Tail("no such table:") + "'.");
        if (msg.StartsWith("no such column:")) return new SqlError(207, 16, "Invalid column name '" + Tail("no such column:").Split('.').Last() + "'.");
        if (msg.StartsWith("near ") && msg.EndsWith("syntax error")) return new SqlError(102, 15, "Incorrect syntax near '" + msg.Split('"')[1] + "'.");
        if (msg.StartsWith("UNIQUE constraint failed:")) return new SqlError(2627, 14, "Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key (" + Tail("UNIQUE constraint failed:") + ").");
        if (msg.StartsWith("NOT NULL constraint failed:"))
        {
            var tc = Tail("NOT NULL constraint failed:").Split('.');
            return new SqlError(515, 16, "Cannot insert the value NULL into column '" + tc.Last() + "', table '" + tc[0] + "'; column does not allow nulls.");
        }
        if (msg.StartsWith("table ") && msg.EndsWith("already exists")) return new SqlError(2714, 16, "There is already an object named '" + msg.Split(' ')[1].Trim('"') + "' in the database.");
        // Unmapped SQLite errors come back as number 50000 with SQLite's text; in SQL Server,
        // 50000 is the number RAISERROR uses for ad hoc messages.
        return new SqlError(50000, 16, msg);
    }

    Result Run(Session s, List<Tok> t, Dictionary<string, object> prms)
    {
        // SET statements are accepted and do nothing here, whereas SQL Server applies the option.
        if (t[0].Is("SET")) return new Result();
        if (t[0].Is("USE"))
        {
            string name = FindDatabase(t[1].S) ?? throw new SqlError(911, 16, "Database '" + t[1].S + "' does not exist. Make sure that the name is entered correctly.");
            var r = new Result { NewDb = name, OldDb = s.Db };
            s.Db = name;
            return r;
        }
        if (t[0].Is("CREATE") && t.Count > 2 && t[1].Is("DATABASE"))
        {
            string name = t[2].S;
            if (FindDatabase(name) != null) throw new SqlError(1801, 16, "Database '" + name + "' already exists. Choose a different database name.");
            if (name.Length == 0 || name.Trim('.').Length == 0 || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                throw new SqlError(5105, 16, "A file activation error occurred. The physical file name '" + name + ".sqlite' may be incorrect.");
            Open(name);
            return new Result();
        }
        var db = Open(s.Db);
        if (t[0].Is("CREATE") && t.Count > 1 && t[1].Is("TABLE"))
        {
            foreach (var ddl in Sql.CreateTable(t)) Exec(db, ddl);
            db.Load();
            return new Result();
        }
        if (t[0].Is("DROP") && t.Count > 1 && t[1].Is("TABLE"))
        {
            Exec(db, Sql.Emit(Sql.StripSchema(t)));
            db.Load();
            return new Result();
        }
        if (!(t[0].Is("SELECT") || t[0].Is("INSERT") || t[0].Is("UPDATE") || t[0].Is("DELETE")))
            throw new SqlError(102, 15, "Incorrect syntax near '" + t[0].S + "'.");

        var q = Sql.Dml(t, db);
        if (q.SysDatabases)
        {
            Exec(db, "CREATE TEMP TABLE IF NOT EXISTS __sysdatabases(name nvarchar(128) COLLATE NOCASE, dbid int); DELETE FROM __sysdatabases");
            int id = 1;
            // Here dbid is 1 for master, then 2, 3 and so on for the other files in listing order;
            // SQL Server gives 2 to 4 to tempdb, model and msdb.
            foreach (var n in Directory.GetFiles(dir, "*.sqlite").Select(Path.GetFileNameWithoutExtension).OrderBy(n => n != "master"))
            {
                using var ins = db.Conn.CreateCommand();
                ins.CommandText = "INSERT INTO __sysdatabases VALUES ($n, $i)";
                ins.Parameters.AddWithValue("$n", n); ins.Parameters.AddWithValue("$i", id++);
                ins.ExecuteNonQuery();
            }
        }
        using var cmd = db.Conn.CreateCommand();
        cmd.CommandText = q.Text;
        foreach (var name in q.Vars)
        {
            object v;
            if (name == "@__identity") v = s.Identity;
            else if (!prms.TryGetValue(name, out v)) throw new SqlError(137, 15, "Must declare the scalar variable \"" + name + "\".");
            // Values.ToSqlite turns decimal parameters into double, so amounts lose digits beyond
            // double precision, unlike SQL Server's exact decimal.
            cmd.Parameters.AddWithValue(name, Values.ToSqlite(v));
        }
        if (q.Items != null) return Select(cmd, q, db);
        long count = cmd.ExecuteNonQuery();
        if (q.InsertTable != null)
        {
            db.Tables.TryGetValue(q.InsertTable, out var tb);
            s.Identity = null;
            if (tb?.Identity != null && count > 0)
            {
                using var li = db.Conn.CreateCommand();
                li.CommandText = "SELECT last_insert_rowid()";
                s.Identity = (long)li.ExecuteScalar();
            }
        }
        return new Result { Count = count };
    }

    static void Exec(Db db, string sql)
    {
        using var c = db.Conn.CreateCommand();
        c.CommandText = sql;
        c.ExecuteNonQuery();
    }

    static Result Select(SqliteCommand cmd, Sql.Query q, Db db)
    {
        var res = new Result { Cols = new List<OutCol>(), Rows = new List<object[]>() };
        using var r = cmd.ExecuteReader();
        var schema = r.GetSchemaTable();
        for (int i = 0; i < r.FieldCount; i++)
        {
            var col = new OutCol { Name = r.GetName(i) };
            string bt = schema.Rows[i]["BaseTableName"] as string, bc = schema.Rows[i]["BaseColumnName"] as string;
            if (!string.IsNullOrEmpty(bc) && bt != null && db.Tables.TryGetValue(bt, out var tb))
            {
                col.Type = tb.Col(bc); col.Table = tb.Name;
            }
            else if (col.Name.StartsWith("__e") && int.TryParse(col.Name.Substring(3), out int k))
            {
                col.Type = q.Items[k].Type; col.Name = "";
            }
            else col.Type = q.Items.FirstOrDefault(it => string.Equals(it.Alias, col.Name, StringComparison.OrdinalIgnoreCase))?.Type;
            res.Cols.Add(col);
        }
        while (r.Read())
        {
            var row = new object[r.FieldCount];
            for (int i = 0; i < row.Length; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
            res.Rows.Add(row);
        }
        for (int i = 0; i < res.Cols.Count; i++)
        {
            var col = res.Cols[i];
            col.Type ??= Values.Infer(res.Rows.Select(row => row[i]));
            foreach (var row in res.Rows) row[i] = Values.ToTyped(col.Type, row[i]);
        }
        return res;
    }
}

/// <summary>Conversions between SQLite values, .NET values and SQL Server types.</summary>
static class Values
{
    public const string Iso = "yyyy-MM-dd HH:mm:ss.fff";
    static readonly string[] IsoForms = { Iso, "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.fff" };

    /// <summary>Date text as stored (ISO), or in the current culture (the client's DateTime.ToString()), or invariant.</summary>
    public static DateTime? ParseDate(object v)
    {
        if (v is byte[] b && b.Length == 8) // binary datetime: days since 1900, 1/300 s
        {
            int days = (b[0] << 24) | (b[1] << 16) | (b[2] << 8) | b[3];
            long ticks = ((long)b[4] << 24) | ((long)b[5] << 16) | ((long)b[6] << 8) | b[7];
            return new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks * 10 / 3.0));
        }
        if (v is not string s) return null;
        s = s.Trim();
        if (DateTime.TryParseExact(s, IsoForms, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d)) return d;
        // Dates outside the fixed forms are read in this process's culture, whereas SQL Server
        // reads them by the session's language and DATEFORMAT.
        if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
        if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
        return null;
    }

    /// <summary>A client parameter value as stored in SQLite.</summary>
    public static object ToSqlite(object v) => v switch
    {
        null => DBNull.Value,
        DateTime d => d.ToString(Iso, CultureInfo.InvariantCulture),
        Guid g => g.ToString("D").ToUpperInvariant(),
        decimal m => (double)m,
        _ => v,
    };

    /// <summary>The type of an expression column that names no table column, from its values.</summary>
    public static SqlType Infer(IEnumerable<object> values)
    {
        var v = values.FirstOrDefault(x => x != null);
        return v switch
        {
            long => new SqlType(values.All(x => x is not long n || (n >= int.MinValue && n <= int.MaxValue)) ? K.Int : K.BigInt),
            double => new SqlType(K.Float),
            byte[] => new SqlType(K.Image),
            string => new SqlType(K.NVarChar, Math.Max(1, values.Max(x => (x as string)?.Length ?? 0))),
            _ => new SqlType(K.Int),
        };
    }

    /// <summary>A stored value as the .NET value the TDS writer sends for type t.</summary>
    public static object ToTyped(SqlType t, object v)
    {
        if (v == null) return null;
        try
        {
            switch (t.Kind)
            {
                case K.Int: case K.SmallInt: case K.TinyInt: case K.BigInt: case K.Bit:
                    return v is string s0 ? long.Parse(s0.Trim(), CultureInfo.InvariantCulture) : Convert.ToInt64(v, CultureInfo.InvariantCulture);
                case K.Float: return Convert.ToDouble(v, CultureInfo.InvariantCulture);
                case K.Money: return Math.Round(ToDecimal(v), 4);
                case K.Decimal: return Math.Round(ToDecimal(v), t.Scale);
                case K.DateTime: return ParseDate(v) ?? throw new FormatException();
                case K.Guid: return v is byte[] g ? new Guid(g) : Guid.Parse((string)v);
                case K.Image: return v is byte[] b ? b : System.Text.Encoding.Unicode.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                default:
                    string text = v switch { double d => d.ToString("R", CultureInfo.InvariantCulture), byte[] bytes => Convert.ToHexString(bytes), _ => Convert.ToString(v, CultureInfo.InvariantCulture) };
                    return !t.IsMax && text.Length > t.Len ? text.Substring(0, t.Len) : text;
            }
        }
        catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
        {
            throw new SqlError(245, 16, "Conversion failed when converting the value '" + v + "' to data type " + t.Decl + ".");
        }
    }

    static decimal ToDecimal(object v) => v is double d ? (decimal)d : v is string s ? decimal.Parse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture) : Convert.ToDecimal(v, CultureInfo.InvariantCulture);
}
