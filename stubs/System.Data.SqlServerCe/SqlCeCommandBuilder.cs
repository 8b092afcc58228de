// Replacement for SQL Server Compact's SqlCeCommandBuilder: once made for an adapter, the
// adapter's Update writes changed rows with the INSERT, UPDATE and DELETE commands that SQLite's
// command builder derives from the select command.
namespace System.Data.SqlServerCe
{
    public class SqlCeCommandBuilder
    {
        public SqlCeCommandBuilder(SqlCeDataAdapter adapter)
        {
            adapter.komutYapici = this;
        }
    }
}
