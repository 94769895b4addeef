// TDS 7.4 wire format for the SQL Server stand-in: packets, prelogin, login, tokens, RPC parameters.
using System.Net.Sockets;
using System.Text;

namespace SqlServerStub;

/// <summary>One request message read from the client.</summary>
class TdsMessage
{
    public byte Type;
    public bool Reset;
    public byte[] Data;
}

/// <summary>Reads and writes TDS packets on one socket.</summary>
class TdsStream
{
    readonly NetworkStream ns;
    public int PacketSize = 4096;
    byte packetId;

    public TdsStream(NetworkStream s) { ns = s; }

    void ReadExact(byte[] buf, int off, int len)
    {
        while (len > 0)
        {
            int n = ns.Read(buf, off, len);
            if (n <= 0) throw new EndOfStreamException();
            off += n; len -= n;
        }
    }

    public TdsMessage Read()
    {
        var ms = new MemoryStream();
        var hdr = new byte[8];
        var msg = new TdsMessage();
        while (true)
        {
            ReadExact(hdr, 0, 8);
            int len = (hdr[2] << 8) | hdr[3];
            var body = new byte[len - 8];
            ReadExact(body, 0, body.Length);
            // Both reset bits are treated alike here. SQL Server keeps an open transaction when
            // only the skip-transaction reset bit is set.
            if (ms.Length == 0) { msg.Type = hdr[0]; msg.Reset = (hdr[1] & 0x18) != 0; }
            ms.Write(body, 0, body.Length);
            if ((hdr[1] & 0x01) != 0) break;
        }
        msg.Data = ms.ToArray();
        return msg;
    }

    public void Write(byte type, byte[] data)
    {
        int max = PacketSize - 8;
        int off = 0;
        do
        {
            int n = Math.Min(max, data.Length - off);
            bool last = off + n >= data.Length;
            var pkt = new byte[n + 8];
            pkt[0] = type; pkt[1] = (byte)(last ? 1 : 0);
            pkt[2] = (byte)((n + 8) >> 8); pkt[3] = (byte)(n + 8);
            // Bytes 4 and 5 carry a fixed 51 in every packet, where SQL Server sends the session's
            // SPID. The SPID given to each Engine starts at 52.
            pkt[4] = 0; pkt[5] = 0x33; pkt[6] = ++packetId; pkt[7] = 0;
            Buffer.BlockCopy(data, off, pkt, 8, n);
            ns.Write(pkt, 0, pkt.Length);
            off += n;
        } while (off < data.Length);
        ns.Flush();
    }
}

/// <summary>Little-endian reader over a request body.</summary>
class TdsReader
{
    public byte[] B; public int P;
    public TdsReader(byte[] b, int p = 0) { B = b; P = p; }
    public bool Eof => P >= B.Length;
    public byte U8() => B[P++];
    public ushort U16() { var v = BitConverter.ToUInt16(B, P); P += 2; return v; }
    public int I32() { var v = BitConverter.ToInt32(B, P); P += 4; return v; }
    public uint U32() { var v = BitConverter.ToUInt32(B, P); P += 4; return v; }
    public long I64() { var v = BitConverter.ToInt64(B, P); P += 8; return v; }
    public ulong U64() { var v = BitConverter.ToUInt64(B, P); P += 8; return v; }
    public byte[] Bytes(int n) { var r = new byte[n]; Buffer.BlockCopy(B, P, r, 0, n); P += n; return r; }
    public string UStr(int chars) { var s = Encoding.Unicode.GetString(B, P, chars * 2); P += chars * 2; return s; }
    public string BVarChar() => UStr(U8());
    public void SkipAllHeaders() { int total = BitConverter.ToInt32(B, P); P += total; }
}

/// <summary>Builds the token stream of one response.</summary>
class TokenWriter
{
    public MemoryStream Ms = new MemoryStream();
    int lastDoneStatus = -1;

    public void U8(int v) => Ms.WriteByte((byte)v);
    public void U16(int v) { U8(v); U8(v >> 8); }
    public void I32(int v) { U16(v); U16(v >> 16); }
    public void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
    public void Bytes(byte[] b) => Ms.Write(b, 0, b.Length);
    public void UStr(string s) => Bytes(Encoding.Unicode.GetBytes(s));
    public void BVarChar(string s) { U8(s.Length); UStr(s); }
    public void UsVarChar(string s) { U16(s.Length); UStr(s); }

    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    public void EnvChange(int type, string newV, string oldV)
    {
        var b = new TokenWriter();
        b.U8(type); b.BVarChar(newV); b.BVarChar(oldV);
        U8(0xE3); U16((int)b.Ms.Length); Bytes(b.Ms.ToArray());
    }

