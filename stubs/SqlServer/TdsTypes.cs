// Stand-in for SQL Server written for the WinPosApp project: a TDS 7.4 endpoint over MariaDB.
// It is not SQL Server. This file holds the TDS data types: reading TYPE_INFO and values from
// requests (parameters, table-valued parameters) and writing them in replies (columns, output
// parameters), written from the public [MS-TDS] specification.
using System.Globalization;
using System.Numerics;
using System.Text;

namespace TdsStandIn;

static class T
{
    public const byte Null = 0x1F, Int1 = 0x30, Bit = 0x32, Int2 = 0x34, Int4 = 0x38, Int8 = 0x7F,
        DateTim4 = 0x3A, Flt4 = 0x3B, Money = 0x3C, DateTime = 0x3D, Flt8 = 0x3E, Money4 = 0x7A,
        Guid = 0x24, IntN = 0x26, Decimal = 0x37, Numeric = 0x3F, BitN = 0x68, DecimalN = 0x6A,
        NumericN = 0x6C, FltN = 0x6D, MoneyN = 0x6E, DateTimeN = 0x6F, DateN = 0x28, TimeN = 0x29,
        DateTime2N = 0x2A, DateTimeOffsetN = 0x2B, Char = 0x2F, VarChar = 0x27, Binary = 0x2D,
        VarBinary = 0x25, BigVarBinary = 0xA5, BigVarChar = 0xA7, BigBinary = 0xAD, BigChar = 0xAF,
        NVarChar = 0xE7, NChar = 0xEF, Xml = 0xF1, Udt = 0xF0, Text = 0x23, Image = 0x22,
        NText = 0x63, Variant = 0x62, Tvp = 0xF3;
}

/// <summary>A TYPE_INFO: the TDS type of a parameter, column or table-valued-parameter column.</summary>
sealed class TypeInfo
{
    public byte Type;
    public int MaxLen;
    public byte Precision, Scale;
    public byte[] Collation;
    public string TvpTypeName;
    public List<(ushort Flags, TypeInfo Type)> TvpColumns;

    public bool IsPlp => (Type is T.BigVarBinary or T.BigVarChar or T.NVarChar or T.BigBinary
        or T.BigChar or T.NChar && MaxLen == 0xFFFF) || Type == T.Xml;

    public static TypeInfo IntN(int len) => new() { Type = T.IntN, MaxLen = len };
    public static TypeInfo BitN() => new() { Type = T.BitN, MaxLen = 1 };
    public static TypeInfo FltN(int len) => new() { Type = T.FltN, MaxLen = len };
    public static TypeInfo DateN() => new() { Type = T.DateN, MaxLen = 3 };
    public static TypeInfo DateTimeN() => new() { Type = T.DateTimeN, MaxLen = 8 };
    public static TypeInfo TimeN(byte scale) => new() { Type = T.TimeN, Scale = scale };
    public static TypeInfo DateTime2N(byte scale) => new() { Type = T.DateTime2N, Scale = scale };
    public static TypeInfo GuidN() => new() { Type = T.Guid, MaxLen = 16 };
    public static TypeInfo VarBinaryMax() => new() { Type = T.BigVarBinary, MaxLen = 0xFFFF };
    /// <summary>
    /// Character types built here carry the one fixed collation from Tds.Collation, whereas SQL
    /// Server reports the actual collation of each column or parameter.
    /// </summary>
    public static TypeInfo NVarChar(int chars) => new()
    {
        Type = T.NVarChar, MaxLen = chars > 0 && chars <= 4000 ? chars * 2 : 0xFFFF, Collation = Tds.Collation
    };
    public static TypeInfo DecimalN(int precision, int scale)
    {
        precision = Math.Clamp(precision, 1, 38);
        scale = Math.Clamp(scale, 0, precision);
        return new() { Type = T.DecimalN, Precision = (byte)precision, Scale = (byte)scale, MaxLen = 1 + DecimalBytes(precision) };
    }
    public static int DecimalBytes(int precision) => precision <= 9 ? 4 : precision <= 19 ? 8 : precision <= 28 ? 12 : 16;

