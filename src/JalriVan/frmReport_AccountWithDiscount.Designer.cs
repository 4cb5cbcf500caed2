namespace JalriVan
{
    partial class frmReport_AccountWithDiscount
    {
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.lstReport)).BeginInit();
            this.SuspendLayout();
            // 
            // olvColumn3
            // 
            this.olvColumn3.AspectToStringFormat = "{0}%";
            this.olvColumn3.Text = "Desconto";
            // 
            // frmReport_AccountWithDiscount
            // 
            this.Name = "frmReport_AccountWithDiscount";
            this.Text = "Contas com desconto";
            ((System.ComponentModel.ISupportInitialize)(this.lstReport)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
