namespace JalriVan
{
    partial class frmReport_AccountWithDebit
    {
        private void InitializeComponent()
        {
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn3 = new BrightIdeasSoftware.OLVColumn();
            ((System.ComponentModel.ISupportInitialize)(this.lstReport)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStart
            // 
            this.lblStart.Visible = false;
            // 
            // dtpStart
            // 
            this.dtpStart.Visible = false;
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
            this.olvColumn1.Text = "Conta";
            this.olvColumn1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumn1.Width = 120;
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = "Col1";
            this.olvColumn2.Text = "Nome";
            this.olvColumn2.Width = 480;
            // 
            // olvColumn3
            // 
            this.olvColumn3.AspectName = "Col2";
            this.olvColumn3.AspectToStringFormat = "{0:N2}";
            this.olvColumn3.Text = "Débito";
            this.olvColumn3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumn3.Width = 150;
            // 
            // frmReport_AccountWithDebit
            // 
            this.Name = "frmReport_AccountWithDebit";
            this.Text = "Contas com débito";
            ((System.ComponentModel.ISupportInitialize)(this.lstReport)).EndInit();
            this.ResumeLayout(false);
        }

        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        protected BrightIdeasSoftware.OLVColumn olvColumn3;
    }
}
