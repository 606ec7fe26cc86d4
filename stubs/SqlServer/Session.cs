// Stand-in for SQL Server written for the WinPosApp project: a TDS 7.4 endpoint over MariaDB.
// It is not SQL Server. This file is one client connection: PRELOGIN and LOGIN7, then each
// RPC (stored procedure call) or SQL batch is run on the connection's own MariaDB session and
// its results are sent back as TDS tokens. It holds no procedure logic of its own.
using System.Net.Sockets;
using System.Text;
using MySqlConnector;

namespace TdsStandIn;

sealed class Session
{
    readonly TcpClient client;
    readonly string socketPath;
    readonly ushort spid;
    PacketReader input;
    TdsOutput output;
    MySqlConnection db;
    string loginDatabase = "", connectionString;
    bool loggedIn;
    static readonly bool Trace = Environment.GetEnvironmentVariable("TDS_TRACE") == "1";

    public Session(TcpClient client, string socketPath, ushort spid)
    {
        this.client = client; this.socketPath = socketPath; this.spid = spid;
    }

    public void Run()
    {
        try
        {
            client.NoDelay = true;
            var stream = client.GetStream();
            input = new PacketReader(stream);
            output = new TdsOutput(stream, 4096) { Spid = spid };
            // A second thread reads requests as they come, so that an ATTENTION (cancel) that
            // arrives while MariaDB is still working can stop the running statement at once.
            var queue = new System.Collections.Concurrent.BlockingCollection<(byte, byte, byte[])>();
            new Thread(() => ReadRequests(queue)) { IsBackground = true, Name = "tds-read-" + spid }.Start();
            foreach (var (type, status, data) in queue.GetConsumingEnumerable())
            {
                if (Trace) Log($"<- type {type} status {status} {data.Length} bytes\n{(type == Tds.Login7 ? "" : Hex(data))}");
                switch (type)
                {
                    case Tds.PreLogin: PreLogin(); break;
                    case Tds.Login7:
                        if (!Login(data)) return;
                        break;
                    case Tds.Rpc or Tds.SqlBatch when loggedIn && Volatile.Read(ref pendingAttention) > 0:
                        // Cancelled before it started: not run at all.
                        BeginReply(status); output.DoneToken(Tds.Done, Tds.DoneFinal, 0, 0); output.End();
                        break;
                    case Tds.Rpc when loggedIn: Rpc(data, status); break;
                    case Tds.SqlBatch when loggedIn: Batch(data, status); break;
                    case Tds.Attention:
                        Interlocked.Decrement(ref pendingAttention);
                        output.Begin(); output.DoneToken(Tds.Done, Tds.DoneAttn, 0, 0); output.End();
                        break;
                    case Tds.TransactionManager when loggedIn: TransactionRequest(data, status); break;
                    default:
                        output.Begin();
                        // Every packet type not handled above, bulk load among them, gets error
                        // 40000 here. SQL Server accepts bulk load packets.
                        output.ErrorToken(Tds.Error, 40000, 1, 20, $"TDS packet type {type} is not supported by this stand-in.", "", 0);
                        output.DoneToken(Tds.Done, Tds.DoneError, 0, 0);
                        output.End();
                        break;
                }
            }
        }
        catch (Exception ex) when (ex is IOException or SocketException or ObjectDisposedException)
        {
            // client went away
        }
        catch (Exception ex)
        {
            Log("connection ended by error: " + ex);
        }
        finally
        {
            try { db?.Dispose(); } catch { }
            client.Dispose();
        }
    }

    MySqlCommand running;          // the statement MariaDB is executing, for cancellation
    int pendingAttention;          // ATTENTION messages read but not yet acknowledged

    void ReadRequests(System.Collections.Concurrent.BlockingCollection<(byte, byte, byte[])> queue)
    {
        try
        {
            while (true)
            {
                var msg = input.ReadMessage();
                if (msg == null) break;
                if (msg.Value.Type == Tds.Attention)
                {
                    Interlocked.Increment(ref pendingAttention);
                    CancelRunning();
                }
                queue.Add(msg.Value);
            }
        }
        catch (Exception ex) when (ex is IOException or SocketException or ObjectDisposedException or InvalidDataException) { }
        finally
        {
            queue.CompleteAdding();
            CancelRunning();    // the client is gone: stop whatever it started
        }
    }

    void CancelRunning()
    {
        try { Volatile.Read(ref running)?.Cancel(); }
        catch (Exception ex) { Log("cancel failed: " + ex.Message); }
    }

