using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JalriVan.Tests
{
    /// <summary>
    /// A fresh database for a test, made by the program's own first start in a new temp folder.
    /// </summary>
    public static class TestDb
    {
        public static string Create()
        {
            Program.OpenDatabase(NewFolder("jalrivan-"));
            return Globals.database;
        }

        /// <summary>
        /// A path for a new folder under the temp folder, not made yet.
        /// </summary>
        public static string NewFolder(string prefix)
        {
            return Path.Combine(Path.GetTempPath(), prefix + Guid.NewGuid().ToString("N"));
        }
    }
}
