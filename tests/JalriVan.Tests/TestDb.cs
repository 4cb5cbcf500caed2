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
            string folder = Path.Combine(Path.GetTempPath(), "jalrivan-" + Guid.NewGuid().ToString("N"));
            Program.OpenDatabase(folder);
            return Globals.database;
        }
    }
}
