using System;
using System.Collections.Generic;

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
            NOTHING,
            LOGOFF,
            RESTART,
            SHUTDOWN
        }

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

        // TODO(foundation): the bodies below are written by the foundation work (issue 2).
        public static void LoadSettings() { throw new NotImplementedException(); }

        public static bool SaveSettings(string admin_login, string admin_password, bool only_one_admin, bool allow_debit, bool block_debit_limit, bool show_debit_msg, decimal debit_limit, bool disable_chat, bool disable_station_login, bool disable_change_password, bool close_all_apps, int action_end_session, string start_page, string restrictions, string drives, int drivesToDeleteValue, bool stock_alert, bool stock_zero, bool pay_credit, bool enable_printer_monitor, bool printer_pause_client, bool printer_pause_server, bool mail_financial_enabled, bool mail_ssl, bool mail_auth, string mail_smtp, int mail_port, string mail_to, string mail_from, string mail_user, string mail_pw) { throw new NotImplementedException(); }

        public static decimal GetHourValue(int weekDay, int hour, int price_group_id) { throw new NotImplementedException(); }
        public static DateTime GetLastFinancialClose() { throw new NotImplementedException(); }
        public static void SaveLastFinancialClose(DateTime date) { throw new NotImplementedException(); }
        public static DateTime GetLastUpdateDate() { throw new NotImplementedException(); }
        public static void SaveLastUpdateDate(DateTime date) { throw new NotImplementedException(); }
        public static bool ExistDateError() { throw new NotImplementedException(); }
        public static void SetDateError(bool error) { throw new NotImplementedException(); }
        public static void GenerateNewBannerSync() { throw new NotImplementedException(); }
        public static decimal GetPrinterPrice(string printer_name, PrinterMonitor.PrintJobDetails.COLOR_TYPE color) { throw new NotImplementedException(); }
        public static void PopulatePrinterPrices() { throw new NotImplementedException(); }
        public static void AddNewPrinterPrice(string printer_name, decimal color_price, decimal black_price) { throw new NotImplementedException(); }
        public static void EditPrinterPrice(int id, decimal color_price, decimal black_price) { throw new NotImplementedException(); }
        public static void DeletePrinterPrice(int id) { throw new NotImplementedException(); }
    }
}
