// Stand-in for SQL Server written for the WinPosApp project: a TDS 7.4 endpoint over MariaDB.
// It is not SQL Server. This file holds the wire level: packets in and out, and the token
// primitives, written from the public [MS-TDS] specification.
using System.Buffers.Binary;
using System.Text;

namespace TdsStandIn;

static class Tds
{
    // Packet types.
    public const byte SqlBatch = 1, Rpc = 3, Reply = 4, Attention = 6, TransactionManager = 14,
        Login7 = 16, PreLogin = 18;

    // Packet status bits.
    public const byte EndOfMessage = 0x01, IgnoreEvent = 0x02, ResetConnection = 0x08,
        ResetConnectionSkipTran = 0x10;

    // Tokens.
    public const byte ColMetadata = 0x81, Row = 0xD1, Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF,
        Error = 0xAA, Info = 0xAB, LoginAck = 0xAD, EnvChange = 0xE3, ReturnStatus = 0x79,
        ReturnValue = 0xAC;

    // DONE status bits.
    public const ushort DoneFinal = 0x00, DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10,
        DoneAttn = 0x20;

    // SQL_Latin1_General_CP1_CI_AS: LCID 0x0409, CI/AI-off flags, sort id 52 (code page 1252).
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    static Tds() => Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
    public static Encoding Ansi => Encoding.GetEncoding(1252);
}

/// <summary>Reads whole TDS messages (one or more packets up to END OF MESSAGE).</summary>
sealed class PacketReader
{
    readonly Stream stream;
    readonly byte[] header = new byte[8];
    public PacketReader(Stream s) => stream = s;

    /// <summary>Returns null when the client closed the connection.</summary>
    public (byte Type, byte Status, byte[] Data)? ReadMessage()
    {
        var body = new MemoryStream();
        byte type = 0, firstStatus = 0;
        bool first = true;
        while (true)
        {
            if (!ReadExactly(header, 8)) return null;
            int length = BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2));
            if (length < 8) throw new InvalidDataException("bad TDS packet length " + length);
            var payload = new byte[length - 8];
            if (!ReadExactly(payload, payload.Length)) return null;
            if (first) { type = header[0]; firstStatus = header[1]; first = false; }
            body.Write(payload);
            if ((header[1] & Tds.EndOfMessage) != 0) break;
        }
        if ((header[1] & Tds.IgnoreEvent) != 0) return ReadMessage();   // client discarded it
        return (type, firstStatus, body.ToArray());
    }

    bool ReadExactly(byte[] buf, int count)
    {
        int got = 0;
        while (got < count)
        {
            int n = stream.Read(buf, got, count - got);
            if (n <= 0) return false;
            got += n;
        }
        return true;
    }
}

/// <summary>Parses the little-endian fields of a request body.</summary>
sealed class TdsReader
{
    readonly byte[] b;
    public int Pos;
    public TdsReader(byte[] data, int pos = 0) { b = data; Pos = pos; }
    public int Length => b.Length;
    public bool AtEnd => Pos >= b.Length;
    public byte Peek() => b[Pos];
    public byte Byte() => b[Pos++];
    public ushort UShort() { var v = BinaryPrimitives.ReadUInt16LittleEndian(b.AsSpan(Pos)); Pos += 2; return v; }
    public short Short() => (short)UShort();
    public uint UInt() { var v = BinaryPrimitives.ReadUInt32LittleEndian(b.AsSpan(Pos)); Pos += 4; return v; }
    public int Int() => (int)UInt();
    public ulong ULong() { var v = BinaryPrimitives.ReadUInt64LittleEndian(b.AsSpan(Pos)); Pos += 8; return v; }
    public long Long() => (long)ULong();
    public byte[] Bytes(int n)
    {
        if (n < 0 || Pos + n > b.Length) throw new InvalidDataException("request truncated");
        var r = b.AsSpan(Pos, n).ToArray(); Pos += n; return r;
    }
    public string Unicode(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));
    public string BVarChar() => Unicode(Byte());
    public string UsVarChar() => Unicode(UShort());

    /// <summary>Skips ALL_HEADERS (TDS 7.2+) at the start of SQLBatch and RPC requests.</summary>
    public void SkipAllHeaders()
    {
        if (b.Length - Pos < 4) return;
        uint total = BinaryPrimitives.ReadUInt32LittleEndian(b.AsSpan(Pos));
        if (total >= 4 && total <= b.Length - Pos) Pos += (int)total;
    }
}

