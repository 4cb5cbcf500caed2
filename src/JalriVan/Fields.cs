namespace JalriVan
{
    /// <summary>
    /// Column names and SQL read by the credit window.
    /// </summary>
    public static class Fields
    {
        public static class Accounts
        {
            public const string ID = "id";
            public const string LOGIN = "login";
            public const string CREDIT = "credit";
            public const string BONUS = "bonus";
            public const string DISCOUNT = "discount";
            /// <summary>
            /// The balance lives in the column named "debit", not in one matching this constant's
            /// name.
            /// </summary>
            public const string BALANCE = "debit";
            public const string IS_BLOCKED = "blocked";
            public const string IS_DELETED = "deleted";
        }

        public static class PriceGroups
        {
            /// <summary>
            /// Ascending id keeps the price groups in the same order on every read.
            /// </summary>
            public const string SELECT = "SELECT * FROM price_group ORDER BY id ASC";
            public const string ID = "id";
            public const string NAME = "name";
        }

        public static class Promotions
        {
            public const string CREDIT = StringsPT.Promotion_FIELDS_CREDIT;
            public const string BONUS = StringsPT.Promotion_FIELDS_BONUS;
        }
    }

    /// <summary>
    /// The encrypted money columns of an account row.
    /// </summary>
    public static class CRYPT
    {
        /// <summary>
        /// Aliases of the account columns, so these and Fields.Accounts always name the same
        /// columns.
        /// </summary>
        public const string CREDIT = Fields.Accounts.CREDIT;
        public const string BONUS = Fields.Accounts.BONUS;
    }
}
