/*
 * Serves one TDS client over TCP. ReadMessage joins packets until the end-of-message status bit,
 * Run dispatches on the message type, and Send splits each reply into packets of at most
 * PacketSize bytes. Prelogin and login get fixed replies. SQL batches and sp_executesql calls run
 * on one shared SQLite connection, locked for each statement, and their results are written back
 * as TDS tokens until the client closes the stream.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServer
{
    /// <summary>One client connection: reads each TDS message and answers it.</summary>
    public class Session
    {
        private const int PacketSize = 4096;
        private const int SpExecuteSql = 10;
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        private static readonly Regex ParameterName = new Regex(@"@\w+");
        private readonly TcpClient client;
        private readonly SqliteConnection database;
        private Stream stream;

        public Session(TcpClient client, SqliteConnection database)
        {
            this.client = client;
            this.database = database;
        }

        public void Run()
        {
            try
            {
                using (client)
                {
                    stream = client.GetStream();
                    int type;
                    byte[] message;
                    while ((message = ReadMessage(out type)) != null)
                    {
                        TdsWriter reply = new TdsWriter();
                        switch (type)
                        {
                            case 0x12:
                                PreLogin(reply);
                                break;
                            case 0x10:
                                // Login ignores the user name and password in the login message
                                // and always succeeds, unlike SQL Server, which checks the
                                // credentials.
                                Login(reply);
                                break;
                            case 0x01:
                                int headers = BitConverter.ToInt32(message, 0);
                                Execute(System.Text.Encoding.Unicode.GetString(message, headers, message.Length - headers), new Dictionary<string, object>(), reply);
                                break;
                            case 0x03:
                                Rpc(new TdsReader(message, BitConverter.ToInt32(message, 0)), reply);
                                break;
                            default: // attention, transaction requests
                                // Every other message type, transaction manager requests included,
                                // gets a bare DONE. No transaction is begun, committed or rolled
                                // back, unlike SQL Server.
                                reply.Done(type == 0x06 ? 0x20 : 0, 0);
                                break;
                        }
                        Send(reply.ToArray());
                    }
                }
            }
            catch (IOException)
            {
                // the client went away
            }
        }

        /// <summary>The payload of one message, its packets joined; null at the end of the stream.</summary>
        private byte[] ReadMessage(out int type)
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            do
            {
                if (!ReadFully(header))
                {
                    return null;
                }
                type = header[0];
                byte[] payload = new byte[(header[2] << 8 | header[3]) - 8];
                if (!ReadFully(payload))
                {
                    return null;
                }
                message.Write(payload, 0, payload.Length);
            }
            while ((header[1] & 0x01) == 0);
            return message.ToArray();
        }

        private bool ReadFully(byte[] buffer)
        {
            for (int read = 0, count; read < buffer.Length; read += count)
            {
                if ((count = stream.Read(buffer, read, buffer.Length - read)) == 0)
                {
                    return false;
                }
            }
            return true;
        }

        private void Send(byte[] reply)
        {
            int id = 1;
            int offset = 0;
            do
            {
                int length = Math.Min(PacketSize - 8, reply.Length - offset);
                bool last = offset + length == reply.Length;
                byte[] packet = new byte[length + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)(packet.Length >> 8);
                packet[3] = (byte)packet.Length;
                packet[6] = (byte)id++;
                Array.Copy(reply, offset, packet, 8, length);
                stream.Write(packet, 0, packet.Length);
                offset += length;
            }
            while (offset < reply.Length);
        }

        /// <summary>Version, encryption not supported, no instance failure, no MARS.</summary>
        private static void PreLogin(TdsWriter reply)
        {
            int[,] options = { { 0x00, 6 }, { 0x01, 1 }, { 0x02, 1 }, { 0x04, 1 } };
            int offset = options.GetLength(0) * 5 + 1;
            for (int i = 0; i < options.GetLength(0); i++)
            {
                reply.Bytes(new[] { (byte)options[i, 0], (byte)(offset >> 8), (byte)offset, (byte)0, (byte)options[i, 1] });
                offset += options[i, 1];
            }
            reply.Byte(0xFF);
            // Encryption is always refused here, whereas SQL Server can negotiate it.
            reply.Bytes(new byte[] { 11, 0, 0, 0, 0, 0, 0x02, 0x00, 0x00 });
        }

        private static void Login(TdsWriter reply)
        {
            EnvChange(reply, 1, "CMS", "master");
            reply.Token(0xE3, t =>
            {
                t.Byte(7);
                t.Byte(Collation.Length);
                t.Bytes(Collation);
                t.Byte(0);
            });
            reply.Token(0xAD, t =>
            {
                t.Byte(1);
                t.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
                t.BVarChar("SQL Server stand-in");
                t.Bytes(new byte[] { 11, 0, 0, 0 });
            });
            EnvChange(reply, 4, PacketSize.ToString(), PacketSize.ToString());
            reply.Done(0, 0);
        }

        private static void EnvChange(TdsWriter reply, int type, string newValue, string oldValue)
        {
            reply.Token(0xE3, t =>
            {
                t.Byte(type);
                t.BVarChar(newValue);
                t.BVarChar(oldValue);
            });
        }

        /// <summary>sp_executesql: the statement, its declarations, then its named parameters.</summary>
        private void Rpc(TdsReader request, TdsWriter reply)
        {
            int nameLength = request.UShort();
            bool byId = nameLength == 0xFFFF;
            int id = byId ? request.UShort() : 0;
            string name = byId ? null : System.Text.Encoding.Unicode.GetString(request.Bytes(nameLength * 2));
            if (!(byId ? id == SpExecuteSql : string.Equals(name, "sp_executesql", StringComparison.OrdinalIgnoreCase)))
            {
                // Any RPC other than sp_executesql is refused with an error, unlike SQL Server,
                // which runs stored and system procedures by name.
                reply.Error("Only sp_executesql is supported.");
                reply.Done(0x02, 0);
                return;
            }
            request.UShort(); // option flags
            List<object> values = new List<object>();
            Dictionary<string, object> parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            while (!request.AtEnd)
            {
                string parameter = request.BVarChar();
                request.Byte(); // status
                object value = request.Value();
                values.Add(value);
                if (parameter.Length > 0)
                {
                    parameters[parameter] = value;
                }
            }
            Execute((string)values[0], parameters, reply);
        }

        /// <summary>Runs the statement on SQLite and writes its results, or the error.</summary>
        private void Execute(string sql, Dictionary<string, object> parameters, TdsWriter reply)
        {
            lock (database)
            {
                try
                {
                    using (SqliteCommand command = new SqliteCommand(TSql.Rewrite(sql), database))
                    {
                        HashSet<string> bound = new HashSet<string>();
                        foreach (Match match in ParameterName.Matches(command.CommandText))
                        {
                            object value;
                            if (bound.Add(match.Value) && parameters.TryGetValue(match.Value, out value))
                            {
                                command.Parameters.Add(new SqliteParameter(match.Value, ToSqlite(value)));
                            }
                        }
                        using (SqliteDataReader reader = command.ExecuteReader())
                        {
                            bool results = false;
                            do
                            {
                                if (reader.FieldCount > 0)
                                {
                                    results = true;
                                    WriteResult(reader, reply);
                                }
                            }
                            while (reader.NextResult());
                            if (!results)
                            {
                                reply.Done(0x10, Math.Max(0, reader.RecordsAffected));
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    reply.Error(e.Message);
                    reply.Done(0x02, 0);
                }
            }
        }

        private static object ToSqlite(object value)
        {
            if (value == null)
            {
                return DBNull.Value;
            }
            if (value is bool)
            {
                return (bool)value ? 1L : 0L;
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            }
            return value;
        }

        /// <summary>
        /// COLMETADATA, ROWs and DONE. A column's type is its declared type where SQLite knows it
        /// (int as INT, bit as BIT, datetime as DATETIME, text as NVARCHAR(MAX)), else that of
        /// its values.
        /// </summary>
        private static void WriteResult(SqliteDataReader reader, TdsWriter reply)
        {
            int count = reader.FieldCount;
            char[] kinds = new char[count];
            reply.Byte(0x81);
            reply.UShort(count);
            for (int i = 0; i < count; i++)
            {
                string type = reader.GetDataTypeName(i);
                if (string.IsNullOrEmpty(type))
                {
                    type = reader.GetFieldType(i).Name;
                }
                type = type.ToUpperInvariant();
                kinds[i] = type.Contains("INT") ? 'i' : type.Contains("BIT") || type.Contains("BOOL") ? 'b' : type.Contains("DATE") ? 'd' : type.Contains("REAL") || type.Contains("FLOA") || type.Contains("DOUB") ? 'f' : 's';
                reply.Int(0); // user type
                reply.UShort(0x0001); // nullable
                switch (kinds[i])
                {
                    case 'i': reply.Byte(0x26); reply.Byte(4); break;
                    case 'b': reply.Byte(0x68); reply.Byte(1); break;
                    case 'd': reply.Byte(0x6F); reply.Byte(8); break;
                    case 'f': reply.Byte(0x6D); reply.Byte(8); break;
                    default: reply.Byte(0xE7); reply.UShort(0xFFFF); reply.Bytes(Collation); break;
                }
                reply.BVarChar(reader.GetName(i));
            }
            int rows = 0;
            while (reader.Read())
            {
                rows++;
                reply.Byte(0xD1);
                for (int i = 0; i < count; i++)
                {
                    object value = reader.IsDBNull(i) ? null : reader.GetValue(i);
                    if (value == null && kinds[i] != 's')
                    {
                        reply.Byte(0);
                        continue;
                    }
                    switch (kinds[i])
                    {
                        case 'i':
                            reply.Byte(4);
                            reply.Int(Convert.ToInt32(value));
                            break;
                        case 'b':
                            reply.Byte(1);
                            reply.Byte(Convert.ToBoolean(value) ? 1 : 0);
                            break;
                        case 'd':
                            DateTime time = value is DateTime ? (DateTime)value : DateTime.Parse(value.ToString(), CultureInfo.InvariantCulture);
                            reply.Byte(8);
                            reply.Int((time.Date - new DateTime(1900, 1, 1)).Days);
                            reply.Int((int)Math.Round(time.TimeOfDay.TotalMilliseconds * 0.3));
                            break;
                        case 'f':
                            reply.Byte(8);
                            reply.Bytes(BitConverter.GetBytes(Convert.ToDouble(value)));
                            break;
                        default:
                            if (value == null)
                            {
                                reply.Long(-1);
                                break;
                            }
                            byte[] text = System.Text.Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
                            reply.Long(text.Length);
                            if (text.Length > 0)
                            {
                                reply.Int(text.Length);
                                reply.Bytes(text);
                            }
                            reply.Int(0);
                            break;
                    }
                }
            }
            reply.Done(0x10, rows);
        }
    }
}
