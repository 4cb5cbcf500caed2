/*
 * Tracks station sessions through one shared instance that is created lazily. ListOfUserLogged
 * holds the current sessions and ListOfSessionLog holds connect and disconnect entries for
 * display. Joining creates a session whose end time starts equal to its start time and, when the
 * session is connected, logs a start; removing a session logs a finish. The database side of both
 * steps (replacing the active-session row on start, and deleting it and writing a session log row
 * on finish) runs only after SetListLogs has supplied a view, so the order of calls matters.
 * GetSessionsLog reads the stored sessions for a range of whole days into a list the caller passes
 * in.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EpLibrary;
using System.Data.SQLite;
using BrightIdeasSoftware;

namespace JalriVan
{
    class Sessions
    {
        public List<Session> ListOfSessionLog = new List<Session>();
        public List<Session> ListOfUserLogged = new List<Session>();

        /// <summary>
        /// Lazy&lt;T&gt; builds the single instance on the first read of Instance, and its default
        /// mode makes that creation thread-safe.
        /// </summary>
        private static readonly Lazy<Sessions> lazy =
            new Lazy<Sessions>(() => new Sessions());

        public static Sessions Instance { get { return lazy.Value; } }

        private Sessions()
        {
        }


        /// <summary>
        /// Serves both as a live session and as a log entry. The three constructors fill different
        /// sets of fields, and any field a constructor skips keeps its default value.
        /// </summary>
        public class Session
        {
            public int Account_Id { get; set; }
            public bool IsTicket { get; set; }
            public string Account_Login { get; set; }
            public string Account_Name { get; set; }
            public DateTime StartTime { get; set; }
            public DateTime EndTime { get; set; }
            public DateTime UpdateTime { get; set; }
            /// <summary>
            /// Gives the end-time text only while the status is CONNECTED; other statuses give
            /// StringsPT.EMPTY. CreditUsedString follows the same rule.
            /// </summary>
            public string EndTimeString
            {
                get
                {
                    if(this.Status == Session.STATUS.CONNECTED)
                        return String.Format(StringsPT.SESSION_END_DATETIME, EndTime);
                    else
                        return StringsPT.EMPTY;
                }
            }
            public Decimal CreditUsed { get; set; }
            public string CreditUsedString
            {
                get
                {
                    if (this.Status == Session.STATUS.CONNECTED)
                        return String.Format(StringsPT.SESSION_END_CREDIT, CreditUsed);
                    else
                        return StringsPT.EMPTY;
                }
            }
            public Decimal Hour_value { get; set; }
            public int Price_group_id { get; set; }
            public Decimal Credit { get; set; }
            public Decimal Bonus { get; set; }
            public Decimal Discount { get; set; }
            public Accounts.ACCOUNT_TYPE Account_Type { get; set; }
            public string Station_Udid { get; set; }
            public string Station_Name { get; set; }
            public STATUS Status { get; set; }

            public enum STATUS
            {
                CONNECTED = 0,
                DISCONNECTED = 1,
                BROKEN = 2
            }

            /// <summary>
            /// Elapsed time from start to end: a start at 10:00 and an end at 11:30 give 01:30:00.
            /// Right after JoinUserLogged both times are equal, so the value is zero until EndTime
            /// is moved.
            /// </summary>
            public TimeSpan Time_Used
            {
                get
                {
                    return EndTime - StartTime;
                }
            }
            public string Time_Uses_String
            {
                get
                {
                    TimeSpan ts = EndTime - StartTime;
                    return ts.ToString(StringsPT.SESSION_FORMAT_TIME);
                }
            }
            public string Description
            {
                get
                {
                    string description = StringsPT.SESSION_OF + Account_Login ?? StringsPT.EMPTY;

                    // Appends a label only for admin, free and postpay accounts; any other type,
                    // such as NORMAL, adds nothing.
                    if (Account_Type == Accounts.ACCOUNT_TYPE.ADMIN)
                    {
                        description += StringsPT.SESSION_ADMIN;
                    }
                    else if (Account_Type == Accounts.ACCOUNT_TYPE.FREE)
                    {
                        description += StringsPT.SESSION_FREE;
                    }
                    else if (Account_Type == Accounts.ACCOUNT_TYPE.POSTPAY)
                    {
                        description += StringsPT.SESSION_POSTPAY;
                    }

                    if (Status == Session.STATUS.CONNECTED) description += StringsPT.SESSION_START;
                    else description += StringsPT.SESSION_FINISH;

                    description += StringsPT.SESSION_ON_STATION + Station_Name + StringsPT.END_CONDITION;

                    return description;
                }
            }
            /// <summary>
            /// BROKEN status takes precedence over account type. Postpay maps to an online or
            /// offline label depending on status, and any combination not listed gives
            /// StringsPT.EMPTY.
            /// </summary>
            public string AccountType_String
            {
                get
                {
                    if (Status == Session.STATUS.BROKEN) return StringsPT.Global_Stopped;
                    else
                    {
                        if (Account_Type == Accounts.ACCOUNT_TYPE.FREE) return StringsPT.Global_Free;
                        else if (Account_Type == Accounts.ACCOUNT_TYPE.ADMIN) return StringsPT.Global_Admin;
                        else if (Account_Type == Accounts.ACCOUNT_TYPE.POSTPAY && Status == STATUS.CONNECTED) return StringsPT.Global_Postpay_Online;
                        else if (Account_Type == Accounts.ACCOUNT_TYPE.POSTPAY && Status == STATUS.DISCONNECTED) return StringsPT.Global_Postpay_Offline;
                        else return StringsPT.EMPTY;
                    }
                }
            }

            /// <summary>
            /// Image index chosen in the same order as AccountType_String: BROKEN 3, FREE 0, ADMIN
            /// 1, connected POSTPAY 0, disconnected POSTPAY 4, anything else 0.
            /// </summary>
            public int Icon
            {
                get
                {
                    if (Status == Session.STATUS.BROKEN) return 3;
                    else
                    {
                        if (Account_Type == Accounts.ACCOUNT_TYPE.FREE) return 0;
                        else if (Account_Type == Accounts.ACCOUNT_TYPE.ADMIN) return 1;
                        else if (Account_Type == Accounts.ACCOUNT_TYPE.POSTPAY && Status == STATUS.CONNECTED) return 0;
                        else if (Account_Type == Accounts.ACCOUNT_TYPE.POSTPAY && Status == STATUS.DISCONNECTED) return 4;
                        else return 0;
                    }
                }
            }

            public bool isFree {
                get {
                    if (this.Account_Type == Accounts.ACCOUNT_TYPE.FREE) return true;
                    else return false;
                }
            }

            public bool isPostPay{
                get
                {
                    if (this.Account_Type == Accounts.ACCOUNT_TYPE.POSTPAY) return true;
                    else return false;
                }
            }

            /// <summary>
            /// Full constructor used by JoinUserLogged. The login and name are uppercased, so a
            /// null for either throws. UpdateTime starts equal to end_time, and the int discount is
            /// stored in the Decimal Discount.
            /// </summary>
            public Session(bool isticket, int account_id, string account_login, string account_name, string station_udid, string station_name,
                                int discount, Decimal hour_value, int price_group_id,
                                DateTime start_time, DateTime end_time, Decimal credit, Decimal bonus, Decimal credit_used = 0,
                                Accounts.ACCOUNT_TYPE account_type = Accounts.ACCOUNT_TYPE.NORMAL, Session.STATUS status = STATUS.CONNECTED)
            {
                this.Account_Id = account_id;
                this.Account_Login = account_login.ToUpper();
                this.Account_Name = account_name.ToUpper();
                this.StartTime = start_time;
                this.EndTime = end_time;
                this.UpdateTime = end_time;
                this.CreditUsed = credit_used;
                this.Credit = credit;
                this.Bonus = bonus;
                this.Account_Type = account_type;
                this.Station_Udid = station_udid;
                this.Station_Name = station_name;
                this.Status = status;
                this.Price_group_id = price_group_id;
                this.Hour_value = hour_value;
                this.Discount = discount;
                this.IsTicket = isticket;
            }

            /// <summary>
            /// Log-entry constructor. Account_Name and Station_Udid are set to StringsPT.EMPTY,
            /// while EndTime, Credit, Bonus and the pricing fields keep their defaults.
            /// </summary>
            public Session(int account_id, string account_login, string station_name, DateTime date,
                                Accounts.ACCOUNT_TYPE account_type = Accounts.ACCOUNT_TYPE.NORMAL, Session.STATUS status = STATUS.CONNECTED)
            {
                this.Account_Id = account_id;
                this.Account_Login = account_login.ToUpper();
                this.Account_Name = StringsPT.EMPTY;
                this.StartTime = date;
                this.CreditUsed = 0;
                this.Account_Type = account_type;
                this.Station_Udid = StringsPT.EMPTY;
                this.Station_Name = station_name;
                this.Status = status;
            }

            //LAST SESSIONS
            public Session(string station_name, DateTime date,
                                Decimal credit_used, Accounts.ACCOUNT_TYPE account_type = Accounts.ACCOUNT_TYPE.NORMAL)
            {
                // Sets only the start time, credit used, type and station name. GetSessionsLog
                // passes the description column in as station_name.
                this.StartTime = date;
                this.CreditUsed = credit_used;
                this.Account_Type = account_type;
                this.Station_Name = station_name;
            }
        }
        
        /// <summary>
        /// Stops at the first admin session in ListOfUserLogged. Null entries are skipped, and an
        /// empty list gives false.
        /// </summary>
        public bool ExistAdminLogged()
        {
            bool existAdminLog = false;
            foreach (Session session in ListOfUserLogged)
            {
                if (session != null && session.Account_Type == Accounts.ACCOUNT_TYPE.ADMIN)
                {
                    existAdminLog = true;
                    break;
                }
            }
            return existAdminLog;
        }

        public bool ExistUserLogged()
        {
            return ListOfUserLogged.Count > 0;
        }
        
        /// <summary>
        /// Returns the first logged session with this account id, or null if there is none. Later
        /// sessions for the same account are never reached.
        /// </summary>
        public Session GetUserLogged(int account_id)
        {
            Session session = null;
            foreach (Session s in ListOfUserLogged)
            {
                if (s != null && s.Account_Id == account_id)
                {
                    session = s;
                    break;
                }
            }
            return session;
        }

        public Session GetUserLogged(String station_udid)
        {
            Session session = null;
            foreach (Session s in ListOfUserLogged)
            {
                if (s != null && s.Station_Udid == station_udid)
                {
                    session = s;
                    break;
                }
            }
            return session;
        }

        /// <summary>
        /// Works like GetUserLogged by station, but skips sessions at that station whose status is
        /// not CONNECTED and keeps searching, so it gives null unless a CONNECTED one is found.
        /// </summary>
        public Session GetUserConnected(String station_udid)
        {
            Session session = null;
            foreach (Session s in ListOfUserLogged)
            {
                if (s != null && s.Station_Udid == station_udid && s.Status == Session.STATUS.CONNECTED)
                {
                    session = s;
                    break;
                }
            }
            return session;
        }

        //JOIN
        public Session JoinUserLogged(bool isticket, int account_id, string account_login, string account_name, DateTime start_time, 
                                            Decimal credit, Decimal bonus, string station_udid, string station_name,
                                                int discount, decimal hour_value, int price_group_id,
                                                    Accounts.ACCOUNT_TYPE account_type = Accounts.ACCOUNT_TYPE.NORMAL, Session.STATUS status = Session.STATUS.CONNECTED)
        {
            // start_time is passed as both the start and the end time, and credit used starts at
            // 0.
            Session session = new Session(isticket, account_id, account_login, account_name, station_udid, station_name,
                                            discount, hour_value, price_group_id,
                                                start_time, start_time, credit, bonus, 0, account_type, status);
            // Every session is added to the list whatever its status, but only CONNECTED ones go
            // through StartSessionLog and so reach the log and the database.
            ListOfUserLogged.Add(session);
            if (status == Session.STATUS.CONNECTED)
                StartSessionLog(session);

            return session;
        }

        //REMOVE
        public void RemoveUserLogged(Session session, bool addlog = true)
        {
            // The session is removed from the current list before it is logged. With addlog false
            // no log entry is added, but the database cleanup in FinishSessionLog still runs once
            // a view is set.
            ListOfUserLogged.Remove(session);
            FinishSessionLog(session, addlog);
        }

        //UPDATE
        public void UpdateUserLogged(Session session)
        {
            // Changes only the database row; the in-memory lists already hold this same object.
            UpdateSessionDataBase(session);
        }

        private ObjectListView _lstLogs = null;
        
        /// <summary>
        /// Supplies the view that StartSessionLog, FinishSessionLog and ClearSessionLog update.
        /// Until this is called those methods change memory only, and the first two skip all their
        /// database work.
        /// </summary>
        public void SetListLogs(ObjectListView list)
        {
            _lstLogs = list;
        }

        //StartSessionLog
        public void StartSessionLog(Session session)
        {
            // The log entry is a separate object marked CONNECTED and stamped with the session's
            // start time, so later changes to the session do not alter it.
            Session auxSession = new Session(session.Account_Id, session.Account_Login, session.Station_Name,
                                                 session.StartTime, session.Account_Type, Session.STATUS.CONNECTED);

            ListOfSessionLog.Add(auxSession);
            if (_lstLogs != null){
                _lstLogs.AddObject(auxSession);
                // After each addition the view is re-sorted descending on its second column.
                _lstLogs.Sort(_lstLogs.AllColumns[1], SortOrder.Descending);

                //SEE IF THE ACCOUNT EXIST IN DATABASE AS A SESSION ACTIVE
                if(GetUserSessionDataBase(session.Account_Id, session.Station_Udid).Tables[0].Rows.Count >= 0)
                    DeleteSessionDataBase(session);
                // Runs after DeleteSessionDataBase for the same account and station pair, so the
                // new row is inserted only after the earlier row's removal.
                InsertSessionDataBase(session);
            }
        }

        //FinishSessionLog
        public void FinishSessionLog(Session session, bool addlog = true)
        {
            //CREATE OBJECT ONLY IF ADDLOG IS TRUE
            Session auxSession = null;
            // The finish entry is stamped with the session's EndTime and marked DISCONNECTED.
            if (addlog)
            {
                auxSession = new Session(session.Account_Id, session.Account_Login, session.Station_Name,
                                            session.EndTime, session.Account_Type, Session.STATUS.DISCONNECTED);
                ListOfSessionLog.Add(auxSession);
            }

            if (_lstLogs != null)
            {
                //IF OBJECTLIST IS CREATED
                if (addlog)
                {
                    _lstLogs.AddObject(auxSession);
                    _lstLogs.Sort(_lstLogs.AllColumns[1], SortOrder.Descending);
                }
                
                // Once a view is set, a session that is not postpay is always removed from the
                // active table and logged. A postpay session is removed only when CreditUsed is 0,
                // so a postpay session with credit used keeps its active row.
                if(session.Account_Type != Accounts.ACCOUNT_TYPE.POSTPAY)
                {
                    ForceDeleteSession(session);
                }
                else
                {
                    if (session.CreditUsed == 0)
                    {
                        ForceDeleteSession(session);
                    }
                }
                
            }
        }

        /// <summary>
        /// Deletes the active-session row, then writes a session log row holding the session's
        /// start time, end time, type and credit used.
        /// </summary>
        public void ForceDeleteSession(Session session)
        {
            DeleteSessionDataBase(session);
            StoreSessionLog(session.Account_Id, session.Station_Udid, session.StartTime, session.EndTime, session.Account_Type, session.CreditUsed);
        }

        //ClearSessionLog
        public void ClearSessionLog()
        {
            ListOfSessionLog.Clear();
            // The view is given the emptied list, so it drops the rows it shows.
            if (_lstLogs != null) _lstLogs.SetObjects(ListOfSessionLog);
        }


        //Auxiliar to Database
        public void InsertSessionDataBase(Session session)
        {
            // Credit used is not written on insert; UpdateSessionDataBase writes it later.
            SQLite.Helper.SQLiteHelper db = new SQLite.Helper.SQLiteHelper(Globals.database);
            Dictionary<string, object> dic = new Dictionary<string, object>()
            {
                { StringsPT.ACCOUNTS_FIELD_ACCOUNT_ID, session.Account_Id },
                { StringsPT.ACCOUNTS_COLUMNS_STATION_UDID, session.Station_Udid },
                { StringsPT.ACCOUNTS_COLUMNS_START_TIME, session.StartTime },
                { StringsPT.ACCOUNTS_COLUMNS_END_TIME, session.EndTime },
                { StringsPT.ACCOUNTS_COLUMNS_TYPE, (int)session.Account_Type }
            };

            db.InsertSecure(StringsPT.Accounts_ActiveSessionTable(), dic);
        }

        private DataSet GetUserSessionDataBase(int account_id, String station_udid)
        {
            SQLite.Helper.SQLiteHelper db = new SQLite.Helper.SQLiteHelper(Globals.database);
            // Reads the active-session rows for one account and station pair.
            return db.GetTableSecure(StringsPT.Accounts_ActiveSessionTable(), StringsPT.ACCOUNTS_FIELD_ACCOUNT_ID, account_id, StringsPT.ACCOUNTS_COLUMNS_STATION_UDID, station_udid);
        }

        public void DeleteSessionDataBase(Session session)
        {
            SQLite.Helper.SQLiteHelper db = new SQLite.Helper.SQLiteHelper(Globals.database);
            db.DeleteSecure(StringsPT.Accounts_ActiveSessionTable(), StringsPT.ACCOUNTS_FIELD_ACCOUNT_ID, session.Account_Id, StringsPT.ACCOUNTS_COLUMNS_STATION_UDID, session.Station_Udid);
        }

        public void UpdateSessionDataBase(Session session)
        {
            SQLite.Helper.SQLiteHelper db = new SQLite.Helper.SQLiteHelper(Globals.database);
            Dictionary<string, object> dic = new Dictionary<string, object>()
            {
                { StringsPT.ACCOUNTS_FIELD_ACCOUNT_ID, session.Account_Id },
                { StringsPT.ACCOUNTS_COLUMNS_STATION_UDID, session.Station_Udid },
                { StringsPT.ACCOUNTS_COLUMNS_START_TIME, session.StartTime },
                { StringsPT.ACCOUNTS_COLUMNS_END_TIME, session.EndTime },
                { StringsPT.ACCOUNTS_COLUMNS_TYPE, (int)session.Account_Type },
                { StringsPT.ACCOUNTS_COLUMNS_CREDIT_USED, session.CreditUsed }
            };

            // Keyed on both the account id and the station udid, so the same account on another
            // station is a separate row.
            db.UpdateSecure(StringsPT.Accounts_ActiveSessionTable(), dic, StringsPT.ACCOUNTS_FIELD_ACCOUNT_ID, session.Account_Id, StringsPT.ACCOUNTS_COLUMNS_STATION_UDID, session.Station_Udid);
        }
        private void StoreSessionLog(int account_id, string station_udid, DateTime start_time, DateTime end_time, Accounts.ACCOUNT_TYPE account_type, Decimal credit_used)
        {
            SQLite.Helper.SQLiteHelper db = new SQLite.Helper.SQLiteHelper(Globals.database);
            Dictionary<string, object> dic = new Dictionary<string, object>()
            {
                { StringsPT.ACCOUNTS_FIELD_ACCOUNT_ID, account_id },
                { StringsPT.ACCOUNTS_COLUMNS_STATION_UDID, station_udid },
                { StringsPT.ACCOUNTS_COLUMNS_START_TIME, start_time },
                { StringsPT.ACCOUNTS_COLUMNS_END_TIME, end_time },
                { StringsPT.ACCOUNTS_COLUMNS_TYPE, account_type },
                { StringsPT.ACCOUNTS_COLUMNS_CREDIT_USED, credit_used }
            };

            db.InsertSecure(StringsPT.Accounts_InsertSessionLog(), dic);
        }

        public DataSet GetBrokenSessions()
        {
            SQLite.Helper.SQLiteHelper db = new SQLite.Helper.SQLiteHelper(Globals.database);
            // Runs the clearing query before the select, so the select reads the table as that
            // statement leaves it.
            db.ExecuteQuery(StringsPT.Accounts_ClearSessionUser());
            return db.GetTable(StringsPT.Accounts_SelectSessionStored());
        }

        public List<Session> GetSessionsLog(DateTime start_date, DateTime finish_date, int account_id, List<Session> list)
        {
            // Widens the range to whole days: the start moves to midnight, and a finish at 14:30
            // becomes 23:59:59 on that same day, so the whole finish day is included.
            start_date = start_date.Date;
            finish_date = finish_date.Date.AddDays(1).AddSeconds(-1);
            list.Clear();
            DataSet ds = new DataSet();
            using (SQLiteConnection conn = new SQLiteConnection(new SQLite.Helper.SQLiteHelper(Globals.database).ConnectionString))
            {
                conn.Open();

                using (SQLiteCommand command = new SQLiteCommand(conn))
                {
                    String query = StringsPT.Accounts_SelectSessionUserByAccountId();
                    query += StringsPT.Logger_AccountsSessionBetweenDate();
                    query += StringsPT.Logger_OrderBy_AccountsSessionBetweenDate();
                    command.CommandText = query;
                    command.Prepare();
                    // The parameter names come from StringsPT and must match the placeholders in
                    // the joined query text.
                    command.Parameters.AddWithValue(StringsPT.Logger_AccountsSessionBetweenDate_Account_Id, account_id);
                    command.Parameters.Add(StringsPT.Logger_AccountsSessionBetweenDate_Start_Date, DbType.DateTime).Value = start_date;
                    command.Parameters.Add(StringsPT.Logger_AccountsSessionBetweenDate_Finish_Date, DbType.DateTime).Value = finish_date;
                    try
                    {
                        using (SQLiteDataAdapter dataadapter = new SQLiteDataAdapter(command))
                        {
                            // A SQLiteException from the fill is caught and ignored, so the method
                            // returns whatever rows the data set holds and raises no exception.
                            dataadapter.Fill(ds);
                        }
                    }
                    catch (SQLiteException)
                    {
                    }
                }
                conn.Close();
            }

            foreach (DataTable dt in ds.Tables)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Builds log-style sessions that use the description column as the station
                    // name. The same list object is both filled and returned.
                    list.Add(new Session(
                        Convert.ToString(dr[StringsPT.DATABASE_DESCRIPTION]),
                        Convert.ToDateTime(dr[StringsPT.ACCOUNTS_COLUMNS_START_TIME]),
                        Convert.ToDecimal(dr[StringsPT.ACCOUNTS_COLUMNS_CREDIT_USED]),
                        (Accounts.ACCOUNT_TYPE)Convert.ToInt32(dr[StringsPT.ACCOUNTS_COLUMNS_TYPE])
                    ));
                }
            }

            return list;
        }
    }
}