    /// <summary>The type used to send a value back for a parameter declared with this type.</summary>
    public TypeInfo ForReply()
    {
        switch (Type)
        {
            case T.Image: return VarBinaryMax();
            case T.Text: return new() { Type = T.BigVarChar, MaxLen = 0xFFFF, Collation = Collation ?? Tds.Collation };
            case T.NText: case T.Xml: return NVarChar(0);
            case T.Int1: return IntN(1);
            case T.Int2: return IntN(2);
            case T.Int4: return IntN(4);
            case T.Int8: return IntN(8);
            case T.Bit: return BitN();
            case T.Flt4: return FltN(4);
            case T.Flt8: return FltN(8);
            case T.Money: return new() { Type = T.MoneyN, MaxLen = 8 };
            case T.Money4: return new() { Type = T.MoneyN, MaxLen = 4 };
            case T.DateTime: return DateTimeN();
            case T.DateTim4: return new() { Type = T.DateTimeN, MaxLen = 4 };
            case T.Char: return new() { Type = T.BigChar, MaxLen = MaxLen, Collation = Tds.Collation };
            case T.VarChar: return new() { Type = T.BigVarChar, MaxLen = MaxLen, Collation = Tds.Collation };
            case T.Binary: return new() { Type = T.BigBinary, MaxLen = MaxLen };
            case T.VarBinary: return new() { Type = T.BigVarBinary, MaxLen = MaxLen };
            // sql_variant and UDT parameters come back as nvarchar(max) here, whereas SQL Server
            // returns them in their own types.
            case T.Null: case T.Variant: case T.Udt: case T.Tvp: return NVarChar(0);
            case T.DecimalN: case T.NumericN:
                var d = DecimalN(Precision == 0 ? 38 : Precision, Scale);
                d.Type = Type;
                return d;
            default: return this;
        }
    }

    public override string ToString() => $"type 0x{Type:X2} len {MaxLen} p {Precision} s {Scale}";

    // ------------------------------------------------------------------ reading

    public static TypeInfo Read(TdsReader r)
    {
        var t = new TypeInfo { Type = r.Byte() };
        switch (t.Type)
        {
            case T.Null: t.MaxLen = 0; break;
            case T.Int1: case T.Bit: t.MaxLen = 1; break;
            case T.Int2: t.MaxLen = 2; break;
            case T.Int4: case T.DateTim4: case T.Flt4: case T.Money4: t.MaxLen = 4; break;
            case T.Int8: case T.Money: case T.DateTime: case T.Flt8: t.MaxLen = 8; break;
            case T.Guid: case T.IntN: case T.BitN: case T.FltN: case T.MoneyN: case T.DateTimeN:
            case T.Char: case T.VarChar: case T.Binary: case T.VarBinary:
                t.MaxLen = r.Byte(); break;
            case T.DecimalN: case T.NumericN: case T.Decimal: case T.Numeric:
                t.MaxLen = r.Byte(); t.Precision = r.Byte(); t.Scale = r.Byte(); break;
            case T.DateN: t.MaxLen = 3; break;
            case T.TimeN: case T.DateTime2N: case T.DateTimeOffsetN: t.Scale = r.Byte(); break;
            case T.BigVarBinary: case T.BigBinary: t.MaxLen = r.UShort(); break;
            case T.BigVarChar: case T.BigChar: case T.NVarChar: case T.NChar:
                t.MaxLen = r.UShort(); t.Collation = r.Bytes(5); break;
            case T.Image: case T.Variant: t.MaxLen = r.Int(); break;
            case T.Text: case T.NText: t.MaxLen = r.Int(); t.Collation = r.Bytes(5); break;
            case T.Xml:
                // The schema collection names of typed XML are read and dropped, so the value is
                // not checked against a schema as SQL Server does.
                if (r.Byte() != 0) { r.BVarChar(); r.BVarChar(); r.UsVarChar(); }
                t.MaxLen = 0xFFFF; break;
            case T.Tvp:
                {
                    string db = r.BVarChar(), schema = r.BVarChar(), name = r.BVarChar();
                    t.TvpTypeName = string.Join(".", new[] { db, schema, name }.Where(x => x.Length > 0));
                    t.TvpColumns = new();
                    int count = r.UShort();
                    if (count != 0xFFFF)
                        for (int i = 0; i < count; i++)
                        {
                            r.UInt();                       // user type
                            ushort flags = r.UShort();
                            var ct = Read(r);
                            r.BVarChar();                   // column name (empty in TVPs)
                            t.TvpColumns.Add((flags, ct));
                        }
                    while (true)
                    {
                        byte tok = r.Byte();
                        if (tok == 0x00) break;             // TVP_END_TOKEN
                        if (tok == 0x10) { int n = r.UShort(); r.Pos += n * 3; }      // TVP_ORDER_UNIQUE
                        else if (tok == 0x11) { int n = r.UShort(); r.Pos += n * 2; } // TVP_COLUMN_ORDERING
                        else throw new InvalidDataException($"unknown TVP metadata token 0x{tok:X2}");
                    }
                    break;
                }
            default:
                // UDT parameters (0xF0) end up here and throw, whereas SQL Server accepts them.
                throw new NotSupportedException($"TDS type 0x{t.Type:X2} is not supported by this stand-in");
        }
        return t;
    }

