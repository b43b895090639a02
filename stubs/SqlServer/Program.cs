// Stand-in for SQL Server (not part of the product). SQL Server cannot run here, so this small
// program answers the programs' SqlClient connections on a loopback TCP port, speaking TDS 7.4, and
// runs the T-SQL they send on SQLite (one database file per catalog). It only covers what this
// project sends. Usage:
//   dotnet SqlServer.dll [--port N] [--data DIR] [--script CATALOG=PATH ...] [--create-only] [--instance NAME]
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn;

sealed class Server
{
    public const string Name = "STANDIN";
    public readonly string DataDir;
    public Server(string dataDir) { DataDir = Path.GetFullPath(dataDir); Directory.CreateDirectory(DataDir); }

    public string MdfPath(string catalog) => Path.Combine(DataDir, catalog + ".mdf");

    /// <summary>Creates the catalog's file pair if missing (the .ldf is only a companion file).</summary>
    public void EnsureFiles(string catalog)
    {
        if (catalog.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || catalog.Contains("..")) throw new ArgumentException("invalid database name");
        string ldf = Path.Combine(DataDir, catalog + "_log.ldf");
        // The .ldf written here holds only a line of text, whereas SQL Server keeps a database's
        // transaction log in its .ldf file.
        if (!File.Exists(ldf)) File.WriteAllText(ldf, "Log companion of " + catalog + ".mdf (SQL Server stand-in; the data is all in the .mdf).\n");
    }

    public IEnumerable<string> Catalogs()
    {
        foreach (var f in Directory.GetFiles(DataDir, "*.mdf")) yield return Path.GetFileNameWithoutExtension(f);
    }

    /// <summary>Runs a T-SQL script (batches split on GO lines, as sqlcmd -i does) into a new catalog.</summary>
    public bool CreateFromScript(string catalog, string scriptPath)
    {
        if (File.Exists(MdfPath(catalog))) return true;
        var session = new Session(this, Stream.Null);
        bool ok = true;
        try
        {
            session.OpenCatalog(catalog);
            var batch = new StringBuilder(); int line = 0, batchLine = 1;
            foreach (var l in File.ReadAllLines(scriptPath).Append(null))
            {
                line++;
                var m = l == null ? null : System.Text.RegularExpressions.Regex.Match(l, @"^\s*GO\s*(\d*)\s*(--.*)?$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                if (l != null && !m.Success) { batch.Append(l).Append('\n'); continue; }
                int times = m != null && m.Groups[1].Value != "" ? int.Parse(m.Groups[1].Value) : 1;
                if (batch.ToString().Trim().Length > 0)
                    for (int i = 0; i < times; i++)
                    {
                        var r = new Reply();
                        session.ExecuteBatch(batch.ToString(), r, false);
                        foreach (var e in r.Errors) { Console.Error.WriteLine($"{scriptPath}: batch at line {batchLine}: {e}"); ok = false; }
                    }
                batch.Clear(); batchLine = line + 1;
            }
        }
        finally { session.CloseCatalog(); }
        if (!ok)
        {
            Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
            File.Delete(MdfPath(catalog)); File.Delete(Path.Combine(DataDir, catalog + "_log.ldf"));
        }
        return ok;
    }
}

static class Program
{
    static int Main(string[] args)
    {
        int port = 1433; string data = "./dados", instance = null; bool createOnly = false;
        var scripts = new List<(string, string)>();
        for (int i = 0; i < args.Length; i++)
        {
            string Next() => i + 1 < args.Length ? args[++i] : throw new ArgumentException(args[i] + " needs a value");
            switch (args[i])
            {
                case "--port": port = int.Parse(Next()); break;
                case "--data": data = Next(); break;
                case "--instance": instance = Next(); break;
                case "--create-only": createOnly = true; break;
                case "--script":
                {
                    var s = Next(); int eq = s.IndexOf('=');
                    if (eq <= 0) { Console.Error.WriteLine("--script wants CATALOG=PATH"); return 2; }
                    scripts.Add((s.Substring(0, eq), s.Substring(eq + 1))); break;
                }
                default: Console.Error.WriteLine("usage: SqlServer [--port N] [--data DIR] [--script CATALOG=PATH ...] [--create-only] [--instance NAME]"); return 2;
            }
        }
        var server = new Server(data);
        foreach (var (cat, path) in scripts)
            if (!server.CreateFromScript(cat, path)) { Console.Error.WriteLine($"creating {cat} from {path} failed"); return 1; }
        if (createOnly) return 0;

        // Only the loopback address is bound, while SQL Server can also listen on the machine's
        // other network addresses.
        var listener = new TcpListener(IPAddress.Loopback, port);
        try { listener.Start(); }
        catch (SocketException e) { Console.Error.WriteLine($"cannot listen on 127.0.0.1:{port}: {e.Message}"); return 1; }
        int actual = ((IPEndPoint)listener.LocalEndpoint).Port;
        if (instance != null) new Thread(() => Browser(instance, actual)) { IsBackground = true }.Start();
        Console.WriteLine($"listening on 127.0.0.1:{actual}");
        Console.Out.Flush();
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            new Thread(() => new Session(server, client.GetStream()).Run()) { IsBackground = true }.Start();
        }
    }

    /// <summary>SQL Browser (SSRP) on UDP 1434: answers the instance lookup with our TCP port.</summary>
    static void Browser(string instance, int port)
    {
        // Binding only loopback leaves instance lookups from other machines unanswered, unlike the
        // SQL Server Browser service.
        using var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 1434));
        while (true)
        {
            var from = new IPEndPoint(IPAddress.Any, 0);
            byte[] req = udp.Receive(ref from);
            if (req.Length == 0) continue;
            string asked = req.Length > 1 ? Encoding.ASCII.GetString(req, 1, req.Length - 1).TrimEnd('\0') : "";
            if (req[0] == 0x04 && !asked.Equals(instance, StringComparison.OrdinalIgnoreCase)) continue;
            if (req[0] != 0x02 && req[0] != 0x03 && req[0] != 0x04) continue;
            // The version in this reply is fixed, whereas the SQL Server Browser reports the
            // version of the running instance.
            var text = Encoding.ASCII.GetBytes($"ServerName;{Environment.MachineName};InstanceName;{instance};IsClustered;No;Version;15.0.2000.5;tcp;{port};;");
            var resp = new byte[3 + text.Length];
            resp[0] = 0x05; resp[1] = (byte)text.Length; resp[2] = (byte)(text.Length >> 8);
            text.CopyTo(resp, 3);
            udp.Send(resp, resp.Length, from);
        }
    }
}