    /// <summary>Executes a statement as the one an ATTENTION cancels.</summary>
    MySqlDataReader Execute(MySqlCommand cmd)
    {
        Volatile.Write(ref running, cmd);
        try { return cmd.ExecuteReader(); }
        catch { Volatile.Write(ref running, null); throw; }
    }

    void Finished() => Volatile.Write(ref running, null);

    void Log(string s) => Console.Error.WriteLine($"{DateTime.Now:HH:mm:ss.fff} [tds {spid}] {s}");

    static string Hex(byte[] d)
    {
        var sb = new StringBuilder();
        for (int i = 0; i < Math.Min(d.Length, 2048); i += 16)
        {
            sb.Append($"{i:X4}  ");
            for (int j = i; j < i + 16 && j < d.Length; j++) sb.Append($"{d[j]:X2} ");
            sb.Append('\n');
        }
        return sb.ToString();
    }

    // ------------------------------------------------------------------ PRELOGIN / LOGIN7

    void PreLogin()
    {
        // Options: VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS (off).
        var options = new (byte Token, byte[] Data)[]
        {
            (0x00, new byte[] { 12, 0, 0x07, 0xD0, 0, 0 }),
            (0x01, new byte[] { 0x02 }),
            (0x02, new byte[] { 0x00 }),
            (0x03, new byte[] { 0, 0, 0, 0 }),
            (0x04, new byte[] { 0x00 }),
        };
        output.Begin();
        int offset = options.Length * 5 + 1;
        foreach (var (token, d) in options)
        {
            output.Byte(token); output.UShortBE((ushort)offset); output.UShortBE((ushort)d.Length);
            offset += d.Length;
        }
        output.Byte(0xFF);
        foreach (var (_, d) in options) output.Bytes(d);
        output.End();
    }

    bool Login(byte[] data)
    {
        var r = new TdsReader(data);
        string Field(int at, bool password = false)
        {
            r.Pos = at;
            int off = r.UShort(), chars = r.UShort();
            if (chars == 0) return "";
            var bytes = data.AsSpan(off, chars * 2).ToArray();
            if (password)
                for (int i = 0; i < bytes.Length; i++)
                {
                    int b = bytes[i] ^ 0xA5;
                    bytes[i] = (byte)(((b << 4) & 0xF0) | (b >> 4));
                }
            return Encoding.Unicode.GetString(bytes);
        }
        r.Pos = 8;
        int packetSize = (int)r.UInt();
        // Only the user, password and database fields of LOGIN7 are read here, and MariaDB checks
        // the credentials. The requested language, host and application names and option flags are
        // ignored, unlike SQL Server, which checks its own logins and applies those settings.
        string user = Field(40), password = Field(44, true), database = Field(68);
        if (packetSize < 512 || packetSize > 32767) packetSize = 4096;

        var csb = new MySqlConnectionStringBuilder
        {
            Server = socketPath,
            ConnectionProtocol = MySqlConnectionProtocol.UnixSocket,
            UserID = user,
            Password = password,
            Database = database,
            Pooling = false,
            AllowUserVariables = true,
            GuidFormat = MySqlGuidFormat.None,
            ConvertZeroDateTime = true,
            DefaultCommandTimeout = 0,
            CharacterSet = "utf8mb4",
            TreatTinyAsBoolean = true,
        };
        try
        {
            connectionString = csb.ConnectionString;
            db = new MySqlConnection(connectionString);
            db.Open();
        }
        catch (Exception ex)
        {
            db?.Dispose(); db = null;
            output.Begin();
            if (ex is MySqlException { Number: 1049 })
                output.ErrorToken(Tds.Error, 4060, 1, 11,
                    $"Cannot open database \"{database}\" requested by the login. The login failed.", "", 1);
            // Here the MariaDB error text is added to the 18456 message. SQL Server sends the
            // client only the fixed text and keeps the reason for the failure in its own log.
            output.ErrorToken(Tds.Error, 18456, 1, 14, $"Login failed for user '{user}'. ({ex.Message})", "", 1);
            output.DoneToken(Tds.Done, Tds.DoneError, 0, 0);
            output.End();
            Log($"login of '{user}' to '{database}' refused: {ex.Message}");
            return false;
        }
        loginDatabase = database;
        loggedIn = true;

        output.Begin();
        if (database.Length > 0) output.EnvChangeString(1, database, "master");
        output.EnvChangeBytes(7, Tds.Collation, Array.Empty<byte>());
        // The session language is always reported as us_english, whatever language LOGIN7 asked
        // for. SQL Server applies the requested language.
        output.EnvChangeString(2, "us_english", "");
        // LOGINACK: interface SQL_TSQL, TDS 7.4, program name and version 12.0.2000.
        const string progName = "MariaDB TDS stand-in";
        output.Byte(Tds.LoginAck);
        output.UShort((ushort)(1 + 4 + 1 + progName.Length * 2 + 4));
        output.Byte(1);
        // This LOGINACK always gives TDS 7.4. SQL Server answers with the version it agrees to use
        // for the version the client asked for.
        output.Byte(0x74); output.Byte(0x00); output.Byte(0x00); output.Byte(0x04);
        output.BVarChar(progName);
        output.Byte(12); output.Byte(0); output.Byte(0x07); output.Byte(0xD0);
        output.EnvChangeString(4, packetSize.ToString(), "4096");
        output.DoneToken(Tds.Done, Tds.DoneFinal, 0, 0);
        output.End();
        output.SetPacketSize(packetSize);
        return true;
    }