    /// <summary>Reads one value of this type; DBNull.Value for NULL. A TVP gives its rows.</summary>
    public object ReadValue(TdsReader r)
    {
        switch (Type)
        {
            case T.Null: return DBNull.Value;
            case T.Int1: return r.Byte();
            case T.Bit: return r.Byte() != 0;
            case T.Int2: return r.Short();
            case T.Int4: return r.Int();
            case T.Int8: return r.Long();
            case T.Flt4: return BitConverter.Int32BitsToSingle(r.Int());
            case T.Flt8: return BitConverter.Int64BitsToDouble(r.Long());
            case T.Money: case T.Money4: case T.DateTime: case T.DateTim4:
                return Decode(r, MaxLen);
            case T.Guid: case T.IntN: case T.BitN: case T.FltN: case T.MoneyN: case T.DateTimeN:
            case T.DecimalN: case T.NumericN: case T.Decimal: case T.Numeric:
            case T.DateN: case T.TimeN: case T.DateTime2N: case T.DateTimeOffsetN:
            case T.Char: case T.VarChar: case T.Binary: case T.VarBinary:
                {
                    int len = r.Byte();
                    if (len == 0 && Type is not (T.Char or T.VarChar or T.Binary or T.VarBinary)) return DBNull.Value;
                    if (len == 0xFF) return DBNull.Value;
                    return Decode(r, len);
                }
            case T.BigVarBinary: case T.BigBinary: case T.BigVarChar: case T.BigChar:
            case T.NVarChar: case T.NChar: case T.Xml:
                {
                    if (IsPlp)
                    {
                        var data = ReadPlp(r);
                        return data == null ? DBNull.Value : Bytes(data);
                    }
                    int len = r.UShort();
                    if (len == 0xFFFF) return DBNull.Value;
                    return Bytes(r.Bytes(len));
                }
            case T.Image: case T.Text: case T.NText:
                {
                    // As parameters these legacy types carry a plain 4-byte length (0xFFFFFFFF
                    // for NULL); Mono's SqlClient sends SqlDbType.Image this way.
                    uint len = r.UInt();
                    if (len == 0xFFFFFFFF) return DBNull.Value;
                    return Bytes(r.Bytes((int)len));
                }
            case T.Variant:
                {
                    int len = r.Int();
                    if (len == 0) return DBNull.Value;
                    int end = r.Pos + len;
                    var bt = new TypeInfo { Type = r.Byte() };
                    int props = r.Byte();
                    switch (bt.Type)
                    {
                        case T.DecimalN: case T.NumericN: bt.Precision = r.Byte(); bt.Scale = r.Byte(); break;
                        case T.TimeN: case T.DateTime2N: case T.DateTimeOffsetN: bt.Scale = r.Byte(); break;
                        case T.BigVarChar: case T.BigChar: case T.NVarChar: case T.NChar:
                            bt.Collation = r.Bytes(5); bt.MaxLen = r.UShort(); break;
                        case T.BigVarBinary: case T.BigBinary: bt.MaxLen = r.UShort(); break;
                        default: r.Pos += props; break;
                    }
                    int dataLen = end - r.Pos;
                    object v = bt.Type switch
                    {
                        T.Int1 => r.Byte(), T.Bit => r.Byte() != 0, T.Int2 => r.Short(), T.Int4 => r.Int(),
                        T.Int8 => r.Long(), T.Flt4 => BitConverter.Int32BitsToSingle(r.Int()),
                        T.Flt8 => BitConverter.Int64BitsToDouble(r.Long()),
                        T.BigVarChar or T.BigChar or T.NVarChar or T.NChar or T.BigVarBinary or T.BigBinary
                            => bt.Bytes(r.Bytes(dataLen)),
                        _ => bt.Decode(r, dataLen),
                    };
                    r.Pos = end;
                    return v;
                }
            case T.Tvp:
                {
                    var rows = new List<object[]>();
                    while (true)
                    {
                        byte tok = r.Byte();
                        if (tok == 0x00) break;             // TVP_END_TOKEN
                        if (tok != 0x01) throw new InvalidDataException($"unknown TVP row token 0x{tok:X2}");
                        var row = new object[TvpColumns.Count];
                        for (int i = 0; i < row.Length; i++)
                            row[i] = (TvpColumns[i].Flags & 0x0200) != 0   // fDefault: no value sent
                                ? DBNull.Value
                                : TvpColumns[i].Type.ReadValue(r);
                        rows.Add(row);
                    }
                    return rows;
                }
            default:
                throw new NotSupportedException($"TDS type 0x{Type:X2} is not supported by this stand-in");
        }
    }

