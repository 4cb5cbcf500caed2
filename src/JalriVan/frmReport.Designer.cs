namespace JalriVan
{
    partial class frmReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSearch = new System.Windows.Forms.Button();
            this.cboEmployers = new System.Windows.Forms.ComboBox();
            this.lblEmployer = new System.Windows.Forms.Label();
            this.dtpFinish = new System.Windows.Forms.DateTimePicker();
            this.lblFinish = new System.Windows.Forms.Label();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.lblStart = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTotal = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.lstReport = new BrightIdeasSoftware.ObjectListView();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstReport)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(142, 188, 0);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.cboEmployers);
            this.panel1.Controls.Add(this.lblEmployer);
            this.panel1.Controls.Add(this.dtpFinish);
            this.panel1.Controls.Add(this.lblFinish);
            this.panel1.Controls.Add(this.dtpStart);
            this.panel1.Controls.Add(this.lblStart);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 51);
            this.panel1.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.White;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnSearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(204, 225, 141);
            this.btnSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(204, 225, 141);
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnSearch.Location = new System.Drawing.Point(680, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(108, 31);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "Pesquisar";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cboEmployers
            // 
            this.cboEmployers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmployers.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cboEmployers.Location = new System.Drawing.Point(488, 12);
            this.cboEmployers.Name = "cboEmployers";
            this.cboEmployers.Size = new System.Drawing.Size(180, 28);
            this.cboEmployers.TabIndex = 5;
            // 
            // lblEmployer
            // 
            this.lblEmployer.AutoSize = true;
            this.lblEmployer.ForeColor = System.Drawing.Color.White;
            this.lblEmployer.Location = new System.Drawing.Point(400, 15);
            this.lblEmployer.Name = "lblEmployer";
            this.lblEmployer.Size = new System.Drawing.Size(82, 20);
            this.lblEmployer.TabIndex = 4;
            this.lblEmployer.Text = "Operador:";
            // 
            // dtpFinish
            // 
            this.dtpFinish.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFinish.Location = new System.Drawing.Point(254, 12);
            this.dtpFinish.Name = "dtpFinish";
            this.dtpFinish.Size = new System.Drawing.Size(130, 26);
            this.dtpFinish.TabIndex = 3;
            // 
            // lblFinish
            // 
            this.lblFinish.AutoSize = true;
            this.lblFinish.ForeColor = System.Drawing.Color.White;
            this.lblFinish.Location = new System.Drawing.Point(206, 15);
            this.lblFinish.Name = "lblFinish";
            this.lblFinish.Size = new System.Drawing.Size(42, 20);
            this.lblFinish.TabIndex = 2;
            this.lblFinish.Text = "Até:";
            // 
            // dtpStart
            // 
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStart.Location = new System.Drawing.Point(64, 12);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(130, 26);
            this.dtpStart.TabIndex = 1;
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.ForeColor = System.Drawing.Color.White;
            this.lblStart.Location = new System.Drawing.Point(12, 15);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(36, 20);
            this.lblStart.TabIndex = 0;
            this.lblStart.Text = "De:";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(243, 242, 247);
            this.panel2.Controls.Add(this.lblTotal);
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 536);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(800, 64);
            this.panel2.TabIndex = 2;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblTotal.Location = new System.Drawing.Point(14, 22);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(0, 20);
            this.lblTotal.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(204, 225, 141);
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(204, 225, 141);
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnClose.Location = new System.Drawing.Point(642, 15);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(146, 35);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Fechar";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lstReport
            // 
            this.lstReport.BackColor = System.Drawing.Color.White;
            this.lstReport.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstReport.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lstReport.FullRowSelect = true;
            this.lstReport.GridLines = true;
            this.lstReport.HideSelection = false;
            this.lstReport.Location = new System.Drawing.Point(0, 51);
            this.lstReport.MultiSelect = false;
            this.lstReport.Name = "lstReport";
            this.lstReport.SelectedBackColor = System.Drawing.Color.FromArgb(179, 210, 85);
            this.lstReport.SelectedForeColor = System.Drawing.Color.White;
            this.lstReport.ShowGroups = false;
            this.lstReport.Size = new System.Drawing.Size(800, 485);
            this.lstReport.TabIndex = 1;
            this.lstReport.UseAlternatingBackColors = true;
            this.lstReport.UseCompatibleStateImageBehavior = false;
            this.lstReport.View = System.Windows.Forms.View.Details;
            // 
            // frmReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(247, 246, 249);
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.lstReport);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReport";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Relatório";
            this.Load += new System.EventHandler(this.frmReport_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstReport)).EndInit();
            this.ResumeLayout(false);
        }

        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Button btnSearch;
        protected System.Windows.Forms.ComboBox cboEmployers;
        protected System.Windows.Forms.Label lblEmployer;
        protected System.Windows.Forms.DateTimePicker dtpFinish;
        protected System.Windows.Forms.Label lblFinish;
        protected System.Windows.Forms.DateTimePicker dtpStart;
        protected System.Windows.Forms.Label lblStart;
        protected System.Windows.Forms.Panel panel2;
        protected System.Windows.Forms.Label lblTotal;
        protected System.Windows.Forms.Button btnClose;
        protected BrightIdeasSoftware.ObjectListView lstReport;
    }
}
