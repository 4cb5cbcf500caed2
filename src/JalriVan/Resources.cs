namespace JalriVan
{
    /// <summary>
    /// Texts of the main window: account columns of the account rows it reads, users-list tool tips
    /// (formats), questions and messages, and the remote-control program's file and arguments.
    /// </summary>
    public static class Resources
    {
        public const string EMPTY = "";

        // Columns of an account row (the login is kept in "login", the password, encrypted, in "password").
        public const string TABLE_ACCOUNTS_ID = "id";
        public const string TABLE_ACCOUNTS_LOGIN = "login";
        public const string TABLE_ACCOUNTS_PASSWORD = "password";
        public const string TABLE_ACCOUNTS_IS_POSTPAY = "is_postpay";
        public const string TABLE_ACCOUNTS_IS_ADMIN = "is_admin";
        public const string TABLE_ACCOUNTS_CATEGORY_ID = "category_id";
        public const string TABLE_ACCOUNTS_BONUS_DAILY_INACTIVE = "bonus_daily_inactive";
        public const string TABLE_ACCOUNTS_DEBIT_LIMIT = "debit_limit";

        // Users list tool tips: {0} login; {0} elapsed time; {0} elapsed, {1} amount; {0} elapsed,
        // {1} amount, {2} balance left; {0} hours, {1} minutes, {2} seconds; {0} amount due.
        public const string lstUsers_ToolTip_01 = "Conta livre: {0}";
        public const string lstUsers_ToolTip_02 = "Tempo de uso: {0}";
        public const string lstUsers_ToolTip_03 = "Conta pós-paga: {0}";
        public const string lstUsers_ToolTip_04 = "Tempo de uso: {0}\nValor até agora: {1:N2}";
        public const string lstUsers_ToolTip_05 = "Conta: {0}";
        public const string lstUsers_ToolTip_06 = "Tempo de uso: {0}\nCrédito usado: {1:N2}\nSaldo restante: {2:N2}";
        /// <summary>
        /// Starts with a newline so it can follow another tool tip. Hours 1, minutes 5 and seconds
        /// 9 give "01:05:09".
        /// </summary>
        public const string lstUsers_ToolTip_07 = "\nTempo restante: {0:00}:{1:00}:{2:00}";
        /// <summary>
        /// The two newlines leave a blank line before the hint.
        /// </summary>
        public const string lstUsers_ToolTip_08 = "\n\nClique duas vezes para adicionar crédito.";
        public const string lstUsers_ToolTip_09 = "Valor a pagar: {0:N2}";
        /// <summary>
        /// As a TimeSpan format the colons must be escaped, and hh is only the hours part, so 26
        /// hours shows as 02:00:00.
        /// </summary>
        public const string GENERIC_DATE_4 = @"hh\:mm\:ss";

        /// <summary>
        /// These texts end with a space so the name or station added after them stays apart.
        /// </summary>
        public const string FMAIN_CLOSESESSION_01 = "Encerrar a sessão de ";
        public const string FMAIN_CLOSESESSION_02 = "A estação dessa sessão não está em uso.";
        public const string FMAIN_LOGOFF_01 = "Encerrar a sessão da estação ";
        public const string FMAIN_LOGOFF_02 = "Essa estação não tem sessão aberta.";
        public const string FMAIN_REMOTE_CONTROL = "Abrir o controle remoto dessa estação?";
        public const string FMAIN_STOPALLSESSION = "Encerrar as sessões de todas as estações?";
        public const string FMAIN_WAKEUPONLAN_01 = "Ligar a estação selecionada?";
        public const string FMAIN_WAKEUPONLAN_02 = "Ligar todas as estações?";

        public const string MESSAGE_WARNING = "Aviso";
        public const string MESSAGE_SESSION = "Sessão";
        public const string MESSAGE_STATION_OFFLINE = "A estação não está disponível.";
        public const string MESSAGE_APPLY_RESTRICT = "Aplicar as restrições em todas as estações em uso?";
        public const string MESSAGE_REMOVE_RESTRICT = "Remover as restrições de todas as estações em uso?";
        public const string MESSAGE_DELETE_01 = "Remover essa conversa?";
        public const string MESSAGE_DELETE_02 = "Remover todas as conversas de ";
        public const string MESSAGE_DELETE_03 = "Remover todas as conversas lidas?";
        public const string MESSAGE_DELETE_04 = "Remover todas as conversas?";
        /// <summary>
        /// Ends with a colon and a space so the last recorded time can follow;
        /// MESSAGE_ERROR_DATETIME_02 is a separate sentence.
        /// </summary>
        public const string MESSAGE_ERROR_DATETIME = "A data ou a hora do computador foi alterada. Última hora registrada: ";
        public const string MESSAGE_ERROR_DATETIME_02 = "Acerte a data e a hora e abra o servidor novamente.";
        public const string USER_CREDIT_NOTALLOW = "Essa conta não tem crédito.";

        public const string QUESTION_1 = "?";
        public const string QUESTION_2 = "Desligar a estação selecionada?";
        public const string QUESTION_3 = "Desligar todas as estações?";
        public const string QUESTION_4 = "Desligar todas as estações livres?";
        public const string QUESTION_5 = "Reiniciar a estação selecionada?";
        public const string QUESTION_6 = "Reiniciar todas as estações?";
        public const string QUESTION_7 = "Reiniciar todas as estações livres?";
        public const string QUESTION_8 = "Desligar o monitor da estação selecionada?";
        public const string QUESTION_9 = "Desligar o monitor de todas as estações?";
        public const string QUESTION_10 = "Desligar o monitor de todas as estações livres?";

        // Remote control: the viewer runs unless its desktop lock file exists; {ip} goes between the arguments.
        public const string ROOT_SYSTEM = "";
        public const string FILENAME_VNC_DESKTOP = "/remote/desktop.lock";
        public const string FILENAME_TEAMVIEWER = "/remote/viewer.exe";
        /// <summary>
        /// Ends with a space so the address becomes its own argument after "-host".
        /// </summary>
        public const string REMOTE_CONTROL_ARGS_01 = "-host ";
        public const string REMOTE_CONTROL_ARGS_02 = "";
    }
}
