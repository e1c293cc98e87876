/*
 * Reads a named column of a data record and converts it, giving null, a Sql* null or false when
 * the column holds a database NULL. Every reader goes through Value, which turns DBNull into null,
 * so each method only has to test for null before converting.
 */
using System;
using System.Data;
using System.Data.SqlTypes;

namespace NWTLibraries
{
    /// <summary>
    /// Reads a column of a record by name, with NULL as null (object), a Sql* null or false.
    /// </summary>
    public static class DataRecordExtensions
    {
        private static object Value(IDataRecord record, string column)
        {
            object value = record[column];
            return value is DBNull ? null : value;
        }

        public static object GetInt32OrDBNull(this IDataRecord record, string column)
        {
            object value = Value(record, column);
            // Convert.ToInt32 rounds a fractional value to the nearest even integer, so a stored
            // 2.5 comes back as 2 and 3.5 as 4.
            return value == null ? null : (object)Convert.ToInt32(value);
        }

        public static object GetDateTimeOrDBNull(this IDataRecord record, string column)
        {
            object value = Value(record, column);
            return value == null ? null : (object)Convert.ToDateTime(value);
        }

        public static object GetStringOrDBNull(this IDataRecord record, string column)
        {
            // A value that is not a string, such as a number, gives null here rather than its
            // text.
            return Value(record, column) as string;
        }

        public static SqlInt32 GetSqlInt32(this IDataRecord record, string column)
        {
            object value = Value(record, column);
            return value == null ? SqlInt32.Null : new SqlInt32(Convert.ToInt32(value));
        }

        public static SqlDecimal GetSqlDecimal(this IDataRecord record, string column)
        {
            object value = Value(record, column);
            return value == null ? SqlDecimal.Null : new SqlDecimal(Convert.ToDecimal(value));
        }

        /// <summary>
        /// True when the column holds a value that is not 0 or false.
        /// </summary>
        public static bool GetBooleanOrFalse(this IDataRecord record, string column)
        {
            object value = Value(record, column);
            // A numeric column is true when it is non-zero, while a text value must be "True" or
            // "False", so text such as "1" makes Convert.ToBoolean throw.
            return value != null && Convert.ToBoolean(value);
        }
    }
}
