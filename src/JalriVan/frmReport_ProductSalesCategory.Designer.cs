namespace JalriVan
{
    partial class frmReport_ProductSalesCategory
    {
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.lstReport)).BeginInit();
            this.SuspendLayout();
            // 
            // olvColumn2
            // 
            this.olvColumn2.Text = "Categoria";
            // 
            // frmReport_ProductSalesCategory
            // 
            this.Name = "frmReport_ProductSalesCategory";
            this.Text = "Vendas por categoria";
            ((System.ComponentModel.ISupportInitialize)(this.lstReport)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
