// Stand-in for Microsoft SQL Server, which can't be had here. It listens on 127.0.0.1 at the
// port it is given and speaks as much of the TDS 7.4 protocol as System.Data.SqlClient uses:
// pre-login without encryption, login (any login is accepted), SQL batches, RPC calls of stored
// procedures, sp_executesql and the parameter discovery behind SqlCommandBuilder.DeriveParameters.
// Everything it answers comes from PostgreSQL: T-SQL text gets a few general dialect rewrites,
// and a stored procedure call becomes a call of the PostgreSQL function of the same name.
//
// Usage: dotnet SqlServer.dll <port> <Npgsql connection string>
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn;

public static class Program
{
    // The T-SQL built-ins used by the program's SQL, as PostgreSQL functions and an operator.
    private const string BuiltIns = @"
CREATE OR REPLACE FUNCTION public.""isnull""(anyelement, anyelement) RETURNS anyelement LANGUAGE sql IMMUTABLE AS 'SELECT COALESCE($1, $2)';
CREATE OR REPLACE FUNCTION public.datalength(bytea) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT octet_length($1)';
CREATE OR REPLACE FUNCTION public.datalength(text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT octet_length($1)';
CREATE OR REPLACE FUNCTION public.replicate(text, integer) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT repeat($1, $2)';
CREATE OR REPLACE FUNCTION public.getdate() RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT localtimestamp';
CREATE OR REPLACE FUNCTION public.tsql_concat(text, text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT $1 || $2';
DO $$ BEGIN
  CREATE OPERATOR public.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = public.tsql_concat);
EXCEPTION WHEN duplicate_function THEN NULL;
END $$;";

    public static void Main(string[] args)
    {
        int port = int.Parse(args[0]);
        string pgConnectionString = args[1];
        using (var pg = new NpgsqlConnection(pgConnectionString))
        {
            pg.Open();
            new NpgsqlCommand(BuiltIns, pg).ExecuteNonQuery();
        }
        // Only the loopback address is bound, so unlike SQL Server this accepts no connections
        // from other machines.
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => new Session(client, pgConnectionString).Run()) { IsBackground = true }.Start();
        }
    }
}

/// <summary>One client connection, with its own PostgreSQL connection.</summary>
internal sealed class Session
{
    private const byte Tabular = 0x04;
    // SQL_Latin1_General_CP1_CI_AS: SqlClient needs a default collation to send VarChar values.
    internal static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    private readonly TcpClient client;
    private readonly NetworkStream stream;
    private readonly string pgConnectionString;
    private NpgsqlConnection pg;
    private int packetSize = 4096;

