/*
 * Keeps a queue of accounts both in memory and in a SQLite table, and mirrors the in-memory list
 * into an ObjectListView. Populate must run before Add can update the view, because Populate is
 * what stores the view reference; until then Add updates only ListOfQueue and the database. Delete
 * works on the database alone and leaves ListOfQueue and the view unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BrightIdeasSoftware;

namespace JalriVan
{
    public class QueueAccounts
    {

        /// <summary>
        /// Set by Populate and null until then.
        /// </summary>
        private ObjectListView _list = null;
        public List<Queue> ListOfQueue = new List<Queue>();

        public class Queue
        {
            public int Account_Id { get; set; }
            public string Login { get; set; }
            public string Name { get; set; }
            public DateTime Created { get; set; }

            /// <summary>
            /// The name passes through Functions.FirstCharToUpper and the login is lowercased, so a
            /// null login throws here.
            /// </summary>
            public Queue(int account_id, string name, string login, DateTime created)
            {
                this.Account_Id = account_id;
                this.Name = Functions.FirstCharToUpper(name);
                this.Login = login.ToLower();
                this.Created = created;
            }
        }

        /// <summary>
        /// Reloads ListOfQueue from the queue table with two order-by fragments appended, binds the
        /// view to that same list object, and keeps the view for Add.
        /// </summary>
        public void Populate(ObjectListView list)
        {
            ListOfQueue.Clear();
            SQLite.Helper.SQLiteHelper db = new SQLite.Helper.SQLiteHelper(Globals.database);
            String query = StringsPT.Queue_SelectAll();
            query += StringsPT.Queue_OrderBy();
            query += StringsPT.Queue_OrderBy_CreatedOn();
            DataSet ds = db.GetTable(query);
            foreach (DataTable dt in ds.Tables)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    ListOfQueue.Add(new Queue(
                        Convert.ToInt32(dr[StringsPT.ACCOUNTS_FIELD_ACCOUNT_ID]),
                        Convert.ToString(dr[StringsPT.DATABASE_NAME]),
                        Convert.ToString(dr[StringsPT.ACCOUNTS_COLUMNS_LOGIN]),
                        Convert.ToDateTime(dr[StringsPT.Queue_COLUMNS_CREATED])
                    ));   
                }
            }
            list.SetObjects(ListOfQueue);
            _list = list;
        }

        /// <summary>
        /// Takes a row whose id column is DATABASE_ID, unlike Populate, which reads
        /// ACCOUNTS_FIELD_ACCOUNT_ID, and stores that id as the account id. DateTime.Now is read
        /// twice, once for the object and once for the inserted row, so the two timestamps can
        /// differ slightly. The insert's result is ignored.
        /// </summary>
        public void Add(DataRow dr)
        {
            Queue q = new Queue(
                        Convert.ToInt32(dr[StringsPT.DATABASE_ID]),
                        Convert.ToString(dr[StringsPT.DATABASE_NAME]),
                        Convert.ToString(dr[StringsPT.ACCOUNTS_COLUMNS_LOGIN]),
                        DateTime.Now
                    );
            ListOfQueue.Add(q);
            if (_list != null) _list.AddObject(q);

            SQLite.Helper.SQLiteHelper db = new SQLite.Helper.SQLiteHelper(Globals.database);
            Dictionary<string, object> dic = new Dictionary<string, object>()
            {
                { StringsPT.ACCOUNTS_FIELD_ACCOUNT_ID, Convert.ToInt32(dr[StringsPT.DATABASE_ID]) },
                { StringsPT.Queue_COLUMNS_CREATED, DateTime.Now }
            };
            db.InsertSecure(StringsPT.Queue_Table(), dic);
        }

        public void Delete(int account_id)
        {
            SQLite.Helper.SQLiteHelper db = new SQLite.Helper.SQLiteHelper(Globals.database);
            // Appends the account id to a fixed delete prefix.
            db.ExecuteQuery(StringsPT.Queue_Delete() + account_id);
        }
    }
}
