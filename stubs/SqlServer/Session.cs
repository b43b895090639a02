// Stand-in for SQL Server (not part of the product): one client connection — packet framing,
// PRELOGIN, LOGIN7, SQL batches, RPC (sp_executesql and stored procedures), transaction
// manager requests and attention. Statements run in Exec.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

/// <summary>The token stream of one reply.</summary>
sealed class Reply
{
    public readonly TdsWriter W = new();
    long lastDone = -1, lastDoneEnd = -1;
    public readonly List<string> Errors = new();

    public void Done(int status, int curcmd, long count, bool inProc)
    {
        W.U8(inProc ? 0xFF : 0xFD); lastDone = W.Pos; W.U16(status | 0x01); W.U16(curcmd); W.U64((ulong)count);
        lastDoneEnd = W.Pos;
    }
    void Message(int token, int number, int cls, string msg, string proc, int line)
    {
        var t = new TdsWriter();
        t.U32((uint)number); t.U8(1); t.U8(cls); t.UsVarchar(msg); t.BVarchar(Server.Name); t.BVarchar(proc ?? ""); t.U32((uint)line);
        var b = t.ToArray(); W.U8(token); W.U16(b.Length); W.Bytes(b);
    }
    public void Info(int number, string msg, int cls = 0) => Message(0xAB, number, cls, msg, null, 1);
    public void Error(int number, string msg, int cls = 16, string proc = null)
    {
        Errors.Add($"Msg {number}: {msg}"); Message(0xAA, number, cls, msg, proc, 1);
    }
    public void EnvChange(int type, string nv, string ov)
    {
        var t = new TdsWriter(); t.U8(type); t.BVarchar(nv); t.BVarchar(ov);
        var b = t.ToArray(); W.U8(0xE3); W.U16(b.Length); W.Bytes(b);
    }
    public void EnvChangeBin(int type, byte[] nv, byte[] ov)
    {
        var t = new TdsWriter(); t.U8(type); t.U8(nv.Length); t.Bytes(nv); t.U8(ov.Length); t.Bytes(ov);
        var b = t.ToArray(); W.U8(0xE3); W.U16(b.Length); W.Bytes(b);
    }
    /// <summary>Ends a batch reply: the last DONE loses its MORE bit, or a final DONE is added.</summary>
    public void FinishBatch(bool error)
    {
        if (lastDoneEnd == W.Pos && !error) { W.M.Position = lastDone; int s = W.M.ReadByte() | W.M.ReadByte() << 8; W.PatchU16(lastDone, s & ~1); W.M.Position = W.M.Length; }
        else { W.U8(0xFD); W.U16(error ? 2 : 0); W.U16(0); W.U64(0); }
    }
    public void FinishRpc(int status, bool error)
    {
        W.U8(0x79); W.U32((uint)status);
        W.U8(0xFE); W.U16(error ? 2 : 0); W.U16(0xE0); W.U64(0);
    }
}

sealed partial class Session
{
    readonly Server server;
    readonly Stream net;
    int packetSize = 4096;
    string loginLanguage = "us_english";

    public Session(Server server, Stream net) { this.server = server; this.net = net; }

    public void Run()
    {
        try
        {
            while (true)
            {
                var msg = ReadMessage(out int type, out int status);
                if (msg == null) break;
                // Both reset bits roll back an open transaction here, while SQL Server keeps the
                // transaction when the skip-transaction bit 0x10 is set.
                if ((status & 0x08) != 0 || (status & 0x10) != 0) ResetConnection();
                switch (type)
                {
                    case 0x12: Send(0x04, PreloginReply()); break;
                    case 0x10: Login(msg); break;
                    case 0x01:
                    {
                        int skip = (int)BitConverter.ToUInt32(msg, 0);
                        var r = new Reply(); ExecuteBatch(Encoding.Unicode.GetString(msg, skip, msg.Length - skip), r, false); r.FinishBatch(r.Errors.Count > 0);
                        Send(0x04, r.W.ToArray()); break;
                    }
                    case 0x03: Send(0x04, Rpc(msg)); break;
                    case 0x0E: Send(0x04, TransactionManager(msg)); break;
                    case 0x06: { var r = new Reply(); r.W.U8(0xFD); r.W.U16(0x20); r.W.U16(0); r.W.U64(0); Send(0x04, r.W.ToArray()); break; }
                    default: Console.Error.WriteLine($"unsupported TDS message type 0x{type:X2}"); return;
                }
            }
        }
        catch (IOException) { }
        catch (ObjectDisposedException) { }
        finally { CloseCatalog(); net.Dispose(); }
    }

