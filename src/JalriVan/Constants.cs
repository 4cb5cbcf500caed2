namespace JalriVan
{
    /// <summary>
    /// Texts of the station list: SQL pieces, column names of the station table and status texts.
    /// </summary>
    public static partial class Constants
    {
        public const string SQL_SELECT_STATIONS = "SELECT * FROM station WHERE deleted = 0";
        /// <summary>
        /// Each fragment ends inside an open quote, and the caller appends the value and a closing
        /// piece. For example, SQL_UPDATE_STATION + "PC1" + SQL_UPDATE_STATION_BY + udid +
        /// SQL_QUOTE_CLOSE gives "UPDATE station SET deleted = 0, name = 'PC1' WHERE udid = '…'".
        /// </summary>
        public const string SQL_SELECT_STATION_BY_UDID = "SELECT * FROM station WHERE udid = '";
        public const string SQL_UPDATE_STATION = "UPDATE station SET deleted = 0, name = '";
        public const string SQL_UPDATE_STATION_BY = "' WHERE udid = '";
        public const string SQL_UPDATE_STATION_MACID = "UPDATE station SET mac = '";
        public const string SQL_INSERT_STATION = "INSERT INTO station (name, udid, mac) VALUES ('";
        public const string SQL_INSERT_STATION_END = "')";
        /// <summary>
        /// Deleting only sets the flag. SQL_SELECT_STATIONS then hides the row, and
        /// SQL_UPDATE_STATION sets deleted back to 0, so a returning udid revives its row.
        /// </summary>
        public const string SQL_DELETE_STATION = "UPDATE station SET deleted = 1 WHERE udid = '";
        public const string SQL_COMMA = "', ";
        public const string SQL_EQUAL = " = '";
        public const string SQL_WHERE = "' WHERE ";
        public const string SQL_PARAM_SEP = "', '";
        public const string SQL_QUOTE_CLOSE = "'";

        public const string STATION_NAME = "name";
        public const string STATION_UDID = "udid";
        public const string STATION_MAC = "mac";
        public const string STATION_PRICEGROUPID = "group_price_id";
        public const string STATION_DELETED = "deleted";

        public const string UNKNOWN = "Desconhecido";
        public const string DISCONNECTED = "Desconectado";
        public const string ONLINE = "Disponível";
        public const string BUSY = "Ocupado";
        public const string BUSY_POSTPAID = "Ocupado (pós-pago)";
        public const string BUSY_FREE = "Ocupado (livre)";
        public const string BUSY_ADMIN_LOGGED = "Administrador";
    }
}
