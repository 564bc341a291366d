// Stand-in for the SQLite.Net-PCL package, which the NuGet registry here does not serve.
// It hands on to sqlite-net-pcl's locked connection, which does the real work.
namespace SQLite.Net
{
    public class SQLiteConnectionWithLock : global::SQLite.SQLiteConnectionWithLock
    {
        public SQLiteConnectionWithLock(string databasePath)
            : base(new global::SQLite.SQLiteConnectionString(databasePath))
        {
        }
    }
}