    static byte[] ReadPlp(TdsReader r)
    {
        ulong total = r.ULong();
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        while (true)
        {
            uint chunk = r.UInt();
            if (chunk == 0) break;
            ms.Write(r.Bytes((int)chunk));
        }
        return ms.ToArray();
    }

    /// <summary>Character or binary payload to a .NET value.</summary>
    object Bytes(byte[] data) => Type switch
    {
        T.Xml => Encoding.Unicode.GetString(data).TrimStart('\uFEFF'),
        T.NVarChar or T.NChar or T.NText => Encoding.Unicode.GetString(data),
        T.BigVarChar or T.BigChar or T.Text or T.Char or T.VarChar => Tds.Ansi.GetString(data),
        _ => data,
    };

    static readonly DateTime Epoch1900 = new(1900, 1, 1), Epoch1 = new(1, 1, 1);

    /// <summary>Fixed-size payload of len bytes to a .NET value.</summary>
    object Decode(TdsReader r, int len)
    {
        switch (Type)
        {
            case T.IntN:
                return len switch { 1 => (object)r.Byte(), 2 => r.Short(), 4 => r.Int(), 8 => r.Long(), _ => throw Bad(len) };
            case T.BitN: return r.Byte() != 0;
            case T.FltN:
                return len == 4 ? BitConverter.Int32BitsToSingle(r.Int()) : BitConverter.Int64BitsToDouble(r.Long());
            case T.Money: case T.Money4: case T.MoneyN:
                if (len == 4) return r.Int() / 10000m;
                {
                    long hi = r.Int(); uint lo = r.UInt();
                    return ((hi << 32) | lo) / 10000m;
                }
            case T.DateTime: case T.DateTim4: case T.DateTimeN:
                if (len == 4)
                {
                    int days = r.UShort(), minutes = r.UShort();
                    return Epoch1900.AddDays(days).AddMinutes(minutes);
                }
                else
                {
                    int days = r.Int(); uint ticks300 = r.UInt();
                    return Epoch1900.AddDays(days).AddMilliseconds((int)(ticks300 / 0.3 + 0.5));
                }
            case T.Guid: return new Guid(r.Bytes(16)).ToString();
            case T.DecimalN: case T.NumericN: case T.Decimal: case T.Numeric:
                {
                    bool positive = r.Byte() != 0;
                    var mag = new BigInteger(r.Bytes(len - 1), isUnsigned: true, isBigEndian: false);
                    return MakeDecimal(positive ? mag : -mag, Scale);
                }
            case T.DateN: return Date3(r);
            case T.TimeN: return new TimeSpan(TimeUnits(r, len, Scale));
            case T.DateTime2N:
                {
                    long ticks = TimeUnits(r, len - 3, Scale);
                    return Date3(r).AddTicks(ticks);
                }
            case T.DateTimeOffsetN:
                {
                    long ticks = TimeUnits(r, len - 5, Scale);
                    var utc = Date3(r).AddTicks(ticks);
                    short offset = r.Short();
                    return DateTime.SpecifyKind(utc.AddMinutes(offset), DateTimeKind.Unspecified);
                }
            case T.Char: case T.VarChar: return Tds.Ansi.GetString(r.Bytes(len));
            case T.Binary: case T.VarBinary: return r.Bytes(len);
            default: throw Bad(len);
        }
    }

