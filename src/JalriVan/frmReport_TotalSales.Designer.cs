namespace JalriVan
{
    partial class frmReport_TotalSales
    {
        private void InitializeComponent()
        {
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn3 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn4 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn5 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn6 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn7 = new BrightIdeasSoftware.OLVColumn();
            ((System.ComponentModel.ISupportInitialize)(this.lstReport)).BeginInit();
            this.SuspendLayout();
            // 
            // lstReport
            // 
            this.lstReport.AllColumns.Add(this.olvColumn1);
            this.lstReport.AllColumns.Add(this.olvColumn2);
            this.lstReport.AllColumns.Add(this.olvColumn3);
            this.lstReport.AllColumns.Add(this.olvColumn4);
            this.lstReport.AllColumns.Add(this.olvColumn5);
            this.lstReport.AllColumns.Add(this.olvColumn6);
            this.lstReport.AllColumns.Add(this.olvColumn7);
            this.lstReport.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn1,
            this.olvColumn2,
            this.olvColumn3,
            this.olvColumn4,
            this.olvColumn5,
            this.olvColumn6,
            this.olvColumn7});
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "Col0";
            this.olvColumn1.AspectToStringFormat = "{0:dd/MM/yyyy}";
            this.olvColumn1.Text = "Data";
            this.olvColumn1.Width = 110;
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = "Col1";
            this.olvColumn2.Text = "Transações";
            this.olvColumn2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumn2.Width = 110;
            // 
            // olvColumn3
            // 
            this.olvColumn3.AspectName = "Col2";
            this.olvColumn3.AspectToStringFormat = "{0:N2}";
            this.olvColumn3.Text = "Total";
            this.olvColumn3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumn3.Width = 110;
            // 
            // olvColumn4
            // 
            this.olvColumn4.AspectName = "Col3";
            this.olvColumn4.AspectToStringFormat = "{0:N2}";
            this.olvColumn4.Text = "Desconto";
            this.olvColumn4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumn4.Width = 100;
            // 
            // olvColumn5
            // 
            this.olvColumn5.AspectName = "Col4";
            this.olvColumn5.AspectToStringFormat = "{0:N2}";
            this.olvColumn5.Text = "Dinheiro";
            this.olvColumn5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumn5.Width = 110;
            // 
            // olvColumn6
            // 
            this.olvColumn6.AspectName = "Col5";
            this.olvColumn6.AspectToStringFormat = "{0:N2}";
            this.olvColumn6.Text = "Cartão";
            this.olvColumn6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumn6.Width = 100;
            // 
            // olvColumn7
            // 
            this.olvColumn7.AspectName = "Col6";
            this.olvColumn7.AspectToStringFormat = "{0:N2}";
            this.olvColumn7.Text = "Débito";
            this.olvColumn7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumn7.Width = 110;
            // 
            // frmReport_TotalSales
            // 
            this.Name = "frmReport_TotalSales";
            this.Text = "Relatório de vendas";
            ((System.ComponentModel.ISupportInitialize)(this.lstReport)).EndInit();
            this.ResumeLayout(false);
        }

        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        private BrightIdeasSoftware.OLVColumn olvColumn3;
        private BrightIdeasSoftware.OLVColumn olvColumn4;
        private BrightIdeasSoftware.OLVColumn olvColumn5;
        private BrightIdeasSoftware.OLVColumn olvColumn6;
        private BrightIdeasSoftware.OLVColumn olvColumn7;
    }
}