    // ------------------------------------------------------------------ request helpers

    /// <summary>Starts a reply. A request flagged "reset connection" (a pooled connection being
    /// reused) first resets the MariaDB session: temporary tables, variables, database. A MariaDB
    /// session that died (server restart, KILL) failed the request that met it; the next request
    /// gets a new one.</summary>
    void BeginReply(byte status)
    {
        bool reset = (status & (Tds.ResetConnection | Tds.ResetConnectionSkipTran)) != 0;
        if (db.State == System.Data.ConnectionState.Open && reset)
        {
            try
            {
                db.ResetConnectionAsync().AsTask().GetAwaiter().GetResult();
                if (loginDatabase.Length > 0) db.ChangeDatabase(loginDatabase);
            }
            catch (Exception ex)
            {
                Log("session reset failed, reconnecting: " + ex.Message);
                Reconnect();
            }
        }
        else if (db.State != System.Data.ConnectionState.Open)
        {
            Log("MariaDB session lost; reconnecting");
            Reconnect();
        }
        output.Begin();
        if (reset) output.EnvChangeBytes(18, Array.Empty<byte>(), Array.Empty<byte>());
    }

    void Reconnect()
    {
        db.Dispose();
        db = new MySqlConnection(connectionString);
        db.Open();
    }

    void SendError(Exception ex, string procName, byte doneToken, ushort extraStatus = 0)
    {
        int number = 50000;
        string message = ex.Message;
        if (ex is MySqlException me)
        {
            // SIGNAL without MYSQL_ERRNO gives 1644; it stands for RAISERROR's 50000.
            number = me.Number == 1644 || me.Number == 0 ? 50000 : me.Number;
        }
        else Log($"error in {procName}: {ex}");
        output.ErrorToken(Tds.Error, number, 1, 16, message, procName, 1);
        output.DoneToken(doneToken, (ushort)(Tds.DoneError | extraStatus), 0, 0);
    }

    /// <summary>Sends every result set the reader holds. Each is followed by a DONE-kind token
    /// with DONE_MORE; returns the number of rows sent in all.</summary>
    void SendResults(MySqlDataReader reader, byte doneToken, ref bool pendingDone, ref long pendingCount)
    {
        do
        {
            if (reader.FieldCount == 0) continue;
            var schema = reader.GetColumnSchema();
            var types = new TypeInfo[schema.Count];
            for (int i = 0; i < types.Length; i++) types[i] = ColumnType((MySqlDbColumn)schema[i]);

            FlushPendingDone(doneToken, ref pendingDone, pendingCount, more: true);
            output.Byte(Tds.ColMetadata);
            output.UShort((ushort)types.Length);
            for (int i = 0; i < types.Length; i++)
            {
                output.UInt(0);            // user type
                // Every column is marked nullable here, whatever MariaDB reports about it. SQL
                // Server sends each column's real nullability.
                output.UShort(0x0009);     // nullable, updatable unknown
                types[i].Write(output);
                string name = schema[i].ColumnName ?? "";
                output.BVarChar(name.Length > 128 ? name[..128] : name);
            }
            var values = new object[types.Length];
            long rows = 0;
            while (reader.Read())
            {
                for (int i = 0; i < values.Length; i++)
                    values[i] = ColumnValue(types[i], ReadColumn(reader, i, types[i]));
                output.Byte(Tds.Row);
                for (int i = 0; i < values.Length; i++) types[i].WriteValue(output, values[i]);
                rows++;
            }
            pendingDone = true;
            pendingCount = rows;
        } while (reader.NextResult());
    }

