namespace JalriVan
{
    /// <summary>
    /// Texts of the settings window.
    /// </summary>
    public static class Translate
    {
        public const string form_warning = "Atenção";
        public const string config = "Configurações";
        public const string config_saved_correctly = "Configurações salvas.";
        public const string error_saved_configuration = "Erro ao salvar as configurações.";
        public const string hours = "Horas";
        public const string price_group_delete_message = "Excluir esse grupo de preço? As estações marcadas voltam ao grupo padrão.";
        public const string price_grupo_delete_alert = "Grupo de preço excluído.";
        public const string already_exist_promotion = "Já existe uma promoção com esse crédito para esse dia.";
        public const string promotion_delete_confirmation = "Remover essa promoção?";
        public const string about_employer_delete = "Excluir esse operador?";
        public const string about_employer_error_delete = "Não foi possível excluir o operador.";
        public const string filter_of_internet_message = "Endereço a bloquear";
        public const string about_product_confirmation_delete = "Excluir esse produto?";
        /// <summary>
        /// Joined as part 1 + lot + part 2 + count + part 3, for example "Excluir o lote 3 com 50
        /// tickets?".
        /// </summary>
        public const string delete_ticket_lote_1 = "Excluir o lote ";
        public const string delete_ticket_lote_2 = " com ";
        public const string delete_ticket_lote_3 = " tickets?";
        public const string delete_ticket_lote_warning = "Selecione um lote.";
        /// <summary>
        /// FileDialog filter: the description, a '|', then the patterns separated by ';'.
        /// </summary>
        public const string filter_img = "Imagens|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
        public const string delete_banner = "Excluir esse banner?";
    }
}
