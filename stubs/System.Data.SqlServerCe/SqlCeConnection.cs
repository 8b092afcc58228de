// Replacement for SQL Server Compact's SqlCeConnection: the .sdf file named by "Data Source" is
// an SQLite database, opened through Mono.Data.Sqlite.
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection : IDisposable
    {
        internal SqliteConnection ic;

        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return ic == null ? ConnectionState.Closed : ic.State; }
        }

        /// <summary>
        /// The file named by "Data Source" (or the whole string when it names only a file).
        /// </summary>
        internal static string VeriKaynagi(string connectionString)
        {
            string cs = connectionString ?? "";
            if (cs.IndexOf('=') < 0)
                return cs.Trim();
            DbConnectionStringBuilder b = new DbConnectionStringBuilder();
            b.ConnectionString = cs;
            object v;
            if (b.TryGetValue("Data Source", out v) || b.TryGetValue("DataSource", out v))
                return Convert.ToString(v);
            throw new ArgumentException("The connection string names no Data Source: " + cs);
        }

        /// <summary>
        /// Like SQL Server Compact, a file that does not exist is not created here.
        /// </summary>
        public void Open()
        {
            if (State == ConnectionState.Open)
                throw new InvalidOperationException("The connection is already open.");
            string dosya = VeriKaynagi(ConnectionString);
            if (!File.Exists(dosya))
                throw new SqlCeException("The database file cannot be found. Check the path to the database. [ Data Source = " + dosya + " ]", 25046);
            // Only the data source reaches SQLite. Other keys of the connection string, such as
            // Password, are ignored here, unlike SQL Server Compact, which applies them when it
            // opens the file.
            SqliteConnectionStringBuilder b = new SqliteConnectionStringBuilder();
            b.DataSource = dosya;
            b.Version = 3;
            b.FailIfMissing = true;
            ic = new SqliteConnection(b.ToString());
            try
            {
                ic.Open();
            }
            catch (SqliteException e)
            {
                ic.Dispose();
                ic = null;
                throw new SqlCeException(e);
            }
        }

        public SqlCeCommand CreateCommand()
        {
            return new SqlCeCommand("", this);
        }

        public SqlCeTransaction BeginTransaction()
        {
            if (ic == null)
                throw new InvalidOperationException("BeginTransaction requires an open connection.");
            return new SqlCeTransaction(ic.BeginTransaction());
        }

        public void Close()
        {
            if (ic != null)
            {
                ic.Close();
                ic.Dispose();
                ic = null;
            }
        }

        public void Dispose()
        {
            Close();
        }
    }
}