    void FlushPendingDone(byte token, ref bool pending, long count, bool more, ushort curCmd = 0xC1)
    {
        if (!pending) return;
        output.DoneToken(token, (ushort)(Tds.DoneCount | (more ? Tds.DoneMore : 0)), curCmd, count);
        pending = false;
    }

    /// <summary>A column's value; decimals wider than System.Decimal come as exact text.</summary>
    static object ReadColumn(MySqlDataReader reader, int i, TypeInfo t)
    {
        if (reader.IsDBNull(i)) return DBNull.Value;
        if (t.Type == T.DecimalN && (t.Precision > 28 || t.Precision == 38))
            return reader.GetMySqlDecimal(i).ToString();
        return reader.GetValue(i);
    }

    static object ColumnValue(TypeInfo t, object v)
    {
        // Dates that datetime cannot hold (MariaDB zero dates come as DateTime.MinValue) are NULL.
        if (t.Type == T.DateTimeN && v is DateTime d && d.Year < 1753) return DBNull.Value;
        if (t.Type == T.DateN && v is DateTime z && z == DateTime.MinValue) return DBNull.Value;
        if (t.Type == T.TimeN && v is TimeSpan ts && (ts < TimeSpan.Zero || ts >= TimeSpan.FromDays(1)))
            return DBNull.Value;
        return t.Normalize(v, truncate: false);
    }

    /// <summary>The TDS type a MariaDB result column is sent as.</summary>
    static TypeInfo ColumnType(MySqlDbColumn c)
    {
        switch (c.ProviderType)
        {
            case MySqlDbType.Bool: return TypeInfo.BitN();
            case MySqlDbType.UByte: return TypeInfo.IntN(1);
            case MySqlDbType.Byte: case MySqlDbType.Int16: return TypeInfo.IntN(2);
            case MySqlDbType.UInt16: case MySqlDbType.Int24: case MySqlDbType.UInt24:
            case MySqlDbType.Int32: case MySqlDbType.Year: return TypeInfo.IntN(4);
            case MySqlDbType.UInt32: case MySqlDbType.Int64: case MySqlDbType.Bit: return TypeInfo.IntN(8);
            case MySqlDbType.UInt64: return TypeInfo.DecimalN(20, 0);
            case MySqlDbType.Decimal: case MySqlDbType.NewDecimal:
                return TypeInfo.DecimalN(c.NumericPrecision ?? 38, c.NumericScale ?? 0);
            case MySqlDbType.Float: return TypeInfo.FltN(4);
            case MySqlDbType.Double: return TypeInfo.FltN(8);
            case MySqlDbType.Date: case MySqlDbType.Newdate: return TypeInfo.DateN();
            case MySqlDbType.DateTime: case MySqlDbType.Timestamp:
                // DATETIME(n) with fractional seconds keeps them as datetime2(n).
                return c.NumericScale is > 0 and <= 7 ? TypeInfo.DateTime2N((byte)c.NumericScale.Value) : TypeInfo.DateTimeN();
            case MySqlDbType.Time: return TypeInfo.TimeN(7);
            case MySqlDbType.Guid: return TypeInfo.GuidN();
            case MySqlDbType.Binary: case MySqlDbType.VarBinary: case MySqlDbType.TinyBlob:
            case MySqlDbType.Blob: case MySqlDbType.MediumBlob: case MySqlDbType.LongBlob:
            case MySqlDbType.Geometry:
                return TypeInfo.VarBinaryMax();
            case MySqlDbType.Null: return TypeInfo.IntN(4);
            case MySqlDbType.TinyText: case MySqlDbType.Text: case MySqlDbType.MediumText:
            case MySqlDbType.LongText: case MySqlDbType.JSON:
                return TypeInfo.NVarChar(0);
            default:
                int size = c.ColumnSize ?? 0;
                return TypeInfo.NVarChar(size > 0 && size <= 4000 ? size : 0);
        }
    }

    static string Quote(string name) => "`" + name.Replace("`", "``") + "`";

    // ------------------------------------------------------------------ SQL batch