    Exception Bad(int len) => new InvalidDataException($"bad length {len} for TDS type 0x{Type:X2}");

    static DateTime Date3(TdsReader r)
    {
        int days = r.Byte() | r.Byte() << 8 | r.Byte() << 16;
        return Epoch1.AddDays(days);
    }

    static long TimeUnits(TdsReader r, int len, int scale)
    {
        ulong units = 0;
        for (int i = 0; i < len; i++) units |= (ulong)r.Byte() << (8 * i);
        return (long)units * Pow10(7 - scale);
    }

    static long Pow10(int n) { long v = 1; for (int i = 0; i < n; i++) v *= 10; return v; }

    static object MakeDecimal(BigInteger value, int scale)
    {
        var abs = BigInteger.Abs(value);
        if (abs.GetBitLength() <= 96 && scale <= 28)
        {
            var bytes = new byte[12];
            abs.TryWriteBytes(bytes, out _, isUnsigned: true);
            return new decimal(BitConverter.ToInt32(bytes, 0), BitConverter.ToInt32(bytes, 4),
                BitConverter.ToInt32(bytes, 8), value.Sign < 0, (byte)scale);
        }
        // Too large for System.Decimal: hand MariaDB the exact digits as text.
        string digits = abs.ToString(CultureInfo.InvariantCulture).PadLeft(scale + 1, '0');
        string text = scale == 0 ? digits : digits[..^scale] + "." + digits[^scale..];
        return value.Sign < 0 ? "-" + text : text;
    }

    // ------------------------------------------------------------------ writing

    public void Write(TdsOutput o)
    {
        o.Byte(Type);
        switch (Type)
        {
            case T.IntN: case T.BitN: case T.FltN: case T.MoneyN: case T.DateTimeN: case T.Guid:
                o.Byte((byte)MaxLen); break;
            case T.DecimalN: case T.NumericN:
                o.Byte((byte)MaxLen); o.Byte(Precision); o.Byte(Scale); break;
            case T.DateN: break;
            case T.TimeN: case T.DateTime2N: case T.DateTimeOffsetN: o.Byte(Scale); break;
            case T.BigVarBinary: case T.BigBinary: o.UShort((ushort)MaxLen); break;
            case T.BigVarChar: case T.BigChar: case T.NVarChar: case T.NChar:
                o.UShort((ushort)MaxLen); o.Bytes(Collation ?? Tds.Collation); break;
            // sql_variant, xml and the legacy text, ntext and image types cannot be written as
            // column types here, though SQL Server can return them.
            default: throw new NotSupportedException($"cannot send TDS type 0x{Type:X2}");
        }
    }

