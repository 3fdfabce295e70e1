// Stand-in for SQL Server (TDS listener over SQLite) for the ZalviVel drug reference.
// One TDS 7.x client connection: PRELOGIN, LOGIN7, SQL Batch, RPC sp_executesql, ATTENTION.
using System.Net.Sockets;
using System.Text;

/// <summary>
/// Answers one TDS client by passing batches and sp_executesql calls to Sql.Run on SQLite; unlike
/// SQL Server, it offers no encryption, checks no credentials and runs no other stored procedure.
/// </summary>
sealed class TdsWriter
{
    public readonly MemoryStream S = new();
    public TdsWriter U8(int v) { S.WriteByte((byte)v); return this; }
    public TdsWriter U16(int v) { S.Write(BitConverter.GetBytes((ushort)v)); return this; }
    public TdsWriter U32(long v) { S.Write(BitConverter.GetBytes((uint)v)); return this; }
    public TdsWriter U64(ulong v) { S.Write(BitConverter.GetBytes(v)); return this; }
    public TdsWriter Raw(byte[] b) { S.Write(b); return this; }
    public TdsWriter BVarChar(string s) { U8(s.Length); return Raw(Encoding.Unicode.GetBytes(s)); }
    public TdsWriter UsVarChar(string s) { U16(s.Length); return Raw(Encoding.Unicode.GetBytes(s)); }
    public TdsWriter Done(int token, int status, int cmd, long count) => U8(token).U16(status).U16(cmd).U64((ulong)count);
}

sealed class TdsConnection
{
    // Cyrillic_General_CI_AS: LCID 0x0419, IgnoreCase|IgnoreKana|IgnoreWidth, sort id 0.
    static readonly byte[] Collation = { 0x19, 0x04, 0xD0, 0x00, 0x00 };
    const int DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
    const int TokDone = 0xFD, TokDoneProc = 0xFE, TokDoneInProc = 0xFF;
    static readonly Encoding Ansi = GetAnsi();

    readonly TcpClient client;
    readonly NetworkStream ns;
    int packetSize = 4096;
    byte packetId;

    public TdsConnection(TcpClient c) { client = c; c.NoDelay = true; ns = c.GetStream(); }

    static Encoding GetAnsi() { Encoding.RegisterProvider(CodePagesEncodingProvider.Instance); return Encoding.GetEncoding(1251); }

    public void Serve()
    {
        try
        {
            while (ReadMessage() is { } m)
            {
                var w = new TdsWriter();
                try { Handle(m.Type, m.Data, w); }
                catch (Exception e)
                {
                    Console.Error.WriteLine("error: " + e.Message);
                    w = new TdsWriter();
                    Error(w, e.Message);
                    w.Done(TokDone, DoneError, 0, 0);
                }
                Send(w.S.ToArray());
            }
        }
        catch (IOException) { }
        catch (SocketException) { }
        finally { client.Close(); }
    }

    (byte Type, byte[] Data)? ReadMessage()
    {
        var body = new MemoryStream();
        var h = new byte[8];
        while (true)
        {
            if (!ReadFull(h)) return null;
            var part = new byte[((h[2] << 8) | h[3]) - 8];
            if (!ReadFull(part)) return null;
            body.Write(part);
            if ((h[1] & 0x01) != 0) return (h[0], body.ToArray());   // EOM; RESETCONNECTION (0x08) is ignored
        }
    }

    bool ReadFull(byte[] b)
    {
        for (int got = 0, n; got < b.Length; got += n)
            if ((n = ns.Read(b, got, b.Length - got)) <= 0) return false;
        return true;
    }

    // Splits a reply (type 4, tabular result) into packets of the negotiated size.
    void Send(byte[] data)
    {
        int max = packetSize - 8, off = 0;
        if (data.Length == 0) return;
        do
        {
            int len = Math.Min(max, data.Length - off);
            var p = new byte[len + 8];
            p[0] = 4; p[1] = (byte)(off + len >= data.Length ? 1 : 0);
            p[2] = (byte)((len + 8) >> 8); p[3] = (byte)(len + 8); p[6] = ++packetId;
            Array.Copy(data, off, p, 8, len);
            ns.Write(p);
            off += len;
        } while (off < data.Length);
    }

    void Handle(byte type, byte[] m, TdsWriter w)
    {
        switch (type)
        {
            case 0x12: PreLogin(w); break;
            case 0x10: Login(m, w); break;
            case 0x01: Batch(m, w); break;
            case 0x03: Rpc(m, w); break;
            // Attention gets a DONE with the attention bit without cancelling anything, since each
            // request has finished before the next message is read.
            case 0x06: w.Done(TokDone, DoneAttn, 0, 0); break;
            default: throw new NotSupportedException($"TDS message type 0x{type:X2} is not supported");
        }
    }