    void Batch(byte[] data, byte status)
    {
        var r = new TdsReader(data);
        r.SkipAllHeaders();
        string text = Encoding.Unicode.GetString(data, r.Pos, data.Length - r.Pos);
        BeginReply(status);
        bool pending = false;
        long count = 0;
        try
        {
            if (text.Trim().Length > 0)
            {
                using var cmd = new MySqlCommand(text, db);
                using var reader = Execute(cmd);
                try { SendResults(reader, Tds.Done, ref pending, ref count); reader.Close(); }
                finally { Finished(); }
                if (!pending && reader.RecordsAffected >= 0)
                {
                    // No result set: report the rows changed (curcmd 0, not SELECT, so that
                    // ExecuteNonQuery returns them).
                    output.DoneToken(Tds.Done, Tds.DoneCount, 0, reader.RecordsAffected);
                    output.End();
                    return;
                }
            }
            if (pending) FlushPendingDone(Tds.Done, ref pending, count, more: false);
            else output.DoneToken(Tds.Done, Tds.DoneFinal, 0, 0);
        }
        catch (Exception ex) when (ex is not IOException)
        {
            FlushPendingDone(Tds.Done, ref pending, count, more: true);
            SendError(ex, "", Tds.Done);
        }
        output.End();
    }

    void TransactionRequest(byte[] data, byte status)
    {
        var r = new TdsReader(data);
        r.SkipAllHeaders();
        ushort request = r.UShort();
        BeginReply(status);
        try
        {
            // Every transaction gets the same descriptor here. SQL Server hands out a distinct
            // descriptor for each transaction. The isolation level and transaction name that
            // follow a begin request are never read.
            byte[] descriptor = { 1, 0, 0, 0, 0, 0, 0, 0 };
            switch (request)
            {
                case 5:   // TM_BEGIN_XACT
                    new MySqlCommand("START TRANSACTION", db).ExecuteNonQuery();
                    output.EnvChangeBytes(8, descriptor, Array.Empty<byte>());
                    break;
                case 7:   // TM_COMMIT_XACT
                    new MySqlCommand("COMMIT", db).ExecuteNonQuery();
                    output.EnvChangeBytes(9, Array.Empty<byte>(), descriptor);
                    break;
                case 8:   // TM_ROLLBACK_XACT
                    new MySqlCommand("ROLLBACK", db).ExecuteNonQuery();
                    output.EnvChangeBytes(10, Array.Empty<byte>(), descriptor);
                    break;
                default:
                    // Save points and the other transaction manager requests that SQL Server
                    // accepts end in an error here.
                    throw new NotSupportedException($"transaction manager request {request} is not supported by this stand-in");
            }
            output.DoneToken(Tds.Done, Tds.DoneFinal, 0, 0);
        }
        catch (Exception ex) when (ex is not IOException)
        {
            SendError(ex, "", Tds.Done);
        }
        output.End();
    }

    // ------------------------------------------------------------------ RPC

    sealed class RpcParam
    {
        public string Name;
        public byte Status;
        public TypeInfo Type;
        public object Value;
        public bool IsOutput => (Status & 0x01) != 0;
        public string Key => Name.TrimStart('@');
    }

    sealed class RpcCall
    {
        public string Name;
        public int ProcId;
        public List<RpcParam> Params = new();
    }

    static List<RpcCall> ParseRpc(byte[] data)
    {
        var r = new TdsReader(data);
        r.SkipAllHeaders();
        var calls = new List<RpcCall>();
        while (!r.AtEnd)
        {
            var call = new RpcCall();
            ushort nameLen = r.UShort();
            if (nameLen == 0xFFFF) call.ProcId = r.UShort();
            else call.Name = r.Unicode(nameLen);
            r.UShort();   // option flags
            while (!r.AtEnd && r.Peek() is not (0x80 or 0xFF or 0xFE))
            {
                var p = new RpcParam { Name = r.BVarChar(), Status = r.Byte() };
                p.Type = TypeInfo.Read(r);
                p.Value = p.Type.ReadValue(r);
                call.Params.Add(p);
            }
            calls.Add(call);
            if (!r.AtEnd) r.Byte();   // batch separator
        }
        return calls;
    }

