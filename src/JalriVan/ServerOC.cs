using ua;

namespace JalriVan
{
    /// <summary>
    /// The reports' settings: the SQL pieces, parameter names and result keys that Reports.cs
    /// names. Reports joins the pieces in the order it lists them. The column aliases are the
    /// result keys that Reports reads back.
    /// </summary>
    internal sealed class ServerOC
    {
        public static ServerOC Default { get; } = new ServerOC();

        //  Parameters
        public string employer_id { get; } = "@employer_id";
        public string start_date { get; } = "@start_date";
        public string finish_date { get; } = "@finish_date";
        public string trans_type_param { get; } = "@trans_type";
        public string str_month { get; } = "@month";
        public string str_year { get; } = "@year";
        public string str_limit { get; } = "@limit";
        public string sta_udid { get; } = "@station_udid";

        //  Columns and result keys
        public string trans_id { get; } = "trans_id";
        public string trans_date { get; } = "trans_date";
        public string trans_total { get; } = "trans_total";
        public string less { get; } = "less";
        public string cash { get; } = "cash";
        public string card { get; } = "card";
        public string account { get; } = "account";
        public string acc_udid { get; } = "acc_udid";
        public string acc_name { get; } = "acc_name";
        public string acc_last_name { get; } = "acc_last_name";
        public string acc_id { get; } = "acc_id";
        public string acc_debit { get; } = "acc_debit";
        public string acc_discount { get; } = "acc_discount";
        public string emp_name { get; } = "emp_name";
        public string prod_id { get; } = "prod_id";
        public string prod_name { get; } = "prod_name";
        public string name { get; } = "name";
        public string quantity { get; } = "quantity";
        public string total_expense { get; } = "total_expense";
        public string register_date { get; } = "register_date";
        public string last_login { get; } = "last_login";
        public string birthday { get; } = "birthday";
        public string item_qnt { get; } = "item_qnt";
        public string item_price { get; } = "item_price";
        public string item_name { get; } = "item_name";
        public string item_amount { get; } = "item_amount";
        public string item_associated { get; } = "item_associated";
        public string item_profit { get; } = "item_profit";
        public string id_cat { get; } = "id_cat";
        public string name_category { get; } = "name_category";
        public string total_quantity { get; } = "total_quantity";

        //  Others
        public string sale { get; } = "sale";
        public string space_symbol { get; } = " ";
        public string birth_date { get; } = "{0:00}";

        //  Sales by day: free credit (type 1), money in and out (types 8, 9) and reversed rows are no
        //  sales (Transactions.TYPE numbers).
        //  A sale's total is what was paid, what was left as debit and what was given as discount.
        private const string sales_select = "SELECT COUNT(transactions.id) AS trans_id, date(transactions.created) AS trans_date, SUM(transactions.paid + transactions.discount + transactions.debit) AS trans_total, SUM(transactions.discount) AS less, SUM(transactions.paid) AS cash, 0 AS card, SUM(transactions.debit) AS account FROM transactions WHERE transactions.isreversal = 0 AND transactions.type NOT IN (1, 8, 9) AND transactions.created >= @start_date AND transactions.created <= @finish_date";
        private const string sales_group = " GROUP BY date(transactions.created) ORDER BY date(transactions.created)";
        public string sql_total_sales { get; } = sales_select + sales_group;
        public string sql_total_sales_employer { get; } = sales_select + " AND transactions.employer_id = @employer_id" + sales_group;

        //  Transactions of one type on one day, and reversals in a period. The account's name is
        //  kept in the accounts table, which only vp names, so these lists give the account's id.
        private const string trans_amounts = ", transactions.paid + transactions.discount + transactions.debit AS trans_total, transactions.discount AS less, transactions.paid AS cash, 0 AS card, transactions.debit AS account";
        public string sql_get_transactions { get; } = "SELECT transactions.id AS trans_id, transactions.account_id AS acc_udid, NULL AS acc_name, employers.name AS emp_name, transactions.created AS trans_date" + trans_amounts;
        public string sql_get_transactions_where { get; } = " FROM transactions LEFT JOIN employers ON employers.id = transactions.employer_id";
        public string sql_get_transactions_group { get; } = " WHERE transactions.type = @trans_type GROUP BY transactions.id";
        public string sql_get_transactions_order { get; } = " HAVING date(transactions.created) = date(@start_date) ORDER BY transactions.created";
        public string sql_get_transactions_order_employer { get; } = " HAVING date(transactions.created) = date(@start_date) AND transactions.employer_id = @employer_id ORDER BY transactions.created";
        public string sql_get_transactions_rev { get; } = "SELECT transactions.id AS trans_id, transactions.account_id AS acc_udid, NULL AS acc_name, (SELECT name FROM employers WHERE employers.id = transactions.reversal_employer_id) AS emp_name, transactions.reversal_date AS trans_date" + trans_amounts;
        public string sql_get_transactions_contition { get; } = " WHERE transactions.isreversal = 1 AND transactions.reversal_date >= @start_date AND transactions.reversal_date <= @finish_date";
        public string sql_get_transactions_group_rev { get; } = " ORDER BY transactions.reversal_date";
        public string sql_get_transactions_group_rev_employer { get; } = " AND transactions.reversal_employer_id = @employer_id ORDER BY transactions.reversal_date";