    /// <summary>
    /// Converts a value to what Write expects for this type, throwing on values that do not
    /// convert, so nothing half-written ever reaches the wire. truncate cuts strings and binaries
    /// to the declared size (as SQL Server does for output parameters).
    /// </summary>
    public object Normalize(object v, bool truncate)
    {
        if (v == null || v is DBNull) return DBNull.Value;
        var inv = CultureInfo.InvariantCulture;
        switch (Type)
        {
            case T.IntN:
                {
                    long l = v switch
                    {
                        bool b => b ? 1 : 0,
                        string s => long.Parse(s.Trim(), inv),
                        byte[] bytes => BytesToLong(bytes),
                        ulong u => checked((long)u),
                        _ => Convert.ToInt64(v, inv),
                    };
                    long min = MaxLen switch { 1 => 0, 2 => short.MinValue, 4 => int.MinValue, _ => long.MinValue };
                    long max = MaxLen switch { 1 => 255, 2 => short.MaxValue, 4 => int.MaxValue, _ => long.MaxValue };
                    if (l < min || l > max) throw new OverflowException($"Arithmetic overflow converting {l} to a {MaxLen}-byte integer.");
                    return l;
                }
            case T.BitN:
                return v switch
                {
                    bool b => b,
                    string s => s.Trim() == "1" || s.Trim().Equals("true", StringComparison.OrdinalIgnoreCase),
                    byte[] bytes => BytesToLong(bytes) != 0,
                    _ => Convert.ToDecimal(v, inv) != 0,
                };
            case T.FltN:
                return v is string fs ? double.Parse(fs, inv) : Convert.ToDouble(v, inv);
            case T.MoneyN:
                return Math.Round(v is string ms ? decimal.Parse(ms, inv) : Convert.ToDecimal(v, inv), 4);
            case T.DecimalN: case T.NumericN:
                {
                    BigInteger m = ScaledDecimal(v, Scale);
                    if (BigInteger.Abs(m) >= BigInteger.Pow(10, Precision))
                        throw new OverflowException($"Arithmetic overflow converting {v} to decimal({Precision},{Scale}).");
                    return m;
                }
            case T.DateTimeN: case T.DateN: case T.DateTime2N: case T.DateTimeOffsetN:
                {
                    DateTime d = v switch
                    {
                        DateTime dt => dt,
                        DateTimeOffset dto => dto.DateTime,
                        DateOnly dOnly => dOnly.ToDateTime(TimeOnly.MinValue),
                        string s => DateTime.Parse(s, inv),
                        _ => Convert.ToDateTime(v, inv),
                    };
                    if (Type == T.DateTimeN && d.Year < 1753)
                        throw new OverflowException($"The date {d:yyyy-MM-dd} is out of range for datetime.");
                    return d;
                }
            case T.TimeN:
                {
                    TimeSpan t = v switch
                    {
                        TimeSpan ts => ts,
                        TimeOnly to => to.ToTimeSpan(),
                        DateTime dt => dt.TimeOfDay,
                        string s => TimeSpan.Parse(s, inv),
                        _ => throw new InvalidCastException($"cannot convert {v.GetType().Name} to time"),
                    };
                    if (t < TimeSpan.Zero || t >= TimeSpan.FromDays(1))
                        throw new OverflowException($"The time {t} is out of range for time.");
                    return t;
                }
            case T.Guid:
                return v is Guid g ? g : v is byte[] gb && gb.Length == 16 ? new Guid(gb) : Guid.Parse(v.ToString());
            case T.NVarChar: case T.NChar: case T.BigVarChar: case T.BigChar:
                {
                    string s = v switch
                    {
                        string str => str,
                        byte[] b => Encoding.UTF8.GetString(b),
                        DateTime dt => dt.ToString(dt.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss.FFFFFFF", inv),
                        bool b => b ? "1" : "0",
                        IFormattable f => f.ToString(null, inv),
                        _ => v.ToString(),
                    };
                    if (truncate && !IsPlp)
                    {
                        int maxChars = Type is T.NVarChar or T.NChar ? MaxLen / 2 : MaxLen;
                        if (s.Length > maxChars) s = s[..maxChars];
                    }
                    return s;
                }
            case T.BigVarBinary: case T.BigBinary:
                {
                    byte[] b = v switch
                    {
                        byte[] bytes => bytes,
                        string s => Encoding.UTF8.GetBytes(s),
                        Guid gu => gu.ToByteArray(),
                        _ => throw new InvalidCastException($"cannot convert {v.GetType().Name} to binary"),
                    };
                    if (truncate && !IsPlp && b.Length > MaxLen) b = b[..MaxLen];
                    return b;
                }
            default: throw new NotSupportedException($"cannot send TDS type 0x{Type:X2}");
        }
    }

