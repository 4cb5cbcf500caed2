/*
 * Runs reporting queries against the SQLite database named by Globals.database and hands each
 * result back as nested dictionaries for display. Every public method follows the same path. It
 * concatenates SQL fragments from ServerOC.Default, choosing an employer-specific variant when an
 * employer id other than -1 is given. It then binds named parameters, fills a DataSet, closes the
 * connection and converts each DataRow into a dictionary of typed values. The class holds no
 * fields, and each call builds its own helper, connection and DataSet, so the methods need no
 * particular call order. Column names, dictionary keys and the row-key prefix all come from
 * ServerOC.Default, so a renamed column has to be changed there, not here.
 */
using System;
using System.Collections.Generic;
using SQLite.Helper;
using System.Data;
using EpLibrary.cs;

namespace JalriVan {
    /// <summary>
    /// Each report opens its own connection to Globals.database, fills a DataSet from a query
    /// assembled out of ServerOC.Default fragments, and flattens every row into an inner
    /// dictionary. The inner dictionaries are keyed by a counter, and that outer dictionary is what
    /// each method returns. An SQLiteException during Fill reaches the caller, so a failed query is
    /// not shown as an empty report.
    /// </summary>
    class Reports {
        /// <summary>
        /// Sales totals between two dates, for all employers when employer_id is left at -1 or for
        /// one employer otherwise. Each result row becomes a dictionary holding the transaction id,
        /// its date and five money amounts, and missing amounts come back as 0.
        /// </summary>
        public Dictionary<string, object> TotalSales (DateTime start_date, DateTime finish_date, int employer_id = -1) {
            Dictionary<string, object> dic_reports = new Dictionary<string, object>();

            // The helper is used only to obtain ConnectionString. The connection itself is opened
            // and disposed inside this method, so no connection outlives the call.
            SQLiteHelper sqlite_db = new SQLiteHelper(Globals.database);
            DataSet ds = new DataSet();
            using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(sqlite_db.ConnectionString)) {
                conn.Open();
                using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand(conn)) {
                    string sql;
                    // -1 is the "all employers" sentinel. Any other value, including 0 or a
                    // negative id other than -1, selects the employer-specific statement.
                    if (employer_id == -1) {
                        sql = ServerOC.Default.sql_total_sales;
                    } else {
                        sql = ServerOC.Default.sql_total_sales_employer;
                    }
                    cmd.CommandText = sql;
                    cmd.Prepare();
                    // The employer id is bound in both branches, even when it is -1, so either
                    // statement text may refer to that parameter name.
                    cmd.Parameters.AddWithValue(ServerOC.Default.employer_id, employer_id);
                    // Both dates are bound with DbType.DateTime, keeping their time-of-day part. A
                    // finish date at midnight therefore marks the start of that day, not its end.
                    cmd.Parameters.Add(ServerOC.Default.start_date, DbType.DateTime).Value = start_date;
                    cmd.Parameters.Add(ServerOC.Default.finish_date, DbType.DateTime).Value = finish_date;                    
                    try {
                        using (var dataAdapter = new System.Data.SQLite.SQLiteDataAdapter(cmd)) {
                            // If the statement returns several result sets, Fill adds one
                            // DataTable per set. The loops below flatten the rows of all of them
                            // into the same outer dictionary.
                            dataAdapter.Fill(ds);
                        }
                    } catch (System.Data.SQLite.SQLiteException) {
                        throw;
                    }
                }
                conn.Close();
            }

            // The counter is declared outside the table loop, so keys keep rising across tables.
            // Restarting it per table would repeat a key, and Dictionary.Add throws
            // ArgumentException on a duplicate key.
            int counter_rows = 0;

