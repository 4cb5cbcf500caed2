/*
 * Loads, adds and removes URL entries in a SQLite table. Entries are read either into Filter
 * objects or into a flat dictionary keyed by a numbered column name.
 */
using SQLite.Helper;
using System.Collections.Generic;
using System.Data;

namespace JalriVan
{
    public class InternetFilter
    {
        /// <summary>
        /// Clears the list, then adds one Filter per row of every table returned by the ua.vp.BK()
        /// query.
        /// </summary>
        public void Populate(List<Filter> list)
        {
            list.Clear();

            SQLiteHelper helper = new SQLiteHelper(Globals.database);
            string sql = ua.vp.BK();
            DataSet query = helper.GetTable(sql);
            foreach (DataTable dt in query.Tables)
            {
                foreach (DataRow dr in dt.Rows)
                    list.Add(new Filter(System.Convert.ToInt32(dr[ua.vp.aH()]), System.Convert.ToString(dr[ua.vp.Bk()])));
            }
        }

        /// <summary>
        /// Unlike the list overload, this does not clear data. Keys are ua.vp.Bk() plus a running
        /// count across all tables, so the third row is stored under ua.vp.Bk() + 2. Dictionary.Add
        /// throws ArgumentException if a key is already present, for example when the same
        /// dictionary is filled twice.
        /// </summary>
        public void Populate(Dictionary<string, object> data)
        {
            SQLiteHelper helper = new SQLiteHelper(Globals.database);
            string sql = ua.vp.BK();
            DataSet query = helper.GetTable(sql);
            int c = 0;
            foreach (DataTable dt in query.Tables)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    data.Add(ua.vp.Bk() + c, System.Convert.ToString(dr[ua.vp.Bk()]));
                    c++;
                }
            }
        }

        public bool New(string url)
        {
            SQLiteHelper helper = new SQLiteHelper(Globals.database);

            Dictionary<string, object> dic = new Dictionary<string, object>()
            {
                { ua.vp.Bk(), url }
            };

            return helper.InsertSecure(ua.vp.BL(), dic);
        }
        public bool Delete(int id)
        {
            SQLiteHelper helper = new SQLiteHelper(Globals.database);
            // The id is appended to the query text, and true is returned without checking what
            // ExecuteQuery did.
            helper.ExecuteQuery(ua.vp.Bl() + id);
            return true;
        }

        public class Filter
        {
            public int Id { get; set; }
            public string Url { get; set; }

            public Filter(int id, string url)
            {
                Id = id;
                Url = url;
            }
        }
    }
}
