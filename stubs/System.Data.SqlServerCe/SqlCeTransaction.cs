// Replacement for SQL Server Compact's SqlCeTransaction: a transaction of the SQLite connection.
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeTransaction : IDisposable
    {
        readonly SqliteTransaction ic;

        internal SqlCeTransaction(SqliteTransaction ic)
        {
            this.ic = ic;
        }

        public void Commit()
        {
            ic.Commit();
        }

        public void Rollback()
        {
            ic.Rollback();
        }

        public void Dispose()
        {
            ic.Dispose();
        }
    }
}
