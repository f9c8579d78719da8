// Stand-in for Microsoft SQL Server: the TDS tokens it writes, the values it reads from RPC
// parameters, and the column types of the schema (int, bit, nvarchar, datetime, varbinary), with
// SQLite's own types for expressions.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
    public class TokenWriter : BinaryWriter
    {
        public TokenWriter() : base(new MemoryStream(), Encoding.Unicode)
        {
        }

        public byte[] ToArray()
        {
            return ((MemoryStream)BaseStream).ToArray();
        }

        public void BVarChar(string text)
        {
            Write((byte)text.Length);
            Write(Encoding.Unicode.GetBytes(text));
        }

        public void UsVarChar(string text)
        {
            Write((ushort)text.Length);
            Write(Encoding.Unicode.GetBytes(text));
        }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            Write((byte)0xE3);
            Write((ushort)(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2));
            Write(type);
            BVarChar(newValue);
            BVarChar(oldValue);
        }

        public void Done(byte token, ushort status, ushort command, long rows)
        {
            Write(token);
            Write(status);
            Write(command);
            Write(rows);
        }

        public void Error(string message)
        {
            string server = "127.0.0.1";
            Write((byte)0xAA);
            Write((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4));
            Write(50000);
            Write((byte)1);
            Write((byte)16);
            UsVarChar(message);
            BVarChar(server);
            BVarChar("");
            Write(1);
        }

        public void ColumnMetadata(List<Column> columns)
        {
            Write((byte)0x81);
            Write((ushort)columns.Count);
            foreach (Column column in columns)
            {
                Write(0);
                // nullable (the client then reads every value with its length), updatability unknown
                Write((ushort)0x0009);
                column.WriteTypeInfo(this);
                BVarChar(column.Name);
            }
        }

        /// <summary>TABNAME and COLINFO: each column's base table, base name and key flag.</summary>
        public void BrowseInformation(List<Column> columns)
        {
            var tables = new List<string>();
            foreach (Column column in columns)
                if (column.BaseTable != null && !tables.Contains(column.BaseTable))
                    tables.Add(column.BaseTable);
            var names = new TokenWriter();
            foreach (string table in tables)
            {
                names.Write((byte)1);
                names.UsVarChar(table);
            }
            Write((byte)0xA4);
            Write((ushort)names.BaseStream.Length);
            Write(names.ToArray());

            var info = new TokenWriter();
            for (int i = 0; i < columns.Count; i++)
            {
                Column column = columns[i];
                bool differentName = column.BaseColumn != null && column.BaseColumn != column.Name;
                info.Write((byte)(i + 1));
                info.Write((byte)(column.BaseTable == null ? 0 : tables.IndexOf(column.BaseTable) + 1));
                info.Write((byte)((column.BaseTable == null ? 0x04 : 0) | (column.Key ? 0x08 : 0) | (differentName ? 0x20 : 0)));
                if (differentName)
                    info.BVarChar(column.BaseColumn);
            }
            Write((byte)0xA5);
            Write((ushort)info.BaseStream.Length);
            Write(info.ToArray());
        }
    }

    public enum ColumnKind
    {
        Int,
        BigInt,
        Bit,
        Float,
        NVarChar,
        VarBinary,
        DateTime
    }

    public class Column
    {
        public string Name;
        public string BaseTable;
        public string BaseColumn;
        public bool Key;
        public ColumnKind Kind;
        public int MaxLength;

        public static List<Column> Describe(SqliteDataReader reader)
        {
            var columns = new List<Column>();
            DataTable schema = reader.GetSchemaTable();
            for (int i = 0; i < reader.FieldCount; i++)
            {
                DataRow row = schema.Rows[i];
                var column = new Column
                {
                    Name = reader.GetName(i),
                    BaseTable = row["BaseTableName"] as string,
                    BaseColumn = row["BaseColumnName"] as string,
                    Key = row["IsKey"] is bool && (bool)row["IsKey"],
                };
                if (string.IsNullOrEmpty(column.BaseTable))
                    column.BaseTable = null;
                column.SetType(reader.GetDataTypeName(i).ToLowerInvariant());
                columns.Add(column);
            }
            return columns;
        }

        private void SetType(string type)
        {
            int open = type.IndexOf('(');
            int size;
            // Types come from SQLite's declared names, so any name not matched below, such as
            // decimal or text, becomes nvarchar of at most 4000 characters, and columns that SQL
            // Server would describe otherwise, nvarchar(max) among them, are reported differently
            // here.
            if (open < 0 || !int.TryParse(type.Substring(open + 1).TrimEnd(')'), out size))
                size = 4000;
            string name = open < 0 ? type : type.Substring(0, open);
            if (name == "int")
                Kind = ColumnKind.Int;
            else if (name == "integer" || name == "bigint")
                Kind = ColumnKind.BigInt;
            else if (name == "bit")
                Kind = ColumnKind.Bit;
            else if (name == "real" || name == "float")
                Kind = ColumnKind.Float;
            else if (name == "datetime")
                Kind = ColumnKind.DateTime;
            else if (name == "varbinary" || name == "blob")
                Kind = ColumnKind.VarBinary;
            else
                Kind = ColumnKind.NVarChar;
            MaxLength = Kind == ColumnKind.NVarChar ? Math.Min(size, 4000) * 2 : Math.Min(size, 8000);
        }

        public void WriteTypeInfo(TokenWriter w)
        {
            switch (Kind)
            {
                case ColumnKind.Int: w.Write((byte)0x26); w.Write((byte)4); break;
                case ColumnKind.BigInt: w.Write((byte)0x26); w.Write((byte)8); break;
                case ColumnKind.Bit: w.Write((byte)0x68); w.Write((byte)1); break;
                case ColumnKind.Float: w.Write((byte)0x6D); w.Write((byte)8); break;
                case ColumnKind.DateTime: w.Write((byte)0x6F); w.Write((byte)8); break;
                case ColumnKind.VarBinary: w.Write((byte)0xA5); w.Write((ushort)MaxLength); break;
                default:
                    w.Write((byte)0xE7);
                    w.Write((ushort)MaxLength);
                    w.Write(TdsSession.Collation);
                    break;
            }
        }

        public void WriteValue(TokenWriter w, object value)
        {
            if (value == null)
            {
                // Variable-length types mark NULL with an all-ones length, the others with length 0.
                if (Kind == ColumnKind.VarBinary || Kind == ColumnKind.NVarChar)
                    w.Write((ushort)0xFFFF);
                else
                    w.Write((byte)0);
                return;
            }
            switch (Kind)
            {
                case ColumnKind.Int: w.Write((byte)4); w.Write(Convert.ToInt32(value)); break;
                case ColumnKind.BigInt: w.Write((byte)8); w.Write(Convert.ToInt64(value)); break;
                case ColumnKind.Bit: w.Write((byte)1); w.Write((byte)(Convert.ToInt64(value) != 0 ? 1 : 0)); break;
                case ColumnKind.Float: w.Write((byte)8); w.Write(Convert.ToDouble(value)); break;
                case ColumnKind.DateTime: w.Write((byte)8); TdsSession.WriteDateTime(w, Convert.ToDateTime(value)); break;
                case ColumnKind.VarBinary:
                    byte[] bytes = (byte[])value;
                    w.Write((ushort)bytes.Length); w.Write(bytes); break;
                default:
                    byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(value));
                    w.Write((ushort)text.Length); w.Write(text); break;
            }
        }
    }

    /// <summary>Reads an RPC request: little-endian numbers, UCS-2 names and typed parameter values.</summary>
    public class Reader : BinaryReader
    {
        public Reader(byte[] data) : base(new MemoryStream(data))
        {
        }

        public long Position
        {
            get { return BaseStream.Position; }
            set { BaseStream.Position = value; }
        }

        public long Length
        {
            get { return BaseStream.Length; }
        }

        public string Unicode(int characters)
        {
            return Encoding.Unicode.GetString(ReadBytes(characters * 2));
        }

        /// <summary>A parameter's TYPE_INFO, then its value; null for a NULL.</summary>
        public object TypedValue()
        {
            byte type = ReadByte();
            switch (type)
            {
                case 0x26: // INTN
                    ReadByte();
                    switch (ReadByte())
                    {
                        case 0: return null;
                        case 1: return (long)ReadByte();
                        case 2: return (long)ReadInt16();
                        case 4: return (long)ReadInt32();
                        default: return ReadInt64();
                    }
                case 0x68: // BITN
                    ReadByte();
                    return ReadByte() == 0 ? null : (object)(ReadByte() != 0);
                case 0x6D: // FLTN
                    ReadByte();
                    byte floatLength = ReadByte();
                    if (floatLength == 0)
                        return null;
                    return floatLength == 4 ? ReadSingle() : ReadDouble();
                case 0x6F: // DATETIMN
                    ReadByte();
                    if (ReadByte() == 0)
                        return null;
                    int days = ReadInt32();
                    return TdsSession.ReadDateTime(days, (uint)ReadInt32());
                case 0xE7: // NVARCHAR
                case 0xEF: // NCHAR
                case 0xA7: // VARCHAR
                case 0xAF: // CHAR
                case 0xA5: // VARBINARY
                case 0xAD: // BINARY
                    bool binary = type == 0xA5 || type == 0xAD;
                    ushort maxLength = ReadUInt16();
                    if (!binary)
                        ReadBytes(5);
                    byte[] bytes = maxLength == 0xFFFF ? PartiallyLengthPrefixed() : ShortLengthPrefixed();
                    return bytes == null || binary ? (object)bytes : Decode(type, bytes);
                case 0x63: // NTEXT
                case 0x23: // TEXT
                case 0x22: // IMAGE
                    ReadInt32();
                    if (type != 0x22)
                        ReadBytes(5);
                    int length = ReadInt32();
                    if (length == -1)
                        return null;
                    byte[] text = ReadBytes(length);
                    return type == 0x22 ? (object)text : Decode(type, text);
                default:
                    // Parameter types not listed, such as decimal, uniqueidentifier or datetime2,
                    // throw here, and Run then logs the exception and ends the session; SQL Server
                    // accepts them.
                    throw new NotSupportedException("TDS type 0x" + type.ToString("X2") + " is not supported.");
            }
        }

        private static string Decode(byte type, byte[] bytes)
        {
            // varchar and char values are decoded as Latin-1 whatever collation the five skipped
            // bytes name, while SQL Server uses that collation's code page.
            return type == 0xE7 || type == 0xEF || type == 0x63 ? Encoding.Unicode.GetString(bytes) : Encoding.Latin1.GetString(bytes);
        }

        private byte[] ShortLengthPrefixed()
        {
            ushort length = ReadUInt16();
            return length == 0xFFFF ? null : ReadBytes(length);
        }

        private byte[] PartiallyLengthPrefixed()
        {
            ulong total = ReadUInt64();
            if (total == ulong.MaxValue)
                return null;
            var result = new MemoryStream();
            for (int chunk = ReadInt32(); chunk != 0; chunk = ReadInt32())
                result.Write(ReadBytes(chunk), 0, chunk);
            return result.ToArray();
        }
    }
}