    public void EnvChangeBytes(int type, byte[] newV, byte[] oldV)
    {
        U8(0xE3); U16(1 + 1 + newV.Length + 1 + oldV.Length);
        U8(type); U8(newV.Length); Bytes(newV); U8(oldV.Length); Bytes(oldV);
    }

    public void LoginAck()
    {
        var b = new TokenWriter();
        b.U8(1); b.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        b.BVarChar("Microsoft SQL Server");
        b.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
        U8(0xAD); U16((int)b.Ms.Length); Bytes(b.Ms.ToArray());
    }

    public void Error(int number, string msg, int cls = 16, int state = 1, int token = 0xAA)
    {
        var b = new TokenWriter();
        // The server name is always SQLSTUB, the procedure name is empty and the line number is 1.
        // SQL Server sends its own name and the line of the failing statement.
        b.I32(number); b.U8(state); b.U8(cls); b.UsVarChar(msg); b.BVarChar("SQLSTUB"); b.BVarChar(""); b.I32(1);
        U8(token); U16((int)b.Ms.Length); Bytes(b.Ms.ToArray());
    }

    public const int DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;

    public void Done(int status, int curCmd, long count, int token = 0xFD)
    {
        U8(token);
        if (token == 0xFD) lastDoneStatus = (int)Ms.Position;
        U16(status | DoneMore); U16(curCmd); I64(count);
    }

    /// <summary>Clears DONE_MORE on the last DONE, or adds a DONE when the batch wrote none.</summary>
    public byte[] Finish()
    {
        if (lastDoneStatus < 0) Done(0, 0, 0);
        var b = Ms.ToArray();
        b[lastDoneStatus] &= 0xFE;
        return b;
    }

    public bool HasDone => lastDoneStatus >= 0;
}

/// <summary>Column of a result set: its name, its SQL Server type and, for text, its length.</summary>
class ResultColumn
{
    public string Name;
    public TT Type;
    public int Scale;
    public bool Long;
}

static class TdsValues
{
    static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

    /// <summary>Writes COLMETADATA for the columns.</summary>
    public static void ColMetadata(TokenWriter w, List<ResultColumn> cols)
    {
        w.U8(0x81); w.U16(cols.Count);
        foreach (var c in cols)
        {
            // Every column is marked nullable whatever its real nullability, unlike SQL Server.
            w.I32(0); w.U16(0x01 | 0x08);
            switch (c.Type)
            {
                case TT.Bit: w.U8(0x68); w.U8(1); break;
                case TT.Int: w.U8(0x26); w.U8(4); break;
                case TT.BigInt: w.U8(0x26); w.U8(8); break;
                case TT.Float: w.U8(0x6D); w.U8(8); break;
                // Precision is always 38 here, while SQL Server sends the column's declared
                // precision.
                case TT.Decimal: w.U8(0x6A); w.U8(17); w.U8(38); w.U8(c.Scale); break;
                // Date columns go out as datetime, while SQL Server sends them with the date type.
                case TT.DateTime: case TT.Date: w.U8(0x6F); w.U8(8); break;
                case TT.Binary: w.U8(0xA5); w.U16(0xFFFF); break;
                default:
                    // Every other column is sent as nvarchar of 4000 characters or max, so
                    // varchar, char and declared lengths are not kept as SQL Server would keep
                    // them.
                    w.U8(0xE7); w.U16(c.Long ? 0xFFFF : 8000); w.Bytes(TokenWriter.Collation); break;
            }
            w.BVarChar(c.Name ?? "");
        }
    }