    byte[] ReadMessage(out int type, out int status)
    {
        var body = new MemoryStream(); type = 0; status = 0;
        var hdr = new byte[8];
        while (true)
        {
            if (!ReadFull(hdr, 8)) return null;
            type = hdr[0]; status = hdr[1] | status & 0x18;
            int len = hdr[2] << 8 | hdr[3];
            var data = new byte[len - 8];
            if (!ReadFull(data, data.Length)) return null;
            body.Write(data);
            if ((hdr[1] & 0x01) != 0) return body.ToArray();
        }
    }

    bool ReadFull(byte[] b, int n)
    {
        for (int got = 0; got < n;)
        {
            int k = net.Read(b, got, n - got);
            if (k <= 0) return false;
            got += k;
        }
        return true;
    }

    void Send(int type, byte[] data)
    {
        int max = packetSize - 8, id = 1, off = 0;
        var packets = new MemoryStream();
        do
        {
            int n = Math.Min(max, data.Length - off);
            bool last = off + n >= data.Length;
            packets.WriteByte((byte)type); packets.WriteByte((byte)(last ? 1 : 0));
            packets.WriteByte((byte)((n + 8) >> 8)); packets.WriteByte((byte)(n + 8));
            packets.WriteByte(0); packets.WriteByte(51); packets.WriteByte((byte)id++); packets.WriteByte(0);
            packets.Write(data, off, n); off += n;
        } while (off < data.Length);
        net.Write(packets.GetBuffer(), 0, (int)packets.Length); net.Flush();
    }

    static byte[] PreloginReply()
    {
        // VERSION 15.0.2000, ENCRYPTION = ENCRYPT_NOT_SUP, INSTOPT 0, THREADID (empty), MARS off
        var opts = new (int token, byte[] data)[] { (0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[0]), (4, new byte[] { 0 }) };
        var w = new TdsWriter(); int off = opts.Length * 5 + 1;
        foreach (var (token, data) in opts) { w.U8(token); w.U8(off >> 8); w.U8(off); w.U8(data.Length >> 8); w.U8(data.Length); off += data.Length; }
        w.U8(0xFF);
        foreach (var (_, data) in opts) w.Bytes(data);
        return w.ToArray();
    }

    /// <summary>
    /// No login name or password is checked, so every login succeeds unless the database cannot be
    /// opened, unlike SQL Server, which authenticates the credentials.
    /// </summary>
    void Login(byte[] m)
    {
        var r = new TdsReader(m);
        int requested = (int)BitConverter.ToUInt32(m, 8);
        string Field(int at) { int off = m[at] | m[at + 1] << 8, len = m[at + 2] | m[at + 3] << 8; return Encoding.Unicode.GetString(m, off, len * 2); }
        string language = Field(64), database = Field(68);
        var reply = new Reply();
        string db = string.IsNullOrEmpty(database) ? "master" : database;
        try { OpenCatalog(db); }
        catch (Exception e)
        {
            reply.Error(4060, $"Cannot open database \"{db}\" requested by the login. The login failed. ({e.Message})", 11);
            reply.FinishBatch(true); Send(0x04, reply.W.ToArray()); return;
        }
        reply.EnvChange(1, catalog, "master");
        reply.Info(5701, $"Changed database context to '{catalog}'.");
        var w = reply.W; w.U8(0xE3); w.U16(1 + 1 + Tds.Collation.Length + 1); w.U8(7); w.U8(Tds.Collation.Length); w.Bytes(Tds.Collation); w.U8(0);
        loginLanguage = string.IsNullOrEmpty(language) ? "us_english" : language;
        SetLanguage(loginLanguage);
        reply.EnvChange(2, loginLanguage, "");
        reply.Info(5703, $"Changed language setting to {loginLanguage}.");
        var ack = new TdsWriter();
        // The server version in this login acknowledgement is fixed at 15.0.2000 rather than being
        // that of a running instance.
        ack.U8(1); ack.U8(0x74); ack.U8(0); ack.U8(0); ack.U8(4); ack.BVarchar("Microsoft SQL Server"); ack.U8(15); ack.U8(0); ack.U8(0x07); ack.U8(0xD0);
        var a = ack.ToArray(); w.U8(0xAD); w.U16(a.Length); w.Bytes(a);
        int size = requested >= 512 && requested <= 32767 ? requested : 4096;
        reply.EnvChange(4, size.ToString(), "4096");
        reply.FinishBatch(false);
        Send(0x04, reply.W.ToArray());
        packetSize = size;
    }