    static void PreLogin(TdsWriter w)
    {
        // options: VERSION, ENCRYPTION=NOT_SUP, INSTOPT, THREADID, MARS=0
        int[] lens = { 6, 1, 1, 4, 1 };
        int off = lens.Length * 5 + 1;
        for (int i = 0; i < lens.Length; i++)
        {
            w.U8(i).U8(off >> 8).U8(off).U8(0).U8(lens[i]);
            off += lens[i];
        }
        // Encryption is answered as not supported, where SQL Server can negotiate it.
        w.U8(0xFF).Raw(new byte[] { 12, 0, 0x07, 0xD0, 0, 0 }).U8(0x02).U8(0).U32(0).U8(0);
    }

    void Login(byte[] m, TdsWriter w)
    {
        // No user name or password is read, so any login succeeds, unlike SQL Server, which checks
        // credentials; any requested database name is echoed back, but all reach the same
        // database.
        uint ver = Math.Min(BitConverter.ToUInt32(m, 4), 0x74000004u);
        int reqSize = BitConverter.ToInt32(m, 8);
        int ib = BitConverter.ToUInt16(m, 68), cch = BitConverter.ToUInt16(m, 70);
        string db = cch > 0 ? Encoding.Unicode.GetString(m, ib, cch * 2) : "master";
        int size = reqSize is >= 512 and <= 32767 ? reqSize : 4096;
        EnvChange(w, 1, db, "master");
        w.U8(0xE3).U16(3 + Collation.Length).U8(7).U8(Collation.Length).Raw(Collation).U8(0);
        string prog = "Microsoft SQL Server";
        w.U8(0xAD).U16(1 + 4 + 1 + prog.Length * 2 + 4).U8(1)
         .U8((int)(ver >> 24)).U8((int)(ver >> 16)).U8((int)(ver >> 8)).U8((int)ver)
         .BVarChar(prog).U8(12).U8(0).U8(0x07).U8(0xD0);
        EnvChange(w, 4, size.ToString(), "4096");
        w.Done(TokDone, 0, 0, 0);
        Send(w.S.ToArray());
        w.S.SetLength(0);
        packetSize = size;
    }

    static void EnvChange(TdsWriter w, int type, string nv, string old) =>
        w.U8(0xE3).U16(3 + (nv.Length + old.Length) * 2).U8(type).BVarChar(nv).BVarChar(old);

    static void Error(TdsWriter w, string msg)
    {
        if (msg.Length > 4000) msg = msg.Substring(0, 4000);
        const string srv = "ZalviVel";
        w.U8(0xAA).U16(4 + 1 + 1 + 2 + msg.Length * 2 + 1 + srv.Length * 2 + 1 + 4)
         .U32(50000).U8(1).U8(16).UsVarChar(msg).BVarChar(srv).BVarChar("").U32(1);
    }

    static int SkipHeaders(byte[] m) => m.Length >= 4 && BitConverter.ToInt32(m, 0) is var n && n >= 4 && n <= m.Length ? n : 0;

    static void Batch(byte[] m, TdsWriter w)
    {
        int p = SkipHeaders(m);
        Results(w, Encoding.Unicode.GetString(m, p, m.Length - p), new List<(string, object)>(), false);
    }

    static void Rpc(byte[] m, TdsWriter w)
    {
        int p = SkipHeaders(m);
        int nameLen = BitConverter.ToUInt16(m, p); p += 2;
        string proc;
        if (nameLen == 0xFFFF) { proc = BitConverter.ToUInt16(m, p) == 10 ? "sp_executesql" : "#" + BitConverter.ToUInt16(m, p); p += 2; }
        else { proc = Encoding.Unicode.GetString(m, p, nameLen * 2); p += nameLen * 2; }
        // Only sp_executesql runs, whether called by name or by procedure id 10; SQL Server would
        // run any named procedure.
        if (!proc.EndsWith("sp_executesql", StringComparison.OrdinalIgnoreCase))
            throw new NotSupportedException("only sp_executesql is supported, got " + proc);
        p += 2;                                               // option flags
        var args = new List<(string, object)>();
        while (p < m.Length && m[p] != 0x80 && m[p] != 0xFF)  // batch separators end the call
        {
            int nl = m[p++];
            string name = Encoding.Unicode.GetString(m, p, nl * 2); p += nl * 2 + 1;   // + status flags
            args.Add((name, Value(m, ref p)));
        }
        if (args.Count == 0 || args[0].Item2 is not string stmt) throw new ArgumentException("sp_executesql: missing statement");
        // The second argument, the declaration list, is skipped, so parameters keep the types they
        // were sent with rather than the declared types SQL Server would convert them to.
        Results(w, stmt, args.Skip(2).ToList(), true);
    }

