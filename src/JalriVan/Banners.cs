/*
 * Lists, adds, reorders and deletes banner images kept in the SQLite database at Globals.database,
 * with each call opening its own SQLiteHelper. Rows are read in the order the tables.BC() query
 * returns them. Each read becomes either a Banner object with id, file and order, or just the file
 * name.
 */
using SQLite.Helper;
using System;
using System.Collections.Generic;
using System.Data;
using tables = ua.vp;

namespace JalriVan
{
    public class Banners
    {
        /// <summary>
        /// Holds one banner row; File is only the stored name, and the full disk path is built on
        /// demand.
        /// </summary>
        public class Banner
        {
            public int Id { get; set; }
            public string File { get; set; }
            public int Order { get; set; }
            /// <summary>
            /// Recomputed on every read from the module's directory plus tables.KE() plus File, so
            /// changing File changes the path at once.
            /// </summary>
            public string FullPathFile { get { return EpLibrary.cs.FolderHelper.GetModuleFileDirectory() + tables.KE()+ File; } }

            /// <summary>
            /// Both button values come from the tables alias, are the same for every banner and
            /// ignore the row's own data.
            /// </summary>
            public string ButtonUP { get { return tables.Ty(); } }
            public string ButtonDW { get { return tables.TZ(); } }

            public Banner(int id, string file, int order)
            {
                Id = id;
                File = file;
                Order = order;
            }
        }
        /// <summary>
        /// Clears the caller's list first, then adds one Banner per row.
        /// </summary>
        public void Populate(List<Banner> list)
        {
            list.Clear();
            SQLiteHelper sqlHr = new SQLiteHelper(Globals.database);
            string query = tables.BC();

            DataSet ds = sqlHr.GetTable(query);

            foreach (DataTable data in ds.Tables)
            {
                foreach (DataRow dr in data.Rows)
                {
                    list.Add(new Banner(Convert.ToInt32(dr[tables.aH()]), Convert.ToString(dr[tables.Bc()]),Convert.ToInt32(dr[tables.BD()])));
                }
            }
        }
        /// <summary>
        /// Same query as the other overload, but keeps only the file column.
        /// </summary>
        public void Populate(List<string> list)
        {
            list.Clear();
            SQLiteHelper sqlHr = new SQLiteHelper(Globals.database);
            string query = tables.BC();

            DataSet ds = sqlHr.GetTable(query);

            foreach (DataTable data in ds.Tables)
            {
                foreach (DataRow dr in data.Rows)
                {
                    list.Add(Convert.ToString(dr[tables.Bc()]));
                }
            }
        }
        /// <summary>
        /// Inserts only the file name and order; the id comes from the database.
        /// </summary>
        public bool New(string file, int order)
        {
            SQLiteHelper sqlHr = new SQLiteHelper(Globals.database);
            Dictionary<string, object> data = new Dictionary<string, object>();
            
            data.Add(tables.Bc(), file);
            data.Add(tables.BD(), order);
            return sqlHr.InsertSecure(tables.Bd(), data);
        }
        /// <summary>
        /// Changes only the order of the banner with this id; the file stays as it is.
        /// </summary>
        public bool Edit(int id, int order)
        {
            SQLiteHelper sqlHr = new SQLiteHelper(Globals.database);
            Dictionary<string, object> data = new Dictionary<string, object>();

            data.Add(tables.BD(), order);
            return sqlHr.UpdateSecure(tables.Bd(), data, tables.aH(), id);
        }
        /// <summary>
        /// Deletes the row outright, unlike the account code's flagging, using the id appended to
        /// the tables.BE() text. Nothing is returned, so a missing id goes unnoticed.
        /// </summary>
        public void Delete(int id)
        {
            SQLiteHelper sqlHr = new SQLiteHelper(Globals.database);
            sqlHr.ExecuteQuery(tables.BE() + id);
        }
    }
}