    void ResetConnection()
    {
        SetLanguage(loginLanguage); nocount = false; fmtonly = false;
        if (tranCount > 0) { Sql("ROLLBACK"); tranCount = 0; }
        scopes.Clear(); scopes.Add(new(StringComparer.OrdinalIgnoreCase));
    }

    byte[] TransactionManager(byte[] m)
    {
        int skip = (int)BitConverter.ToUInt32(m, 0);
        int req = m[skip] | m[skip + 1] << 8;
        var r = new Reply();
        try
        {
            switch (req)
            {
                case 5: BeginTran(r); break;
                case 7: CommitTran(r); break;
                case 8: RollbackTran(r); break;
                // Only begin, commit and rollback are handled here, while SQL Server also answers
                // other requests, such as save-transaction and distributed-transaction ones; those
                // get error 3910 here.
                default: r.Error(3910, $"Transaction manager request {req} is not supported by the stand-in."); break;
            }
        }
        catch (SqlError e) { r.Error(e.Number, e.Message); }
        r.FinishBatch(r.Errors.Count > 0);
        return r.W.ToArray();
    }

    byte[] Rpc(byte[] m)
    {
        int skip = (int)BitConverter.ToUInt32(m, 0);
        var rd = new TdsReader(m, skip);
        int nameLen = rd.U16();
        // Of the well-known procedure IDs only 10 (sp_executesql) is recognised; others, such as
        // sp_prepare or sp_execute, become the name "?".
        string proc = nameLen == 0xFFFF ? (rd.U16() == 10 ? "sp_executesql" : "?") : rd.Ucs2(nameLen);
        // The RPC option flags are read and ignored, so a request to omit metadata or to recompile
        // has no effect here.
        rd.U16();
        var args = new List<RpcArg>();
        while (!rd.Eof)
        {
            string name = rd.BVarchar(); int status = rd.U8();
            var (t, v) = Tds.ReadTypedValue(rd);
            args.Add(new RpcArg { Name = name, Output = (status & 1) != 0, Type = t, Value = v });
        }
        var r = new Reply();
        int ret = 0;
        try
        {
            if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || proc.EndsWith(".sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                var scope = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
                var decl = args.Count > 1 ? ParseParamDecl(Conv.ToText(args[1].Value)) : new();
                for (int i = 2; i < args.Count; i++)
                {
                    var a = args[i];
                    var d = decl.Find(p => p.Name.Equals(a.Name, StringComparison.OrdinalIgnoreCase));
                    scope[a.Name] = new Var { T = d?.Type ?? a.Type, V = a.Value };
                }
                foreach (var d in decl) if (!scope.ContainsKey(d.Name)) scope[d.Name] = new Var { T = d.Type, V = null };
                scopes.Add(scope);
                try { ExecuteBatch(Conv.ToText(args[0].Value), r, true); } finally { scopes.RemoveAt(scopes.Count - 1); }
            }
            else ret = CallProcedure(proc, args, r, true);
        }
        catch (SqlError e) { r.Error(e.Number, e.Message); }
        bool err = r.Errors.Count > 0;
        if (!err)
        {
            int ord = 0;
            foreach (var a in args)
            {
                ord++;
                if (!a.Output) continue;
                // For sp_executesql the values returned are the ones the client sent, since
                // statements change only the copies in the scope; SQL Server returns the
                // parameters' final values.
                var w = r.W; w.U8(0xAC); w.U16(ord - 1); w.BVarchar(a.Name); w.U8(1); w.U32(0); w.U16(1);
                Tds.WriteTypeInfo(w, a.Type); Tds.WriteValue(w, a.Type, a.Value, dmy);
            }
        }
        r.FinishRpc(ret, err);
        return r.W.ToArray();
    }
}

sealed class RpcArg { public string Name; public bool Output; public SqlType Type; public object Value; }

/// <summary>An error to report with a SQL Server error number.</summary>
sealed class SqlError : Exception
{
    public readonly int Number;
    public SqlError(int number, string message) : base(message) { Number = number; }
}