    static long BytesToLong(byte[] b)
    {
        long l = 0;
        foreach (var x in b) l = (l << 8) | x;   // BIT(n) values are big-endian
        return l;
    }

    static BigInteger ScaledDecimal(object v, int scale)
    {
        var inv = CultureInfo.InvariantCulture;
        decimal d;
        if (v is string s)
        {
            // Exact text (possibly beyond System.Decimal): parse digits by hand.
            s = s.Trim();
            bool neg = s.StartsWith('-');
            s = s.TrimStart('-', '+');
            int dot = s.IndexOf('.');
            string ip = dot < 0 ? s : s[..dot], fp = dot < 0 ? "" : s[(dot + 1)..];
            if (fp.Length < scale) fp = fp.PadRight(scale, '0');
            BigInteger m = BigInteger.Parse((ip.Length == 0 ? "0" : ip) + fp[..scale], inv);
            if (fp.Length > scale && fp[scale] >= '5') m += 1;
            return neg ? -m : m;
        }
        d = v is bool bb ? (bb ? 1 : 0) : Convert.ToDecimal(v, inv);
        d = Math.Round(d, Math.Min(scale, 28), MidpointRounding.AwayFromZero);
        int[] bits = decimal.GetBits(d);
        var mag = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
        int have = (bits[3] >> 16) & 0xFF;
        if (have < scale) mag *= BigInteger.Pow(10, scale - have);
        else if (have > scale) mag /= BigInteger.Pow(10, have - scale);
        return bits[3] < 0 ? -mag : mag;
    }

