// Replacement for SQL Server Compact's SqlCeException: the error that the SQLite engine (or this
// replacement, where SQL Server Compact would fail) reports, with its number as NativeError.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeException : DbException
    {
        public SqlCeException(string message, int nativeError) : base(message)
        {
            NativeError = nativeError;
        }

        internal SqlCeException(SqliteException e) : base(e.Message, e)
        {
            NativeError = (int)e.ErrorCode;
        }

        public int NativeError { get; private set; }
    }
}
