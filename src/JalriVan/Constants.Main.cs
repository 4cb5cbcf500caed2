namespace JalriVan
{
    /// <summary>
    /// Texts of the main window's start (frmMain.StartAndSessions.cs names this holder Constant): licence and clock
    /// messages, folders, registry and firewall names, and the columns of the stored sessions.
    /// </summary>
    public static partial class Constants
    {
        public const string LICENSE_NOT_VALID = "Licença inválida ou recusada. O servidor será fechado.";
        public const string LICENSE_ERROR = "Aviso";
        /// <summary>
        /// The last recorded time goes between this text and APPLICATION_INCONSISTENT_TIME2, which
        /// closes the parenthesis opened here.
        /// </summary>
        public const string APPLICATION_INCONSISTENT_TIME = "A hora do computador é anterior à última hora registrada (";
        public const string APPLICATION_INCONSISTENT_TIME2 = "). Acerte a data e a hora e abra o servidor novamente.";
        public const string PC_NAME = "Name";
        public const string PC_NAME_TOO_LONG = "O nome da estação pode ter no máximo 50 caracteres.";

        public const string IMG_FOLDER = "/data/img";
        public const string IMG_FOLDER_CACHE = "/data/img/cache";
        /// <summary>
        /// A registry subkey path, hence the backslashes, unlike the slash-led folder texts above.
        /// </summary>
        public const string PATH_DB_SQLITE = @"SOFTWARE\JalriVan";
        public const string PATH_DB = "database";
        public const string PATH_LICENCESERVICE = "/LicenseService.exe";
        public const string LICENSE_SERVICE = "JalriVan - Serviço de licença";

        /// <summary>
        /// Session columns; "login" and "discount" are also account column names in Resources and
        /// Fields, so renaming one side breaks the match.
        /// </summary>
        public const string PC_UDID = "station_udid";
        public const string ACCOUNT_ID = "account_id";
        public const string ACCOUNT_DISCOUNT = "discount";
        public const string ACCOUNT_USERNAME = "login";
        public const string ACCOUNT_FIRSTNAME = "name";
        public const string SESSION_STATION_NAME = "station_name";
        public const string LOG_START_DATE_TIME = "start_time";
        public const string LOG_TYPE_ACCOUNT = "type";
        public const string LOGDETAIL_VALUE = "credit_used";
    }
}
