using System;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using EpLibrary.cs;
using SQLite.Helper;

namespace JalriVan
{
    public static class Program
    {
        /// <summary>
        /// The database file, in the data folder beside the program, and the schema it is created from.
        /// </summary>
        public const string DATABASE_FILE = "/data/jalrivan.db";
        public const string SCHEMA_FILE = "/schema.sql";
        private const string CRYPT_KEY = "JalriVan.Server.Key";

        /// <summary>
        /// The program's entry point.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            OpenDatabase(FolderHelper.GetModuleFileDirectory());
            Globals.license = frmFirstConfig.ToLicense(LicenseService.Service.Check(Environment.MachineName));
            Application.Run(new frmMain());
        }

        /// <summary>
        /// Points Globals at the database in the folder's data folder, creating it from the schema on a first start.
        /// </summary>
        public static void OpenDatabase(string folder)
        {
            Globals.crypt_key = CRYPT_KEY;
            Globals.database = folder + DATABASE_FILE;
            if (!File.Exists(Globals.database))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Globals.database));
                SQLiteConnection.CreateFile(Globals.database);
                new SQLiteHelper(Globals.database).CreateDb(File.ReadAllText(FolderHelper.GetModuleFileDirectory() + SCHEMA_FILE));
            }
        }
    }
}
