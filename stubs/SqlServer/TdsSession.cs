// Part of the SQL Server stand-in: one client connection, spoken in TDS 7.4, with its own MariaDB
// connection behind it.
using System.Buffers.Binary;
using System.Globalization;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using MySqlConnector;

namespace SqlServer;

public class TdsSession
{
    const byte SqlBatch = 1, Rpc = 3, Attention = 6, TransactionManager = 14, Login7 = 16, PreLogin = 18;
    const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
    const ushort More = 0x1, Failed = 0x2, Counted = 0x10, Attended = 0x20;
    static long transactions;

    readonly TcpClient client;
    readonly NetworkStream stream;
    int packetSize = 4096;
    MySqlConnection db;
    MySqlTransaction transaction;
    long transactionId;

    public TdsSession(TcpClient client)
    {
        this.client = client;
        stream = client.GetStream();
    }

    public void Run()
    {
        try
        {
            byte[] payload;
            while ((payload = ReadMessage(out byte type)) != null)
            {
                var reply = new TdsWriter();
                switch (type)
                {
                    case PreLogin: PreLoginReply(reply); break;
                    case Login7: Login(payload, reply); break;
                    case SqlBatch: Execute(Encoding.Unicode.GetString(payload[Headers(payload)..]), new(), reply, false); break;
                    case Rpc: Call(payload, reply); break;
                    case TransactionManager: Transaction(payload, reply); break;
                    case Attention: reply.Done(Done, Attended, 0, 0); break;
                    default: reply.Error($"Message type {type} is not supported"); reply.Done(Done, Failed, 0, 0); break;
                }
                Send(reply.ToArray());
                if (type == Login7) packetSize = Math.Max(512, BinaryPrimitives.ReadInt32LittleEndian(payload.AsSpan(8)));
            }
        }
        catch (Exception e) when (e is IOException or SocketException)
        {
        }
        catch (Exception e)
        {
            Console.Error.WriteLine(e);
        }
        finally
        {
            db?.Dispose();
            client.Dispose();
        }
    }