    /// <summary>Writes a value produced by Normalize (DBNull for NULL).</summary>
    public void WriteValue(TdsOutput o, object v)
    {
        bool isNull = v is DBNull;
        switch (Type)
        {
            case T.IntN:
                if (isNull) { o.Byte(0); return; }
                {
                    long l = (long)v;
                    o.Byte((byte)MaxLen);
                    switch (MaxLen)
                    {
                        case 1: o.Byte((byte)l); break;
                        case 2: o.Short((short)l); break;
                        case 4: o.Int((int)l); break;
                        default: o.Long(l); break;
                    }
                }
                return;
            case T.BitN:
                if (isNull) { o.Byte(0); return; }
                o.Byte(1); o.Byte((bool)v ? (byte)1 : (byte)0); return;
            case T.FltN:
                if (isNull) { o.Byte(0); return; }
                o.Byte((byte)MaxLen);
                if (MaxLen == 4) o.Int(BitConverter.SingleToInt32Bits((float)(double)v));
                else o.Long(BitConverter.DoubleToInt64Bits((double)v));
                return;
            case T.MoneyN:
                if (isNull) { o.Byte(0); return; }
                {
                    long m = (long)((decimal)v * 10000m);
                    o.Byte((byte)MaxLen);
                    if (MaxLen == 4) o.Int((int)m);
                    else { o.Int((int)(m >> 32)); o.UInt((uint)m); }
                }
                return;
            case T.DecimalN: case T.NumericN:
                if (isNull) { o.Byte(0); return; }
                {
                    var m = (BigInteger)v;
                    int n = DecimalBytes(Precision);
                    var mag = BigInteger.Abs(m).ToByteArray(isUnsigned: true, isBigEndian: false);
                    while (mag.Length > n) n += 4;
                    o.Byte((byte)(n + 1));
                    o.Byte(m.Sign < 0 ? (byte)0 : (byte)1);
                    var padded = new byte[n];
                    mag.CopyTo(padded, 0);
                    o.Bytes(padded);
                }
                return;
            case T.DateTimeN:
                if (isNull) { o.Byte(0); return; }
                {
                    var d = (DateTime)v;
                    if (MaxLen == 4)
                    {
                        var rounded = d.AddSeconds(30);
                        o.Byte(4);
                        o.UShort((ushort)(rounded.Date - Epoch1900).Days);
                        o.UShort((ushort)(rounded.Hour * 60 + rounded.Minute));
                        return;
                    }
                    int days = (d.Date - Epoch1900).Days;
                    long ticks300 = (long)(d.TimeOfDay.Ticks * 300 / (double)TimeSpan.TicksPerSecond + 0.5);
                    if (ticks300 >= 300L * 86400) { days++; ticks300 = 0; }
                    o.Byte(8); o.Int(days); o.UInt((uint)ticks300);
                }
                return;
            case T.DateN:
                if (isNull) { o.Byte(0); return; }
                o.Byte(3); WriteDate3(o, (DateTime)v); return;
            case T.TimeN:
                if (isNull) { o.Byte(0); return; }
                {
                    int len = TimeBytes(Scale);
                    o.Byte((byte)len); WriteTime(o, ((TimeSpan)v).Ticks, len);
                }
                return;
            case T.DateTime2N:
                if (isNull) { o.Byte(0); return; }
                {
                    var d = (DateTime)v;
                    int len = TimeBytes(Scale);
                    o.Byte((byte)(len + 3)); WriteTime(o, d.TimeOfDay.Ticks, len); WriteDate3(o, d);
                }
                return;
            case T.DateTimeOffsetN:
                if (isNull) { o.Byte(0); return; }
                {
                    // The offset of a DateTimeOffset is already dropped in Normalize, so the local
                    // clock time goes out as if it were UTC. SQL Server sends the UTC instant
                    // along with the stored offset.
                    var d = (DateTime)v;   // sent with offset 0
                    int len = TimeBytes(Scale);
                    o.Byte((byte)(len + 5)); WriteTime(o, d.TimeOfDay.Ticks, len); WriteDate3(o, d); o.Short(0);
                }
                return;
            case T.Guid:
                if (isNull) { o.Byte(0); return; }
                o.Byte(16); o.Bytes(((Guid)v).ToByteArray()); return;
            case T.NVarChar: case T.NChar: case T.BigVarChar: case T.BigChar:
            case T.BigVarBinary: case T.BigBinary:
                {
                    byte[] data = isNull ? null
                        : v is byte[] b ? b
                        : Type is T.NVarChar or T.NChar ? Encoding.Unicode.GetBytes((string)v)
                        : Tds.Ansi.GetBytes((string)v);
                    if (IsPlp)
                    {
                        if (data == null) { o.ULong(ulong.MaxValue); return; }
                        o.ULong((ulong)data.Length);
                        if (data.Length > 0) { o.UInt((uint)data.Length); o.Bytes(data); }
                        o.UInt(0);
                    }
                    else
                    {
                        if (data == null) { o.UShort(0xFFFF); return; }
                        if (data.Length > 8000) data = data[..8000];
                        o.UShort((ushort)data.Length); o.Bytes(data);
                    }
                }
                return;
            default: throw new NotSupportedException($"cannot send TDS type 0x{Type:X2}");
        }
    }

    static int TimeBytes(int scale) => scale <= 2 ? 3 : scale <= 4 ? 4 : 5;

    void WriteTime(TdsOutput o, long ticks, int len)
    {
        long units = ticks / Pow10(7 - Scale);
        for (int i = 0; i < len; i++) o.Byte((byte)(units >> (8 * i)));
    }

    static void WriteDate3(TdsOutput o, DateTime d)
    {
        int days = (d.Date - Epoch1).Days;
        o.Byte((byte)days); o.Byte((byte)(days >> 8)); o.Byte((byte)(days >> 16));
    }
}
