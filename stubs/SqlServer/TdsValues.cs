// Stand-in for SQL Server (not the real server): reads RPC parameter values and writes typed
// result columns and rows in the TDS 7.4 encoding.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
    internal enum ColumnKind { TinyInt, SmallInt, Int, BigInt, Bit, Decimal, Float, Real, DateTime, NVarChar, VarBinary }

    internal class SqlColumn
    {
        public string Name;
        public ColumnKind Kind;
        public byte Scale;
    }

    internal class SqlResult
    {
        public List<SqlColumn> Columns;
        public List<object[]> Rows = new List<object[]>();
        public long Count = -1;
    }

    internal static class TdsValues
    {
        private static readonly DateTime Epoch = new DateTime(1900, 1, 1);

        /// <summary>
        /// Parameter values come back widened: integer and bit types as long, decimal, numeric and
        /// money as double, and every date and time type as "yyyy-MM-dd HH:mm:ss.fff" text. SQL
        /// Server keeps each parameter in its declared type, so a decimal with more digits than a
        /// double holds loses precision here but not there.
        /// </summary>
        public static object ReadParameter(BinaryReader r)
        {
            byte type = r.ReadByte();
            switch (type)
            {
                case 0x26: // INTN
                    {
                        r.ReadByte();
                        switch (r.ReadByte())
                        {
                            case 0: return null;
                            case 1: return (long)r.ReadByte();
                            case 2: return (long)r.ReadInt16();
                            case 4: return (long)r.ReadInt32();
                            default: return r.ReadInt64();
                        }
                    }
                case 0x68: // BITN
                    r.ReadByte();
                    return r.ReadByte() == 0 ? null : (object)(long)r.ReadByte();
                case 0x6A: case 0x6C: // DECIMALN, NUMERICN
                    {
                        r.ReadByte(); r.ReadByte();
                        byte scale = r.ReadByte();
                        int length = r.ReadByte();
                        if (length == 0) return null;
                        bool positive = r.ReadByte() == 1;
                        byte[] magnitude = new byte[16];
                        Array.Copy(r.ReadBytes(length - 1), magnitude, length - 1);
                        return (double)new decimal(BitConverter.ToInt32(magnitude, 0), BitConverter.ToInt32(magnitude, 4), BitConverter.ToInt32(magnitude, 8), !positive, scale);
                    }
                case 0x6E: // MONEYN
                    {
                        r.ReadByte();
                        int length = r.ReadByte();
                        if (length == 0) return null;
                        if (length == 4) return r.ReadInt32() / 10000.0;
                        long high = r.ReadInt32();
                        uint low = r.ReadUInt32();
                        return (double)((high << 32 | low) / 10000m);
                    }
                case 0x6D: // FLTN
                    {
                        r.ReadByte();
                        int length = r.ReadByte();
                        if (length == 0) return null;
                        return length == 4 ? r.ReadSingle() : r.ReadDouble();
                    }
                case 0x6F: // DATETIMN
                    {
                        r.ReadByte();
                        int length = r.ReadByte();
                        if (length == 0) return null;
                        if (length == 4) return Text(Epoch.AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16()));
                        int days = r.ReadInt32();
                        uint ticks = r.ReadUInt32();
                        return Text(Epoch.AddDays(days).AddMilliseconds(ticks * 10 / 3.0));
                    }
                case 0x2A: // DATETIME2N
                    {
                        byte scale = r.ReadByte();
                        int length = r.ReadByte();
                        if (length == 0) return null;
                        byte[] time = new byte[8];
                        Array.Copy(r.ReadBytes(length - 3), time, length - 3);
                        byte[] date = new byte[4];
                        Array.Copy(r.ReadBytes(3), date, 3);
                        double seconds = BitConverter.ToInt64(time, 0) / Math.Pow(10, scale);
                        return Text(new DateTime(1, 1, 1).AddDays(BitConverter.ToInt32(date, 0)).AddSeconds(seconds));
                    }
                case 0xE7: case 0xEF: // NVARCHAR, NCHAR
                case 0xA7: case 0xAF: // VARCHAR, CHAR
                    {
                        ushort max = r.ReadUInt16();
                        r.ReadBytes(5);
                        byte[] bytes = max == 0xFFFF ? ReadPlp(r) : ReadShort(r);
                        if (bytes == null) return null;
                        return (type == 0xE7 || type == 0xEF ? Encoding.Unicode : Encoding.GetEncoding(1252)).GetString(bytes);
                    }
                case 0xA5: case 0xAD: // VARBINARY, BINARY
                    {
                        ushort max = r.ReadUInt16();
                        return max == 0xFFFF ? ReadPlp(r) : ReadShort(r);
                    }
                default:
                    // A parameter of any type outside this list, such as uniqueidentifier, date,
                    // time or datetimeoffset, throws NotSupportedException in this stub, whereas
                    // SQL Server accepts those types.
                    throw new NotSupportedException("Parameter type 0x" + type.ToString("X2") + " is not supported by this server.");
            }
        }

        private static string Text(DateTime value)
        {
            return value.ToString("yyyy-MM-dd HH:mm:ss.fff");
        }

        private static byte[] ReadShort(BinaryReader r)
        {
            ushort length = r.ReadUInt16();
            return length == 0xFFFF ? null : r.ReadBytes(length);
        }

        private static byte[] ReadPlp(BinaryReader r)
        {
            if (r.ReadUInt64() == ulong.MaxValue) return null;
            var data = new MemoryStream();
            for (uint chunk = r.ReadUInt32(); chunk != 0; chunk = r.ReadUInt32())
                data.Write(r.ReadBytes((int)chunk), 0, (int)chunk);
            return data.ToArray();
        }

        public static void WriteResult(BinaryWriter w, SqlResult result)
        {
            w.Write((byte)0x81);
            w.Write((ushort)result.Columns.Count);
            foreach (SqlColumn column in result.Columns)
            {
                w.Write(0);
                w.Write((ushort)0x0001);
                WriteTypeInfo(w, column);
                w.Write((byte)column.Name.Length);
                w.Write(Encoding.Unicode.GetBytes(column.Name));
            }
            foreach (object[] row in result.Rows)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < row.Length; i++)
                    WriteValue(w, result.Columns[i], row[i]);
            }
        }

        private static void WriteTypeInfo(BinaryWriter w, SqlColumn column)
        {
            switch (column.Kind)
            {
                case ColumnKind.TinyInt: w.Write(new byte[] { 0x26, 1 }); break;
                case ColumnKind.SmallInt: w.Write(new byte[] { 0x26, 2 }); break;
                case ColumnKind.Int: w.Write(new byte[] { 0x26, 4 }); break;
                case ColumnKind.BigInt: w.Write(new byte[] { 0x26, 8 }); break;
                case ColumnKind.Bit: w.Write(new byte[] { 0x68, 1 }); break;
                // Every decimal column is described with precision 38 and a 17-byte length
                // whatever its declared precision, whereas SQL Server reports the column's own
                // precision and the length that goes with it.
                case ColumnKind.Decimal: w.Write(new byte[] { 0x6A, 17, 38, column.Scale }); break;
                case ColumnKind.Float: w.Write(new byte[] { 0x6D, 8 }); break;
                case ColumnKind.Real: w.Write(new byte[] { 0x6D, 4 }); break;
                case ColumnKind.DateTime: w.Write(new byte[] { 0x6F, 8 }); break;
                // Every text column is reported as nvarchar(max) with one fixed collation, and
                // every binary column on the next line as varbinary(max). SQL Server reports each
                // column's declared length and, for text, its own collation.
                case ColumnKind.NVarChar: w.Write(new byte[] { 0xE7, 0xFF, 0xFF, 0x09, 0x04, 0xD0, 0x00, 0x34 }); break;
                case ColumnKind.VarBinary: w.Write(new byte[] { 0xA5, 0xFF, 0xFF }); break;
            }
        }

        private static void WriteValue(BinaryWriter w, SqlColumn column, object value)
        {
            if (value == null || value is DBNull)
            {
                if (column.Kind == ColumnKind.NVarChar || column.Kind == ColumnKind.VarBinary) w.Write(ulong.MaxValue);
                else w.Write((byte)0);
                return;
            }
            switch (column.Kind)
            {
                case ColumnKind.TinyInt: w.Write((byte)1); w.Write(Convert.ToByte(value)); break;
                case ColumnKind.SmallInt: w.Write((byte)2); w.Write(Convert.ToInt16(value)); break;
                case ColumnKind.Int: w.Write((byte)4); w.Write(Convert.ToInt32(value)); break;
                case ColumnKind.BigInt: w.Write((byte)8); w.Write(Convert.ToInt64(value)); break;
                case ColumnKind.Bit: w.Write((byte)1); w.Write((byte)(Convert.ToBoolean(value) ? 1 : 0)); break;
                case ColumnKind.Decimal:
                    {
                        decimal number = Convert.ToDecimal(value);
                        int[] bits = decimal.GetBits(decimal.Truncate(Math.Abs(Math.Round(number, column.Scale)) * (decimal)Math.Pow(10, column.Scale)));
                        w.Write((byte)17);
                        w.Write((byte)(number < 0 ? 0 : 1));
                        w.Write(bits[0]); w.Write(bits[1]); w.Write(bits[2]); w.Write(0);
                        break;
                    }
                case ColumnKind.Float: w.Write((byte)8); w.Write(Convert.ToDouble(value)); break;
                case ColumnKind.Real: w.Write((byte)4); w.Write(Convert.ToSingle(value)); break;
                case ColumnKind.DateTime:
                    {
                        DateTime time = value is DateTime ? (DateTime)value : DateTime.Parse(value.ToString());
                        w.Write((byte)8);
                        w.Write((time.Date - Epoch).Days);
                        w.Write((uint)Math.Round(time.TimeOfDay.TotalMilliseconds * 0.3));
                        break;
                    }
                case ColumnKind.NVarChar: WritePlp(w, Encoding.Unicode.GetBytes(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture))); break;
                case ColumnKind.VarBinary: WritePlp(w, (byte[])value); break;
            }
        }

        private static void WritePlp(BinaryWriter w, byte[] data)
        {
            w.Write((ulong)data.Length);
            if (data.Length > 0)
            {
                w.Write((uint)data.Length);
                w.Write(data);
            }
            w.Write(0u);
        }
    }
}
