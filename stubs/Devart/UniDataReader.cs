// Stands in for Devart's Universal provider (dotConnect Universal): UniDataReader and UniBlob over SqliteDataReader.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text;
using Mono.Data.Sqlite;

namespace Devart.Data.Universal
{
    public class UniDataReader : DbDataReader
    {
        private readonly SqliteCommand _cmd;
        private readonly SqliteDataReader _r;

        internal UniDataReader(SqliteCommand cmd, SqliteDataReader reader)
        {
            _cmd = cmd;
            _r = reader;
        }

        public override bool Read()
        {
            try { return _r.Read(); }
            catch (SqliteException e) { throw new UniException(e); }
        }

        public override bool NextResult()
        {
            try { return _r.NextResult(); }
            catch (SqliteException e) { throw new UniException(e); }
        }

        public override void Close()
        {
            try { _r.Close(); }
            catch (SqliteException e) { throw new UniException(e); }
            finally { _cmd.Dispose(); }
        }

        // Text in a DATETIME column that SQLite's converter cannot parse reads as NULL.
        public override object GetValue(int ordinal)
        {
            try { return _r.GetValue(ordinal); }
            catch (FormatException) when (_r.GetFieldType(ordinal) == typeof(DateTime)) { return DBNull.Value; }
            catch (SqliteException e) { throw new UniException(e); }
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++)
                values[i] = GetValue(i);
            return n;
        }

        // Typed getters convert whatever SQLite stored (e.g. a year held as text '1999').
        private object Val(int ordinal)
        {
            object v = GetValue(ordinal);
            if (v == DBNull.Value)
                throw new InvalidCastException("Column " + GetName(ordinal) + " is NULL.");
            return v;
        }

        public override string GetString(int ordinal) => Convert.ToString(Val(ordinal), CultureInfo.InvariantCulture);
        public override int GetInt32(int ordinal) => Convert.ToInt32(Val(ordinal), CultureInfo.InvariantCulture);
        public override long GetInt64(int ordinal) => Convert.ToInt64(Val(ordinal), CultureInfo.InvariantCulture);
        public override short GetInt16(int ordinal) => Convert.ToInt16(Val(ordinal), CultureInfo.InvariantCulture);

        public override bool GetBoolean(int ordinal)
        {
            object v = Val(ordinal);
            if (v is string s)
                return bool.TryParse(s, out bool b) ? b : Convert.ToInt64(s, CultureInfo.InvariantCulture) != 0;
            return Convert.ToBoolean(v, CultureInfo.InvariantCulture);
        }

        public bool IsDBNull(string name) => IsDBNull(GetOrdinal(name));

        public UniBlob GetUniBlob(string name)
        {
            object v = Val(GetOrdinal(name));
            return new UniBlob(v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture)));
        }

        public override bool IsDBNull(int ordinal) => GetValue(ordinal) == DBNull.Value;
        public override int GetOrdinal(string name) => _r.GetOrdinal(name);
        public override string GetName(int ordinal) => _r.GetName(ordinal);
        public override Type GetFieldType(int ordinal) => _r.GetFieldType(ordinal);
        public override string GetDataTypeName(int ordinal) => _r.GetDataTypeName(ordinal);
        public override int FieldCount => _r.FieldCount;
        public override bool HasRows => _r.HasRows;
        public override bool IsClosed => _r.IsClosed;
        public override int RecordsAffected => _r.RecordsAffected;
        public override int Depth => _r.Depth;
        public override object this[int ordinal] => GetValue(ordinal);
        public override object this[string name] => GetValue(GetOrdinal(name));
        public override DataTable GetSchemaTable() => _r.GetSchemaTable();
        public override IEnumerator GetEnumerator() => new DbEnumerator(this);
        public override byte GetByte(int ordinal) => Convert.ToByte(Val(ordinal), CultureInfo.InvariantCulture);
        public override char GetChar(int ordinal) => Convert.ToChar(Val(ordinal), CultureInfo.InvariantCulture);
        public override DateTime GetDateTime(int ordinal) => Convert.ToDateTime(Val(ordinal), CultureInfo.InvariantCulture);
        public override decimal GetDecimal(int ordinal) => Convert.ToDecimal(Val(ordinal), CultureInfo.InvariantCulture);
        public override double GetDouble(int ordinal) => Convert.ToDouble(Val(ordinal), CultureInfo.InvariantCulture);
        public override float GetFloat(int ordinal) => Convert.ToSingle(Val(ordinal), CultureInfo.InvariantCulture);
        public override Guid GetGuid(int ordinal) => _r.GetGuid(ordinal);
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) =>
            _r.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) =>
            _r.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
    }

    // The whole column value held in memory; Length and Read(buffer, offset, count) as on a stream.
    public class UniBlob : MemoryStream
    {
        public UniBlob(byte[] data) : base(data, false) { }
    }
}
