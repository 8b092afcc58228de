// Replacement for SQL Server Compact's SqlCeDataReader: reads the rows of a SQLite statement.
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeDataReader : IDisposable
    {
        readonly SqliteCommand komut;
        readonly SqliteDataReader ic;

        internal SqlCeDataReader(SqliteCommand komut, SqliteDataReader ic)
        {
            this.komut = komut;
            this.ic = ic;
        }

        public object this[string name]
        {
            get { return GetValue(ic.GetOrdinal(name)); }
        }

        public object this[int ordinal]
        {
            get { return GetValue(ordinal); }
        }

        public int FieldCount
        {
            get { return ic.FieldCount; }
        }

        public bool IsClosed
        {
            get { return ic.IsClosed; }
        }

        public string GetName(int ordinal)
        {
            return ic.GetName(ordinal);
        }

        internal Type GetFieldType(int ordinal)
        {
            return ic.GetFieldType(ordinal);
        }

        /// <summary>
        /// SQL Server Compact turns text written into a datetime column into a date when it is
        /// written; SQLite keeps the text, which Mono.Data.Sqlite reads only in ISO form. Other text
        /// there is read here as a date in the current culture, and text that is no date as NULL.
        /// </summary>
        public object GetValue(int ordinal)
        {
            try
            {
                return ic.GetValue(ordinal);
            }
            catch (FormatException)
            {
                DateTime tarih;
                if (DateTime.TryParse(ic.GetString(ordinal), CultureInfo.CurrentCulture, DateTimeStyles.None, out tarih))
                    return tarih;
                return DBNull.Value;
            }
        }

        public bool Read()
        {
            try
            {
                return ic.Read();
            }
            catch (SqliteException e)
            {
                throw new SqlCeException(e);
            }
        }

        public void Close()
        {
            ic.Close();
            komut.Dispose();
        }

        public void Dispose()
        {
            Close();
        }
    }
}
