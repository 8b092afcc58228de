// Replacement for SQL Server Compact's SqlCeCommand: runs its SQL, bridged by SqlCeCeviri, on the
// connection's SQLite database, and reports engine errors as SqlCeException.
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeCommand : IDisposable
    {
        public SqlCeCommand()
        {
            Parameters = new SqlCeParameterCollection();
        }

        public SqlCeCommand(string commandText, SqlCeConnection connection) : this()
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public int CommandTimeout { get; set; }

        public SqlCeConnection Connection { get; set; }

        public SqlCeParameterCollection Parameters { get; private set; }

        /// <summary>
        /// The SQLite command for this one's SQL and parameters, on the given open connection.
        /// </summary>
        internal SqliteCommand Hazirla(SqliteConnection baglanti)
        {
            SqliteCommand k = new SqliteCommand(SqlCeCeviri.Cevir(CommandText), baglanti);
            k.CommandTimeout = CommandTimeout;
            foreach (SqlCeParameter p in Parameters)
            {
                string ad = p.ParameterName;
                if (ad.Length > 0 && "@:$".IndexOf(ad[0]) < 0)
                    ad = "@" + ad;
                k.Parameters.Add(new SqliteParameter(ad, p.Value ?? DBNull.Value));
            }
            return k;
        }

        SqliteCommand AcikKomut()
        {
            if (Connection == null || Connection.ic == null)
                throw new InvalidOperationException("ExecuteNonQuery/ExecuteReader requires an open connection.");
            return Hazirla(Connection.ic);
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand k = AcikKomut())
            {
                try
                {
                    return k.ExecuteNonQuery();
                }
                catch (SqliteException e)
                {
                    throw new SqlCeException(e);
                }
            }
        }

        public SqlCeDataReader ExecuteReader()
        {
            SqliteCommand k = AcikKomut();
            try
            {
                return new SqlCeDataReader(k, k.ExecuteReader());
            }
            catch (SqliteException e)
            {
                k.Dispose();
                throw new SqlCeException(e);
            }
        }

        /// <summary>
        /// Dispose does nothing in this stub, unlike the library class, which releases the
        /// command's resources. Here each execute builds its own SQLite command and disposes it:
        /// ExecuteNonQuery does so right after it runs, and ExecuteReader leaves it to the reader.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