        //  Products sold in a period (the conditions sit in the joins' ON clauses)
        public string sql_get_sales { get; } = "SELECT products.id AS prod_id, products.name AS prod_name, SUM(sales.amount) AS quantity FROM sales INNER JOIN transactions ON transactions.id = sales.transaction_id";
        public string sql_get_sales_where { get; } = " AND transactions.created >= @start_date";
        public string sql_get_sales_contition { get; } = " AND transactions.created <= @finish_date AND transactions.isreversal = 0";
        public string sql_get_sales_join { get; } = " INNER JOIN products";
        public string sql_get_sales_join_where { get; } = " ON products.id = sales.product_id";
        public string sql_get_sales_join_where_employer { get; } = " AND transactions.employer_id = @employer_id";
        public string sql_get_sales_self_group { get; } = " GROUP BY products.id ORDER BY quantity DESC, products.name";

        //  Sales by category: the category is tied to the product in the last piece
        public string sql_sales_categories { get; } = "SELECT categories.id AS id_cat, categories.name AS name_category, SUM(sales.amount) AS total_quantity FROM sales INNER JOIN transactions ON transactions.id = sales.transaction_id";
        public string sql_sales_categories_join { get; } = " INNER JOIN categories";
        public string sql_sales_category_group { get; } = " AND categories.id = products.category_id GROUP BY categories.id ORDER BY total_quantity DESC, categories.name";

        //  Top accounts of a month: what each account paid (ticket rows, type 7, carry a ticket's id;
        //  cash rows -1). The account's name is in the accounts table, which only vp names: no join.
        public string sql_get_top_account { get; } = "SELECT transactions.account_id AS acc_udid, NULL AS acc_name, SUM(transactions.paid) AS total_expense";
        public string sql_get_top_account_join { get; } = "";
        public string sql_get_top_account_where { get; } = " WHERE transactions.account_id <> -1 AND transactions.type <> 7 AND transactions.isreversal = 0 AND strftime('%m', transactions.created) = @month AND strftime('%Y', transactions.created) = @year";
        public string sql_get_acc_self_group { get; } = " GROUP BY transactions.account_id";
        public string sql_get_top_account_order { get; } = " ORDER BY total_expense DESC";
        public string sql_get_top_account_limit { get; } = " LIMIT @limit";

        //  Accounts that used a station on a day: their first and last login of that day
        public string sql_get_station_usage { get; } = "SELECT session_log.account_id AS acc_udid, NULL AS acc_name, MIN(session_log.start_time) AS register_date, MAX(session_log.start_time) AS last_login FROM session_log";
        public string sql_get_station_usage_where { get; } = " WHERE session_log.station_udid = @station_udid AND date(session_log.start_time) = date(@start_date)";
        public string sql_get_station_usage_join { get; } = " GROUP BY session_log.account_id";
        public string sql_get_station_usage_join_where { get; } = " ORDER BY register_date";

        //  Accounts: their table and columns are named only through vp (as in Accounts.cs)
        private static string accounts_select(string column, string key) { return "SELECT " + vp.aH() + " AS acc_udid, " + vp.aC() + " AS acc_name, " + vp.aL() + " AS acc_last_name, " + column + " AS " + key + " FROM " + vp.aG(); }
        public string sql_get_birthdays { get { return accounts_select(vp.aM(), birthday); } }
        public string sql_get_birthdays_where { get { return " WHERE " + vp.ai() + " = 0 AND strftime('%m', " + vp.aM() + ") = @month"; } }
        public string sql_get_birthdays_order { get { return " ORDER BY strftime('%d', " + vp.aM() + ")"; } }
        public string sql_get_accs_with_debit { get { return accounts_select(vp.aT(), acc_debit); } }
        public string sql_get_accs_with_debit_where { get { return " WHERE " + vp.ai() + " = 0 AND " + vp.aT() + " IS NOT NULL"; } }
        public string sql_get_accs_with_discount { get { return accounts_select(vp.aS(), acc_discount); } }
        public string sql_get_accs_with_discount_where { get { return " WHERE " + vp.ai() + " = 0 AND " + vp.aS() + " > 0"; } }

        //  Print jobs in a period: pages times copies, and the job's price per page
        public string sql_get_printers { get; } = "SELECT transactions.created AS trans_date, printer_log.printer_name AS item_name, printer_log.station_nme AS item_amount, printer_log.pages AS item_qnt, printer_log.copies AS item_price, printer_log.type AS item_associated, employers.name AS emp_name, printer_log.price AS item_profit FROM printer_log";
        public string sql_get_printers_join { get; } = " INNER JOIN transactions ON transactions.id = printer_log.type LEFT JOIN employers ON employers.id = transactions.employer_id";
        public string sql_get_printers_where_global { get; } = " HAVING transactions.created >= @start_date AND transactions.created <= @finish_date ORDER BY transactions.created";
        public string sql_get_printers_where_employer { get; } = " HAVING transactions.created >= @start_date AND transactions.created <= @finish_date AND transactions.employer_id = @employer_id ORDER BY transactions.created";
    }
}
