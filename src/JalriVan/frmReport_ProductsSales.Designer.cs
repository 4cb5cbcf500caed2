namespace JalriVan
{
    partial class frmReport_ProductsSales
    {
        private void InitializeComponent()
        {
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn3 = new BrightIdeasSoftware.OLVColumn();
            ((System.ComponentModel.ISupportInitialize)(this.lstReport)).BeginInit();
            this.SuspendLayout();
            // 
            // lstReport
            // 
            this.lstReport.AllColumns.Add(this.olvColumn1);
            this.lstReport.AllColumns.Add(this.olvColumn2);
            this.lstReport.AllColumns.Add(this.olvColumn3);
            this.lstReport.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn1,
            this.olvColumn2,
            this.olvColumn3});
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "Col0";
            this.olvColumn1.Text = "Código";
            this.olvColumn1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumn1.Width = 100;
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = "Col1";
            this.olvColumn2.Text = "Produto";
            this.olvColumn2.Width = 500;
            // 
            // olvColumn3
            // 
            this.olvColumn3.AspectName = "Col2";
            this.olvColumn3.AspectToStringFormat = "{0:N0}";
            this.olvColumn3.Text = "Quantidade";
            this.olvColumn3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumn3.Width = 150;
            // 
            // frmReport_ProductsSales
            // 
            this.Name = "frmReport_ProductsSales";
            this.Text = "Produtos vendidos";
            ((System.ComponentModel.ISupportInitialize)(this.lstReport)).EndInit();
            this.ResumeLayout(false);
        }

        private BrightIdeasSoftware.OLVColumn olvColumn1;
        protected BrightIdeasSoftware.OLVColumn olvColumn2;
        private BrightIdeasSoftware.OLVColumn olvColumn3;
    }
}
