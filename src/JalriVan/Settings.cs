using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using SQLite.Helper;

namespace JalriVan
{
    /// <summary>
    /// The server's settings, kept in the database and loaded by LoadSettings.
    /// </summary>
    public static class Settings
    {
        /// <summary>
        /// What a station does when its session ends; the settings combo lists them in this order.
        /// </summary>
        public enum ACTION_END_SESSION
        {
            /// <summary>
            /// Stored as the member's number (0..3), so reordering or inserting members changes
            /// what saved settings and the settings combo mean.
            /// </summary>
            NOTHING,
            LOGOFF,
            RESTART,
            SHUTDOWN
        }

        /// <summary>
        /// These values stand until LoadSettings runs, and again for any name with no stored row.
        /// </summary>
        public static string admin_login = "";
        public static string admin_password = "";
        public static bool only_one_admin;
        public static bool allow_debit;
        public static bool block_debit_limit;
        public static bool show_debit_msg;
        public static decimal debit_limit;
        public static bool disable_chat;
        public static bool disable_station_login;
        public static bool disable_change_password;
        public static bool close_all_apps;
        public static ACTION_END_SESSION action_end_session;
        public static string start_page = "";
        public static string restrictions = "";
        public static string drives = "";
        public static int nodrives;
        public static bool stock_alert;
        public static bool stock_zero;
        public static bool pay_credit;
        public static bool enable_printer_monitor;
        public static bool printer_pause_client;
        public static bool printer_pause_server;
        public static bool mail_financial_enabled;
        public static bool mail_ssl;
        public static bool mail_auth;
        public static string mail_smtp = "";
        public static int mail_port;
        public static string mail_to = "";
        public static string mail_from = "";
        public static string mail_user = "";
        public static string mail_pw = "";
        public static string banner_sync = "";
        public static List<PrinterMonitor.PrintPrices> ListOfPrintPrices = new List<PrinterMonitor.PrintPrices>();

        /// <summary>
        /// Reads every setting stored in the settings table; a setting never saved keeps its default.
        /// </summary>
        public static void LoadSettings()
        {
            Dictionary<string, string> v = new Dictionary<string, string>();
            SQLiteHelper sqlH = new SQLiteHelper(Globals.database);
            // When a name appears twice, the value of the later row wins.
            foreach (DataRow row in sqlH.GetTable("SELECT name, value FROM settings").Tables[0].Rows)
                v[Convert.ToString(row["name"])] = Convert.ToString(row["value"]);
            Func<string, string, string> s = (name, def) => v.ContainsKey(name) ? v[name] : def;
            // SetValues writes booleans as "True" or "False". Any other text, lowercase "true"
            // included, reads as false.
            Func<string, bool> b = name => s(name, "False") == "True";
            admin_login = s("admin_login", "");
            admin_password = s("admin_password", "");
            only_one_admin = b("only_one_admin");
            allow_debit = b("allow_debit");
            block_debit_limit = b("block_debit_limit");
            show_debit_msg = b("show_debit_msg");
            // Invariant culture is used on both write and read, so 1.5 is kept as "1.5" whatever
            // the machine's culture.
            debit_limit = Convert.ToDecimal(s("debit_limit", "0"), CultureInfo.InvariantCulture);
            disable_chat = b("disable_chat");
            disable_station_login = b("disable_station_login");
            disable_change_password = b("disable_change_password");
            close_all_apps = b("close_all_apps");
            // Text that is not an integer throws FormatException, and the settings after it are
            // not loaded.
            action_end_session = (ACTION_END_SESSION)Convert.ToInt32(s("action_end_session", "0"));
            start_page = s("start_page", "");
            restrictions = s("restrictions", "");
            drives = s("drives", "");
            nodrives = Convert.ToInt32(s("nodrives", "0"));
            stock_alert = b("stock_alert");
            stock_zero = b("stock_zero");
            pay_credit = b("pay_credit");
            enable_printer_monitor = b("enable_printer_monitor");
            printer_pause_client = b("printer_pause_client");
            printer_pause_server = b("printer_pause_server");
            mail_financial_enabled = b("mail_financial_enabled");
            mail_ssl = b("mail_ssl");
            mail_auth = b("mail_auth");
            // With no stored server, mail goes to the local machine on port 25.
            mail_smtp = s("mail_smtp", "127.0.0.1");
            mail_port = Convert.ToInt32(s("mail_port", "25"));
            mail_to = s("mail_to", "");
            mail_from = s("mail_from", "");
            mail_user = s("mail_user", "");
            mail_pw = s("mail_pw", "");
            banner_sync = s("banner_sync", "");
        }