    void Rpc(byte[] data, byte status)
    {
        List<RpcCall> calls;
        try { calls = ParseRpc(data); }
        catch (Exception ex) when (ex is not IOException)
        {
            Log("cannot read RPC request: " + ex.Message);
            BeginReply(status);
            SendError(ex, "", Tds.DoneProc);
            output.End();
            return;
        }
        BeginReply(status);
        for (int i = 0; i < calls.Count; i++)
        {
            bool last = i == calls.Count - 1;
            var call = calls[i];
            if (Trace) Log($"RPC {call.Name ?? "#" + call.ProcId}({string.Join(", ", call.Params.Select(p => $"{p.Name} {p.Type}{(p.Type.TvpColumns == null ? "" : $" '{p.Type.TvpTypeName}' columns [{string.Join("; ", p.Type.TvpColumns.Select(c => c.Type.ToString()))}]")} st {p.Status} = {Show(p.Value)}"))})");
            ushort more = last ? (ushort)0 : Tds.DoneMore;
            // Of the system procedures called by number, only #10, sp_executesql, runs here. SQL
            // Server also accepts others by number, such as sp_prepare and sp_execute.
            if (call.ProcId == 10 || string.Equals(BareName(call.Name ?? ""), "sp_executesql", StringComparison.OrdinalIgnoreCase))
                ExecuteSql(call, more);
            else if (call.Name == null)
                SendError(new NotSupportedException($"system procedure #{call.ProcId} is not supported by this stand-in"), "", Tds.DoneProc, more);
            else
                ExecuteProcedure(call, more);
        }
        output.End();
    }

    static string Show(object v) => v switch
    {
        DBNull => "NULL",
        byte[] b => $"byte[{b.Length}]",
        List<object[]> rows => $"{rows.Count} rows [{string.Join("; ", rows.Take(3).Select(r => string.Join(", ", r.Select(Show))))}]",
        _ => $"{v} ({v.GetType().Name})",
    };

    /// <summary>Drops brackets, an owner/schema and a ";n" suffix: [dbo].[_GetAll] → _GetAll.</summary>
    static string BareName(string name)
    {
        int semi = name.IndexOf(';');
        if (semi >= 0) name = name[..semi];
        var parts = name.Split('.');
        return parts[^1].Trim().Trim('[', ']', '"', '`');
    }

    sealed class ProcParam { public string Name; public string Mode; }

    /// <summary>Looks the procedure up in the current database; null when there is none.
    /// information_schema compares routine names without regard to case, and answers fast
    /// when the schema and name are given as constants (not DATABASE()).</summary>
    (string Name, List<ProcParam> Params)? FindProcedure(string name)
    {
        using var cmd = new MySqlCommand(
            "SELECT ROUTINE_NAME FROM information_schema.ROUTINES " +
            "WHERE ROUTINE_SCHEMA = @db AND ROUTINE_TYPE = 'PROCEDURE' AND ROUTINE_NAME = @name; " +
            // No ORDER BY or other conditions here: they make MariaDB scan every routine.
            "SELECT PARAMETER_NAME, PARAMETER_MODE, ORDINAL_POSITION, ROUTINE_TYPE FROM information_schema.PARAMETERS " +
            "WHERE SPECIFIC_SCHEMA = @db AND SPECIFIC_NAME = @name", db);
        cmd.Parameters.AddWithValue("@db", db.Database ?? "");
        cmd.Parameters.AddWithValue("@name", name);
        using var reader = cmd.ExecuteReader();
        string found = null;
        while (reader.Read())
            if (string.Equals(reader.GetString(0), name, StringComparison.OrdinalIgnoreCase)) found = reader.GetString(0);
        var list = new List<(long Ordinal, ProcParam Param)>();
        reader.NextResult();
        while (reader.Read())
            if (reader.GetString(3) == "PROCEDURE" && reader.GetInt64(2) > 0 && !reader.IsDBNull(0))
                list.Add((reader.GetInt64(2), new ProcParam { Name = reader.GetString(0), Mode = reader.IsDBNull(1) ? "IN" : reader.GetString(1) }));
        return found == null ? null : (found, list.OrderBy(x => x.Ordinal).Select(x => x.Param).ToList());
    }

    void ExecuteProcedure(RpcCall call, ushort more)
    {
        string procName = BareName(call.Name);
        var tempTables = new List<string>();
        bool pending = false;
        long count = 0;
        try
        {
            var proc = FindProcedure(procName)
                ?? throw new TdsError(2812, $"Could not find stored procedure '{procName}'.");
            procName = proc.Name;
            var formal = proc.Params;

            // Match the call's parameters to the procedure's by name, ignoring case and '@'.
            var actual = new RpcParam[formal.Count];
            var tvps = new List<RpcParam>();
            foreach (var p in call.Params)
            {
                if (p.Type.Type == T.Tvp) { tvps.Add(p); continue; }
                int idx = formal.FindIndex(f => string.Equals(f.Name, p.Key, StringComparison.OrdinalIgnoreCase));
                if (idx < 0)
                    throw new TdsError(8145, $"{p.Name} is not a parameter for procedure {procName}.");
                actual[idx] = p;
            }

            foreach (var tvp in tvps) tempTables.Add(LoadTableParameter(tvp));

            // CALL proc(@p0, @_tds_out1, ...): IN values as command parameters, OUT/INOUT through
            // session variables that are read back after the call.
            using var cmd = new MySqlCommand { Connection = db };
            var sets = new List<string>();
            var args = new List<string>();
            var outVars = new Dictionary<int, string>();
            for (int i = 0; i < formal.Count; i++)
            {
                var p = actual[i];
                bool isOut = formal[i].Mode is "OUT" or "INOUT";
                string valueSql = "NULL";
                // A formal parameter that the call did not supply is passed as NULL here. SQL
                // Server raises error 201 when a parameter with no default is missing.
                if (p != null && !(p.Value is DBNull) && (formal[i].Mode != "OUT"))
                {
                    valueSql = "@_tds_in" + i;
                    cmd.Parameters.AddWithValue(valueSql, p.Value);
                }
                if (isOut)
                {
                    string v = "@_tds_out" + i;
                    outVars[i] = v;
                    sets.Add($"{v} = {valueSql}");
                    args.Add(v);
                }
                else args.Add(valueSql);
            }
            var sql = new StringBuilder();
            if (sets.Count > 0) sql.Append("SET ").Append(string.Join(", ", sets)).Append("; ");
            sql.Append("CALL ").Append(Quote(procName)).Append('(').Append(string.Join(", ", args)).Append(')');
            cmd.CommandText = sql.ToString();

            using (var reader = Execute(cmd))
                try { SendResults(reader, Tds.DoneInProc, ref pending, ref count); }
                finally { Finished(); }
            FlushPendingDone(Tds.DoneInProc, ref pending, count, more: true);

            // Output parameters, in the order the client sent them, typed as it declared them.
            var outputs = call.Params.Where(p => p.IsOutput).ToList();
            var outValues = new object[outputs.Count];
            if (outputs.Count > 0)
            {
                var fromDb = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                if (outVars.Count > 0)
                {
                    using var sel = new MySqlCommand("SELECT " + string.Join(", ", outVars.Values), db);
                    using var rd = sel.ExecuteReader();
                    rd.Read();
                    int col = 0;
                    foreach (var (idx, _) in outVars)
                    {
                        fromDb[formal[idx].Name] = rd.IsDBNull(col) ? DBNull.Value
                            : rd.GetFieldType(col) == typeof(decimal) ? rd.GetMySqlDecimal(col).ToString()
                            : rd.GetValue(col);
                        col++;
                    }
                }
                for (int i = 0; i < outputs.Count; i++)
                {
                    var p = outputs[i];
                    object v = fromDb.TryGetValue(p.Key, out var dv) ? dv : p.Value is List<object[]> ? DBNull.Value : p.Value;
                    outValues[i] = p.Type.ForReply().Normalize(v, truncate: true);
                }
            }
            // The return status is always 0 here. SQL Server sends the value of the procedure's
            // RETURN statement.
            output.Byte(Tds.ReturnStatus); output.Int(0);
            for (int i = 0; i < outputs.Count; i++)
            {
                var p = outputs[i];
                var t = p.Type.ForReply();
                output.Byte(Tds.ReturnValue);
                output.UShort((ushort)call.Params.IndexOf(p));
                output.BVarChar(p.Name);
                output.Byte(0x01);
                output.UInt(0);
                output.UShort(0x0001);
                t.Write(output);
                t.WriteValue(output, outValues[i]);
            }
            output.DoneToken(Tds.DoneProc, more, 0xE0, 0);
        }
        catch (Exception ex) when (ex is not IOException)
        {
            FlushPendingDone(Tds.DoneInProc, ref pending, count, more: true);
            if (ex is TdsError te)
            {
                output.ErrorToken(Tds.Error, te.Number, 1, 16, te.Message, procName, 1);
                output.DoneToken(Tds.DoneProc, (ushort)(Tds.DoneError | more), 0xE0, 0);
            }
            else SendError(ex, procName, Tds.DoneProc, more);
        }
        finally
        {
            foreach (var t in tempTables)
            {
                try { new MySqlCommand("DROP TEMPORARY TABLE IF EXISTS " + Quote(t), db).ExecuteNonQuery(); }
                catch (Exception ex) { Log($"cannot drop temporary table {t}: {ex.Message}"); }
            }
        }
    }

    sealed class TdsError : Exception
    {
        public readonly int Number;
        public TdsError(int number, string message) : base(message) => Number = number;
    }

    /// <summary>
    /// A table-valued parameter becomes a session temporary table named after the parameter,
    /// created LIKE the permanent table of that name (which stands for the SQL Server table
    /// type), filled with the rows by column position. Returns the table name.
    /// </summary>
    string LoadTableParameter(RpcParam p)
    {
        string key = p.Key;
        string table = null;
        var columns = new List<string>();
        using (var cmd = new MySqlCommand(
            "SELECT TABLE_NAME, COLUMN_NAME FROM information_schema.COLUMNS " +
            "WHERE TABLE_SCHEMA = @db AND LOWER(TABLE_NAME) = LOWER(@name) " +
            "ORDER BY TABLE_NAME = @name DESC, TABLE_NAME, ORDINAL_POSITION", db))
        {
            cmd.Parameters.AddWithValue("@db", db.Database ?? "");
            cmd.Parameters.AddWithValue("@name", key);
            using var rd = cmd.ExecuteReader();
            while (rd.Read())
            {
                if (table != null && rd.GetString(0) != table) break;
                table = rd.GetString(0);
                columns.Add(rd.GetString(1));
            }
        }
        if (table == null)
            throw new TdsError(2715, $"Table-valued parameter {p.Name}: no table named '{key}' defines its columns in this database.");
        var rows = (List<object[]>)p.Value;
        int n = p.Type.TvpColumns.Count;
        if (n > columns.Count)
            throw new TdsError(8144, $"Table-valued parameter {p.Name} has {n} columns but table '{table}' has {columns.Count}.");

        // MariaDB refuses "CREATE TEMPORARY TABLE x LIKE x", so the copy is made under another
        // name and renamed; from then on it hides the permanent table in this session.
        string q = Quote(table);
        using (var cmd = new MySqlCommand(
            $"DROP TEMPORARY TABLE IF EXISTS {q}; DROP TEMPORARY TABLE IF EXISTS `#tds_tvp`; " +
            $"CREATE TEMPORARY TABLE `#tds_tvp` LIKE {q}; ALTER TABLE `#tds_tvp` RENAME TO {q}", db))
            cmd.ExecuteNonQuery();

        if (rows.Count == 0 || n == 0) return table;
        string colList = string.Join(", ", columns.Take(n).Select(Quote));
        int perInsert = Math.Max(1, 1000 / n);
        for (int start = 0; start < rows.Count; start += perInsert)
        {
            using var cmd = new MySqlCommand { Connection = db };
            var tuples = new List<string>();
            for (int r = start; r < Math.Min(rows.Count, start + perInsert); r++)
            {
                var names = new string[n];
                for (int c = 0; c < n; c++)
                {
                    names[c] = $"@_r{r - start}c{c}";
                    cmd.Parameters.AddWithValue(names[c], rows[r][c]);
                }
                tuples.Add("(" + string.Join(", ", names) + ")");
            }
            cmd.CommandText = $"INSERT INTO {q} ({colList}) VALUES {string.Join(", ", tuples)}";
            cmd.ExecuteNonQuery();
        }
        return table;
    }

    /// <summary>sp_executesql: the statement goes to MariaDB as written, its @name parameters
    /// bound by MySqlConnector.</summary>
    void ExecuteSql(RpcCall call, ushort more)
    {
        bool pending = false;
        long count = 0;
        try
        {
            if (call.Params.Count == 0 || call.Params[0].Value is not string stmt)
                throw new TdsError(214, "Procedure expects parameter '@statement' of type 'ntext/nchar/nvarchar'.");
            using var cmd = new MySqlCommand(stmt, db);
            // The second parameter, the declaration list, is skipped without being read, so each
            // value keeps the type the client sent. SQL Server parses that list and converts each
            // value to its declared type. The statement itself runs as MariaDB SQL, not T-SQL.
            foreach (var p in call.Params.Skip(2))
                cmd.Parameters.AddWithValue(p.Name.StartsWith('@') ? p.Name : "@" + p.Name, p.Value);
            using (var reader = Execute(cmd))
                try { SendResults(reader, Tds.DoneInProc, ref pending, ref count); }
                finally { Finished(); }
            FlushPendingDone(Tds.DoneInProc, ref pending, count, more: true);
            output.Byte(Tds.ReturnStatus); output.Int(0);
            output.DoneToken(Tds.DoneProc, more, 0xE0, 0);
        }
        catch (Exception ex) when (ex is not IOException)
        {
            FlushPendingDone(Tds.DoneInProc, ref pending, count, more: true);
            if (ex is TdsError te)
            {
                output.ErrorToken(Tds.Error, te.Number, 1, 16, te.Message, "sp_executesql", 1);
                output.DoneToken(Tds.DoneProc, (ushort)(Tds.DoneError | more), 0xE0, 0);
            }
            else SendError(ex, "", Tds.DoneProc, more);
        }
    }
}
