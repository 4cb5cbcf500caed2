namespace JalriVan
{
    partial class frmReport_Transactions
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
            this.cboType = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstReport)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cboType);
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cboType.Items.AddRange(new object[] {
            "Crédito",
            "Cortesia",
            "Débito",
            "Pagamento de débito",
            "Pós-pago",
            "Produtos",
            "Impressão",
            "Ticket",
            "Entrada de dinheiro",
            "Retirada de dinheiro"});
            this.cboType.Location = new System.Drawing.Point(206, 12);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(180, 28);
            this.cboType.TabIndex = 7;
            // 
            // lblFinish
            // 
            this.lblFinish.Visible = false;
            // 
            // dtpFinish
            // 
            this.dtpFinish.Visible = false;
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
            this.olvColumn1.AspectToStringFormat = "{0:HH:mm}";
            this.olvColumn1.Text = "Hora";
            this.olvColumn1.Width = 90;
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = "Col1";
            this.olvColumn2.Text = "Transação";
            this.olvColumn2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumn2.Width = 100;
            // 
            // olvColumn3
            // 
            this.olvColumn3.AspectName = "Col2";
            this.olvColumn3.Text = "Conta";
            this.olvColumn3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumn3.Width = 90;
            // 
            // olvColumn4
            // 
            this.olvColumn4.AspectName = "Col3";
            this.olvColumn4.Text = "Operador";
            this.olvColumn4.Width = 170;
            // 
            // olvColumn5
            // 
            this.olvColumn5.AspectName = "Col4";
            this.olvColumn5.AspectToStringFormat = "{0:N2}";
            this.olvColumn5.Text = "Total";
            this.olvColumn5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumn5.Width = 110;
            // 
            // olvColumn6
            // 
            this.olvColumn6.AspectName = "Col5";
            this.olvColumn6.AspectToStringFormat = "{0:N2}";
            this.olvColumn6.Text = "Dinheiro";
            this.olvColumn6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumn6.Width = 110;
            // 
            // olvColumn7
            // 
            this.olvColumn7.AspectName = "Col6";
            this.olvColumn7.AspectToStringFormat = "{0:N2}";
            this.olvColumn7.Text = "Débito";
            this.olvColumn7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumn7.Width = 110;
            // 
            // frmReport_Transactions
            // 
            this.Name = "frmReport_Transactions";
            this.Text = "Movimentações";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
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
        private System.Windows.Forms.ComboBox cboType;
    }
}
