namespace JalriVan
{
    partial class frmReport_StationsUsage
    {
        private void InitializeComponent()
        {
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn3 = new BrightIdeasSoftware.OLVColumn();
            this.cboStations = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstReport)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cboStations);
            // 
            // cboStations
            // 
            this.cboStations.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStations.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cboStations.Location = new System.Drawing.Point(206, 12);
            this.cboStations.Name = "cboStations";
            this.cboStations.Size = new System.Drawing.Size(180, 28);
            this.cboStations.TabIndex = 7;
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
            this.lblStart.Text = "Data:";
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
            this.olvColumn2.AspectToStringFormat = "{0:HH:mm}";
            this.olvColumn2.Text = "Primeiro login";
            this.olvColumn2.Width = 120;
            // 
            // olvColumn3
            // 
            this.olvColumn3.AspectName = "Col2";
            this.olvColumn3.AspectToStringFormat = "{0:HH:mm}";
            this.olvColumn3.Text = "Último login";
            this.olvColumn3.Width = 120;
            // 
            // frmReport_StationsUsage
            // 
            this.Name = "frmReport_StationsUsage";
            this.Text = "Uso das estações";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstReport)).EndInit();
            this.ResumeLayout(false);
        }

        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        private BrightIdeasSoftware.OLVColumn olvColumn3;
        private System.Windows.Forms.ComboBox cboStations;
    }
}