    public Session(TcpClient client, string pgConnectionString)
    {
        this.client = client;
        this.stream = client.GetStream();
        this.pgConnectionString = pgConnectionString;
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                (byte type, byte[] message) = ReadMessage();
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: Login(message); break;
                    case 0x01: Batch(message); break;
                    case 0x03: Rpc(message); break;
                    // Attention is answered only after the message in progress has been fully
                    // handled, because this loop reads between messages. A running statement is
                    // therefore not cancelled, as SQL Server would cancel it.
                    case 0x06: Send(Done(0xFD, 0x20, 0, 0)); break;
                    default: Send(Error("Unsupported TDS message type " + type, Done(0xFD, 0x02, 0, 0))); break;
                }
            }
        }
        catch (EndOfStreamException)
        {
        }
        catch (IOException)
        {
        }
        finally
        {
            pg?.Dispose();
            client.Dispose();
        }
    }

    private (byte, byte[]) ReadMessage()
    {
        var message = new MemoryStream();
        byte type;
        byte status;
        do
        {
            byte[] header = ReadExactly(8);
            type = header[0];
            status = header[1];
            int length = (header[2] << 8) | header[3];
            message.Write(ReadExactly(length - 8));
        }
        while ((status & 0x01) == 0);
        return (type, message.ToArray());
    }

    private byte[] ReadExactly(int count)
    {
        byte[] buffer = new byte[count];
        stream.ReadExactly(buffer, 0, count);
        return buffer;
    }

    private void Send(byte[] payload)
    {
        int chunk = packetSize - 8;
        int offset = 0;
        byte packetId = 1;
        do
        {
            int length = Math.Min(chunk, payload.Length - offset);
            bool last = offset + length >= payload.Length;
            byte[] packet = new byte[length + 8];
            packet[0] = Tabular;
            packet[1] = (byte)(last ? 0x01 : 0x00);
            packet[2] = (byte)((length + 8) >> 8);
            packet[3] = (byte)(length + 8);
            packet[6] = packetId++;
            Buffer.BlockCopy(payload, offset, packet, 8, length);
            stream.Write(packet, 0, packet.Length);
            offset += length;
        }
        while (offset < payload.Length);
        stream.Flush();
    }

    private void PreLogin()
    {
        // Options: VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS; then the data.
        var w = new TdsWriter();
        byte[][] data = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
        int offset = data.Length * 5 + 1;
        for (int i = 0; i < data.Length; i++)
        {
            w.U8((byte)i).U16BE((ushort)offset).U16BE((ushort)data[i].Length);
            offset += data[i].Length;
        }
        w.U8(0xFF);
        foreach (byte[] d in data)
        {
            w.Bytes(d);
        }
        Send(w.ToArray());
    }

    private void Login(byte[] login)
    {
        int requested = BitConverter.ToInt32(login, 8);
        int databaseOffset = BitConverter.ToUInt16(login, 68);
        int databaseLength = BitConverter.ToUInt16(login, 70);
        // The database named at login is only echoed back in the reply. Every query runs in the
        // database of the PostgreSQL connection string, whereas SQL Server would switch to the
        // named one.
        string database = Encoding.Unicode.GetString(login, databaseOffset, databaseLength * 2);
        pg = new NpgsqlConnection(pgConnectionString);
        pg.Open();
        if (requested >= 512 && requested <= 32767)
        {
            packetSize = requested;
        }
        var w = new TdsWriter();
        w.Token(0xE3, t => t.U8(1).BVarChar(database).BVarChar(""));
        w.Token(0xE3, t => t.U8(7).U8((byte)Collation.Length).Bytes(Collation).U8(0));
        w.Token(0xE3, t => t.U8(4).BVarChar(packetSize.ToString()).BVarChar("4096"));
        w.Token(0xAD, t => t.U8(1).Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }).BVarChar("PostgreSQL").Bytes(new byte[] { 15, 0, 0, 0 }));
        w.Bytes(Done(0xFD, 0, 0, 0));
        Send(w.ToArray());
    }

    private void Batch(byte[] message)
    {
        int headers = BitConverter.ToInt32(message, 0);
        string sql = Encoding.Unicode.GetString(message, headers, message.Length - headers);
        Execute(Translate(sql), new List<NpgsqlParameter>(), false);
    }

    private void Rpc(byte[] message)
    {
        var r = new TdsReader(message, BitConverter.ToInt32(message, 0));
        int nameLength = r.U16();
        // Of the procedures a client may name by number, only sp_executesql is recognised. Any
        // other number leaves the name empty, and the call then fails in PostgreSQL.
        string name = nameLength == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "") : r.Unicode(nameLength);
        r.U16();
        var parameters = new List<(string Name, object Value, bool Default)>();
        while (!r.End)
        {
            string parameterName = r.Unicode(r.U8());
            byte status = r.U8();
            object value = r.Value();
            parameters.Add((parameterName.TrimStart('@'), value, (status & 0x02) != 0));
        }
        // The schema and database prefixes are dropped, and Quote lower-cases the rest. For
        // example, dbo.usp_Save and other.usp_Save both call the function usp_save found on the
        // connection's search path.
        string procedure = name.Split('.').Last().Trim('[', ']', '"');
        var values = new List<NpgsqlParameter>();
        string sql;
        if (procedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            sql = Translate((string)parameters[0].Value);
            foreach (var p in parameters.Skip(2))
            {
                values.Add(Parameter(p.Name, p.Value));
            }
        }
        else if (procedure.StartsWith("sp_procedure_params", StringComparison.OrdinalIgnoreCase))
        {
            // Parameter discovery, answered from PostgreSQL's catalog: the function's input
            // arguments in their order, with SqlDbType numbers for their types.
            sql = @"SELECT '@' || a.name AS ""PARAMETER_NAME"", 1::smallint AS ""PARAMETER_TYPE"",
  (CASE format_type(a.typ, NULL) WHEN 'integer' THEN 8 WHEN 'smallint' THEN 16 WHEN 'bigint' THEN 0
    WHEN 'boolean' THEN 2 WHEN 'bytea' THEN 21 WHEN 'date' THEN 31 WHEN 'timestamp without time zone' THEN 4
    WHEN 'numeric' THEN 5 WHEN 'double precision' THEN 6 WHEN 'real' THEN 13 ELSE 12 END)::smallint AS ""MANAGED_DATA_TYPE"",
  0 AS ""CHARACTER_MAXIMUM_LENGTH"", 38::smallint AS ""NUMERIC_PRECISION"", 10::smallint AS ""NUMERIC_SCALE"", 7 AS ""SS_DATETIME_PRECISION""
FROM pg_proc p, LATERAL unnest(p.proargnames[1:p.pronargs], p.proargtypes::oid[]) WITH ORDINALITY AS a(name, typ, ord)
WHERE p.proname = lower(@procedure_name) ORDER BY a.ord";
            // Unlike SQL Server's answer, every argument is reported as an input, with fixed
            // length, precision 38 and scale 10, and no return-value row is sent. So output
            // parameters are never found, and all decimal parameters get the same precision and
            // scale.
            values.Add(Parameter("procedure_name", parameters.First(p => p.Name == "procedure_name").Value));
        }
        else
        {
            // A parameter sent as DEFAULT is left out, so the function's default applies.
            var arguments = new List<string>();
            foreach (var p in parameters.Where(p => !p.Default))
            {
                arguments.Add(Quote(p.Name) + " => @" + p.Name);
                values.Add(Parameter(p.Name, p.Value));
            }
            sql = "SELECT * FROM " + Quote(procedure) + "(" + string.Join(", ", arguments) + ")";
        }
        Execute(sql, values, true);
    }

    private static string Quote(string name)
    {
        return "\"" + name.ToLowerInvariant().Replace("\"", "\"\"") + "\"";
    }

    private static NpgsqlParameter Parameter(string name, object value)
    {
        var parameter = new NpgsqlParameter(name, value ?? DBNull.Value);
        if (value == null || value is string)
        {
            // Left untyped, so PostgreSQL takes the type the function or the statement expects.
            parameter.NpgsqlDbType = NpgsqlDbType.Unknown;
        }
        return parameter;
    }

    /// <summary>The general rewrites from T-SQL to PostgreSQL's dialect.</summary>
    internal static string Translate(string sql)
    {
        sql = Regex.Replace(sql, @"\[([^\]]+)\]", m => Regex.IsMatch(m.Groups[1].Value, @"^\w+$") ? m.Groups[1].Value : "\"" + m.Groups[1].Value + "\"");
        sql = Regex.Replace(sql, @"\bAS\s+'([^']*)'", "AS \"$1\"", RegexOptions.IgnoreCase);
        sql = Regex.Replace(sql, @"\bN?VARCHAR\s*\(\s*max\s*\)", "varchar", RegexOptions.IgnoreCase);
        return sql;
    }

    private void Execute(string sql, List<NpgsqlParameter> parameters, bool procedure)
    {
        var w = new TdsWriter();
        byte doneToken = procedure ? (byte)0xFF : (byte)0xFD;
        // Each batch or call runs in one PostgreSQL transaction that is rolled back on any
        // PostgreSQL error. A failing statement therefore also undoes the earlier statements of
        // its batch, and their results are not sent, unlike SQL Server without an explicit
        // transaction.
        using (NpgsqlTransaction transaction = pg.BeginTransaction())
        {
            List<Result> results;
            try
            {
                var command = new NpgsqlCommand(sql, pg, transaction);
                command.Parameters.AddRange(parameters.ToArray());
                results = Run(command, transaction);
                transaction.Commit();
            }
            catch (NpgsqlException ex)
            {
                transaction.Rollback();
                Send(Error(ex.Message, Done(procedure ? (byte)0xFE : (byte)0xFD, 0x02, 0, 0)));
                return;
            }
            for (int i = 0; i < results.Count; i++)
            {
                ushort more = (ushort)(procedure || i < results.Count - 1 ? 0x01 : 0x00);
                if (results[i].Names == null)
                {
                    w.Bytes(Done(doneToken, (ushort)(0x10 | more), 0xC3, results[i].Affected));
                    continue;
                }
                results[i].Write(w);
                w.Bytes(Done(doneToken, (ushort)(0x10 | more), 0xC1, results[i].Rows.Count));
            }
        }
        if (procedure)
        {
            // The return status is always sent as 0, and no output parameter values follow,
            // whatever the function did. SQL Server sends the procedure's own return value and
            // output parameters.
            w.U8(0x79).U32(0);
            w.Bytes(Done(0xFE, 0, 0xE0, 0));
        }
        else if (w.Length == 0)
        {
            w.Bytes(Done(0xFD, 0, 0, 0));
        }
        Send(w.ToArray());
    }

    /// <summary>
    /// Runs the command and reads every result. A function that returns refcursors hands over
    /// one result set per cursor; a void result is no result set.
    /// </summary>
    private List<Result> Run(NpgsqlCommand command, NpgsqlTransaction transaction)
    {
        var results = new List<Result>();
        var cursors = new List<string>();
        using (NpgsqlDataReader reader = command.ExecuteReader())
        {
            int affected = 0;
            do
            {
                if (reader.FieldCount == 0)
                {
                    results.Add(new Result { Affected = Math.Max(0, reader.RecordsAffected - affected) });
                    affected = Math.Max(affected, reader.RecordsAffected);
                    continue;
                }
                string firstType = reader.GetDataTypeName(0);
                if (reader.FieldCount == 1 && (firstType == "void" || firstType == "refcursor"))
                {
                    while (reader.Read())
                    {
                        if (firstType == "refcursor" && !reader.IsDBNull(0))
                        {
                            cursors.Add(reader.GetString(0));
                        }
                    }
                    continue;
                }
                results.Add(Result.Read(reader));
            }
            while (reader.NextResult());
        }
        foreach (string cursor in cursors)
        {
            results.AddRange(Run(new NpgsqlCommand("FETCH ALL FROM \"" + cursor.Replace("\"", "\"\"") + "\"", pg, transaction), transaction));
        }
        return results;
    }

    private static byte[] Done(byte token, ushort status, ushort command, long count)
    {
        return new TdsWriter().U8(token).U16(status).U16(command).U64((ulong)count).ToArray();
    }

    private static byte[] Error(string text, byte[] done)
    {
        var w = new TdsWriter();
        // Every error carries the same fixed number, state and severity, plus PostgreSQL's message
        // text. SQL Server sends the number and severity of the error that actually occurred.
        w.Token(0xAA, t => t.U32(50000).U8(1).U8(16).USVarChar(text).BVarChar("PostgreSQL").BVarChar("").U32(1));
        w.Bytes(done);
        return w.ToArray();
    }
}