    /// <summary>Writes one ROW token; values are already converted to the column's CLR type.</summary>
    public static void Row(TokenWriter w, List<ResultColumn> cols, object[] vals)
    {
        w.U8(0xD1);
        for (int i = 0; i < cols.Count; i++)
        {
            var c = cols[i]; var v = vals[i];
            bool nul = v == null || v is DBNull;
            switch (c.Type)
            {
                case TT.Bit:
                    if (nul) w.U8(0); else { w.U8(1); w.U8((bool)v ? 1 : 0); }
                    break;
                case TT.Int:
                    if (nul) w.U8(0); else { w.U8(4); w.I32((int)v); }
                    break;
                case TT.BigInt:
                    if (nul) w.U8(0); else { w.U8(8); w.I64((long)v); }
                    break;
                case TT.Float:
                    if (nul) w.U8(0); else { w.U8(8); w.I64(BitConverter.DoubleToInt64Bits((double)v)); }
                    break;
                case TT.Decimal:
                    if (nul) w.U8(0);
                    else
                    {
                        decimal d = Math.Round((decimal)v, c.Scale, MidpointRounding.AwayFromZero);
                        var bits = decimal.GetBits(d);
                        int sc = (bits[3] >> 16) & 0xFF;
                        var mag = new System.Numerics.BigInteger(new byte[] {
                            (byte)bits[0], (byte)(bits[0] >> 8), (byte)(bits[0] >> 16), (byte)(bits[0] >> 24),
                            (byte)bits[1], (byte)(bits[1] >> 8), (byte)(bits[1] >> 16), (byte)(bits[1] >> 24),
                            (byte)bits[2], (byte)(bits[2] >> 8), (byte)(bits[2] >> 16), (byte)(bits[2] >> 24), 0 });
                        for (int k = sc; k < c.Scale; k++) mag *= 10;
                        var mb = mag.ToByteArray();
                        var outb = new byte[16];
                        Array.Copy(mb, outb, Math.Min(16, mb.Length));
                        w.U8(17); w.U8(d < 0 ? 0 : 1); w.Bytes(outb);
                    }
                    break;
                case TT.DateTime: case TT.Date:
                    if (nul) w.U8(0);
                    else
                    {
                        var dt = (DateTime)v;
                        int days = (int)(dt.Date - Base1900).TotalDays;
                        long ticks = (long)Math.Round((dt - dt.Date).Ticks * 300.0 / TimeSpan.TicksPerSecond);
                        w.U8(8); w.I32(days); w.I32((int)ticks);
                    }
                    break;
                case TT.Binary:
                    if (nul) w.I64(-1);
                    else
                    {
                        var b = (byte[])v;
                        w.I64(b.Length);
                        if (b.Length > 0) { w.I32(b.Length); w.Bytes(b); }
                        w.I32(0);
                    }
                    break;
                default:
                    if (c.Long)
                    {
                        if (nul) w.I64(-1);
                        else
                        {
                            var b = Encoding.Unicode.GetBytes((string)v);
                            w.I64(b.Length);
                            if (b.Length > 0) { w.I32(b.Length); w.Bytes(b); }
                            w.I32(0);
                        }
                    }
                    else
                    {
                        if (nul) w.U16(0xFFFF);
                        else { var b = Encoding.Unicode.GetBytes((string)v); w.U16(b.Length); w.Bytes(b); }
                    }
                    break;
            }
        }
    }