            foreach (DataTable dt in ds.Tables) {
                foreach (DataRow row in dt.Rows) {
                    decimal total = 0;
                    decimal total_less = 0;
                    decimal total_cash = 0;
                    decimal total_card = 0;
                    decimal total_account = 0;
                    // Each amount column is checked for NULL first, because Convert.ToDecimal on
                    // DBNull throws InvalidCastException. A NULL amount, such as a sale with no
                    // card part, is reported as 0.
                    if (!row.IsNull(ServerOC.Default.trans_total)) {
                        total = Convert.ToDecimal(row[ServerOC.Default.trans_total]);
                    }
                    if (!row.IsNull(ServerOC.Default.less)) {
                        total_less = Convert.ToDecimal(row[ServerOC.Default.less]);
                    }
                    if (!row.IsNull(ServerOC.Default.cash)) {
                        total_cash = Convert.ToDecimal(row[ServerOC.Default.cash]);
                    }
                    if (!row.IsNull(ServerOC.Default.card)) {
                        total_card = Convert.ToDecimal(row[ServerOC.Default.card]);
                    }
                    if (!row.IsNull(ServerOC.Default.account)) {
                        total_account = Convert.ToDecimal(row[ServerOC.Default.account]);
                    }

                    // trans_id goes through ToString, so a NULL id becomes an empty string.
                    // trans_date has no NULL guard, and Convert.ToDateTime throws on DBNull, so
                    // every returned row must carry a date.
                    Dictionary<string, object> dic = new Dictionary<string, object>() {
                {ServerOC.Default.trans_id, row[ServerOC.Default.trans_id].ToString()},
                {ServerOC.Default.trans_date, Convert.ToDateTime(row[ServerOC.Default.trans_date])},
                {ServerOC.Default.trans_total, total},
                {ServerOC.Default.less, total_less},
                {ServerOC.Default.cash, total_cash},
                {ServerOC.Default.card, total_card},
                {ServerOC.Default.account, total_account}
            };
                    // The outer key is the prefix string followed by the running counter. The
                    // first row gets the prefix plus "0", the third gets the prefix plus "2".
                    // Consumers can walk the rows in order by counting up until a key is missing.
                    dic_reports.Add(ServerOC.Default.sale + counter_rows, dic);
                    counter_rows++;
                }
            }
            return dic_reports;
        }


        /// <summary>
        /// Transactions of one type from a single start date, since only one date is bound. Each
        /// row also carries the account id, account name and employer name alongside the same five
        /// amounts that TotalSales returns.
        /// </summary>
        public Dictionary<string, object> GetTransactions(DateTime start_date, Transactions.TYPE transaction_type, int employer_id = -1) {
            Dictionary<string, object> dic_reports = new Dictionary<string, object>();

            SQLiteHelper sqlite_db = new SQLiteHelper(Globals.database);
            DataSet ds = new DataSet();
            using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(sqlite_db.ConnectionString)) {
                conn.Open();
                using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand(conn)) {
                    string sql;
                    // Both branches share the select, where and group fragments and differ only in
                    // the final ordering fragment. Any employer filter must therefore live inside
                    // sql_get_transactions_order_employer.
                    if (employer_id == -1) {
                        sql = ServerOC.Default.sql_get_transactions;
                        sql += ServerOC.Default.sql_get_transactions_where;
                        sql += ServerOC.Default.sql_get_transactions_group;
                        sql += ServerOC.Default.sql_get_transactions_order;
                    } else {
                        sql = ServerOC.Default.sql_get_transactions;
                        sql += ServerOC.Default.sql_get_transactions_where;
                        sql += ServerOC.Default.sql_get_transactions_group;
                        sql += ServerOC.Default.sql_get_transactions_order_employer;
                    }

                    cmd.CommandText = sql;
                    cmd.Prepare();
                    cmd.Parameters.AddWithValue(ServerOC.Default.employer_id, employer_id);
                    cmd.Parameters.Add(ServerOC.Default.start_date, DbType.DateTime).Value = start_date;
                    // The enum is cast to its integer value and bound as Int32, so the query
                    // compares against the stored numeric type code, not the enum name.
                    cmd.Parameters.Add(ServerOC.Default.trans_type_param, DbType.Int32).Value = (int) transaction_type;
                    try {
                        using (var dataAdapter = new System.Data.SQLite.SQLiteDataAdapter(cmd)) {
                            dataAdapter.Fill(ds);
                        }
                    } catch (System.Data.SQLite.SQLiteException) {
                        throw;
                    }
                }
                conn.Close();
            }

            int counter_rows = 0;

            foreach (DataTable dt in ds.Tables) {
                foreach (DataRow row in dt.Rows) {
                    // Amounts start at 0 and are overwritten only when the column is not NULL. A
                    // row with every amount NULL still appears, with zeros.
                    decimal total = 0;
                    decimal total_less = 0;
                    decimal total_cash = 0;
                    decimal total_card = 0;
                    decimal total_account = 0;
                    if (!row.IsNull(ServerOC.Default.trans_total)) {
                        total = Convert.ToDecimal(row[ServerOC.Default.trans_total]);
                    }
                    if (!row.IsNull(ServerOC.Default.less)) {
                        total_less = Convert.ToDecimal(row[ServerOC.Default.less]);
                    }
                    if (!row.IsNull(ServerOC.Default.cash)) {
                        total_cash = Convert.ToDecimal(row[ServerOC.Default.cash]);
                    }
                    if (!row.IsNull(ServerOC.Default.card)) {
                        total_card = Convert.ToDecimal(row[ServerOC.Default.card]);
                    }
                    if (!row.IsNull(ServerOC.Default.account)) {
                        total_account = Convert.ToDecimal(row[ServerOC.Default.account]);
                    }

                    // The account and employer text columns go through ToString and become empty
                    // strings when NULL. Only trans_date must be non-NULL, as in TotalSales.
                    Dictionary<string, object> dic = new Dictionary<string, object>() {
                {ServerOC.Default.trans_id, row[ServerOC.Default.trans_id].ToString()},
                {ServerOC.Default.acc_udid, row[ServerOC.Default.acc_udid].ToString()},
                {ServerOC.Default.acc_name, row[ServerOC.Default.acc_name].ToString()},
                {ServerOC.Default.emp_name, row[ServerOC.Default.emp_name].ToString()},
                {ServerOC.Default.trans_date, Convert.ToDateTime(row[ServerOC.Default.trans_date])},
                {ServerOC.Default.trans_total, total},
                {ServerOC.Default.less, total_less},
                {ServerOC.Default.cash, total_cash},
                {ServerOC.Default.card, total_card},
                {ServerOC.Default.account, total_account}
            };
                    // The keys use the same prefix-plus-counter scheme as TotalSales, so a caller
                    // can read both results with the same code.
                    dic_reports.Add(ServerOC.Default.sale + counter_rows, dic);
                    counter_rows++;
                }
            }
            return dic_reports;
        }


        /// <summary>
        /// Reverse transactions between two dates, built from the _rev fragments. The rows have
        /// exactly the shape GetTransactions produces, so one display routine can serve both
        /// results.
        /// </summary>
        public Dictionary<string, object> GetReverseTransactions(DateTime start_date, DateTime finish_date, int employer_id = -1) {
            Dictionary<string, object> dic_reports = new Dictionary<string, object>();

            SQLiteHelper sqlite_db = new SQLiteHelper(Globals.database);
            DataSet ds = new DataSet();
            using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(sqlite_db.ConnectionString)) {
                conn.Open();
                using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand(conn)) {
                    string sql;
                    if (employer_id == -1) {
                        sql = ServerOC.Default.sql_get_transactions_rev;
                        sql += ServerOC.Default.sql_get_transactions_where;
                        // An extra condition fragment comes between the shared where fragment and
                        // the group fragment. Its text has to continue the where clause that the
                        // previous fragment starts.
                        sql += ServerOC.Default.sql_get_transactions_contition;
                        sql += ServerOC.Default.sql_get_transactions_group_rev;
                    } else {
                        sql = ServerOC.Default.sql_get_transactions_rev;
                        sql += ServerOC.Default.sql_get_transactions_where;
                        sql += ServerOC.Default.sql_get_transactions_contition;
                        // The employer variant changes only the closing group fragment. Any
                        // employer filter for this report must sit in
                        // sql_get_transactions_group_rev_employer.
                        sql += ServerOC.Default.sql_get_transactions_group_rev_employer;
                    }

                    cmd.CommandText = sql;
                    cmd.Prepare();
                    // employer_id, start_date and finish_date are bound every time, matching the
                    // parameter set of TotalSales.
                    cmd.Parameters.AddWithValue(ServerOC.Default.employer_id, employer_id);
                    cmd.Parameters.Add(ServerOC.Default.start_date, DbType.DateTime).Value = start_date;
                    cmd.Parameters.Add(ServerOC.Default.finish_date, DbType.DateTime).Value = finish_date;
                    try {
                        using (var dataAdapter = new System.Data.SQLite.SQLiteDataAdapter(cmd)) {
                            dataAdapter.Fill(ds);
                        }
                    } catch (System.Data.SQLite.SQLiteException) {
                        throw;
                    }
                }
                conn.Close();
            }

            int counter_rows = 0;

            foreach (DataTable dt in ds.Tables) {
                foreach (DataRow row in dt.Rows) {
                    decimal total = 0;
                    decimal total_less = 0;
                    decimal total_cash = 0;
                    decimal total_card = 0;
                    decimal total_account = 0;
                    if (!row.IsNull(ServerOC.Default.trans_total)) {
                        total = Convert.ToDecimal(row[ServerOC.Default.trans_total]);
                    }
                    if (!row.IsNull(ServerOC.Default.less)) {
                        total_less = Convert.ToDecimal(row[ServerOC.Default.less]);
                    }
                    if (!row.IsNull(ServerOC.Default.cash)) {
                        total_cash = Convert.ToDecimal(row[ServerOC.Default.cash]);
                    }
                    if (!row.IsNull(ServerOC.Default.card)) {
                        total_card = Convert.ToDecimal(row[ServerOC.Default.card]);
                    }
                    if (!row.IsNull(ServerOC.Default.account)) {
                        total_account = Convert.ToDecimal(row[ServerOC.Default.account]);
                    }

                    Dictionary<string, object> dic = new Dictionary<string, object>() {
                {ServerOC.Default.trans_id, row[ServerOC.Default.trans_id].ToString()},
                {ServerOC.Default.acc_udid, row[ServerOC.Default.acc_udid].ToString()},
                {ServerOC.Default.acc_name, row[ServerOC.Default.acc_name].ToString()},
                {ServerOC.Default.emp_name, row[ServerOC.Default.emp_name].ToString()},
                {ServerOC.Default.trans_date, Convert.ToDateTime(row[ServerOC.Default.trans_date])},
                {ServerOC.Default.trans_total, total},
                {ServerOC.Default.less, total_less},
                {ServerOC.Default.cash, total_cash},
                {ServerOC.Default.card, total_card},
                {ServerOC.Default.account, total_account}
            };
                    dic_reports.Add(ServerOC.Default.sale + counter_rows, dic);
                    counter_rows++;
                }
            }
            return dic_reports;
        }


        /// <summary>
        /// Product quantities sold between two dates. For each row it returns the product id, the
        /// product name and the quantity.
        /// </summary>
        public Dictionary<string, object> GetProductsSales(DateTime start_date, DateTime finish_date, int employer_id = -1) {
            Dictionary<string, object> dic_reports = new Dictionary<string, object>();

            SQLiteHelper sqlite_db = new SQLiteHelper(Globals.database);
            DataSet ds = new DataSet();
            using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(sqlite_db.ConnectionString)) {
                conn.Open();
                using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand(conn)) {
                    string sql;
                    // The fragment chain is select, where, condition, join and join-where, then
                    // the self-group fragment.
                    if (employer_id == -1) {
                        sql = ServerOC.Default.sql_get_sales;
                        sql += ServerOC.Default.sql_get_sales_where;
                        sql += ServerOC.Default.sql_get_sales_contition;
                        sql += ServerOC.Default.sql_get_sales_join;
                        sql += ServerOC.Default.sql_get_sales_join_where;
                        sql += ServerOC.Default.sql_get_sales_self_group;
                    } else {
                        sql = ServerOC.Default.sql_get_sales;
                        sql += ServerOC.Default.sql_get_sales_where;
                        sql += ServerOC.Default.sql_get_sales_contition;
                        sql += ServerOC.Default.sql_get_sales_join;
                        sql += ServerOC.Default.sql_get_sales_join_where;
                        // The employer variant inserts one extra filter fragment before grouping.
                        // Placing it after the group fragment would put a filter after GROUP BY.
                        sql += ServerOC.Default.sql_get_sales_join_where_employer;
                        sql += ServerOC.Default.sql_get_sales_self_group;
                    }

                    cmd.CommandText = sql;
                    cmd.Prepare();
                    cmd.Parameters.AddWithValue(ServerOC.Default.employer_id, employer_id);
                    cmd.Parameters.Add(ServerOC.Default.start_date, DbType.DateTime).Value = start_date;
                    cmd.Parameters.Add(ServerOC.Default.finish_date, DbType.DateTime).Value = finish_date;
                    try {
                        using (var dataAdapter = new System.Data.SQLite.SQLiteDataAdapter(cmd)) {
                            dataAdapter.Fill(ds);
                        }
                    } catch (System.Data.SQLite.SQLiteException) {
                        throw;
                    }
                }
                conn.Close();
            }

            int counter_rows = 0;

            foreach (DataTable dt in ds.Tables) {
                foreach (DataRow row in dt.Rows) {
                    // prod_id and quantity have no NULL guard, so a NULL in either throws
                    // InvalidCastException. The name value is read from the prod_name column but
                    // stored under the name key.
                    Dictionary<string, object> dic = new Dictionary<string, object>() {
                        {ServerOC.Default.prod_id, Convert.ToInt32(row[ServerOC.Default.prod_id])},
                        {ServerOC.Default.name, row[ServerOC.Default.prod_name].ToString()},
                        {ServerOC.Default.quantity, Convert.ToDecimal(row[ServerOC.Default.quantity])}
                    };
                    dic_reports.Add(ServerOC.Default.sale + counter_rows, dic);
                    counter_rows++;
                }
            }
            return dic_reports;
        }


        /// <summary>
        /// Accounts ranked by total expense for one month and year, cut to limit rows (10 by
        /// default). month and year are taken as strings and bound as text, so their format must
        /// match how the query compares them.
        /// </summary>
        public Dictionary<string, object> GetTopAccounts(string month, string year, int limit = 10) {
            Dictionary<string, object> dic = new Dictionary<string, object>();

            SQLiteHelper sqlite_db = new SQLiteHelper(Globals.database);
            DataSet ds = new DataSet();
            using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(sqlite_db.ConnectionString)) {
                conn.Open();
                using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand(conn)) {
                    // The fragment chain is select, the shared transactions where fragment, join,
                    // join-where, group, order and limit. Order and limit come after grouping so
                    // the ranking applies to the per-account totals.
                    string sql = ServerOC.Default.sql_get_top_account;
                    sql += ServerOC.Default.sql_get_transactions_where;
                    sql += ServerOC.Default.sql_get_top_account_join;
                    sql += ServerOC.Default.sql_get_top_account_where;
                    sql += ServerOC.Default.sql_get_acc_self_group;
                    sql += ServerOC.Default.sql_get_top_account_order;
                    sql += ServerOC.Default.sql_get_top_account_limit;
                    
                    cmd.CommandText = sql;
                    cmd.Prepare();
                    cmd.Parameters.Add(ServerOC.Default.str_month, DbType.String).Value = month;
                    cmd.Parameters.Add(ServerOC.Default.str_year, DbType.String).Value = year;
                    // The limit is bound as Int32, so a limit of 0 or a negative number reaches
                    // SQLite unchanged.
                    cmd.Parameters.Add(ServerOC.Default.str_limit, DbType.Int32).Value = limit;
                    try {
                        using (var dataAdapter = new System.Data.SQLite.SQLiteDataAdapter(cmd)) {
                            dataAdapter.Fill(ds);
                        }
                    } catch (System.Data.SQLite.SQLiteException) {
                        throw;
                    }
                }
                conn.Close();
            }

            int counter_rows = 0;

            foreach (DataTable dt in ds.Tables) {
                foreach (DataRow row in dt.Rows) {
                    // total_expense is converted without a NULL check, so the grouped query must
                    // produce a value for every account it returns.
                    Dictionary<string, object> dic_account = new Dictionary<string, object>() {
                        {ServerOC.Default.acc_udid, row[ServerOC.Default.acc_udid].ToString()},
                        {ServerOC.Default.acc_name, row[ServerOC.Default.acc_name].ToString()},
                        {ServerOC.Default.total_expense, Convert.ToDecimal(row[ServerOC.Default.total_expense])}
                    };
                    dic.Add(ServerOC.Default.sale + counter_rows, dic_account);
                    counter_rows++;
                }
            }
            return dic;
        }


        /// <summary>
        /// Accounts linked to one station from a given day onward, with each account's registration
        /// date and last login.
        /// </summary>
        public Dictionary<string, object> GetStationUsage(DateTime start_date, string station_udid) {
            // The start date is truncated to midnight. For example, 14:35 on a given day becomes
            // 00:00 of that same day, so the whole first day is included whatever time the caller
            // passes.
            start_date = start_date.Date;
            SQLiteHelper sqlite_db = new SQLiteHelper(Globals.database);
            DataSet ds = new DataSet();
            using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(sqlite_db.ConnectionString)) {
                conn.Open();
                using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand(conn)) {
                    string sql = ServerOC.Default.sql_get_station_usage;
                    sql += ServerOC.Default.sql_get_station_usage_where;
                    sql += ServerOC.Default.sql_get_station_usage_join;
                    sql += ServerOC.Default.sql_get_station_usage_join_where;
                    
                    cmd.CommandText = sql;
                    cmd.Prepare();
                    // The station id is bound through AddWithValue, so its database type is
                    // inferred from the string value.
                    cmd.Parameters.AddWithValue(ServerOC.Default.sta_udid, station_udid);
                    cmd.Parameters.Add(ServerOC.Default.start_date, DbType.DateTime).Value = start_date;
                    try {
                        using (var dataAdapter = new System.Data.SQLite.SQLiteDataAdapter(cmd)) {
                            dataAdapter.Fill(ds);
                        }
                    } catch (System.Data.SQLite.SQLiteException) {
                        throw;
                    }
                }
                conn.Close();
            }

            int counter_rows = 0;
            // The outer dictionary is created only after the query has finished. If Fill throws,
            // the exception leaves the method before any result object exists.
            Dictionary<string, object> dic = new Dictionary<string, object>();

            foreach (DataTable dt in ds.Tables) {
                foreach (DataRow row in dt.Rows) {
                    Dictionary<string, object> dic_details = new Dictionary<string, object>() {
                        {ServerOC.Default.acc_udid, row[ServerOC.Default.acc_udid].ToString()},
                        {ServerOC.Default.acc_name, row[ServerOC.Default.acc_name].ToString()},
                        {ServerOC.Default.register_date, Convert.ToDateTime(row[ServerOC.Default.register_date])},
                        {ServerOC.Default.last_login, Convert.ToDateTime(row[ServerOC.Default.last_login])}
                    };
                    dic.Add(ServerOC.Default.sale + counter_rows, dic_details);
                    counter_rows++;
                }
            }
            return dic;
        }


        /// <summary>
        /// Accounts whose birthday falls in the given month, in the order set by the birthdays
        /// order fragment.
        /// </summary>
        public Dictionary<string, object> GetBirthdays(int month) {
            // The month number is inserted into the ServerOC.Default.birth_date format template
            // with string.Format. The resulting text, not the raw integer, is what the query
            // receives.
            string birth_date = string.Format(ServerOC.Default.birth_date, month);

            SQLiteHelper sqlite_db = new SQLiteHelper(Globals.database);
            DataSet ds = new DataSet();
            using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(sqlite_db.ConnectionString)) {
                conn.Open();
                using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand(conn)) {
                    string sql = ServerOC.Default.sql_get_birthdays;
                    sql += ServerOC.Default.sql_get_birthdays_where;
                    sql += ServerOC.Default.sql_get_birthdays_order;
                    
                    cmd.CommandText = sql;
                    cmd.Prepare();
                    // The formatted text is bound under the same str_month parameter name that
                    // GetTopAccounts uses, as a string.
                    cmd.Parameters.Add(ServerOC.Default.str_month, DbType.String).Value = birth_date;
                    try {
                        using (var dataAdapter = new System.Data.SQLite.SQLiteDataAdapter(cmd)) {
                            dataAdapter.Fill(ds);
                        }
                    } catch (System.Data.SQLite.SQLiteException) {
                        throw;
                    }
                }
                conn.Close();
            }

            int counter_rows = 0;
            Dictionary<string, object> dic = new Dictionary<string, object>();

            foreach (DataTable dt in ds.Tables) {
                foreach (DataRow row in dt.Rows) {
                    Dictionary<string, object> dic_birthday = new Dictionary<string, object>() {
                        {ServerOC.Default.acc_udid, row[ServerOC.Default.acc_udid].ToString()},
                        {ServerOC.Default.acc_name, row[ServerOC.Default.acc_name].ToString() + ServerOC.Default.space_symbol + row[ServerOC.Default.acc_last_name].ToString() },
                        {ServerOC.Default.birthday, Convert.ToDateTime(row[ServerOC.Default.birthday])}
                    };
                    dic.Add(ServerOC.Default.sale + counter_rows, dic_birthday);
                    counter_rows++;
                }
            }
            return dic;
        }


        /// <summary>
        /// Accounts whose stored debit, once decrypted, is greater than zero. No parameters are
        /// bound, so the SQL fragments alone decide which rows are read.
        /// </summary>
        public Dictionary<string, object> GetAllAccountsWithDebit() {
            SQLiteHelper sqlite_db = new SQLiteHelper(Globals.database);
            DataSet ds = new DataSet();
            using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(sqlite_db.ConnectionString)) {
                conn.Open();
                using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand(conn)) {
                    string sql = ServerOC.Default.sql_get_accs_with_debit;
                    sql += ServerOC.Default.sql_get_accs_with_debit_where;
                    
                    cmd.CommandText = sql;
                    cmd.Prepare();
                    try {
                        using (var dataAdapter = new System.Data.SQLite.SQLiteDataAdapter(cmd)) {
                            dataAdapter.Fill(ds);
                        }
                    } catch (System.Data.SQLite.SQLiteException) {
                        throw;
                    }
                }
                conn.Close();
            }

            int counter_rows = 0;
            Dictionary<string, object> dic = new Dictionary<string, object>();

            foreach (DataTable dt in ds.Tables) {
                foreach (DataRow row in dt.Rows) {
                    // The debit column holds encrypted text. It is decrypted with TripleDES using
                    // Globals.crypt_key and then parsed with Convert.ToDecimal, which uses the
                    // current culture. Decrypted text that is not a number throws FormatException
                    // and aborts the whole report.
                    decimal debit = Convert.ToDecimal(Crypt.GetCrypt(CryptAlgo.TripleDES, Convert.ToString(row[ServerOC.Default.acc_debit]), Globals.crypt_key, CryptType.DECRYPT));
                    // Zero and negative balances are dropped here in C#, not in SQL. The counter
                    // rises only for kept rows, so the keys stay gap-free. If rows with debits 5,
                    // 0 and 3 are read, only two entries are kept, ending in "0" and "1".
                    if (debit > 0) {
                        Dictionary<string, object> dic_debit = new Dictionary<string, object>() {
                            {ServerOC.Default.acc_udid, row[ServerOC.Default.acc_udid].ToString()},
                            {ServerOC.Default.acc_name, row[ServerOC.Default.acc_name].ToString() + ServerOC.Default.space_symbol + row[ServerOC.Default.acc_last_name].ToString() },
                            {ServerOC.Default.acc_debit, debit}
                        };
                        dic.Add(ServerOC.Default.sale + counter_rows, dic_debit);
                        counter_rows++;
                    }
                }
            }
            return dic;
        }


        /// <summary>
        /// Accounts returned by the discount query, with full name and discount. The query
        /// fragments alone decide which accounts qualify, since no value is filtered here.
        /// </summary>
        public Dictionary<string, object> GetAllAccountsWithDiscount() {
            SQLiteHelper sqlite_db = new SQLiteHelper(Globals.database);
            DataSet ds = new DataSet();
            using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(sqlite_db.ConnectionString)) {
                conn.Open();
                using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand(conn)) {
                    string sql = ServerOC.Default.sql_get_accs_with_discount;
                    sql += ServerOC.Default.sql_get_accs_with_discount_where;
                    
                    cmd.CommandText = sql;
                    cmd.Prepare();
                    try {
                        using (var dataAdapter = new System.Data.SQLite.SQLiteDataAdapter(cmd)) {
                            dataAdapter.Fill(ds);
                        }
                    } catch (System.Data.SQLite.SQLiteException) {
                        throw;
                    }
                }
                conn.Close();
            }

            int counter_rows = 0;
            Dictionary<string, object> dic = new Dictionary<string, object>();

            foreach (DataTable dt in ds.Tables) {
                foreach (DataRow row in dt.Rows) {
                    Dictionary<string, object> dic_discount = new Dictionary<string, object>() {
                        {ServerOC.Default.acc_udid, row[ServerOC.Default.acc_udid].ToString()},
                        {ServerOC.Default.acc_name, row[ServerOC.Default.acc_name].ToString() + ServerOC.Default.space_symbol + row[ServerOC.Default.acc_last_name].ToString() },
                        {ServerOC.Default.acc_discount, Convert.ToInt32(row[ServerOC.Default.acc_discount])}
                    };
                    dic.Add(ServerOC.Default.sale + counter_rows, dic_discount);
                    counter_rows++;
                }
            }
            return dic;
        }


        /// <summary>
        /// Print items between two dates, for all employers or one employer. Each row carries a
        /// computed total and a profit figure derived from that total.
        /// </summary>
        public Dictionary<string, object> GetPrinters(DateTime start_date, DateTime finish_date, int employer_id = -1) {
            Dictionary<string, object> dic_reports = new Dictionary<string, object>();

            SQLiteHelper sqlite_db = new SQLiteHelper(Globals.database);
            DataSet ds = new DataSet();
            using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(sqlite_db.ConnectionString)) {
                conn.Open();
                using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand(conn)) {
                    string sql;
                    if (employer_id == -1) {
                        sql = ServerOC.Default.sql_get_printers;
                        sql += ServerOC.Default.sql_get_printers_join;
                        sql += ServerOC.Default.sql_get_transactions_group;
                        sql += ServerOC.Default.sql_get_printers_where_global;
                    } else {
                        sql = ServerOC.Default.sql_get_printers;
                        sql += ServerOC.Default.sql_get_printers_join;
                        sql += ServerOC.Default.sql_get_transactions_group;
                        // Both branches share the select, join and group fragments and differ only
                        // in the closing filter fragment that ends the statement.
                        sql += ServerOC.Default.sql_get_printers_where_employer;

                    }

                    cmd.CommandText = sql;
                    cmd.Prepare();

                    // The transaction type is fixed to PRINT instead of being passed in, so this
                    // report returns only print transactions.
                    cmd.Parameters.AddWithValue(ServerOC.Default.trans_type_param, Transactions.TYPE.PRINT);
                    cmd.Parameters.AddWithValue(ServerOC.Default.employer_id, employer_id);
                    cmd.Parameters.Add(ServerOC.Default.start_date, DbType.DateTime).Value = start_date;
                    cmd.Parameters.Add(ServerOC.Default.finish_date, DbType.DateTime).Value = finish_date;
                    try {
                        using (var dataAdapter = new System.Data.SQLite.SQLiteDataAdapter(cmd)) {
                            dataAdapter.Fill(ds);
                        }
                    } catch (System.Data.SQLite.SQLiteException) {
                        throw;
                    }
                }
                conn.Close();
            }

            int counter_rows = 0;

            foreach (DataTable dt in ds.Tables) {
                foreach (DataRow row in dt.Rows) {
                    // The total is computed in integer arithmetic after each column is converted
                    // to Int32. With quantity 3 and price 4 the total is 12, but a price of 4.5
                    // would first round to 4.
                    int total = Convert.ToInt32(row[ServerOC.Default.item_qnt]) * Convert.ToInt32(row[ServerOC.Default.item_price]);
                    // The entry keys do not match the source columns. item_name is stored under
                    // acc_id, the computed total is stored under item_qnt, and item_associated is
                    // stored under trans_id as an integer. Consumers must read these keys, not the
                    // column names.
                    Dictionary<string, object> dic = new Dictionary<string, object>() {
                        {ServerOC.Default.trans_date, Convert.ToDateTime(row[ServerOC.Default.trans_date])},
                        {ServerOC.Default.acc_id, row[ServerOC.Default.item_name].ToString()},
                        {ServerOC.Default.item_amount, row[ServerOC.Default.item_amount].ToString()},
                        {ServerOC.Default.item_qnt, total },
                        {ServerOC.Default.trans_id, Convert.ToInt32(row[ServerOC.Default.item_associated])},
                        {ServerOC.Default.emp_name, row[ServerOC.Default.emp_name].ToString()},
                        {ServerOC.Default.item_profit, total * Convert.ToDecimal(row[ServerOC.Default.item_profit])}
                    };
                    dic_reports.Add(ServerOC.Default.sale + counter_rows, dic);
                    counter_rows++;
                }
            }
            return dic_reports;
        }


        /// <summary>
        /// Quantities sold per product category between two dates. The employer filter works the
        /// same way as in GetProductsSales.
        /// </summary>
        public Dictionary<string, object> GetProductsSalesCategory(DateTime start_date, DateTime finish_date, int employer_id = -1) {
            Dictionary<string, object> dic_reports = new Dictionary<string, object>();

            SQLiteHelper sqlite_db = new SQLiteHelper(Globals.database);
            DataSet ds = new DataSet();
            using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(sqlite_db.ConnectionString)) {
                conn.Open();
                using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand(conn)) {
                    string sql;
                    if (employer_id == -1) {
                        sql = ServerOC.Default.sql_sales_categories;
                        sql += ServerOC.Default.sql_get_sales_where;
                        sql += ServerOC.Default.sql_get_sales_contition;
                        // The category join comes after the sales condition and before the sales
                        // join, and a category grouping fragment closes the statement in place of
                        // the per-product one.
                        sql += ServerOC.Default.sql_sales_categories_join;
                        sql += ServerOC.Default.sql_get_sales_join;
                        sql += ServerOC.Default.sql_get_sales_join_where;
                        sql += ServerOC.Default.sql_sales_category_group;
                    } else {
                        sql = ServerOC.Default.sql_sales_categories;
                        sql += ServerOC.Default.sql_get_sales_where;
                        sql += ServerOC.Default.sql_get_sales_contition;
                        sql += ServerOC.Default.sql_sales_categories_join;
                        sql += ServerOC.Default.sql_get_sales_join;
                        sql += ServerOC.Default.sql_get_sales_join_where;
                        // As in GetProductsSales, the employer filter fragment sits after
                        // join-where and before grouping.
                        sql += ServerOC.Default.sql_get_sales_join_where_employer;
                        sql += ServerOC.Default.sql_sales_category_group;
                    }

                    cmd.CommandText = sql;
                    cmd.Prepare();
                    cmd.Parameters.AddWithValue(ServerOC.Default.employer_id, employer_id);
                    cmd.Parameters.Add(ServerOC.Default.start_date, DbType.DateTime).Value = start_date;
                    cmd.Parameters.Add(ServerOC.Default.finish_date, DbType.DateTime).Value = finish_date;
                    try {
                        using (var dataAdapter = new System.Data.SQLite.SQLiteDataAdapter(cmd)) {
                            dataAdapter.Fill(ds);
                        }
                    } catch (System.Data.SQLite.SQLiteException) {
                        throw;
                    }
                }
                conn.Close();
            }

            int counter_rows = 0;

            foreach (DataTable dt in ds.Tables) {
                foreach (DataRow row in dt.Rows) {
                    // id_cat and total_quantity have no NULL guard. A category row with a NULL id
                    // or NULL quantity makes the conversion throw InvalidCastException.
                    Dictionary<string, object> dic = new Dictionary<string, object>() {
                        {ServerOC.Default.id_cat, Convert.ToInt32(row[ServerOC.Default.id_cat])},
                        {ServerOC.Default.name_category, row[ServerOC.Default.name_category].ToString()},
                        {ServerOC.Default.total_quantity, Convert.ToDecimal(row[ServerOC.Default.total_quantity])}
                    };
                    dic_reports.Add(ServerOC.Default.sale + counter_rows, dic);
                    counter_rows++;
                }
            }
            return dic_reports;
        }
    }
}
