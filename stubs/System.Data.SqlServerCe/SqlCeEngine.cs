// Replacement for SQL Server Compact's SqlCeEngine: creates, shrinks and repairs the SQLite file
// named by "Data Source".
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public enum RepairOption
    {
        RecoverCorruptedRows
    }

    public class SqlCeEngine : IDisposable
    {
        readonly string connectionString;

        public SqlCeEngine(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>
        /// Like SQL Server Compact, this fails when the file already exists.
        /// </summary>
        public void CreateDatabase()
        {
            string dosya = SqlCeConnection.VeriKaynagi(connectionString);
            if (File.Exists(dosya))
                throw new SqlCeException("File already exists. Try using a different database name. [ File name = " + dosya + " ]", 25114);
            try
            {
                SqliteConnection.CreateFile(dosya);
            }
            catch (IOException e)
            {
                throw new SqlCeException(e.Message, 25039);
            }
        }

        /// <summary>
        /// Both rewrite the whole file with SQLite's VACUUM, which reclaims unused space; SQLite
        /// keeps no rows that a repair would have to recover.
        /// </summary>
        public void Shrink()
        {
            Vakumla();
        }

        public void Repair(string connectionString, RepairOption options)
        {
            Vakumla();
        }

        void Vakumla()
        {
            SqlCeConnection baglanti = new SqlCeConnection(connectionString);
            try
            {
                baglanti.Open();
                new SqlCeCommand("VACUUM", baglanti).ExecuteNonQuery();
            }
            finally
            {
                baglanti.Close();
            }
        }

        public void Dispose()
        {
        }
    }
}
