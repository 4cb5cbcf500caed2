namespace JalriVan
{
    /// <summary>
    /// Texts of the data classes: table names, SQL, column names and the Portuguese UI texts.
    /// </summary>
    public static class StringsPT
    {
        /// <summary>
        /// Day of a promotion as stored in day_week; 0 (no member) is every day, Sunday = 1 as in DayOfWeek + 1.
        /// </summary>
        public enum DAY_WEEK
        {
            /// <summary>
            /// Members after SUNDAY count up from it, so SATURDAY is 7 and HOLIDAY 8. These numbers
            /// are what day_week holds, so inserting or reordering members changes the meaning of
            /// stored rows.
            /// </summary>
            SUNDAY = 1,
            MONDAY,
            TUESDAY,
            WEDNESDAY,
            THURSDAY,
            FRIDAY,
            SATURDAY,
            HOLIDAY
        }

        public const string EMPTY = "";
        public const string Edit = "Editar";
        public const string Remove = "Remover";
        public const string END_CONDITION = ".";

        public const string DAY_SUNDAY = "Domingo";
        public const string DAY_MONDAY = "Segunda-feira";
        public const string DAY_TUESDAY = "Terça-feira";
        public const string DAY_WEDNESDAY = "Quarta-feira";
        public const string DAY_THURSDAY = "Quinta-feira";
        public const string DAY_FRIDAY = "Sexta-feira";
        public const string DAY_SATURDAY = "Sábado";
        public const string DAY_HOLIDAY = "Feriado";

        public const string Global_Admin = "Administrador";
        public const string Global_Free = "Livre";
        public const string Global_Postpay_Online = "Pós-pago";
        public const string Global_Postpay_Offline = "Pós-pago (desconectado)";
        public const string Global_Stopped = "Interrompida";

        public const string SESSION_OF = "Sessão de ";
        public const string SESSION_ADMIN = " (administrador)";
        public const string SESSION_FREE = " (livre)";
        public const string SESSION_POSTPAY = " (pós-pago)";
        public const string SESSION_START = " iniciada";
        public const string SESSION_FINISH = " terminada";
        public const string SESSION_ON_STATION = " na estação ";
        /// <summary>
        /// 24-hour clock, so 13:05 shows as "13:05" and not "01:05".
        /// </summary>
        public const string SESSION_END_DATETIME = "{0:HH:mm}";
        /// <summary>
        /// The decimal separator comes from the current culture, so 2.5 can show as "R$ 2,50" or
        /// "R$ 2.50".
        /// </summary>
        public const string SESSION_END_CREDIT = "R$ {0:0.00}";
        /// <summary>
        /// TimeSpan format: the colons must be escaped. hh is only the hours part, so a span of 1
        /// day, 2 h and 3 min shows as "02:03:00".
        /// </summary>
        public const string SESSION_FORMAT_TIME = @"hh\:mm\:ss";

        // Columns
        public const string DATABASE_ID = "id";
        public const string DATABASE_NAME = "name";
        public const string DATABASE_DESCRIPTION = "description";
        public const string DATABASE_CATEGORY_ID = "category_id";
        public const string DATABASE_CATEGORY_NAME = "category_name";
        public const string DATABASE_PRICE_PURCHASE = "price_purchase";
        public const string DATABASE_PRICE_SALE = "price_sale";
        public const string DATABASE_STOCK_MIN = "stock_min";
        public const string DATABASE_PRODUCT_ID = "product_id";
        public const string Products_COLUMNS_BARCODE = "barcode";
        public const string DATABASE_STOCK = "stock";
        public const string DATABASE_ENABLED = "enabled";
        public const string DATABASE_DELETED = "deleted";
        public const string DATABASE_AMOUNT = "amount";
        public const string DATABASE_TRANSACTION_ID = "transaction_id";
        public const string Promotion_FIELDS_CREDIT = "credit_amount";
        public const string Promotion_FIELDS_BONUS = "bonus_amount";
        public const string Promotion_FIELDS_DAY = "day_week";
        public const string ACCOUNTS_FIELD_ACCOUNT_ID = "account_id";
        public const string ACCOUNTS_COLUMNS_STATION_UDID = "station_udid";
        public const string ACCOUNTS_COLUMNS_START_TIME = "start_time";
        public const string ACCOUNTS_COLUMNS_END_TIME = "end_time";
        public const string ACCOUNTS_COLUMNS_TYPE = "type";
        public const string ACCOUNTS_COLUMNS_CREDIT_USED = "credit_used";
        public const string ACCOUNTS_COLUMNS_LOGIN = "login";
        public const string Queue_COLUMNS_CREATED = "created";

        // Products and categories
        public static string Products_Table() { return "products"; }
        public static string Products_SaveSale() { return "sales"; }
        public static string Products_SelectCategories() { return "SELECT * FROM categories ORDER BY name"; }
        /// <summary>
        /// Fragment: the category id is appended after it.
        /// </summary>
        public const string Products_DeleteCategory0 = "DELETE FROM categories WHERE id = ";
        /// <summary>
        /// Ends inside a WHERE clause, so the two filters below start with " AND" and can be
        /// appended in any combination. The LEFT JOIN keeps products whose category row is gone,
        /// with a NULL category_name.
        /// </summary>
        public static string Products_SelectProducts() { return "SELECT products.*, categories.name AS category_name FROM products LEFT JOIN categories ON categories.id = products.category_id WHERE products.deleted = 0"; }
        public static string Products_SelectProductsWhereEnable() { return " AND products.enabled = 1"; }
        public static string Products_SelectProductsWhereStock() { return " AND products.stock > 0"; }
        /// <summary>
        /// The category id goes between this and the part below. This moves the products of that
        /// category to category 1.
        /// </summary>
        public static string Products_ChangeProductCategoryToDefault0() { return "UPDATE products SET category_id = 1 WHERE category_id = "; }
        public static string Products_ChangeProductCategoryToDefault1() { return ""; }
        /// <summary>
        /// {0} is subtracted from the stock of the product whose id is {1}.
        /// </summary>
        public static string Products_DecreaseProductStock() { return "UPDATE products SET stock = stock - {0} WHERE id = {1}"; }

        // Promotions (day_week 0 = every day)
        public static string Promotion_SelectAllPromotion() { return "SELECT promotion_id AS id, credit_amount, bonus_amount, day_week FROM wcf_promotions ORDER BY day_week, credit_amount"; }
        /// <summary>
        /// The day number goes between this and the part below. For MONDAY (2) this gives "... OR
        /// day_week = 2 ORDER BY credit_amount", which still includes the day-0 rows.
        /// </summary>
        public static string Promotion_GetPromotionsOfDay0() { return "SELECT * FROM wcf_promotions WHERE day_week = 0 OR day_week = "; }
        public static string Promotion_GetPromotionsOfDay1() { return " ORDER BY credit_amount"; }

        // Sessions
        public static string Accounts_ActiveSessionTable() { return "sessions"; }
        public static string Accounts_InsertSessionLog() { return "session_log"; }
        /// <summary>
        /// Catches sessions with no station in both forms, NULL and empty text.
        /// </summary>
        public static string Accounts_ClearSessionUser() { return "DELETE FROM sessions WHERE station_udid IS NULL OR station_udid = ''"; }
        public static string Accounts_SelectSessionStored() { return "SELECT * FROM sessions"; }
        public static string Accounts_SelectSessionUserByAccountId() { return "SELECT session_log.*, station.name AS description FROM session_log LEFT JOIN station ON station.udid = session_log.station_udid"; }
        /// <summary>
        /// Goes after the SELECT above and before the ORDER BY below. Both date bounds are
        /// inclusive. The parameter names must match the three constants below.
        /// </summary>
        public static string Logger_AccountsSessionBetweenDate() { return " WHERE session_log.account_id = @account_id AND session_log.start_time >= @start_date AND session_log.start_time <= @finish_date"; }
        public static string Logger_OrderBy_AccountsSessionBetweenDate() { return " ORDER BY session_log.start_time DESC"; }
        public const string Logger_AccountsSessionBetweenDate_Account_Id = "@account_id";
        public const string Logger_AccountsSessionBetweenDate_Start_Date = "@start_date";
        public const string Logger_AccountsSessionBetweenDate_Finish_Date = "@finish_date";

        // Waiting queue
        public static string Queue_Table() { return "queue"; }
        public static string Queue_SelectAll() { return "SELECT * FROM queue"; }
        /// <summary>
        /// Queue_SelectAll + this + the column gives an ascending order, oldest entry first.
        /// </summary>
        public static string Queue_OrderBy() { return " ORDER BY "; }
        public static string Queue_OrderBy_CreatedOn() { return "created"; }
        public static string Queue_Delete() { return "DELETE FROM queue WHERE account_id = "; }
    }
}
