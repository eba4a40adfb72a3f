// Stand-in for Akavache's SQLite blob cache, which the registry does not serve: the app only names
// its type, to keep the assembly from being linked out.
namespace Akavache.Sqlite3
{
    public class SQLitePersistentBlobCache
    {
    }
}
