// Stand-in for Microsoft SQL Server (not the real product): listens on 127.0.0.1:<port>, speaks enough TDS 7.4
// for System.Data.SqlClient (Mono) and Microsoft.Data.SqlClient, parses each batch with ScriptDom (T-SQL) and
// runs it on SQLite through Microsoft.Data.Sqlite, one <name>.db file per database in the data folder.
// Usage: dotnet run --project stubs/SqlServer -- <port> <datafolder>   (or: dotnet SqlServer.dll <port> <datafolder>)
// Any login/password is accepted; SQLSTUB_TRACE=1 logs each batch and the SQLite it runs.
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStub;

static class Program
{
    public static string DataDir;
    public static bool Trace = Environment.GetEnvironmentVariable("SQLSTUB_TRACE") == "1";

    static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: SqlServer <port> <datafolder>");
            return 2;
        }
        int port = int.Parse(args[0]);
        DataDir = Path.GetFullPath(args[1]);
        Directory.CreateDirectory(DataDir);
        SQLitePCL.Batteries_V2.Init();
        Catalog.EnsureDatabase("master");
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port + ", data in " + DataDir);
        while (true)
        {
            var client = listener.AcceptTcpClient();
            var t = new Thread(() => new Connection(client).Run()) { IsBackground = true };
            t.Start();
        }
    }
}

/// <summary>One client connection: the TDS conversation around an Engine.</summary>
class Connection
{
    readonly TcpClient client;
    TdsStream tds;
    Engine engine;
    static int nextSpid = 51;

    public Connection(TcpClient c) { client = c; client.NoDelay = true; }

    public void Run()
    {
        try
        {
            tds = new TdsStream(client.GetStream());
            while (true)
            {
                var msg = tds.Read();
                switch (msg.Type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: if (!Login(msg.Data)) return; break;
                    case 0x01: Batch(msg); break;
                    case 0x03: Rpc(msg); break;
                    case 0x0E: TransactionRequest(msg); break;
                    case 0x06:
                        {
                            var w = new TokenWriter();
                            w.Done(TokenWriter.DoneAttn, 0, 0);
                            tds.Write(4, w.Finish());
                            break;
                        }
                    default:
                        Log("unknown packet type " + msg.Type);
                        return;
                }
            }
        }
        catch (EndOfStreamException) { }
        catch (IOException) { }
        catch (Exception ex) { Log("connection error: " + ex); }
        finally
        {
            try { engine?.Dispose(); } catch { }
            client.Close();
        }
    }

    static void Log(string s) => Console.Error.WriteLine(s);