/// <summary>One result set read from PostgreSQL, or a row count where there were no columns.</summary>
internal sealed class Result
{
    public string[] Names;
    public string[] Types;
    public byte[] Scales;
    public List<object[]> Rows = new List<object[]>();
    public long Affected;

    public static Result Read(NpgsqlDataReader reader)
    {
        var result = new Result { Names = new string[reader.FieldCount], Types = new string[reader.FieldCount], Scales = new byte[reader.FieldCount] };
        for (int i = 0; i < reader.FieldCount; i++)
        {
            result.Names[i] = reader.GetName(i);
            result.Types[i] = reader.GetDataTypeName(i);
        }
        while (reader.Read())
        {
            object[] row = new object[reader.FieldCount];
            for (int i = 0; i < row.Length; i++)
            {
                row[i] = reader.IsDBNull(i) ? null : Convert(reader, i, result.Types[i]);
                if (row[i] is decimal d)
                {
                    result.Scales[i] = Math.Max(result.Scales[i], (byte)((decimal.GetBits(d)[3] >> 16) & 0xFF));
                }
            }
            result.Rows.Add(row);
        }
        return result;
    }

    private static object Convert(NpgsqlDataReader reader, int i, string type)
    {
        switch (Kind(type))
        {
            case 'i': return reader.GetValue(i);
            case 'b': return reader.GetBoolean(i);
            case 'f': return System.Convert.ToDouble(reader.GetValue(i));
            case 'n': return reader.GetDecimal(i);
            case 'd':
            case 't': return reader.GetDateTime(i);
            case 'x': return reader.GetFieldValue<byte[]>(i);
            // Any PostgreSQL type not listed in Kind, such as uuid or time, reaches the client as
            // invariant-culture text rather than as a matching SQL Server type.
            default: return System.Convert.ToString(reader.GetValue(i), System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    private static char Kind(string type)
    {
        switch (type)
        {
            case "smallint": case "integer": case "bigint": return 'i';
            case "boolean": return 'b';
            case "real": case "double precision": return 'f';
            case "numeric": return 'n';
            case "date": return 'd';
            case "timestamp without time zone": case "timestamp with time zone": return 't';
            case "bytea": return 'x';
            default: return 's';
        }
    }

    private static int IntSize(string type)
    {
        return type == "smallint" ? 2 : type == "integer" ? 4 : 8;
    }

    public void Write(TdsWriter w)
    {
        w.U8(0x81).U16((ushort)Names.Length);
        for (int i = 0; i < Names.Length; i++)
        {
            // Every column is declared nullable, all text goes out as nvarchar(max), and every
            // numeric goes out with precision 38, whatever size the PostgreSQL column has. SQL
            // Server describes each column with its declared type and size.
            w.U32(0).U16(0x0001);
            switch (Kind(Types[i]))
            {
                case 'i': w.U8(0x26).U8((byte)IntSize(Types[i])); break;
                case 'b': w.U8(0x68).U8(1); break;
                case 'f': w.U8(0x6D).U8(8); break;
                case 'n': w.U8(0x6A).U8(17).U8(38).U8(Scales[i]); break;
                case 'd': w.U8(0x28); break;
                case 't': w.U8(0x2A).U8(7); break;
                case 'x': w.U8(0xA5).U16(0xFFFF); break;
                default: w.U8(0xE7).U16(0xFFFF).Bytes(Session.Collation); break;
            }
            w.BVarChar(Names[i]);
        }
        foreach (object[] row in Rows)
        {
            w.U8(0xD1);
            for (int i = 0; i < row.Length; i++)
            {
                WriteValue(w, Kind(Types[i]), IntSize(Types[i]), Scales[i], row[i]);
            }
        }
    }

    private static void WriteValue(TdsWriter w, char kind, int intSize, byte scale, object value)
    {
        if (value == null)
        {
            if (kind == 'x' || kind == 's')
            {
                w.U64(ulong.MaxValue);
            }
            else
            {
                w.U8(0);
            }
            return;
        }
        switch (kind)
        {
            case 'i':
                long number = System.Convert.ToInt64(value);
                w.U8((byte)intSize).Bytes(BitConverter.GetBytes(number).Take(intSize).ToArray());
                break;
            case 'b':
                w.U8(1).U8((byte)((bool)value ? 1 : 0));
                break;
            case 'f':
                w.U8(8).Bytes(BitConverter.GetBytes((double)value));
                break;
            case 'n':
                decimal d = (decimal)value;
                decimal unscaled = decimal.Truncate(Math.Abs(d) * (decimal)Math.Pow(10, scale));
                int[] bits = decimal.GetBits(unscaled);
                w.U8(17).U8((byte)(d < 0 ? 0 : 1)).U32((uint)bits[0]).U32((uint)bits[1]).U32((uint)bits[2]).U32(0);
                break;
            case 'd':
                w.U8(3).Days((DateTime)value);
                break;
            case 't':
                DateTime time = (DateTime)value;
                w.U8(8).Bytes(BitConverter.GetBytes(time.TimeOfDay.Ticks).Take(5).ToArray()).Days(time);
                break;
            case 'x':
                w.Plp((byte[])value);
                break;
            default:
                w.Plp(Encoding.Unicode.GetBytes((string)value));
                break;
        }
    }
}

internal sealed class TdsWriter
{
    private readonly MemoryStream buffer = new MemoryStream();

    public long Length => buffer.Length;

    public TdsWriter U8(byte value) { buffer.WriteByte(value); return this; }

    public TdsWriter U16(ushort value) { return Bytes(BitConverter.GetBytes(value)); }

    public TdsWriter U16BE(ushort value) { return U8((byte)(value >> 8)).U8((byte)value); }

    public TdsWriter U32(uint value) { return Bytes(BitConverter.GetBytes(value)); }

    public TdsWriter U64(ulong value) { return Bytes(BitConverter.GetBytes(value)); }

    public TdsWriter Bytes(byte[] value) { buffer.Write(value, 0, value.Length); return this; }

    public TdsWriter BVarChar(string value) { return U8((byte)value.Length).Bytes(Encoding.Unicode.GetBytes(value)); }

    public TdsWriter USVarChar(string value) { return U16((ushort)value.Length).Bytes(Encoding.Unicode.GetBytes(value)); }

    public TdsWriter Days(DateTime value)
    {
        return Bytes(BitConverter.GetBytes((int)(value.Date - DateTime.MinValue).TotalDays).Take(3).ToArray());
    }

    /// <summary>A PLP value sent as one chunk.</summary>
    public TdsWriter Plp(byte[] value)
    {
        U64((ulong)value.Length);
        if (value.Length > 0)
        {
            U32((uint)value.Length).Bytes(value);
        }
        return U32(0);
    }

    /// <summary>A token with a USHORT length in front of its body.</summary>
    public TdsWriter Token(byte token, Action<TdsWriter> body)
    {
        var inner = new TdsWriter();
        body(inner);
        byte[] bytes = inner.ToArray();
        return U8(token).U16((ushort)bytes.Length).Bytes(bytes);
    }

    public byte[] ToArray() => buffer.ToArray();
}

/// <summary>Reads RPC parameters: a TYPE_INFO followed by the value.</summary>
internal sealed class TdsReader
{
    private readonly byte[] data;
    private int pos;

    public TdsReader(byte[] data, int pos)
    {
        this.data = data;
        this.pos = pos;
    }

    public bool End => pos >= data.Length;

    public byte U8() => data[pos++];

    public ushort U16() { ushort v = BitConverter.ToUInt16(data, pos); pos += 2; return v; }

    public uint U32() { uint v = BitConverter.ToUInt32(data, pos); pos += 4; return v; }

    public byte[] Take(int count) { byte[] v = data.AsSpan(pos, count).ToArray(); pos += count; return v; }

    public string Unicode(int chars) => Encoding.Unicode.GetString(Take(chars * 2));

    public object Value()
    {
        byte type = U8();
        switch (type)
        {
            case 0x1F: return null;
            case 0x30: return (int)U8();
            case 0x34: return (short)U16();
            case 0x38: return (int)U32();
            case 0x7F: return BitConverter.ToInt64(Take(8), 0);
            case 0x32: return U8() != 0;
            case 0x3B: return (double)BitConverter.ToSingle(Take(4), 0);
            case 0x3E: return BitConverter.ToDouble(Take(8), 0);
            case 0x26:
            case 0x68:
            case 0x6D:
            case 0x6F:
            case 0x24:
                U8();
                return Fixed(type, Take(U8()));
            case 0x6A:
            case 0x6C:
                U8();
                U8();
                byte scale = U8();
                byte[] number = Take(U8());
                if (number.Length == 0)
                {
                    return null;
                }
                decimal unscaled = new decimal(BitConverter.ToInt32(number, 1), number.Length > 5 ? BitConverter.ToInt32(number, 5) : 0, number.Length > 9 ? BitConverter.ToInt32(number, 9) : 0, number[0] == 0, scale);
                return unscaled;
            case 0x28:
                byte[] date = Take(U8());
                return date.Length == 0 ? null : DateOnly.MinValue.AddDays(date[0] | (date[1] << 8) | (date[2] << 16));
            case 0x2A:
                byte timeScale = U8();
                byte[] stamp = Take(U8());
                if (stamp.Length == 0)
                {
                    return null;
                }
                long units = 0;
                for (int i = stamp.Length - 4; i >= 0; i--)
                {
                    units = (units << 8) | stamp[i];
                }
                int days = stamp[^3] | (stamp[^2] << 8) | (stamp[^1] << 16);
                return DateTime.MinValue.AddDays(days).AddTicks(units * (long)Math.Pow(10, 7 - timeScale));
            case 0xA5:
            case 0xAD:
            case 0xA7:
            case 0xAF:
            case 0xE7:
            case 0xEF:
                ushort max = U16();
                if (type != 0xA5 && type != 0xAD)
                {
                    Take(5);
                }
                byte[] bytes = max == 0xFFFF ? Plp() : ReadUShortLength();
                return Text(type, bytes);
            case 0x22:
            case 0x23:
            case 0x63:
                U32();
                if (type != 0x22)
                {
                    Take(5);
                }
                uint length = U32();
                return Text(type, length == uint.MaxValue ? null : Take((int)length));
            default:
                throw new NotSupportedException("TDS type " + type);
        }
    }

    private static object Fixed(byte type, byte[] v)
    {
        if (v.Length == 0)
        {
            return null;
        }
        switch (type)
        {
            case 0x26: return v.Length == 1 ? v[0] : v.Length == 2 ? BitConverter.ToInt16(v, 0) : v.Length == 4 ? BitConverter.ToInt32(v, 0) : (object)BitConverter.ToInt64(v, 0);
            case 0x68: return v[0] != 0;
            case 0x6D: return v.Length == 4 ? BitConverter.ToSingle(v, 0) : BitConverter.ToDouble(v, 0);
            case 0x24: return new Guid(v);
            default:
                return v.Length == 4
                    ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(v, 0)).AddMinutes(BitConverter.ToUInt16(v, 2))
                    : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(v, 0)).AddMilliseconds(BitConverter.ToUInt32(v, 4) * 10 / 3.0);
        }
    }

    private static object Text(byte type, byte[] bytes)
    {
        if (bytes == null)
        {
            return null;
        }
        switch (type)
        {
            case 0xA5: case 0xAD: case 0x22: return bytes;
            case 0xE7: case 0xEF: case 0x63: return Encoding.Unicode.GetString(bytes);
            default: return Encoding.Latin1.GetString(bytes);
        }
    }

    private byte[] ReadUShortLength()
    {
        ushort length = U16();
        return length == 0xFFFF ? null : Take(length);
    }

    private byte[] Plp()
    {
        ulong total = BitConverter.ToUInt64(Take(8), 0);
        if (total == ulong.MaxValue)
        {
            return null;
        }
        var value = new MemoryStream();
        for (uint chunk = U32(); chunk != 0; chunk = U32())
        {
            value.Write(Take((int)chunk));
        }
        return value.ToArray();
    }
}
