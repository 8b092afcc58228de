// Replacement for SQL Server Compact's remote data access (RDA), which copies tables from and
// sends SQL to the central SQL Server through the server agent at InternetUrl. No such server can
// be had here: Pull and SubmitSql fail as they do when the server cannot be reached.
namespace System.Data.SqlServerCe
{
    public enum RdaTrackOption
    {
        TrackingOff,
        TrackingOn
    }

    public class SqlCeRemoteDataAccess : IDisposable
    {
        public SqlCeRemoteDataAccess()
        {
        }

        public SqlCeRemoteDataAccess(string internetUrl, string localConnectionString)
        {
            InternetUrl = internetUrl;
            LocalConnectionString = localConnectionString;
        }

        public string InternetUrl { get; set; }

        public string LocalConnectionString { get; set; }

        public void Pull(string localTableName, string sqlSelectString, string oleDBConnectionString)
        {
            Ulasilamadi();
        }

        public void Pull(string localTableName, string sqlSelectString, string oleDBConnectionString, RdaTrackOption trackOption, string errorTable)
        {
            Ulasilamadi();
        }

        public void SubmitSql(string sqlString, string oleDBConnectionString)
        {
            Ulasilamadi();
        }

        void Ulasilamadi()
        {
            throw new SqlCeException("A request to send data to the computer running IIS has failed. For more information, see HRESULT. [ InternetUrl = " + InternetUrl + " ]", 28037);
        }

        public void Dispose()
        {
        }
    }
}