/// <summary>
/// Writes one reply message at a time, cutting it into packets of the negotiated size as it
/// fills, so large result sets stream without being held in memory.
/// </summary>
sealed class TdsOutput
{
    readonly Stream stream;
    byte[] buf;
    int pos, packetSize;
    byte type, packetId;
    public ushort Spid;

    public TdsOutput(Stream s, int size) { stream = s; SetPacketSize(size); }

    public void SetPacketSize(int size) { packetSize = size; buf = new byte[size]; pos = 8; }

    public void Begin(byte messageType = Tds.Reply) { type = messageType; packetId = 1; pos = 8; }

    public void End() { Flush(true); stream.Flush(); }

    void Flush(bool last)
    {
        buf[0] = type;
        buf[1] = last ? Tds.EndOfMessage : (byte)0;
        BinaryPrimitives.WriteUInt16BigEndian(buf.AsSpan(2), (ushort)pos);
        BinaryPrimitives.WriteUInt16BigEndian(buf.AsSpan(4), Spid);
        buf[6] = packetId++;
        buf[7] = 0;
        stream.Write(buf, 0, pos);
        pos = 8;
    }

    Span<byte> Room(int n)
    {
        if (pos + n > packetSize) Flush(false);
        var s = buf.AsSpan(pos, n); pos += n; return s;
    }

    public void Byte(byte v) => Room(1)[0] = v;
    public void UShort(ushort v) => BinaryPrimitives.WriteUInt16LittleEndian(Room(2), v);
    public void Short(short v) => BinaryPrimitives.WriteInt16LittleEndian(Room(2), v);
    public void UInt(uint v) => BinaryPrimitives.WriteUInt32LittleEndian(Room(4), v);
    public void Int(int v) => BinaryPrimitives.WriteInt32LittleEndian(Room(4), v);
    public void ULong(ulong v) => BinaryPrimitives.WriteUInt64LittleEndian(Room(8), v);
    public void Long(long v) => BinaryPrimitives.WriteInt64LittleEndian(Room(8), v);
    public void UShortBE(ushort v) => BinaryPrimitives.WriteUInt16BigEndian(Room(2), v);

    public void Bytes(ReadOnlySpan<byte> data)
    {
        while (data.Length > 0)
        {
            if (pos == packetSize) Flush(false);
            int n = Math.Min(data.Length, packetSize - pos);
            data[..n].CopyTo(buf.AsSpan(pos));
            pos += n;
            data = data[n..];
        }
    }

    public void Unicode(string s) => Bytes(Encoding.Unicode.GetBytes(s ?? ""));
    public void BVarChar(string s)
    {
        s ??= "";
        if (s.Length > 255) s = s[..255];
        Byte((byte)s.Length); Unicode(s);
    }
    public void UsVarChar(string s)
    {
        s ??= "";
        if (s.Length > 65535) s = s[..65535];
        UShort((ushort)s.Length); Unicode(s);
    }

    // ---- tokens ----

    public void DoneToken(byte token, ushort status, ushort curCmd, long rows)
    {
        Byte(token); UShort(status); UShort(curCmd); Long(rows);
    }

    public void ErrorToken(byte token, int number, byte state, byte severity, string message,
        string procName, int line)
    {
        message ??= "";
        if (message.Length > 4000) message = message[..4000];
        procName ??= "";
        if (procName.Length > 128) procName = procName[..128];
        // Each ERROR or INFO token written here names the server with this fixed string, whereas
        // SQL Server puts its own server name in that field.
        const string server = "mariadb-tds";
        int len = 4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + procName.Length * 2 + 4;
        Byte(token); UShort((ushort)len);
        Int(number); Byte(state); Byte(severity);
        UsVarChar(message); BVarChar(server); BVarChar(procName); Int(line);
    }

    public void EnvChangeString(byte kind, string newValue, string oldValue)
    {
        Byte(Tds.EnvChange);
        UShort((ushort)(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2));
        Byte(kind); BVarChar(newValue); BVarChar(oldValue);
    }

    public void EnvChangeBytes(byte kind, byte[] newValue, byte[] oldValue)
    {
        Byte(Tds.EnvChange);
        UShort((ushort)(1 + 1 + newValue.Length + 1 + oldValue.Length));
        Byte(kind);
        Byte((byte)newValue.Length); Bytes(newValue);
        Byte((byte)oldValue.Length); Bytes(oldValue);
    }
}
