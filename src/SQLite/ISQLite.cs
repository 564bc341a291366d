/*
 * Supplies SQLiteConnectionWithLock instances, either without arguments or for a given path.
 */
using SQLite.Net;

namespace CALMENO.Utilities.SQLite
{
    public interface ISQLite
    {
        SQLiteConnectionWithLock GetConnectionWithLock();
        SQLiteConnectionWithLock GetConnectionWithLock(string path);
    }
}
