using System;

namespace Core
{
    [Preserve]
    public static class LinkerPreserve
    {
        /// <summary>
        /// Naming the SQLite blob cache type keeps its assembly referenced, so the linker keeps it.
        /// </summary>
        static LinkerPreserve()
        {
            // This is a dummy method designed to prevent the linker from
            // linking out any code that our iOS extension needs.
            //
            // The simplest way to do this is to use the *full* assembly names of
            // any external assemblies your class explicitly references 

            // This is explained further here:
            // http://developer.xamarin.com/guides/ios/troubleshooting/troubleshooting/#Linker_Errors
            throw new Exception(typeof(Akavache.Sqlite3.SQLitePersistentBlobCache).FullName);
        }


    }

    /// <summary>
    /// The linker matches this attribute by name, so an empty class is enough.
    /// </summary>
    public class PreserveAttribute : Attribute
    {
    }
}