    /// <summary>Reads a TYPE_INFO and value of an RPC parameter.</summary>
    public static object ReadParam(TdsReader r, out TT type)
    {
        byte t = r.U8();
        switch (t)
        {
            case 0x30: type = TT.Int; return (long)r.U8();
            case 0x34: type = TT.Int; return (long)(short)r.U16();
            case 0x38: type = TT.Int; return (long)r.I32();
            case 0x7F: type = TT.BigInt; return r.I64();
            case 0x32: type = TT.Bit; return r.U8() != 0;
            case 0x3B: type = TT.Float; return (double)BitConverter.ToSingle(r.Bytes(4), 0);
            case 0x3E: type = TT.Float; return BitConverter.ToDouble(r.Bytes(8), 0);
            case 0x3D: type = TT.DateTime; return ReadDateTime(r, 8);
            case 0x26:
                {
                    int max = r.U8(); int len = r.U8();
                    type = max == 8 ? TT.BigInt : TT.Int;
                    if (len == 0) return null;
                    return len switch { 1 => (long)r.U8(), 2 => (long)(short)r.U16(), 4 => (long)r.I32(), _ => r.I64() };
                }
            case 0x68:
                { r.U8(); int len = r.U8(); type = TT.Bit; if (len == 0) return null; return r.U8() != 0; }
            case 0x6D:
                {
                    r.U8(); int len = r.U8(); type = TT.Float;
                    if (len == 0) return null;
                    return len == 4 ? (double)BitConverter.ToSingle(r.Bytes(4), 0) : BitConverter.ToDouble(r.Bytes(8), 0);
                }
            case 0x6A: case 0x6C: case 0x37: case 0x3F:
                {
                    r.U8(); r.U8(); int scale = r.U8(); int len = r.U8(); type = TT.Decimal;
                    if (len == 0) return null;
                    int sign = r.U8(); var mag = r.Bytes(len - 1);
                    var bi = new System.Numerics.BigInteger(mag.Concat(new byte[] { 0 }).ToArray());
                    decimal d = (decimal)bi / (decimal)Math.Pow(10, scale);
                    return sign == 1 ? d : -d;
                }
            case 0x6E: case 0x3C: case 0x7A:
                {
                    int len;
                    if (t == 0x6E) { r.U8(); len = r.U8(); } else len = t == 0x3C ? 8 : 4;
                    type = TT.Decimal;
                    if (len == 0) return null;
                    long v = len == 4 ? r.I32() : ((long)r.I32() << 32) | r.U32();
                    return v / 10000m;
                }
            case 0x6F:
                { r.U8(); int len = r.U8(); type = TT.DateTime; if (len == 0) return null; return ReadDateTime(r, len); }
            case 0x28:
                {
                    int len = r.U8(); type = TT.Date; if (len == 0) return null;
                    return new DateTime(1, 1, 1).AddDays(r.U16() | (r.U8() << 16));
                }
            case 0x29:
                {
                    int scale = r.U8(); int len = r.U8(); type = TT.String; if (len == 0) return null;
                    long tm = ReadUInt(r, len);
                    return new TimeSpan((long)(tm * Math.Pow(10, 7 - scale))).ToString();
                }
            case 0x2A: case 0x2B:
                {
                    int scale = r.U8(); int len = r.U8(); type = TT.DateTime; if (len == 0) return null;
                    int tlen = len - 3 - (t == 0x2B ? 2 : 0);
                    long tm = ReadUInt(r, tlen);
                    int days = r.U16() | (r.U8() << 16);
                    // The offset of a datetimeoffset is read and dropped, so the value keeps only
                    // the UTC time. SQL Server keeps the offset.
                    if (t == 0x2B) r.U16();
                    return new DateTime(1, 1, 1).AddDays(days).AddTicks((long)(tm * Math.Pow(10, 7 - scale)));
                }
            case 0x24:
                { r.U8(); int len = r.U8(); type = TT.String; if (len == 0) return null; return new Guid(r.Bytes(16)).ToString().ToUpperInvariant(); }
            case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                {
                    // The five collation bytes are skipped and non-Unicode text is always decoded
                    // as Latin-1. SQL Server uses the code page of the collation that was sent.
                    int max = r.U16(); r.Bytes(5);
                    bool uni = t == 0xE7 || t == 0xEF;
                    type = TT.String;
                    byte[] b = max == 0xFFFF ? ReadPlp(r) : ReadShortLen(r);
                    if (b == null) return null;
                    return uni ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
                }
            case 0xA5: case 0xAD:
                {
                    int max = r.U16(); type = TT.Binary;
                    return max == 0xFFFF ? ReadPlp(r) : ReadShortLen(r);
                }
            case 0x22: case 0x23: case 0x63:
                {
                    r.I32(); if (t != 0x22) r.Bytes(5);
                    int len = r.I32();
                    if (len == -1) { type = t == 0x22 ? TT.Binary : TT.String; return null; }
                    var b = r.Bytes(len);
                    if (t == 0x22) { type = TT.Binary; return b; }
                    type = TT.String;
                    return t == 0x63 ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
                }
            case 0xF1:
                { r.U8(); type = TT.String; var b = ReadPlp(r); return b == null ? null : Encoding.Unicode.GetString(b); }
            default:
                throw new SqlError(8016, "The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect. Type 0x" + t.ToString("X2") + " is not supported.");
        }
    }

    static long ReadUInt(TdsReader r, int len)
    {
        long v = 0;
        for (int i = 0; i < len; i++) v |= (long)r.U8() << (8 * i);
        return v;
    }

    static DateTime ReadDateTime(TdsReader r, int len)
    {
        if (len == 4) { int d = r.U16(); int m = r.U16(); return Base1900.AddDays(d).AddMinutes(m); }
        int days = r.I32(); uint ticks = r.U32();
        return Base1900.AddDays(days).AddTicks((long)Math.Round(ticks * TimeSpan.TicksPerSecond / 300.0));
    }

    static byte[] ReadShortLen(TdsReader r)
    {
        int len = r.U16();
        if (len == 0xFFFF) return null;
        return r.Bytes(len);
    }

    static byte[] ReadPlp(TdsReader r)
    {
        ulong total = r.U64();
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        while (true)
        {
            int n = r.I32();
            if (n == 0) break;
            ms.Write(r.B, r.P, n); r.P += n;
        }
        return ms.ToArray();
    }
}
