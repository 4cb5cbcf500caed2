namespace JalriVan
{
    partial class frmReport_TopAccounts
    {
        private void InitializeComponent()
        {
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            ((System.ComponentModel.ISupportInitialize)(this.lstReport)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFinish
            // 
            this.lblFinish.Visible = false;
            // 
            // dtpFinish
            // 
            this.dtpFinish.Visible = false;
            // 
            // lblEmployer
            // 
            this.lblEmployer.Visible = false;
            // 
            // cboEmployers
            // 
            this.cboEmployers.Visible = false;
            // 
            // lblStart
            // 
            this.lblStart.Text = "Mês:";
            // 
            // dtpStart
            // 
            this.dtpStart.CustomFormat = "MM/yyyy";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // 
            // lstReport
            // 
            this.lstReport.AllColumns.Add(this.olvColumn1);
            this.lstReport.AllColumns.Add(this.olvColumn2);
            this.lstReport.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn1,
            this.olvColumn2});
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "Col0";
            this.olvColumn1.Text = "Conta";
            this.olvColumn1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumn1.Width = 120;
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = "Col1";
            this.olvColumn2.AspectToStringFormat = "{0:N2}";
            this.olvColumn2.Text = "Total";
            this.olvColumn2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumn2.Width = 180;
            // 
            // frmReport_TopAccounts
            // 
            this.Name = "frmReport_TopAccounts";
            this.Text = "Top contas do mês";
            ((System.ComponentModel.ISupportInitialize)(this.lstReport)).EndInit();
            this.ResumeLayout(false);
        }

        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
    }
}
