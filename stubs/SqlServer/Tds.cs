// Stand-in for Microsoft SQL Server: the TDS side (MS-TDS 7.4) of one client connection.
// PRELOGIN (no encryption), LOGIN7 with the stand-in's own SQL login, SQL batches, RPC
// sp_executesql, results as COLMETADATA/ROW/DONE tokens and errors as ERROR tokens.
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

sealed class TdsSession
{
    const byte PktBatch = 1, PktRpc = 3, PktReply = 4, PktAttention = 6, PktLogin7 = 0x10, PktPrelogin = 0x12;
    // Chinese_PRC_CI_AS: LCID 0x0804, ignore case/kana/width.
    static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 };

    readonly TcpClient client;
    readonly Stream stream;
    readonly Engine engine;
    readonly string user, password;
    readonly Session session = new Session();
    int packetSize = 4096;
    uint tdsVersion = 0x74000004;

    public TdsSession(TcpClient client, Engine engine, string user, string password)
    {
        this.client = client; stream = client.GetStream(); this.engine = engine; this.user = user; this.password = password;
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                byte[] msg = ReadMessage(out byte type, out byte status);
                if (msg == null) break;
                if ((status & 0x18) != 0) session.Reset();
                switch (type)
                {
                    case PktPrelogin: Send(Prelogin()); break;
                    case PktLogin7: if (!Login(msg)) return; break;
                    case PktBatch: Batch(msg); break;
                    case PktRpc: Rpc(msg); break;
                    case PktAttention: { var w = new W(); w.Done(0xFD, 0x20, 0, 0); Send(w); break; }
                    default: throw new InvalidDataException("TDS packet type " + type + " is not supported");
                }
            }
        }
        catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine("session ended: " + e); }
        finally { client.Close(); }
    }

    byte[] ReadMessage(out byte type, out byte status)
    {
        var body = new MemoryStream();
        type = 0; status = 0;
        var head = new byte[8];
        while (true)
        {
            if (!ReadFully(head, 8)) return null;
            if (body.Length == 0) { type = head[0]; status = head[1]; }
            int len = (head[2] << 8) | head[3];
            var part = new byte[len - 8];
            if (!ReadFully(part, part.Length)) return null;
            body.Write(part);
            if ((head[1] & 1) != 0) return body.ToArray();
        }
    }

    bool ReadFully(byte[] buf, int n)
    {
        for (int got = 0; got < n;)
        {
            int r = stream.Read(buf, got, n - got);
            if (r <= 0) return false;
            got += r;
        }
        return true;
    }

    void Send(W w)
    {
        byte[] data = w.ToArray();
        int max = packetSize - 8, off = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - off);
            bool last = off + n >= data.Length;
            var p = new byte[n + 8];
            p[0] = PktReply; p[1] = (byte)(last ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[6] = id++;
            Buffer.BlockCopy(data, off, p, 8, n);
            stream.Write(p);
            off += n;
        } while (off < data.Length);
        stream.Flush();
    }

    static W Prelogin()
    {
        // VERSION, ENCRYPTION = NOT_SUP, INSTOPT, THREADID, MARS = off.
        var w = new W();
        // Answers ENCRYPTION_NOT_SUP, so the connection never switches to TLS, whereas SQL Server
        // can encrypt the login or the whole session. A client that requires encryption cannot
        // connect to this stub.
        byte[][] opts = { new byte[] { 12, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
        int off = opts.Length * 5 + 1;
        for (int i = 0; i < opts.Length; i++) { w.B((byte)i); w.BE16(off); w.BE16(opts[i].Length); off += opts[i].Length; }
        w.B(0xFF);
        foreach (var o in opts) w.Bytes(o);
        return w;
    }

    bool Login(byte[] m)
    {
        tdsVersion = BitConverter.ToUInt32(m, 4);
        int requested = BitConverter.ToInt32(m, 8);
        string Field(int at) => Encoding.Unicode.GetString(m, BitConverter.ToUInt16(m, at), BitConverter.ToUInt16(m, at + 2) * 2);
        string loginUser = Field(40), database = Field(68);
        var pw = new byte[BitConverter.ToUInt16(m, 46) * 2];
        Buffer.BlockCopy(m, BitConverter.ToUInt16(m, 44), pw, 0, pw.Length);
        for (int i = 0; i < pw.Length; i++) { int b = pw[i] ^ 0xA5; pw[i] = (byte)(((b << 4) | (b >> 4)) & 0xFF); }
        string loginPassword = Encoding.Unicode.GetString(pw);
        bool integrated = (m[25] & 0x80) != 0;

        var w = new W();
        // Windows (integrated) logins are always refused with error 18456, and only the single SQL
        // login given to the constructor is accepted. SQL Server accepts any configured login and
        // can use Windows authentication.
        if (integrated || !string.Equals(loginUser, user, StringComparison.OrdinalIgnoreCase) || loginPassword != password)
        {
            w.Error(new SqlError(18456, 14, "Login failed for user '" + loginUser + "'."));
            w.Done(0xFD, 2, 0, 0);
            Send(w);
            return false;
        }
        if (database.Length == 0) database = "master";
        string name = engine.FindDatabase(database);
        if (name == null)
        {
            w.Error(new SqlError(4060, 11, "Cannot open database \"" + database + "\" requested by the login. The login failed."));
            w.Error(new SqlError(18456, 14, "Login failed for user '" + loginUser + "'."));
            w.Done(0xFD, 2, 0, 0);
            Send(w);
            return false;
        }
        session.Db = session.LoginDb = name;
        if (requested >= 512 && requested <= 32767) packetSize = requested;
        w.EnvChange(1, name, "master");
        // Announces the same fixed collation for every database, where SQL Server reports the
        // collation of the database actually opened.
        w.B(0xE3); w.U16(3 + Collation.Length); w.B(7); w.B((byte)Collation.Length); w.Bytes(Collation); w.B(0);
        w.EnvChange(4, packetSize.ToString(), "4096");
        var progName = "Microsoft SQL Server";
        w.B(0xAD); w.U16(1 + 4 + 1 + progName.Length * 2 + 4); w.B(1);
        w.BE16((int)(tdsVersion >> 16)); w.BE16((int)(tdsVersion & 0xFFFF));
        w.BVarChar(progName); w.Bytes(new byte[] { 12, 0, 0x07, 0xD0 });
        w.Done(0xFD, 0, 0, 0);
        Send(w);
        return true;
    }

    int SkipHeaders(byte[] m) => tdsVersion >= 0x72000000 ? BitConverter.ToInt32(m, 0) : 0;

    void Batch(byte[] m)
    {
        int at = SkipHeaders(m);
        string sql = Encoding.Unicode.GetString(m, at, m.Length - at);
        var w = new W();
        var results = engine.Execute(session, sql, null);
        for (int i = 0; i < results.Count; i++) WriteResult(w, results[i], 0xFD, i < results.Count - 1);
        Send(w);
    }

    void Rpc(byte[] m)
    {
        var r = new R(m, SkipHeaders(m));
        int nameLen = r.U16();
        string proc = nameLen == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "?") : r.Str(nameLen);
        r.U16(); // option flags
        var prms = new List<Param>();
        while (r.Pos < m.Length && m[r.Pos] != 0x80 && m[r.Pos] != 0xFF) prms.Add(ReadParam(r));
        var w = new W();
        // Only sp_executesql, whether sent by name or by procedure ID 10, and sp_reset_connection
        // are run. Any other procedure, including the other special procedure IDs, gets error
        // 2812, which SQL Server gives only for a procedure that does not exist.
        if (string.Equals(proc, "sp_executesql", StringComparison.OrdinalIgnoreCase) && prms.Count > 0)
        {
            var named = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            // The declaration string in the second parameter is not parsed. The remaining
            // parameters are passed by name with the types their values arrived in, and output
            // parameters are never sent back, whereas SQL Server checks and converts parameters
            // against the declarations.
            for (int i = 2; i < prms.Count; i++) named[prms[i].Name] = prms[i].Value;
            var results = engine.Execute(session, (string)prms[0].Value, named);
            foreach (var res in results) WriteResult(w, res, 0xFF, true);
        }
        else if (string.Equals(proc, "sp_reset_connection", StringComparison.OrdinalIgnoreCase)) session.Reset();
        else
        {
            w.Error(new SqlError(2812, 16, "Could not find stored procedure '" + proc + "'."));
        }
        w.B(0x79); w.I32(0);
        w.Done(0xFE, 0, 0xE0, 0);
        Send(w);
    }

    static Param ReadParam(R r)
    {
        var p = new Param { Name = r.Str(r.B()) };
        r.B(); // status flags
        byte type = r.B();
        switch (type)
        {
            case 0x26: case 0x68: case 0x6E: case 0x6F: case 0x6D: case 0x24: // INTN BITN MONEYN DATETIMN FLTN GUID
                {
                    r.B();
                    int len = r.B();
                    p.Value = len == 0 ? null : FixedValue(type, r.Take(len));
                    break;
                }
            case 0x6A: case 0x6C: // DECIMALN NUMERICN
                {
                    r.B(); r.B(); byte scale = r.B();
                    int len = r.B();
                    if (len == 0) break;
                    byte sign = r.B();
                    var mag = r.Take(len - 1);
                    var bits = new int[3];
                    for (int i = 0; i < Math.Min(12, mag.Length); i++) bits[i / 4] |= mag[i] << (8 * (i % 4));
                    p.Value = new decimal(bits[0], bits[1], bits[2], sign == 0, scale);
                    break;
                }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD: // N/VAR/CHAR, VAR/BINARY
                {
                    int max = r.U16();
                    bool text = type != 0xA5 && type != 0xAD;
                    if (text) r.Take(5);
                    byte[] raw = max == 0xFFFF ? r.Plp() : r.VarU16();
                    if (raw != null) p.Value = !text ? raw : type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(raw) : Encoding.Latin1.GetString(raw);
                    break;
                }
            case 0x22: case 0x23: case 0x63: // IMAGE TEXT NTEXT
                {
                    r.I32();
                    if (type != 0x22) r.Take(5);
                    int len = r.I32();
                    if (len < 0) break;
                    var raw = r.Take(len);
                    p.Value = type == 0x22 ? raw : type == 0x63 ? Encoding.Unicode.GetString(raw) : Encoding.Latin1.GetString(raw);
                    break;
                }
            // Parameter types outside this list throw, and Run then logs the error and closes the
            // whole session, while SQL Server accepts further TDS types such as date, time,
            // datetime2 and xml.
            default: throw new InvalidDataException("parameter type 0x" + type.ToString("X2") + " is not supported");
        }
        return p;
    }

    static object FixedValue(byte type, byte[] b)
    {
        switch (type)
        {
            case 0x26: return b.Length switch { 1 => (long)b[0], 2 => (long)BitConverter.ToInt16(b), 4 => (long)BitConverter.ToInt32(b), _ => BitConverter.ToInt64(b) };
            case 0x68: return (long)(b[0] != 0 ? 1 : 0);
            case 0x6D: return b.Length == 4 ? (double)BitConverter.ToSingle(b) : BitConverter.ToDouble(b);
            case 0x24: return new Guid(b);
            case 0x6E:
                {
                    long v = b.Length == 4 ? BitConverter.ToInt32(b) : ((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4);
                    return v / 10000m;
                }
            default: // DATETIMN
                if (b.Length == 4) return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2));
                return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) * 10 / 3.0));
        }
    }

    static void WriteResult(W w, Result res, byte doneToken, bool more)
    {
        ushort more1 = (ushort)(more ? 1 : 0);
        if (res.Error != null) { w.Error(res.Error); w.Done(doneToken, (ushort)(2 | more1), 0, 0); return; }
        if (res.NewDb != null) w.EnvChange(1, res.NewDb, res.OldDb);
        if (res.Cols != null)
        {
            w.B(0x81); w.U16(res.Cols.Count);
            foreach (var c in res.Cols) { w.I32(0); w.U16(1); WriteTypeInfo(w, c); w.BVarChar(c.Name); }
            foreach (var row in res.Rows)
            {
                w.B(0xD1);
                for (int i = 0; i < row.Length; i++) WriteValue(w, res.Cols[i].Type, row[i]);
            }
            w.Done(doneToken, (ushort)(0x10 | more1), 0xC1, res.Rows.Count);
        }
        else if (res.Count >= 0) w.Done(doneToken, (ushort)(0x10 | more1), 0xC3, res.Count);
        else w.Done(doneToken, more1, 0, 0);
    }

    static void WriteTypeInfo(W w, OutCol c)
    {
        var t = c.Type;
        switch (t.Kind)
        {
            case K.Int: case K.SmallInt: case K.TinyInt: case K.BigInt: w.B(0x26); w.B((byte)t.Size); break;
            case K.Bit: w.B(0x68); w.B(1); break;
            case K.Float: w.B(0x6D); w.B(8); break;
            case K.Money: w.B(0x6E); w.B(8); break;
            case K.DateTime: w.B(0x6F); w.B(8); break;
            case K.Guid: w.B(0x24); w.B(16); break;
            case K.Decimal: w.B(0x6A); w.B((byte)DecimalLen(t.Prec)); w.B(t.Prec); w.B(t.Scale); break;
            case K.NVarChar: w.B(0xE7); w.U16(t.IsMax ? 0xFFFF : t.Len * 2); w.Bytes(Collation); break;
            case K.Image:
                w.B(0x22); w.I32(int.MaxValue);
                w.B(1); w.U16(c.Table.Length); w.Bytes(Encoding.Unicode.GetBytes(c.Table));
                break;
        }
    }

    static int DecimalLen(int prec) => prec <= 9 ? 5 : prec <= 19 ? 9 : prec <= 28 ? 13 : 17;

    static void WriteValue(W w, SqlType t, object v)
    {
        if (v == null)
        {
            if (t.Kind == K.NVarChar) { if (t.IsMax) w.I64(-1); else w.U16(0xFFFF); }
            else w.B(0);
            return;
        }
        switch (t.Kind)
        {
            case K.Int: case K.SmallInt: case K.TinyInt: case K.BigInt:
                {
                    long n = (long)v;
                    w.B((byte)t.Size);
                    if (t.Size == 1) w.B((byte)n); else if (t.Size == 2) w.U16((ushort)n); else if (t.Size == 4) w.I32((int)n); else w.I64(n);
                    break;
                }
            case K.Bit: w.B(1); w.B((byte)((long)v != 0 ? 1 : 0)); break;
            case K.Float: w.B(8); w.Bytes(BitConverter.GetBytes((double)v)); break;
            case K.Money:
                {
                    long n = (long)Math.Round((decimal)v * 10000m);
                    w.B(8); w.I32((int)(n >> 32)); w.I32((int)(n & 0xFFFFFFFF));
                    break;
                }
            case K.DateTime:
                {
                    var d = (DateTime)v;
                    var day0 = new DateTime(1900, 1, 1);
                    w.B(8); w.I32((int)(d.Date - day0).TotalDays); w.I32((int)Math.Round(d.TimeOfDay.TotalMilliseconds * 3 / 10));
                    break;
                }
            case K.Guid: w.B(16); w.Bytes(((Guid)v).ToByteArray()); break;
            case K.Decimal:
                {
                    decimal d = (decimal)v;
                    int len = DecimalLen(t.Prec);
                    decimal scaled = decimal.Truncate(Math.Abs(d) * Pow10(t.Scale));
                    int[] bits = decimal.GetBits(scaled);
                    w.B((byte)len); w.B((byte)(d < 0 ? 0 : 1));
                    var mag = new byte[len - 1];
                    for (int i = 0; i < Math.Min(12, mag.Length); i++) mag[i] = (byte)(bits[i / 4] >> (8 * (i % 4)));
                    w.Bytes(mag);
                    break;
                }
            case K.NVarChar:
                {
                    byte[] b = Encoding.Unicode.GetBytes((string)v);
                    if (t.IsMax)
                    {
                        w.I64(b.Length);
                        if (b.Length > 0) { w.I32(b.Length); w.Bytes(b); }
                        w.I32(0);
                    }
                    else { w.U16(b.Length); w.Bytes(b); }
                    break;
                }
            case K.Image:
                {
                    var b = (byte[])v;
                    w.B(16); w.Bytes(new byte[16]); w.Bytes(new byte[8]); w.I32(b.Length); w.Bytes(b);
                    break;
                }
        }
    }

    static decimal Pow10(int n) { decimal p = 1; for (int i = 0; i < n; i++) p *= 10; return p; }

    /// <summary>Little-endian token writer.</summary>
    sealed class W
    {
        readonly MemoryStream s = new MemoryStream();
        public byte[] ToArray() => s.ToArray();
        public void B(byte b) => s.WriteByte(b);
        public void Bytes(byte[] b) => s.Write(b);
        public void U16(int v) { B((byte)v); B((byte)(v >> 8)); }
        public void BE16(int v) { B((byte)(v >> 8)); B((byte)v); }
        public void I32(int v) => Bytes(BitConverter.GetBytes(v));
        public void I64(long v) => Bytes(BitConverter.GetBytes(v));
        public void BVarChar(string t) { B((byte)t.Length); Bytes(Encoding.Unicode.GetBytes(t)); }
        public void UsVarChar(string t) { U16(t.Length); Bytes(Encoding.Unicode.GetBytes(t)); }
        public void Done(byte token, ushort status, ushort cmd, long count) { B(token); U16(status); U16(cmd); I64(count); }
        public void EnvChange(byte type, string now, string old)
        {
            B(0xE3); U16(3 + (now.Length + old.Length) * 2); B(type); BVarChar(now); BVarChar(old);
        }
        public void Error(SqlError e)
        {
            string server = Environment.MachineName;
            B(0xAA); U16(4 + 1 + 1 + 2 + e.Message.Length * 2 + 1 + server.Length * 2 + 1 + 4);
            I32(e.Number); B(1); B(e.Class); UsVarChar(e.Message); BVarChar(server); BVarChar(""); I32(1);
        }
    }

    /// <summary>Little-endian reader over one request message.</summary>
    sealed class R
    {
        readonly byte[] m;
        public int Pos;
        public R(byte[] m, int pos) { this.m = m; Pos = pos; }
        public byte B() => m[Pos++];
        public int U16() { int v = BitConverter.ToUInt16(m, Pos); Pos += 2; return v; }
        public int I32() { int v = BitConverter.ToInt32(m, Pos); Pos += 4; return v; }
        public byte[] Take(int n) { var b = new byte[n]; Buffer.BlockCopy(m, Pos, b, 0, n); Pos += n; return b; }
        public string Str(int chars) => Encoding.Unicode.GetString(Take(chars * 2));
        public byte[] VarU16() { int n = U16(); return n == 0xFFFF ? null : Take(n); }
        public byte[] Plp()
        {
            ulong total = BitConverter.ToUInt64(m, Pos); Pos += 8;
            if (total == ulong.MaxValue) return null;
            var all = new MemoryStream();
            for (int n = I32(); n != 0; n = I32()) all.Write(Take(n));
            return all.ToArray();
        }
    }
}