    // Reads TYPE_INFO + value of one RPC parameter.
    static object Value(byte[] m, ref int p)
    {
        byte t = m[p++];
        switch (t)
        {
            case 0x26: case 0x68: case 0x6D:                   // INTN, BITN, FLTN
            {
                p++;
                int l = m[p++], at = p;
                p += l;
                if (l == 0) return null;
                if (t == 0x68) return m[at] != 0;
                if (t == 0x6D) return l == 4 ? BitConverter.ToSingle(m, at) : BitConverter.ToDouble(m, at);
                return l switch { 1 => m[at], 2 => BitConverter.ToInt16(m, at), 4 => BitConverter.ToInt32(m, at), _ => (object)BitConverter.ToInt64(m, at) };
            }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:   // N/VARCHAR, N/CHAR, VARBINARY, BINARY
            {
                int max = BitConverter.ToUInt16(m, p); p += 2;
                bool bin = t == 0xA5 || t == 0xAD;
                if (!bin) p += 5;                               // collation
                byte[] d;
                if (max == 0xFFFF) d = Plp(m, ref p);
                else
                {
                    int l = BitConverter.ToUInt16(m, p); p += 2;
                    d = l == 0xFFFF ? null : m[p..(p + l)];
                    if (d != null) p += l;
                }
                return d == null ? null : bin ? d : t == 0xE7 || t == 0xEF ? Encoding.Unicode.GetString(d) : Ansi.GetString(d);
            }
            case 0x63: case 0x23: case 0x22:                   // NTEXT, TEXT, IMAGE
            {
                p += 4 + (t == 0x22 ? 0 : 5);
                int l = BitConverter.ToInt32(m, p); p += 4;
                if (l < 0) return null;
                var d = m[p..(p + l)]; p += l;
                return t == 0x22 ? d : t == 0x63 ? Encoding.Unicode.GetString(d) : Ansi.GetString(d);
            }
            default: throw new NotSupportedException($"RPC parameter type 0x{t:X2} is not supported");
        }
    }

    static byte[] Plp(byte[] m, ref int p)
    {
        ulong total = BitConverter.ToUInt64(m, p); p += 8;
        if (total == ulong.MaxValue) return null;
        var d = new MemoryStream();
        for (int l; (l = BitConverter.ToInt32(m, p)) != 0; p += l) { p += 4; d.Write(m, p, l); }
        p += 4;
        return d.ToArray();
    }

    // Executes and writes COLMETADATA/ROW/DONE tokens (DONEINPROC/RETURNSTATUS/DONEPROC for RPC).
    static void Results(TdsWriter w, string sql, List<(string, object)> ps, bool rpc)
    {
        var (sets, affected) = Sql.Run(sql, ps);
        for (int s = 0; s < sets.Count; s++)
        {
            var rs = sets[s];
            w.U8(0x81).U16(rs.Columns.Count);
            foreach (var c in rs.Columns)
            {
                w.U32(0).U16(0x0001);                           // user type, flags: nullable
                switch (c.Kind)
                {
                    case Kind.Int: w.U8(0x26).U8(4); break;
                    case Kind.BigInt: w.U8(0x26).U8(8); break;
                    case Kind.Float: w.U8(0x6D).U8(8); break;
                    case Kind.Date: w.U8(0x6F).U8(8); break;
                    case Kind.Text: w.U8(0xE7).U16(c.Max ? 0xFFFF : 8000).Raw(Collation); break;
                    case Kind.Binary: w.U8(0xA5).U16(c.Max ? 0xFFFF : 8000); break;
                }
                w.BVarChar(c.Name.Length > 255 ? c.Name.Substring(0, 255) : c.Name);
            }
            foreach (var row in rs.Rows)
            {
                w.U8(0xD1);
                for (int i = 0; i < row.Length; i++) Cell(w, rs.Columns[i], row[i]);
            }
            bool last = s == sets.Count - 1 && !rpc;
            w.Done(rpc ? TokDoneInProc : TokDone, DoneCount | (last ? 0 : DoneMore), 0xC1, rs.Rows.Count);
        }
        if (sets.Count == 0) w.Done(rpc ? TokDoneInProc : TokDone, DoneCount | (rpc ? DoneMore : 0), 0, affected);
        if (rpc) w.U8(0x79).U32(0).Done(TokDoneProc, 0, 0xE0, 0);
    }

    static void Cell(TdsWriter w, Column c, object v)
    {
        switch (c.Kind)
        {
            case Kind.Int: if (v == null) w.U8(0); else w.U8(4).U32((int)v); break;
            case Kind.BigInt: if (v == null) w.U8(0); else w.U8(8).U64((ulong)(long)v); break;
            case Kind.Float: if (v == null) w.U8(0); else w.U8(8).Raw(BitConverter.GetBytes((double)v)); break;
            case Kind.Date:
                if (v is not DateTime d) { w.U8(0); break; }
                w.U8(8).U32((d.Date - new DateTime(1900, 1, 1)).Days).U32((long)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3));
                break;
            default:
                byte[] b = v == null ? null : v as byte[] ?? Encoding.Unicode.GetBytes((string)v);
                if (!c.Max) { if (b == null) w.U16(0xFFFF); else w.U16(b.Length).Raw(b); }
                else if (b == null) w.U64(ulong.MaxValue);
                else { w.U64((ulong)b.Length); if (b.Length > 0) w.U32(b.Length).Raw(b); w.U32(0); }
                break;
        }
    }
}