    /// <summary>Reads the packets of one message; null when the client has gone.</summary>
    byte[] ReadMessage(out byte type)
    {
        var message = new MemoryStream();
        var header = new byte[8];
        type = 0;
        do
        {
            if (!ReadFully(header)) return null;
            type = header[0];
            var body = new byte[BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2)) - 8];
            if (!ReadFully(body)) return null;
            message.Write(body);
        } while ((header[1] & 0x01) == 0);
        return message.ToArray();
    }

    bool ReadFully(byte[] buffer)
    {
        for (int read = 0, n; read < buffer.Length; read += n)
            if ((n = stream.Read(buffer, read, buffer.Length - read)) == 0) return false;
        return true;
    }

    void Send(byte[] message)
    {
        int chunk = packetSize - 8;
        byte id = 1;
        for (int offset = 0; offset == 0 || offset < message.Length; offset += chunk)
        {
            int length = Math.Min(chunk, message.Length - offset);
            var packet = new byte[length + 8];
            packet[0] = 4;
            packet[1] = (byte)(offset + length >= message.Length ? 1 : 0);
            BinaryPrimitives.WriteUInt16BigEndian(packet.AsSpan(2), (ushort)packet.Length);
            packet[6] = id++;
            Array.Copy(message, offset, packet, 8, length);
            stream.Write(packet);
        }
    }

    static int Headers(byte[] payload) => BinaryPrimitives.ReadInt32LittleEndian(payload);

    static void PreLoginReply(TdsWriter reply)
    {
        // VERSION 10.50.1600, ENCRYPTION not supported, INSTOPT, THREADID, MARS off.
        var options = new (byte token, byte[] data)[]
        {
            (0, new byte[] { 10, 50, 0x06, 0x40, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }),
            (3, Array.Empty<byte>()), (4, new byte[] { 0 }),
        };
        int offset = options.Length * 5 + 1;
        foreach (var (token, data) in options)
        {
            reply.Byte(token);
            reply.Bytes(new[] { (byte)(offset >> 8), (byte)offset, (byte)0, (byte)data.Length });
            offset += data.Length;
        }
        reply.Byte(0xFF);
        foreach (var option in options) reply.Bytes(option.data);
    }

    /// <summary>
    /// Only the database name is read from LOGIN7; the user name and password are never checked,
    /// unlike SQL Server, which authenticates the login before acknowledging it.
    /// </summary>
    void Login(byte[] p, TdsWriter reply)
    {
        string database = Encoding.Unicode.GetString(p, U16(p, 68), U16(p, 70) * 2);
        var settings = new MySqlConnectionStringBuilder(Program.MariaDb);
        if (database.Length > 0) settings.Database = database;
        try
        {
            db = new MySqlConnection(settings.ConnectionString);
            db.Open();
            Program.Prepare(db);
        }
        catch (MySqlException e)
        {
            reply.Error("Login failed: " + e.Message, 18456, 14);
            reply.Done(Done, Failed, 0, 0);
            return;
        }
        reply.EnvChange(1, TdsWriter.BVarChar(settings.Database), TdsWriter.BVarChar("master"));
        reply.EnvChange(7, new byte[] { 5 }.Concat(TdsWriter.Collation).ToArray(), new byte[] { 0 });
        int size = Math.Max(512, BinaryPrimitives.ReadInt32LittleEndian(p.AsSpan(8)));
        reply.EnvChange(4, TdsWriter.BVarChar(size.ToString()), TdsWriter.BVarChar(packetSize.ToString()));
        var ack = new TdsWriter();
        ack.Byte(1);
        ack.Bytes(new byte[] { 0x74, 0, 0, 4 });
        ack.Bytes(TdsWriter.BVarChar("Microsoft SQL Server"));
        ack.Bytes(new byte[] { 10, 50, 0x06, 0x40 });
        reply.Token(0xAD, ack.ToArray());
        reply.Done(Done, 0, 0, 0);
    }

    /// <summary>Runs sp_executesql: the statement, its declarations, then the named values.</summary>
    void Call(byte[] p, TdsWriter reply)
    {
        int pos = Headers(p);
        int nameLength = U16(p, pos);
        pos += 2;
        string procedure = nameLength == 0xFFFF ? (U16(p, pos) == 10 ? "sp_executesql" : "#" + U16(p, pos)) : Encoding.Unicode.GetString(p, pos, nameLength * 2);
        pos += (nameLength == 0xFFFF ? 2 : nameLength * 2) + 2;
        var values = new List<(string name, object value)>();
        while (pos < p.Length && p[pos] != 0xFF && p[pos] != 0x80)
        {
            string name = Encoding.Unicode.GetString(p, pos + 1, p[pos] * 2);
            pos += 1 + p[pos] * 2 + 1;
            values.Add((name, Value(p, ref pos)));
        }
        // Only sp_executesql is run; any other procedure, including SQL Server's built-in ones,
        // gets error 2812 here.
        if (!procedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            reply.Error($"Could not find stored procedure '{procedure}'.", 2812);
            reply.Done(DoneProc, Failed, 0, 0);
            return;
        }
        // The declaration string in the second value is skipped, so each parameter reaches MariaDB
        // with the type read from the RPC rather than being converted to its declared type as SQL
        // Server does.
        Execute((string)values[0].value, values.Skip(2).ToList(), reply, true);
    }

    void Transaction(byte[] p, TdsWriter reply)
    {
        var id = BitConverter.GetBytes(transactionId);
        // Only begin, commit and rollback are handled; any other transaction request is answered
        // with a bare DONE and changes nothing, unlike SQL Server, which also supports save
        // points.
        switch (U16(p, Headers(p)))
        {
            case 5:
                transaction = db.BeginTransaction();
                transactionId = Interlocked.Increment(ref transactions);
                reply.EnvChange(8, new byte[] { 8 }.Concat(BitConverter.GetBytes(transactionId)).ToArray(), new byte[] { 0 });
                break;
            case 7:
                transaction?.Commit();
                transaction = null;
                reply.EnvChange(9, new byte[] { 0 }, new byte[] { 8 }.Concat(id).ToArray());
                break;
            case 8:
                transaction?.Rollback();
                transaction = null;
                reply.EnvChange(10, new byte[] { 0 }, new byte[] { 8 }.Concat(id).ToArray());
                break;
        }
        reply.Done(Done, 0, 0, 0);
    }

    /// <summary>Runs each statement of a batch in MariaDB; the first error ends the batch.</summary>
    void Execute(string sql, List<(string name, object value)> parameters, TdsWriter reply, bool procedure)
    {
        bool failed = false;
        var statements = TSql.Translate(sql);
        for (int k = 0; k < statements.Count && !failed; k++)
        {
            bool last = k == statements.Count - 1;
            ushort command = (ushort)(statements[k].Split(' ', '\r', '\n')[0].ToUpperInvariant() switch
            {
                "SELECT" => 0xC1, "INSERT" => 0xC3, "DELETE" => 0xC4, "UPDATE" => 0xC5, _ => 0,
            });
            try
            {
                using var cmd = new MySqlCommand(statements[k], db, transaction);
                foreach (var (name, value) in parameters) cmd.Parameters.AddWithValue(name, value);
                using var reader = cmd.ExecuteReader();
                long count = reader.FieldCount > 0 ? reply.Rows(reader) : reader.RecordsAffected;
                reply.Done(procedure ? DoneInProc : Done, (ushort)(Counted | (last && !procedure ? 0 : More)), command, count);
            }
            catch (MySqlException e)
            {
                // Errors carry MariaDB's message and 50000 plus MariaDB's number, not SQL Server's
                // own error numbers.
                reply.Error(e.Message, 50000 + e.Number);
                reply.Done(procedure ? DoneInProc : Done, (ushort)(Failed | (procedure ? More : 0)), command, 0);
                failed = true;
            }
        }
        if (procedure)
        {
            reply.Token(0x79, BitConverter.GetBytes(failed ? -6 : 0), false);
            reply.Done(DoneProc, failed ? Failed : (ushort)0, 0, 0);
        }
    }

    static int U16(byte[] p, int pos) => BinaryPrimitives.ReadUInt16LittleEndian(p.AsSpan(pos));

    /// <summary>Reads one RPC parameter: its TYPE_INFO, then its value.</summary>
    static object Value(byte[] p, ref int pos)
    {
        byte type = p[pos++];
        int start = pos;
        switch (type)
        {
            case 0x30: pos += 1; return p[start];
            case 0x32: pos += 1; return p[start] != 0;
            case 0x34: pos += 2; return BinaryPrimitives.ReadInt16LittleEndian(p.AsSpan(start));
            case 0x38: pos += 4; return BinaryPrimitives.ReadInt32LittleEndian(p.AsSpan(start));
            case 0x7F: pos += 8; return BinaryPrimitives.ReadInt64LittleEndian(p.AsSpan(start));
            case 0x3E: pos += 8; return BitConverter.ToDouble(p, start);
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6A: case 0x6C:
            {
                pos++;
                byte scale = 0;
                if (type == 0x6A || type == 0x6C) { scale = p[pos + 1]; pos += 2; }
                int length = p[pos++];
                var v = p.AsSpan(pos, length);
                pos += length;
                if (length == 0) return DBNull.Value;
                return type switch
                {
                    0x26 => length switch
                    {
                        1 => v[0], 2 => BinaryPrimitives.ReadInt16LittleEndian(v),
                        4 => BinaryPrimitives.ReadInt32LittleEndian(v), _ => BinaryPrimitives.ReadInt64LittleEndian(v),
                    },
                    0x68 => v[0] != 0,
                    0x6D => length == 4 ? BitConverter.ToSingle(v) : BitConverter.ToDouble(v),
                    0x6E => (length == 4 ? BinaryPrimitives.ReadInt32LittleEndian(v)
                        : (long)BinaryPrimitives.ReadInt32LittleEndian(v) << 32 | BinaryPrimitives.ReadUInt32LittleEndian(v.Slice(4))) / 10000m,
                    _ => (v[0] == 1 ? 1 : -1) * (decimal)new BigInteger(v.Slice(1), true) / (decimal)BigInteger.Pow(10, scale),
                };
            }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
            {
                int max = U16(p, pos);
                pos += type == 0xA5 || type == 0xAD ? 2 : 7;
                byte[] data;
                if (max == 0xFFFF)
                {
                    ulong total = BinaryPrimitives.ReadUInt64LittleEndian(p.AsSpan(pos));
                    pos += 8;
                    if (total == ulong.MaxValue) return DBNull.Value;
                    var chunks = new MemoryStream();
                    for (int n; (n = BinaryPrimitives.ReadInt32LittleEndian(p.AsSpan(pos))) != 0; pos += n)
                        chunks.Write(p, pos += 4, n);
                    pos += 4;
                    data = chunks.ToArray();
                }
                else
                {
                    int length = U16(p, pos);
                    pos += 2;
                    if (length == 0xFFFF) return DBNull.Value;
                    data = p.AsSpan(pos, length).ToArray();
                    pos += length;
                }
                return Text(type, data);
            }
            case 0x63: case 0x23: case 0x22:
            {
                pos += type == 0x22 ? 4 : 9;
                int length = BinaryPrimitives.ReadInt32LittleEndian(p.AsSpan(pos));
                pos += 4;
                if (length == -1) return DBNull.Value;
                pos += length;
                return Text(type, p.AsSpan(pos - length, length).ToArray());
            }
            default:
                // A parameter of an unlisted type ends the whole connection through Run's general
                // catch, whereas SQL Server accepts every TDS data type.
                throw new NotSupportedException($"Parameter type 0x{type:X2} is not supported");
        }
    }

    static object Text(byte type, byte[] data) => type switch
    {
        0xE7 or 0xEF or 0x63 => Encoding.Unicode.GetString(data),
        0xA7 or 0xAF or 0x23 => Encoding.Latin1.GetString(data),
        _ => data,
    };
}

