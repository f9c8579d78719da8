// Stand-in for Microsoft SQL Server: one client connection. It answers PRELOGIN (no encryption) and
// LOGIN7, then runs each SQL batch and each sp_executesql RPC on SQLite, and sends back the column
// metadata (with the browse-mode table and key information that SqlCommandBuilder asks for), the
// rows, and DONE tokens with the row counts.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
    public class TdsSession
    {
        private const int PacketSize = 4096;
        private const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
        private const ushort CurCmdSelect = 0xC1, CurCmdUpdate = 0xC5;
        // SQL_Latin1_General_CP1_CI_AS
        internal static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        private static readonly DateTime SqlEpoch = new DateTime(1900, 1, 1);

        private readonly TcpClient client;
        private readonly NetworkStream stream;
        private readonly string databaseFile;
        private SqliteConnection database;

        public TdsSession(TcpClient client, string databaseFile)
        {
            this.client = client;
            this.stream = client.GetStream();
            this.databaseFile = databaseFile;
        }

        public void Run()
        {
            try
            {
                using (client)
                using (database = new SqliteConnection("Data Source=" + databaseFile))
                {
                    database.Open();
                    byte type;
                    byte[] message;
                    while ((message = ReadMessage(out type)) != null)
                        Handle(type, message);
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
            }
        }

        private void Handle(byte type, byte[] message)
        {
            switch (type)
            {
                case 0x12: // PRELOGIN
                    SendPreLoginResponse();
                    break;
                case 0x10: // LOGIN7
                    // The LOGIN7 message is never read, so any login is accepted and the session
                    // always reports a switch to the SystemSettings database, whereas SQL Server
                    // checks the credentials and uses the database the client names.
                    SendLoginResponse();
                    break;
                case 0x01: // SQL batch
                    int start = BitConverter.ToInt32(message, 0);
                    Execute(Encoding.Unicode.GetString(message, start, message.Length - start), new List<KeyValuePair<string, object>>(), false);
                    break;
                case 0x03: // RPC
                    ExecuteRpc(new Reader(message));
                    break;
                case 0x06: // attention
                    var attention = new TokenWriter();
                    // Requests are handled one at a time to the end, so an attention here cancels
                    // nothing and only gets its acknowledging DONE.
                    attention.Done(0xFD, DoneAttention, 0, 0);
                    Send(attention.ToArray());
                    break;
                default:
                    var done = new TokenWriter();
                    done.Done(0xFD, 0, 0, 0);
                    Send(done.ToArray());
                    break;
            }
        }

        private void SendPreLoginResponse()
        {
            // Options: VERSION, ENCRYPTION (2 = not supported), INSTOPT, MARS; then their data.
            byte[][] data = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
            // ENCRYPTION is answered with 2, so this stub never sets up TLS and a client that
            // insists on encryption is turned away, whereas SQL Server can encrypt the connection.
            byte[] tokens = { 0, 1, 2, 4 };
            var body = new MemoryStream();
            int offset = tokens.Length * 5 + 1;
            for (int i = 0; i < tokens.Length; i++)
            {
                body.Write(new[] { tokens[i], (byte)(offset >> 8), (byte)offset, (byte)(data[i].Length >> 8), (byte)data[i].Length }, 0, 5);
                offset += data[i].Length;
            }
            body.WriteByte(0xFF);
            foreach (byte[] item in data)
                body.Write(item, 0, item.Length);
            Send(body.ToArray());
        }

        private void SendLoginResponse()
        {
            var w = new TokenWriter();
            w.EnvChange(1, "SystemSettings", "master");
            w.Write((byte)0xE3);
            w.Write((ushort)(1 + 1 + Collation.Length + 1));
            w.Write((byte)7);
            w.Write((byte)Collation.Length);
            w.Write(Collation);
            w.Write((byte)0);
            string program = "SQL Server stand-in";
            w.Write((byte)0xAD);
            w.Write((ushort)(1 + 4 + 1 + program.Length * 2 + 4));
            w.Write((byte)1);
            w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            w.BVarChar(program);
            w.Write(new byte[] { 15, 0, 0x07, 0xD0 });
            w.Done(0xFD, 0, 0, 0);
            Send(w.ToArray());
        }

        /// <summary>sp_executesql: the statement, its parameter declarations, then the parameters.</summary>
        private void ExecuteRpc(Reader reader)
        {
            reader.Position = reader.ReadInt32();
            ushort nameLength = reader.ReadUInt16();
            string procedure = nameLength == 0xFFFF ? (reader.ReadUInt16() == 10 ? "sp_executesql" : "") : reader.Unicode(nameLength);
            reader.ReadUInt16();
            var parameters = new List<KeyValuePair<string, object>>();
            while (reader.Position < reader.Length)
            {
                string name = reader.Unicode(reader.ReadByte());
                reader.ReadByte();
                parameters.Add(new KeyValuePair<string, object>(name, reader.TypedValue()));
            }
            // Only sp_executesql runs in this stub; a procedure called by any other name or ID
            // gets a not-found error, where SQL Server would run it if it existed.
            if (!procedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || parameters.Count == 0)
            {
                var w = new TokenWriter();
                w.Error("Could not find stored procedure '" + procedure + "'.");
                w.Done(0xFE, DoneError, 0, 0);
                Send(w.ToArray());
                return;
            }
            Execute((string)parameters[0].Value, parameters.Skip(2).ToList(), true);
        }

        private void Execute(string sql, List<KeyValuePair<string, object>> parameters, bool rpc)
        {
            bool browse = Regex.IsMatch(sql, @"SET\s+NO_BROWSETABLE\s+ON", RegexOptions.IgnoreCase);
            // With FMTONLY ON the statement is still executed on SQLite here and only its rows are
            // withheld, so an update takes effect; SQL Server returns the metadata without running
            // it.
            bool formatOnly = Regex.IsMatch(sql, @"SET\s+FMTONLY\s+ON", RegexOptions.IgnoreCase);
            string statement = Regex.Replace(sql, @"SET\s+(FMTONLY|NO_BROWSETABLE)\s+(ON|OFF)\s*;?", "", RegexOptions.IgnoreCase).Trim();
            byte doneToken = rpc ? (byte)0xFF : (byte)0xFD;
            var w = new TokenWriter();
            if (statement.Length == 0)
            {
                w.Done(doneToken, 0, 0, 0);
            }
            else
            {
                try
                {
                    using (var command = database.CreateCommand())
                    {
                        command.CommandText = statement;
                        foreach (var parameter in parameters)
                            command.Parameters.AddWithValue(parameter.Key, ToSqlite(parameter.Value));
                        using (var reader = command.ExecuteReader())
                        {
                            if (reader.FieldCount > 0)
                            {
                                var columns = Column.Describe(reader);
                                w.ColumnMetadata(columns);
                                if (browse)
                                    w.BrowseInformation(columns);
                                long rows = 0;
                                while (!formatOnly && reader.Read())
                                {
                                    w.Write((byte)0xD1);
                                    for (int i = 0; i < columns.Count; i++)
                                        columns[i].WriteValue(w, reader.IsDBNull(i) ? null : reader.GetValue(i));
                                    rows++;
                                }
                                w.Done(doneToken, DoneCount, CurCmdSelect, rows);
                            }
                            else
                            {
                                w.Done(doneToken, DoneCount, CurCmdUpdate, reader.RecordsAffected);
                            }
                        }
                    }
                }
                catch (SqliteException e)
                {
                    w.Error(e.Message);
                    w.Done(doneToken, DoneError, 0, 0);
                }
            }
            if (rpc)
            {
                w.Write((byte)0x79);
                w.Write(0);
                w.Done(0xFE, 0, 0xE0, 0);
            }
            Send(w.ToArray());
        }

        private static object ToSqlite(object value)
        {
            if (value == null)
                return DBNull.Value;
            if (value is DateTime)
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fff");
            if (value is bool)
                return (bool)value ? 1L : 0L;
            return value;
        }

        internal static DateTime ReadDateTime(int days, uint ticks)
        {
            return SqlEpoch.AddDays(days).AddMilliseconds(Math.Round(ticks * 10 / 3.0));
        }

        internal static void WriteDateTime(BinaryWriter w, DateTime value)
        {
            w.Write((value.Date - SqlEpoch).Days);
            w.Write((uint)Math.Round(value.TimeOfDay.TotalMilliseconds * 0.3));
        }

        private byte[] ReadMessage(out byte type)
        {
            var body = new MemoryStream();
            type = 0;
            while (true)
            {
                byte[] header = ReadExactly(8);
                if (header == null)
                    return null;
                type = header[0];
                byte[] data = ReadExactly(((header[2] << 8) | header[3]) - 8);
                if (data == null)
                    return null;
                body.Write(data, 0, data.Length);
                if ((header[1] & 0x01) != 0)
                    return body.ToArray();
            }
        }

        private byte[] ReadExactly(int count)
        {
            var buffer = new byte[count];
            for (int read = 0; read < count;)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0)
                    return null;
                read += n;
            }
            return buffer;
        }

        /// <summary>Sends a tabular result, in packets of at most PacketSize bytes.</summary>
        private void Send(byte[] data)
        {
            byte packetId = 1;
            int offset = 0;
            do
            {
                int length = Math.Min(PacketSize - 8, data.Length - offset);
                bool last = offset + length == data.Length;
                int total = length + 8;
                stream.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)(total >> 8), (byte)total, 0, 0, packetId++, 0 }, 0, 8);
                stream.Write(data, offset, length);
                offset += length;
            } while (offset < data.Length);
        }
    }
}