        public static bool SaveSettings(string admin_login, string admin_password, bool only_one_admin, bool allow_debit, bool block_debit_limit, bool show_debit_msg, decimal debit_limit, bool disable_chat, bool disable_station_login, bool disable_change_password, bool close_all_apps, int action_end_session, string start_page, string restrictions, string drives, int drivesToDeleteValue, bool stock_alert, bool stock_zero, bool pay_credit, bool enable_printer_monitor, bool printer_pause_client, bool printer_pause_server, bool mail_financial_enabled, bool mail_ssl, bool mail_auth, string mail_smtp, int mail_port, string mail_to, string mail_from, string mail_user, string mail_pw)
        {
            // Each key is written in its own statement, so a SQLiteException partway leaves the
            // earlier keys saved. Only that exception gives false; any other propagates.
            try
            {
                SetValues(new Dictionary<string, object>()
                {
                    {"admin_login", admin_login}, {"admin_password", admin_password}, {"only_one_admin", only_one_admin},
                    {"allow_debit", allow_debit}, {"block_debit_limit", block_debit_limit}, {"show_debit_msg", show_debit_msg},
                    {"debit_limit", debit_limit}, {"disable_chat", disable_chat}, {"disable_station_login", disable_station_login},
                    {"disable_change_password", disable_change_password}, {"close_all_apps", close_all_apps},
                    {"action_end_session", action_end_session}, {"start_page", start_page}, {"restrictions", restrictions},
                    {"drives", drives}, {"nodrives", drivesToDeleteValue}, {"stock_alert", stock_alert}, {"stock_zero", stock_zero},
                    {"pay_credit", pay_credit}, {"enable_printer_monitor", enable_printer_monitor},
                    {"printer_pause_client", printer_pause_client}, {"printer_pause_server", printer_pause_server},
                    {"mail_financial_enabled", mail_financial_enabled}, {"mail_ssl", mail_ssl}, {"mail_auth", mail_auth},
                    {"mail_smtp", mail_smtp}, {"mail_port", mail_port}, {"mail_to", mail_to}, {"mail_from", mail_from},
                    {"mail_user", mail_user}, {"mail_pw", mail_pw}
                });
            }
            catch (SQLiteException)
            {
                return false;
            }
            // Reloading makes the static fields hold what was stored, parsed the same way as at a
            // fresh start.
            LoadSettings();
            return true;
        }

        /// <summary>
        /// The price of an hour for the price group on that weekday (1 = Sunday .. 7 = Saturday) and hour (0..23); 0 when none is stored.
        /// </summary>
        public static decimal GetHourValue(int weekDay, int hour, int price_group_id)
        {
            object price = Query("SELECT price FROM price_hour WHERE price_group_id = @g AND week_day = @d AND hour = @h", "@g", price_group_id, "@d", weekDay, "@h", hour);
            // The result is null when no row matches and DBNull when the stored price is empty;
            // both count as 0.
            return price == null || price == DBNull.Value ? 0 : Convert.ToDecimal(price);
        }

        public static DateTime GetLastFinancialClose() { return GetDate("last_financial_close"); }
        public static void SaveLastFinancialClose(DateTime date) { SetValues(new Dictionary<string, object>() { { "last_financial_close", date } }); }
        public static DateTime GetLastUpdateDate() { return GetDate("last_update"); }
        public static void SaveLastUpdateDate(DateTime date) { SetValues(new Dictionary<string, object>() { { "last_update", date } }); }
        /// <summary>
        /// A date_error never written gives null, which converts to an empty string and reads as
        /// false.
        /// </summary>
        public static bool ExistDateError() { return Convert.ToString(Query("SELECT value FROM settings WHERE name = 'date_error'")) == "True"; }
        public static void SetDateError(bool error) { SetValues(new Dictionary<string, object>() { { "date_error", error } }); }

