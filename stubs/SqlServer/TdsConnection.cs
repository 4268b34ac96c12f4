// SQL Server stand-in: a replacement for SQL Server, used because SQL Server can't be had here.
// One client connection: reads TDS messages (PRELOGIN, LOGIN7, SQL batch, RPC sp_executesql,
// ATTENTION), runs the SQL on SQLite and writes the answer as TDS tokens (MS-TDS, TDS 7.4).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public class TdsConnection
    {
        const int PacketSize = 4096;
        const string ServerName = "kif-standin";
        // Collation sent with every NVARCHAR: LCID 0x0409, flags 0xD0, sort id 0x34.
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        // Token and DONE values from MS-TDS.
        const byte COLMETADATA = 0x81, ROW = 0xD1, ERROR = 0xAA, ENVCHANGE = 0xE3, LOGINACK = 0xAD,
            RETURNSTATUS = 0x79, DONE = 0xFD, DONEPROC = 0xFE, DONEINPROC = 0xFF;
        const ushort DONE_MORE = 0x01, DONE_ERROR = 0x02, DONE_COUNT = 0x10, DONE_ATTN = 0x20;
        const ushort CMD_SELECT = 0xC1, CMD_INSERT = 0xC3, CMD_DELETE = 0xC4, CMD_UPDATE = 0xC5;

        readonly TcpClient client;
        readonly NetworkStream stream;

        public TdsConnection(TcpClient client)
        {
            this.client = client;
            stream = client.GetStream();
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte type;
                    byte[] body = ReadMessage(out type);
                    if (body == null) break;
                    switch (type)
                    {
                        case 0x12: Send(PreloginReply()); break;
                        case 0x10: Send(LoginReply()); break;
                        case 0x01: Send(Batch(body)); break;
                        case 0x03: Send(Rpc(body)); break;
                        // An attention only gets a DONE with the attention bit: each batch has
                        // already run to its end before the next message is read, so nothing is
                        // cancelled, whereas SQL Server stops the running request.
                        case 0x06: Send(Done(DONE, DONE_ATTN, 0, 0)); break;
                        default:
                            Console.WriteLine("message type " + type + " answered with DONE");
                            Send(Done(DONE, 0, 0, 0));
                            break;
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            client.Close();
        }

        // ---- packets ----

        // Reads one message, joining its packets until the one with status bit 0x01 (end of message).
        // Other status bits (0x08 reset connection, from the client's pool) are accepted and ignored.
        byte[] ReadMessage(out byte type)
        {
            type = 0;
            var body = new MemoryStream();
            byte[] head = new byte[8];
            while (true)
            {
                if (!ReadFull(head, 8)) return null;
                type = head[0];
                int length = (head[2] << 8) | head[3];
                byte[] part = new byte[length - 8];
                if (!ReadFull(part, part.Length)) return null;
                body.Write(part, 0, part.Length);
                if ((head[1] & 0x01) != 0) return body.ToArray();
            }
        }

        bool ReadFull(byte[] buf, int count)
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

        // Sends a reply (packet type 4, tabular result), split into packets of at most PacketSize bytes.
        void Send(byte[] payload)
        {
            int max = PacketSize - 8, offset = 0;
            byte packetId = 1;
            do
            {
                int n = Math.Min(max, payload.Length - offset);
                bool last = offset + n >= payload.Length;
                byte[] packet = new byte[n + 8];
                packet[0] = 4;
                packet[1] = (byte)(last ? 1 : 0);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                packet[6] = packetId++;
                Array.Copy(payload, offset, packet, 8, n);
                stream.Write(packet, 0, packet.Length);
                offset += n;
            } while (offset < payload.Length);
        }

        // ---- PRELOGIN and LOGIN7 ----

        static byte[] PreloginReply()
        {
            var options = new List<KeyValuePair<byte, byte[]>>
            {
                new KeyValuePair<byte, byte[]>(0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }), // VERSION
                new KeyValuePair<byte, byte[]>(1, new byte[] { 2 }),                       // ENCRYPTION: not supported
                new KeyValuePair<byte, byte[]>(2, new byte[] { 0 }),                       // INSTOPT
                new KeyValuePair<byte, byte[]>(3, new byte[0]),                            // THREADID
                new KeyValuePair<byte, byte[]>(4, new byte[] { 0 }),                       // MARS off
            };
            var heads = new MemoryStream();
            var data = new MemoryStream();
            int start = options.Count * 5 + 1;
            foreach (var o in options)
            {
                int at = start + (int)data.Length;
                heads.WriteByte(o.Key);
                heads.WriteByte((byte)(at >> 8)); heads.WriteByte((byte)at);
                heads.WriteByte((byte)(o.Value.Length >> 8)); heads.WriteByte((byte)o.Value.Length);
                data.Write(o.Value, 0, o.Value.Length);
            }
            heads.WriteByte(0xFF);
            data.WriteTo(heads);
            return heads.ToArray();
        }

        // LOGIN7 is accepted as it is (the sign-in token is not checked): database, collation,
        // LOGINACK, packet size, DONE.
        static byte[] LoginReply()
        {
            var w = new TokenWriter();
            // The database is always reported as kif, since the LOGIN7 body is never read, so an
            // Initial Catalog named by the client has no effect; SQL Server moves the session to
            // the database it names.
            w.EnvChange(1, BVarchar("kif"), BVarchar("master"));
            var coll = new byte[Collation.Length + 1];
            coll[0] = (byte)Collation.Length;
            Array.Copy(Collation, 0, coll, 1, Collation.Length);
            w.EnvChange(7, coll, new byte[] { 0 });
            var ack = new MemoryStream();
            ack.WriteByte(1);                                          // interface: SQL
            ack.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 }, 0, 4);    // TDS 7.4
            byte[] name = BVarchar("Microsoft SQL Server");
            ack.Write(name, 0, name.Length);
            ack.Write(new byte[] { 15, 0, 0, 0 }, 0, 4);               // server version
            w.Byte(LOGINACK); w.UShort(ack.Length); w.Bytes(ack.ToArray());
            // Likewise the packet size is always PacketSize, where SQL Server answers with the
            // size the client asked for in LOGIN7.
            w.EnvChange(4, BVarchar(PacketSize.ToString()), BVarchar(PacketSize.ToString()));
            w.Done(DONE, 0, 0, 0);
            return w.ToArray();
        }

        // ---- SQL batch and RPC ----

        static int SkipAllHeaders(byte[] body)
        {
            return BitConverter.ToInt32(body, 0);   // TotalLength counts itself
        }

        byte[] Batch(byte[] body)
        {
            int at = SkipAllHeaders(body);
            string sql = Encoding.Unicode.GetString(body, at, body.Length - at);
            Console.WriteLine("batch: " + sql);
            return Execute(sql, new List<SqliteParameter>(), false);
        }

        // RPC: only sp_executesql (ProcID 10, or by name). Its first parameter is the statement,
        // the second the parameter declarations (ignored), the rest the named parameters.
        byte[] Rpc(byte[] body)
        {
            int at = SkipAllHeaders(body);
            var r = new Reader(body, at);
            int nameLength = r.UShort();
            bool isExecuteSql;
            if (nameLength == 0xFFFF)
                isExecuteSql = r.UShort() == 10;
            else
                isExecuteSql = string.Equals(r.Text(nameLength), "sp_executesql", StringComparison.OrdinalIgnoreCase);
            r.UShort();   // option flags
            if (!isExecuteSql)
                return ErrorReply(2812, "Could not find stored procedure.", true);

            var values = new List<KeyValuePair<string, object>>();
            try
            {
                while (r.Pos < body.Length)
                {
                    string name = r.Text(r.Byte());
                    r.Byte();   // status flags
                    values.Add(new KeyValuePair<string, object>(name, r.TypedValue()));
                }
            }
            catch (NotSupportedException e)
            {
                return ErrorReply(8009, e.Message, true);
            }
            if (values.Count == 0 || !(values[0].Value is string))
                return ErrorReply(214, "Procedure expects parameter '@statement' of type 'ntext/nchar/nvarchar'.", true);
            string sql = (string)values[0].Value;
            var parameters = new List<SqliteParameter>();
            // Values bind by the names the client sent and the declarations are never parsed, so a
            // declared type converts nothing and SQLite stores the value as it came, unlike SQL
            // Server, which converts to the declared type.
            for (int i = 2; i < values.Count; i++)
                parameters.Add(new SqliteParameter(values[i].Key, values[i].Value ?? DBNull.Value));
            Console.WriteLine("rpc: " + sql);
            return Execute(sql, parameters, true);
        }

        // One statement's outcome: the tokens before its DONE and the DONE's status, command and count.
        class Outcome
        {
            public byte[] Tokens; public ushort Status, Command; public long Count;
            public Outcome(byte[] tokens, ushort status, ushort command, long count)
            { Tokens = tokens; Status = status; Command = command; Count = count; }
        }

        // Runs the SQL on SQLite and builds the token stream: for each result set COLMETADATA, ROWs
        // and a DONE with the row count; for INSERT/UPDATE/DELETE a DONE with the rows affected.
        // Inside an RPC the DONEs are DONEINPROC, followed by RETURNSTATUS and DONEPROC.
        static byte[] Execute(string sql, List<SqliteParameter> parameters, bool isRpc)
        {
            var outcomes = new List<Outcome>();
            try
            {
                // As the connection is shared, a transaction begun by one client's batch also
                // covers statements of every other client until it ends; SQL Server keeps each
                // session's transaction apart.
                lock (Program.DbLock)
                {
                    using (var cmd = Program.Db.CreateCommand())
                    {
                        cmd.CommandText = sql;
                        foreach (var p in parameters) cmd.Parameters.Add(p);
                        using (var reader = cmd.ExecuteReader())
                        {
                            do
                            {
                                if (reader.FieldCount == 0) continue;
                                var rs = new TokenWriter();
                                int rows = ResultSet(reader, rs);
                                outcomes.Add(new Outcome(rs.ToArray(), DONE_COUNT, CMD_SELECT, rows));
                            } while (reader.NextResult());
                            if (reader.RecordsAffected >= 0)
                                outcomes.Add(new Outcome(new byte[0], DONE_COUNT, CommandOf(sql), reader.RecordsAffected));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any SQLite failure becomes error 50000 with SQLite's text, and results of
                // earlier statements in the same batch are not sent; SQL Server streams each
                // result as it goes and uses its own error numbers.
                return ErrorReply(50000, e.Message, isRpc);
            }
            if (outcomes.Count == 0)
                outcomes.Add(new Outcome(new byte[0], 0, 0, 0));
            var w = new TokenWriter();
            for (int i = 0; i < outcomes.Count; i++)
            {
                Outcome o = outcomes[i];
                bool last = i == outcomes.Count - 1;
                w.Bytes(o.Tokens);
                w.Done(isRpc ? DONEINPROC : DONE, (ushort)(o.Status | (isRpc || !last ? DONE_MORE : 0)), o.Command, o.Count);
            }
            if (isRpc)
            {
                w.Byte(RETURNSTATUS); w.Int(0);
                w.Done(DONEPROC, 0, 0, 0);
            }
            return w.ToArray();
        }

        static ushort CommandOf(string sql)
        {
            string s = sql.TrimStart().ToLowerInvariant();
            // A multi-statement batch gets one affected-rows DONE, tagged by its first statement;
            // SQL Server sends a DONE for each statement.
            if (s.StartsWith("insert")) return CMD_INSERT;
            if (s.StartsWith("update")) return CMD_UPDATE;
            if (s.StartsWith("delete")) return CMD_DELETE;
            return 0;
        }

        // Columns declared integer/int go out as INT (INTN, length 4), all others as NVARCHAR.
        static int ResultSet(SqliteDataReader reader, TokenWriter w)
        {
            int n = reader.FieldCount;
            var isInt = new bool[n];
            w.Byte(COLMETADATA); w.UShort(n);
            for (int i = 0; i < n; i++)
            {
                string declared;
                try { declared = reader.GetDataTypeName(i) ?? ""; } catch (Exception) { declared = ""; }
                declared = declared.Split('(')[0].Trim().ToLowerInvariant();
                isInt[i] = declared == "integer" || declared == "int";
                w.Int(0);            // user type
                w.UShort(0x0001);    // flags: nullable
                if (isInt[i]) { w.Byte(0x26); w.Byte(4); }
                else { w.Byte(0xE7); w.UShort(8000); w.Bytes(Collation); }
                w.Bytes(BVarchar(reader.GetName(i)));
            }
            int rows = 0;
            while (reader.Read())
            {
                w.Byte(ROW);
                for (int i = 0; i < n; i++)
                {
                    object v = reader.GetValue(i);
                    if (isInt[i])
                    {
                        if (v is DBNull) w.Byte(0);
                        else
                        {
                            w.Byte(4);
                            // SQLite lets any value sit in an integer column; text that is not a
                            // number, or a number beyond Int32, throws here and the whole query
                            // answers with error 50000, where SQL Server refuses such a value when
                            // it is stored.
                            w.Int(v is string ? int.Parse((string)v, CultureInfo.InvariantCulture) : Convert.ToInt32(v, CultureInfo.InvariantCulture));
                        }
                    }
                    else
                    {
                        if (v is DBNull) w.UShort(0xFFFF);
                        else
                        {
                            byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                            w.UShort(text.Length);
                            w.Bytes(text);
                        }
                    }
                }
                rows++;
            }
            return rows;
        }

        // ERROR token (number, state 1, class 16, message, server, proc, line) and a DONE with the error bit.
        static byte[] ErrorReply(int number, string message, bool isRpc)
        {
            Console.WriteLine("error: " + message);
            var e = new TokenWriter();
            e.Int(number); e.Byte(1); e.Byte(16);
            e.UShort(message.Length); e.Bytes(Encoding.Unicode.GetBytes(message));
            e.Bytes(BVarchar(ServerName));
            e.Bytes(BVarchar(""));
            e.Int(1);
            byte[] token = e.ToArray();
            var w = new TokenWriter();
            w.Byte(ERROR); w.UShort(token.Length); w.Bytes(token);
            w.Done(isRpc ? DONEPROC : DONE, DONE_ERROR, 0, 0);
            return w.ToArray();
        }

        static byte[] Done(byte token, ushort status, ushort command, long count)
        {
            var w = new TokenWriter();
            w.Done(token, status, command, count);
            return w.ToArray();
        }

        static byte[] BVarchar(string s)
        {
            byte[] text = Encoding.Unicode.GetBytes(s);
            byte[] result = new byte[text.Length + 1];
            result[0] = (byte)s.Length;
            Array.Copy(text, 0, result, 1, text.Length);
            return result;
        }

        // Little-endian writer of token bytes.
        class TokenWriter
        {
            readonly MemoryStream m = new MemoryStream();
            public void Byte(int b) { m.WriteByte((byte)b); }
            public void Bytes(byte[] b) { m.Write(b, 0, b.Length); }
            public void UShort(long v) { Bytes(BitConverter.GetBytes((ushort)v)); }
            public void Int(int v) { Bytes(BitConverter.GetBytes(v)); }
            public void EnvChange(int type, byte[] newValue, byte[] oldValue)
            {
                Byte(ENVCHANGE); UShort(1 + newValue.Length + oldValue.Length);
                Byte(type); Bytes(newValue); Bytes(oldValue);
            }
            public void Done(byte token, ushort status, ushort command, long count)
            {
                Byte(token); UShort(status); UShort(command); Bytes(BitConverter.GetBytes(count));
            }
            public byte[] ToArray() { return m.ToArray(); }
        }

        // Little-endian reader of an RPC request.
        class Reader
        {
            readonly byte[] b;
            public int Pos;
            public Reader(byte[] body, int pos) { b = body; Pos = pos; }
            public int Byte() { return b[Pos++]; }
            public int UShort() { int v = BitConverter.ToUInt16(b, Pos); Pos += 2; return v; }
            public byte[] Take(int n) { byte[] r = new byte[n]; Array.Copy(b, Pos, r, 0, n); Pos += n; return r; }
            public string Text(int chars) { return Encoding.Unicode.GetString(Take(chars * 2)); }

            // TYPE_INFO then the value: NVARCHAR (0xE7, also as nvarchar(max)), NTEXT (0x63) and INTN (0x26);
            // null as null.
            public object TypedValue()
            {
                int type = Byte();
                if (type == 0x26)
                {
                    Byte();   // max length
                    int length = Byte();
                    switch (length)
                    {
                        case 0: return null;
                        case 1: return (long)Take(1)[0];
                        case 2: return (long)BitConverter.ToInt16(Take(2), 0);
                        case 4: return (long)BitConverter.ToInt32(Take(4), 0);
                        default: return BitConverter.ToInt64(Take(8), 0);
                    }
                }
                if (type == 0xE7)
                {
                    int maxLength = UShort();
                    Take(5);  // collation
                    if (maxLength != 0xFFFF)
                    {
                        int length = UShort();
                        return length == 0xFFFF ? null : Encoding.Unicode.GetString(Take(length));
                    }
                    ulong total = BitConverter.ToUInt64(Take(8), 0);   // PLP: total, then chunks up to a 0 length
                    if (total == ulong.MaxValue) return null;
                    var text = new MemoryStream();
                    while (true)
                    {
                        int chunk = BitConverter.ToInt32(Take(4), 0);
                        if (chunk == 0) break;
                        byte[] part = Take(chunk);
                        text.Write(part, 0, part.Length);
                    }
                    return Encoding.Unicode.GetString(text.ToArray());
                }
                if (type == 0x63)
                {
                    // NTEXT (SqlClient's type for a statement longer than 4000 characters):
                    // max length, collation, then a 4-byte length (0xFFFFFFFF: null) and the text.
                    Take(4 + 5);
                    int length = BitConverter.ToInt32(Take(4), 0);
                    return length == -1 ? null : Encoding.Unicode.GetString(Take(length));
                }
                // Other parameter types, such as those SqlClient uses for bool, double or DateTime
                // values, end the request with error 8009 here, while SQL Server accepts them.
                throw new NotSupportedException("Parameter type 0x" + type.ToString("X2") + " is not supported.");
            }
        }
    }
}
