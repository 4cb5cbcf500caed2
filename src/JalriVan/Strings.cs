namespace JalriVan
{
    /// <summary>
    /// Texts and formats of the add-credit window.
    /// </summary>
    public static class Strings
    {
        /// <summary>
        /// N2 follows the current culture: 1234.5 shows as "1,234.50 DH" under an English culture
        /// and "1.234,50 DH" under Portuguese (Brazil).
        /// </summary>
        public const string CURR_FORMAT = "{0:N2} DH";
        public const string PURE_CURR_FORMAT = "{0:N2}";
        public const string TIME_COST = "{0:N2} DH/hora";
        /// <summary>
        /// Hours, minutes and seconds take two digits each, so 1, 5, 9 give "01:05:09"; 100 hours
        /// still shows all three digits.
        /// </summary>
        public const string TIME_COST_FORMAT = "{0:00}:{1:00}:{2:00}";

        public const string ATTENTION = "Atenção";
        public const string DIALOG_ERROR = "Erro";
        public const string CONFIRM = "Confirmar";
        public const string CLOSE_ESC = "Fechar (Esc)";
        public const string SHOW_CREDIT_F5 = "Ver crédito (F5)";
        public const string END_SYMBOL = "?";
        public const string PERCENT = "%";
        public const string DISCOUNT = "Desconto de ";

        public const string AC_SELECTED = "Conta selecionada";
        public const string AC_LOGIN = "Login";
        public const string AC_HOURLY_PRICE = "Preço da hora";

        public const string ADD_CREDIT = "Adicionar crédito";
        public const string ADD_CREDIT_PRICE_GROUP = "Grupo de preço";
        public const string ADD_CREDIT_TIMER = "Crédito";
        public const string ADD_CREDIT_BONUS_TIME = "Tempo";
        public const string ADD_CREDIT_BONUS_TIME_2 = "Bônus da promoção";
        public const string ADD_CREDIT_TOTAL_CREDIT_TIME = "Crédito total (crédito + bônus)";
        public const string ADD_CREDIT_FREE = "Crédito grátis";

        public const string PROMOTIONS = "Promoções";
        public const string PROMO_MSG = "Promoções de hoje: a cada crédito indicado a conta ganha o bônus.";
        public const string PROMO_CREDIT = "Crédito";
        public const string PROMO_BONUS = "Bônus";
        public const string PROMO_DESCRIPTION = "Dia";

        public const string ACCOUNT_WITHOUT_DISCOUNT = "Conta sem desconto";
        public const string ACCOUNT_DISABLED_MSG = "Esta conta está bloqueada.";
        public const string ACCOUNT_EXPIRED_MSG = "Esta conta expirou.";
        public const string ACCOUNT_BALANCE_MSG = "Esta conta tem débito em aberto.";
        public const string SELECT_ACCOUNT_CONFIRM_CREDIT_MSG = "Selecione a conta que vai receber o crédito.";
        /// <summary>
        /// The trailing and leading spaces leave room for the amount between this text and
        /// CONFIRM_CREDIT_TO_ACCOUNT_MSG, and for the login after it.
        /// </summary>
        public const string ADD_FREE_CREDIT_ASK_MSG = "Adicionar o crédito grátis de ";
        public const string CONFIRM_CREDIT_TO_ACCOUNT_MSG = " à conta ";
        public const string ERROR_ADD_CREDIT_MSG = "Não foi possível adicionar o crédito.";

        public const string ACCOUNT_CREDIT = "Crédito da conta";
        /// <summary>
        /// The newlines in MSG2 and MSG4 put each label on its own line when these pieces are
        /// joined in order around the login, amount and time.
        /// </summary>
        public const string ACCOUNT_CREDIT_MSG1 = "Conta: ";
        public const string ACCOUNT_CREDIT_MSG2 = "\n";
        public const string ACCOUNT_CREDIT_MSG3 = "Crédito e bônus: ";
        public const string ACCOUNT_CREDIT_MSG4 = " DH\n";
        public const string ACCOUNT_CREDIT_MSG5 = "Tempo disponível: ";
        public const string ACCOUNT_CREDIT_MSG6 = "(pelo preço da hora atual, com o desconto da conta)";
    }
}
