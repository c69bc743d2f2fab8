/*
 * Opens a Mono.Data.Sqlite connection to SELRATRO.db in the data directory and returns it already
 * open, so the caller must dispose it.
 */
using System.Data.Common;

namespace SELRATRO.MyClass.Database
{
    public class DBConnection
    {
        public static DbConnection Open()
        {
            DbConnection conn = DbProviderFactories.GetFactory("Mono.Data.Sqlite").CreateConnection();
            conn.ConnectionString = "Data Source=|DataDirectory|SELRATRO.db";
            conn.Open();
            return conn;
        }
    }
}