/// <summary>Builds the tokens of one reply message.</summary>
public class TdsWriter
{
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    readonly MemoryStream buffer = new();

    public byte[] ToArray() => buffer.ToArray();
    public void Byte(byte b) => buffer.WriteByte(b);
    public void Bytes(byte[] b) => buffer.Write(b);
    void UShort(int v) => Bytes(BitConverter.GetBytes((ushort)v));
    void Int(int v) => Bytes(BitConverter.GetBytes(v));

    public static byte[] BVarChar(string s) => new[] { (byte)s.Length }.Concat(Encoding.Unicode.GetBytes(s)).ToArray();

    /// <summary>A token whose body is led by its length, as a USHORT unless said otherwise.</summary>
    public void Token(byte token, byte[] body, bool withLength = true)
    {
        Byte(token);
        if (withLength) UShort(body.Length);
        Bytes(body);
    }

    public void EnvChange(byte type, byte[] newValue, byte[] oldValue) =>
        Token(0xE3, new[] { type }.Concat(newValue).Concat(oldValue).ToArray());

    public void Done(byte token, ushort status, ushort command, long count)
    {
        Byte(token);
        UShort(status);
        UShort(command);
        Bytes(BitConverter.GetBytes(count));
    }

    public void Error(string message, int number = 50000, byte severity = 16)
    {
        var body = new TdsWriter();
        body.Int(number);
        body.Byte(1);
        body.Byte(severity);
        body.UShort(message.Length);
        body.Bytes(Encoding.Unicode.GetBytes(message));
        body.Bytes(BVarChar("QLC"));
        body.Byte(0);
        body.Int(1);
        Token(0xAA, body.ToArray());
    }