        /// <summary>
        /// A new banner sync mark: stations holding another one download the banners again.
        /// </summary>
        public static void GenerateNewBannerSync()
        {
            // The "N" format gives 32 hex digits without hyphens.
            banner_sync = Guid.NewGuid().ToString("N");
            SetValues(new Dictionary<string, object>() { { "banner_sync", banner_sync } });
        }

        public static decimal GetPrinterPrice(string printer_name, PrinterMonitor.PrintJobDetails.COLOR_TYPE color)
        {
            // Only the column name is concatenated, and it is always one of two fixed names; the
            // printer name goes in as a parameter.
            object price = Query("SELECT " + (color == PrinterMonitor.PrintJobDetails.COLOR_TYPE.COLOR ? "color_price" : "black_price") + " FROM printer_price WHERE printer_name = @p", "@p", printer_name);
            return price == null || price == DBNull.Value ? 0 : Convert.ToDecimal(price);
        }

        public static void PopulatePrinterPrices()
        {
            SQLiteHelper sqlH = new SQLiteHelper(Globals.database);
            // The list is emptied first, so afterwards it holds exactly the stored rows, ordered
            // by printer name.
            ListOfPrintPrices.Clear();
            foreach (DataRow row in sqlH.GetTable("SELECT * FROM printer_price ORDER BY printer_name").Tables[0].Rows)
                ListOfPrintPrices.Add(new PrinterMonitor.PrintPrices(Convert.ToInt32(row["id"]), Convert.ToString(row["printer_name"]), Convert.ToDecimal(row["color_price"]), Convert.ToDecimal(row["black_price"])));
        }

        public static void AddNewPrinterPrice(string printer_name, decimal color_price, decimal black_price)
        {
            new SQLiteHelper(Globals.database).InsertSecure("printer_price", new Dictionary<string, object>() { { "printer_name", printer_name }, { "color_price", color_price }, { "black_price", black_price } });
        }

        public static void EditPrinterPrice(int id, decimal color_price, decimal black_price)
        {
            new SQLiteHelper(Globals.database).UpdateSecure("printer_price", new Dictionary<string, object>() { { "color_price", color_price }, { "black_price", black_price } }, "id", id);
        }

        public static void DeletePrinterPrice(int id)
        {
            Query("DELETE FROM printer_price WHERE id = @id", "@id", id);
        }

        private static DateTime GetDate(string name)
        {
            string value = Convert.ToString(Query("SELECT value FROM settings WHERE name = @n", "@n", name));
            // Dates are written with the invariant "G" pattern (month/day/year, to the second), so
            // fractions of a second and the DateTime kind are lost. A date never saved gives
            // DateTime.MinValue.
            return value == "" ? DateTime.MinValue : DateTime.Parse(value, CultureInfo.InvariantCulture);
        }

        private static void SetValues(Dictionary<string, object> values)
        {
            foreach (KeyValuePair<string, object> pair in values)
                Query("INSERT OR REPLACE INTO settings (name, value) VALUES (@n, @v)", "@n", pair.Key, "@v", Convert.ToString(pair.Value, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Runs the SQL with its parameters (name, value, ...) and gives the first column of the first row.
        /// </summary>
        private static object Query(string sql, params object[] parameters)
        {
            SQLiteHelper sqlH = new SQLiteHelper(Globals.database);
            // Each call opens a new connection, closed when the using block ends.
            using (SQLiteConnection cn = new SQLiteConnection(sqlH.ConnectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, cn))
            {
                // Parameters come in name, value pairs; an odd count throws on the missing value.
                for (int i = 0; i < parameters.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
                cn.Open();
                // ExecuteScalar gives null when there is no row, which is also what the writes
                // return.
                return cmd.ExecuteScalar();
            }
        }
    }
}