    void PreLogin()
    {
        // Options: VERSION, ENCRYPTION (0x02 = not supported), INSTOPT, THREADID, MARS, terminator.
        var data = new List<byte>();
        var opts = new (byte tok, byte[] val)[]
        {
            (0x00, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }),
            (0x01, new byte[] { 0x02 }),
            (0x02, new byte[] { 0 }),
            (0x03, new byte[] { 0, 0, 0, 0 }),
            (0x04, new byte[] { 0 }),
        };
        int off = opts.Length * 5 + 1;
        foreach (var o in opts)
        {
            data.Add(o.tok); data.Add((byte)(off >> 8)); data.Add((byte)off); data.Add(0); data.Add((byte)o.val.Length);
            off += o.val.Length;
        }
        data.Add(0xFF);
        foreach (var o in opts) data.AddRange(o.val);
        tds.Write(4, data.ToArray());
    }

    bool Login(byte[] d)
    {
        int packetSize = BitConverter.ToInt32(d, 8);
        string Str(int ibPos)
        {
            int ib = BitConverter.ToUInt16(d, ibPos), cch = BitConverter.ToUInt16(d, ibPos + 2);
            return Encoding.Unicode.GetString(d, ib, cch * 2);
        }
        string user = Str(40);
        string db = Str(68);
        string app = Str(48);
        string language = Str(64);
        if (string.IsNullOrEmpty(db)) db = "master";
        var w = new TokenWriter();
        if (Catalog.FindDatabase(db) == null)
        {
            w.Error(4060, "Cannot open database \"" + db + "\" requested by the login. The login failed.", 11);
            w.Error(18456, "Login failed for user '" + user + "'.", 14);
            w.Done(TokenWriter.DoneError, 0, 0);
            tds.Write(4, w.Finish());
            return false;
        }
        if (packetSize < 512 || packetSize > 32767) packetSize = 4096;
        engine = new Engine(Catalog.FindDatabase(db), Interlocked.Increment(ref nextSpid));
        // As on SQL Server, the login's language sets the date order: British reads 13/12/2026 as day/month/year.
        bool british = string.Equals(language, "British", StringComparison.OrdinalIgnoreCase);
        engine.LoginDateFormat = engine.DateFormat = british ? "dmy" : "mdy";
        w.EnvChange(1, engine.CurDb, "master");
        w.EnvChangeBytes(7, TokenWriter.Collation, Array.Empty<byte>());
        w.EnvChange(2, british ? "British" : "us_english", "");
        w.EnvChange(4, packetSize.ToString(), "4096");
        w.LoginAck();
        w.Done(0, 0, 0);
        tds.Write(4, w.Finish());
        tds.PacketSize = packetSize;
        if (Program.Trace) Log("login " + user + " db=" + db + " app=" + app);
        return true;
    }

    void Batch(TdsMessage msg)
    {
        if (msg.Reset) engine.ResetConnection();
        var r = new TdsReader(msg.Data);
        r.SkipAllHeaders();
        string sql = Encoding.Unicode.GetString(msg.Data, r.P, msg.Data.Length - r.P);
        var w = new TokenWriter();
        engine.RunBatch(sql, null, w);
        tds.Write(4, w.Finish());
    }

    void Rpc(TdsMessage msg)
    {
        if (msg.Reset) engine.ResetConnection();
        var r = new TdsReader(msg.Data);
        r.SkipAllHeaders();
        var w = new TokenWriter();
        while (!r.Eof)
        {
            string proc;
            int nameLen = r.U16();
            if (nameLen == 0xFFFF)
            {
                int id = r.U16();
                proc = id switch { 10 => "sp_executesql", 12 => "sp_execute", 13 => "sp_prepexec", 11 => "sp_prepare", 15 => "sp_unprepare", _ => "proc" + id };
            }
            else proc = r.UStr(nameLen);
            r.U16();
            var pars = new List<(string name, object val, TT type)>();
            while (!r.Eof && r.B[r.P] != 0xFF && r.B[r.P] != 0x80)
            {
                string name = r.BVarChar();
                r.U8();
                object v;
                TT t;
                try { v = TdsValues.ReadParam(r, out t); }
                catch (SqlError e)
                {
                    w.Error(e.Number, e.Message);
                    w.Done(TokenWriter.DoneError, 0, 0);
                    tds.Write(4, w.Finish());
                    return;
                }
                pars.Add((name, v, t));
            }
            if (!r.Eof) r.U8();
            RunProc(proc, pars, w);
        }
        tds.Write(4, w.Finish());
    }

    void RunProc(string proc, List<(string name, object val, TT type)> pars, TokenWriter w)
    {
        string p = proc.ToLowerInvariant();
        if (p.StartsWith("sys.")) p = p.Substring(4);
        // Only sp_executesql and sp_reset_connection are run here. Any other procedure gets error
        // 2812, including sp_prepare, sp_execute, sp_prepexec and sp_unprepare, which SQL Server
        // itself runs.
        if (p == "sp_executesql")
        {
            string sql = pars.Count > 0 ? pars[0].val as string : "";
            var vars = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
            for (int i = 2; i < pars.Count; i++)
            {
                var n = pars[i].name;
                if (!n.StartsWith("@")) n = "@" + n;
                vars[n] = new Var { Type = pars[i].type, Value = Engine.FromClr(pars[i].val) };
            }
            engine.RunBatch(sql ?? "", vars, w);
        }
        else if (p == "sp_reset_connection")
        {
            engine.ResetConnection();
            w.Done(0, 0, 0, 0xFF);
        }
        else
        {
            w.Error(2812, "Could not find stored procedure '" + proc + "'.");
            w.Done(TokenWriter.DoneError, 0, 0);
        }
    }

    void TransactionRequest(TdsMessage msg)
    {
        var r = new TdsReader(msg.Data);
        r.SkipAllHeaders();
        int type = r.U16();
        var w = new TokenWriter();
        try
        {
            switch (type)
            {
                case 5: engine.BeginTran(w); break;
                case 7:
                    {
                        // The transaction name is read but not used, while SQL Server rolls back
                        // only to the savepoint of that name when one is given.
                        string name = r.Eof ? "" : r.BVarChar();
                        int flags = r.Eof ? 0 : r.U8();
                        engine.CommitTran(w);
                        if ((flags & 1) != 0) engine.BeginTran(w);
                        break;
                    }
                case 8:
                    {
                        string name = r.Eof ? "" : r.BVarChar();
                        int flags = r.Eof ? 0 : r.U8();
                        engine.RollbackTran(w);
                        if ((flags & 1) != 0) engine.BeginTran(w);
                        break;
                    }
                // A save-transaction request only gets a DONE here, while SQL Server sets a
                // savepoint.
                case 9: break;
                default:
                    throw new SqlError(3999, "The transaction manager request " + type + " is not supported.");
            }
            w.Done(0, 0, 0);
        }
        catch (SqlError e)
        {
            w.Error(e.Number, e.Message);
            w.Done(TokenWriter.DoneError, 0, 0);
        }
        tds.Write(4, w.Finish());
    }
}
