// Stand-in for SQL Server: one client connection, spoken in TDS 7.4 over a plain (unencrypted) socket.
using System;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// Plays the server side of one TDS connection, but every batch runs in SQLite rather than in a
    /// SQL Server engine. Results therefore carry only three column types, and errors carry the
    /// exception's message.
    /// </summary>
    internal class TdsSession
    {
        private const byte SqlBatch = 0x01, Attention = 0x06, Login7 = 0x10, PreLogin = 0x12, Reply = 0x04;
        private const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
        private static readonly DateTime SqlEpoch = new DateTime(1900, 1, 1);
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        private readonly TcpClient _Client;
        private readonly NetworkStream _Stream;
        private readonly SqliteConnection _Database;
        private int _PacketSize = 4096;

        public TdsSession(TcpClient client, SqliteConnection database)
        {
            _Client = client;
            _Stream = client.GetStream();
            _Database = database;
        }

        public void Run()
        {
            try
            {
                byte type;
                byte[] message;
                while (ReadMessage(out type, out message))
                {
                    // Message types other than these four get no reply here, whereas SQL Server
                    // also answers requests such as remote procedure calls.
                    if (type == PreLogin) Send(PreLoginReply());
                    else if (type == Login7) Send(LoginReply(message));
                    else if (type == SqlBatch) Send(Execute(message));
                    else if (type == Attention) Send(Done(DoneAttention, 0));
                }
            }
            catch (IOException) { }
            finally
            {
                _Client.Close();
            }
        }

        #region Packets

        private bool ReadMessage(out byte type, out byte[] message)
        {
            MemoryStream body = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            do
            {
                if (!ReadExactly(header)) { message = null; return false; }
                type = header[0];
                byte[] data = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadExactly(data)) { message = null; return false; }
                body.Write(data, 0, data.Length);
            }
            while ((header[1] & 0x01) == 0);
            message = body.ToArray();
            return true;
        }

        private bool ReadExactly(byte[] buffer)
        {
            int read = 0;
            while (read < buffer.Length)
            {
                int count = _Stream.Read(buffer, read, buffer.Length - read);
                if (count == 0) return false;
                read += count;
            }
            return true;
        }

        private void Send(byte[] message)
        {
            int offset = 0;
            byte packetId = 1;
            do
            {
                int length = Math.Min(_PacketSize - 8, message.Length - offset);
                bool last = offset + length == message.Length;
                byte[] packet = new byte[length + 8];
                packet[0] = Reply;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((length + 8) >> 8);
                packet[3] = (byte)(length + 8);
                packet[6] = packetId++;
                Buffer.BlockCopy(message, offset, packet, 8, length);
                _Stream.Write(packet, 0, packet.Length);
                offset += length;
            }
            while (offset < message.Length);
        }

        #endregion Packets

        #region Handshake

        private static byte[] PreLoginReply()
        {
            // Options: VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS (off).
            byte[][] values =
            {
                new byte[] { 11, 0, 0x0C, 0x38, 0, 0 },
                new byte[] { 0x02 },
                new byte[] { 0x00 },
                new byte[] { 0, 0, 0, 0 },
                new byte[] { 0x00 },
            };
            MemoryStream reply = new MemoryStream();
            int offset = values.Length * 5 + 1;
            for (int option = 0; option < values.Length; option++)
            {
                reply.WriteByte((byte)option);
                WriteUInt16BigEndian(reply, offset);
                WriteUInt16BigEndian(reply, values[option].Length);
                offset += values[option].Length;
            }
            reply.WriteByte(0xFF);
            foreach (byte[] value in values) reply.Write(value, 0, value.Length);
            return reply.ToArray();
        }

        private byte[] LoginReply(byte[] login)
        {
            // The login record's user name and password are never read, so any login is accepted.
            // The requested database is reported as current whether or not it exists, whereas SQL
            // Server rejects a wrong password or an unknown database.
            int requestedSize = BitConverter.ToInt32(login, 8);
            string database = Encoding.Unicode.GetString(login, BitConverter.ToUInt16(login, 68), BitConverter.ToUInt16(login, 70) * 2);

            MemoryStream reply = new MemoryStream();
            EnvChange(reply, 1, database, "master");
            EnvChange(reply, 7, Collation);
            MemoryStream ack = new MemoryStream();
            ack.WriteByte(0x01);
            ack.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 }, 0, 4);
            WriteBVarChar(ack, "SQL Server stand-in");
            ack.Write(new byte[] { 11, 0, 0x0C, 0x38 }, 0, 4);
            WriteToken(reply, 0xAD, ack.ToArray());
            string size = (requestedSize > 512 ? requestedSize : 4096).ToString(CultureInfo.InvariantCulture);
            EnvChange(reply, 4, size, _PacketSize.ToString(CultureInfo.InvariantCulture));
            byte[] done = Done(0, 0);
            reply.Write(done, 0, done.Length);
            _PacketSize = int.Parse(size, CultureInfo.InvariantCulture);
            return reply.ToArray();
        }

        private static void EnvChange(Stream stream, byte type, string value, string oldValue)
        {
            MemoryStream body = new MemoryStream();
            body.WriteByte(type);
            WriteBVarChar(body, value);
            WriteBVarChar(body, oldValue);
            WriteToken(stream, 0xE3, body.ToArray());
        }

        private static void EnvChange(Stream stream, byte type, byte[] value)
        {
            MemoryStream body = new MemoryStream();
            body.WriteByte(type);
            body.WriteByte((byte)value.Length);
            body.Write(value, 0, value.Length);
            body.WriteByte(0);
            WriteToken(stream, 0xE3, body.ToArray());
        }

        #endregion Handshake

        #region Batches

        private byte[] Execute(byte[] batch)
        {
            int headers = BitConverter.ToInt32(batch, 0);
            string sql = Encoding.Unicode.GetString(batch, headers, batch.Length - headers);
            MemoryStream reply = new MemoryStream();
            lock (_Database)
            {
                try
                {
                    var statements = TSql.Split(TSql.Translate(sql));
                    for (int i = 0; i < statements.Count; i++)
                    {
                        byte[] result = RunStatement(statements[i], i < statements.Count - 1 ? DoneMore : (ushort)0);
                        reply.Write(result, 0, result.Length);
                    }
                }
                catch (Exception exception)
                {
                    Error(reply, exception.Message);
                    byte[] done = Done(DoneError, 0);
                    reply.Write(done, 0, done.Length);
                }
            }
            return reply.ToArray();
        }

        private byte[] RunStatement(string statement, ushort more)
        {
            MemoryStream result = new MemoryStream();
            using (SqliteCommand command = _Database.CreateCommand())
            {
                command.CommandText = statement;
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    if (reader.FieldCount == 0)
                    {
                        int affected = reader.RecordsAffected;
                        return affected < 0 ? Done(more, 0) : Done((ushort)(more | DoneCount), affected);
                    }
                    char[] kinds = ColumnMetadata(result, reader);
                    long rows = 0;
                    while (reader.Read())
                    {
                        Row(result, reader, kinds);
                        rows++;
                    }
                    byte[] done = Done((ushort)(more | DoneCount), rows);
                    result.Write(done, 0, done.Length);
                }
            }
            return result.ToArray();
        }

        /// <summary>
        /// Writes COLMETADATA and returns each column's kind: 'i' int, 'd' datetime, 's' nvarchar(max).
        /// </summary>
        private static char[] ColumnMetadata(Stream stream, SqliteDataReader reader)
        {
            char[] kinds = new char[reader.FieldCount];
            stream.WriteByte(0x81);
            WriteUInt16(stream, reader.FieldCount);
            for (int i = 0; i < reader.FieldCount; i++)
            {
                string declared = reader.GetDataTypeName(i).ToUpperInvariant();
                // Only the declared type name picks the wire type, and anything without INT or
                // DATE in it goes out as nvarchar(max), whereas SQL Server reports each column's
                // real type. INT values are also sent in four bytes, which cuts 64-bit values
                // down.
                kinds[i] = declared.Contains("INT") ? 'i' : declared.Contains("DATE") ? 'd' : 's';
                stream.Write(new byte[] { 0, 0, 0, 0, 0x01, 0x00 }, 0, 6); // user type, flags: nullable
                if (kinds[i] == 'i') stream.Write(new byte[] { 0x26, 4 }, 0, 2);
                else if (kinds[i] == 'd') stream.Write(new byte[] { 0x6F, 8 }, 0, 2);
                else
                {
                    stream.Write(new byte[] { 0xE7, 0xFF, 0xFF }, 0, 3);
                    stream.Write(Collation, 0, Collation.Length);
                }
                WriteBVarChar(stream, reader.GetName(i));
            }
            return kinds;
        }

        private static void Row(Stream stream, SqliteDataReader reader, char[] kinds)
        {
            stream.WriteByte(0xD1);
            for (int i = 0; i < kinds.Length; i++)
            {
                bool isNull = reader.IsDBNull(i);
                if (kinds[i] == 'i')
                {
                    stream.WriteByte((byte)(isNull ? 0 : 4));
                    if (!isNull) stream.Write(BitConverter.GetBytes((int)reader.GetInt64(i)), 0, 4);
                }
                else if (kinds[i] == 'd')
                {
                    stream.WriteByte((byte)(isNull ? 0 : 8));
                    if (isNull) continue;
                    DateTime value = DateTime.Parse(reader.GetString(i), CultureInfo.InvariantCulture);
                    stream.Write(BitConverter.GetBytes((value.Date - SqlEpoch).Days), 0, 4);
                    stream.Write(BitConverter.GetBytes((uint)Math.Round(value.TimeOfDay.TotalMilliseconds * 0.3)), 0, 4);
                }
                else if (isNull)
                {
                    stream.Write(BitConverter.GetBytes(ulong.MaxValue), 0, 8);
                }
                else
                {
                    byte[] text = Encoding.Unicode.GetBytes(reader.GetString(i));
                    stream.Write(BitConverter.GetBytes((ulong)text.Length), 0, 8);
                    if (text.Length > 0)
                    {
                        stream.Write(BitConverter.GetBytes(text.Length), 0, 4);
                        stream.Write(text, 0, text.Length);
                    }
                    stream.Write(BitConverter.GetBytes(0), 0, 4);
                }
            }
        }

        private static void Error(Stream stream, string message)
        {
            MemoryStream body = new MemoryStream();
            // Every failure goes out as error 50000 with class 16 and state 1, whereas SQL Server
            // gives each error its own number and severity.
            body.Write(BitConverter.GetBytes(50000), 0, 4);
            body.WriteByte(1);  // state
            body.WriteByte(16); // class
            WriteUInt16(body, message.Length);
            byte[] text = Encoding.Unicode.GetBytes(message);
            body.Write(text, 0, text.Length);
            WriteBVarChar(body, "localhost");
            WriteBVarChar(body, "");
            body.Write(BitConverter.GetBytes(1), 0, 4);
            WriteToken(stream, 0xAA, body.ToArray());
        }

        private static byte[] Done(ushort status, long rows)
        {
            MemoryStream done = new MemoryStream();
            done.WriteByte(0xFD);
            WriteUInt16(done, status);
            WriteUInt16(done, 0);
            done.Write(BitConverter.GetBytes(rows), 0, 8);
            return done.ToArray();
        }

        #endregion Batches

        #region Encoding

        private static void WriteToken(Stream stream, byte token, byte[] body)
        {
            stream.WriteByte(token);
            WriteUInt16(stream, body.Length);
            stream.Write(body, 0, body.Length);
        }

        private static void WriteBVarChar(Stream stream, string value)
        {
            stream.WriteByte((byte)value.Length);
            byte[] text = Encoding.Unicode.GetBytes(value);
            stream.Write(text, 0, text.Length);
        }

        private static void WriteUInt16(Stream stream, int value)
        {
            stream.WriteByte((byte)value);
            stream.WriteByte((byte)(value >> 8));
        }

        private static void WriteUInt16BigEndian(Stream stream, int value)
        {
            stream.WriteByte((byte)(value >> 8));
            stream.WriteByte((byte)value);
        }

        #endregion Encoding
    }
}
