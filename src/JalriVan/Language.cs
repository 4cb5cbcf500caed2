namespace JalriVan
{
    /// <summary>
    /// Texts of the sales window (static) and of the main window's waiting queue (Current).
    /// </summary>
    public class Language
    {
        /// <summary>
        /// One shared instance; its fields belong to the instance, while the sales texts above are
        /// static.
        /// </summary>
        public static Language Current = new Language();

        public static string cancel_process_question = "Cancelar a venda em andamento?";
        public static string lbl200021 = "Vendas";
        public static string lbl20034 = "Estoque";
        public static string lbl20014 = "Produto não encontrado.";
        public static string lbl20016 = "Produto: ";
        public static string lbl20024 = "Produto sem estoque.";
        /// <summary>
        /// Built as lbl20026 + count + lbl20033, for example "Estoque insuficiente. Disponível: 3
        /// unidade(s)."; lbl20027 pairs with lbl180025 the same way.
        /// </summary>
        public static string lbl20026 = "Estoque insuficiente. Disponível: ";
        public static string lbl20033 = " unidade(s).";
        public static string lbl20027 = "Estoque baixo. Restam ";
        public static string lbl180025 = " unidade(s).";
        public static string lbl180020 = "Usuário: ";
        public static string lbl80019 = " (crédito: {0:N2} DH)";
        public static string lbl80023 = "Descontar a compra do crédito da conta?";

        public string QueueTitle = "Fila de espera";
        public string FontRegularSystem = "Microsoft Sans Serif";
        public string QuestionTitle = "Pergunta";
        public string RemoveClientQueue = "Tirar {0} da fila e adicionar crédito?";
        public string TooltipQueueTitle = "Fila: {0}";
        public string TooltipQueueMessage = "{0}\nAguardando há {1}";
    }
}