    enum Kind { Bit, Int, Float, Money, Text }

    static Kind KindOf(Type t) =>
        t == typeof(bool) ? Kind.Bit
        : t == typeof(double) || t == typeof(float) ? Kind.Float
        : t == typeof(decimal) ? Kind.Money
        : t.IsPrimitive && t != typeof(char) ? Kind.Int
        : Kind.Text;

    /// <summary>Writes COLMETADATA and a ROW a row; returns the number of rows.</summary>
    public long Rows(MySqlDataReader reader)
    {
        var kinds = Enumerable.Range(0, reader.FieldCount).Select(i => KindOf(reader.GetFieldType(i))).ToArray();
        Byte(0x81);
        UShort(kinds.Length);
        for (int i = 0; i < kinds.Length; i++)
        {
            Int(0);
            UShort(0x0001);
            switch (kinds[i])
            {
                case Kind.Bit: Bytes(new byte[] { 0x68, 1 }); break;
                // Every integer column is described as a 4-byte INTN, unlike SQL Server, which
                // gives tinyint 1 byte, smallint 2 and bigint 8.
                case Kind.Int: Bytes(new byte[] { 0x26, 4 }); break;
                case Kind.Float: Bytes(new byte[] { 0x6D, 8 }); break;
                case Kind.Money: Bytes(new byte[] { 0x6E, 8 }); break;
                // Text and every other unlisted type, dates included, is sent as NVARCHAR(8000)
                // with the one fixed collation, unlike SQL Server, which sends each column's own
                // type.
                default: Byte(0xE7); UShort(8000); Bytes(Collation); break;
            }
            Bytes(BVarChar(reader.GetName(i)));
        }
        long rows = 0;
        for (; reader.Read(); rows++)
        {
            Byte(0xD1);
            for (int i = 0; i < kinds.Length; i++)
            {
                object v = reader.GetValue(i);
                if (v is DBNull)
                {
                    if (kinds[i] == Kind.Text) UShort(0xFFFF); else Byte(0);
                    continue;
                }
                switch (kinds[i])
                {
                    case Kind.Bit: Byte(1); Byte((bool)v ? (byte)1 : (byte)0); break;
                    case Kind.Int: Byte(4); Int(Convert.ToInt32(v)); break;
                    case Kind.Float: Byte(8); Bytes(BitConverter.GetBytes(Convert.ToDouble(v))); break;
                    case Kind.Money:
                        long money = (long)decimal.Round((decimal)v * 10000m);
                        Byte(8); Int((int)(money >> 32)); Int((int)money);
                        break;
                    default:
                        var text = Encoding.Unicode.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                        UShort(text.Length); Bytes(text);
                        break;
                }
            }
        }
        return rows;
    }
}
