using ua;

namespace JalriVan
{
    partial class frmStats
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStats));
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnRemoveMoney = new System.Windows.Forms.Button();
            this.btnAddMoney = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnFinancialClose = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cboEmployers = new System.Windows.Forms.ComboBox();
            this.lblLastClose = new System.Windows.Forms.Label();
            this.lblNow = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lstStats = new BrightIdeasSoftware.ObjectListView();
            this.olvColumnIcon = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn10 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn11 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn14 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.listViewPrinter1 = new BrightIdeasSoftware.ListViewPrinter();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstStats)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(243, 242, 247);
            this.panel2.Controls.Add(this.btnRemoveMoney);
            this.panel2.Controls.Add(this.btnAddMoney);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.btnFinancialClose);
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 575);
            this.panel2.Name = vp.Gl();
            this.panel2.Size = new System.Drawing.Size(740, 64);
            this.panel2.TabIndex = 50;
            // 
            // btnRemoveMoney
            // 
            this.btnRemoveMoney.BackColor = System.Drawing.Color.White;
            this.btnRemoveMoney.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnRemoveMoney.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRemoveMoney.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnRemoveMoney.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(204, 225, 141);
            this.btnRemoveMoney.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(204, 225, 141);
            this.btnRemoveMoney.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoveMoney.Font = new System.Drawing.Font(vp.ek(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveMoney.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnRemoveMoney.Image = ((System.Drawing.Image)(resources.GetObject(vp.QP())));
            this.btnRemoveMoney.Location = new System.Drawing.Point(211, 15);
            this.btnRemoveMoney.Margin = new System.Windows.Forms.Padding(2);
            this.btnRemoveMoney.Name = vp.Qp();
            this.btnRemoveMoney.Size = new System.Drawing.Size(146, 35);
            this.btnRemoveMoney.TabIndex = 16;
            this.btnRemoveMoney.Text = vp.QQ();
            this.btnRemoveMoney.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRemoveMoney.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemoveMoney.UseVisualStyleBackColor = false;
            this.btnRemoveMoney.Click += new System.EventHandler(this.btnRemoveMoney_Click);
            // 
            // btnAddMoney
            // 
            this.btnAddMoney.BackColor = System.Drawing.Color.White;
            this.btnAddMoney.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddMoney.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddMoney.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnAddMoney.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(204, 225, 141);
            this.btnAddMoney.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(204, 225, 141);
            this.btnAddMoney.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddMoney.Font = new System.Drawing.Font(vp.ek(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddMoney.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnAddMoney.Image = ((System.Drawing.Image)(resources.GetObject(vp.Qq())));
            this.btnAddMoney.Location = new System.Drawing.Point(58, 15);
            this.btnAddMoney.Margin = new System.Windows.Forms.Padding(2);
            this.btnAddMoney.Name = vp.QR();
            this.btnAddMoney.Size = new System.Drawing.Size(146, 35);
            this.btnAddMoney.TabIndex = 15;
            this.btnAddMoney.Text = vp.Qr();
            this.btnAddMoney.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddMoney.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddMoney.UseVisualStyleBackColor = false;
            this.btnAddMoney.Click += new System.EventHandler(this.btnAddMoney_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.White;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(204, 225, 141);
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(204, 225, 141);
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font(vp.ek(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject(vp.Gn())));
            this.button1.Location = new System.Drawing.Point(16, 15);
            this.button1.Margin = new System.Windows.Forms.Padding(2);
            this.button1.Name = vp.GO();
            this.button1.Size = new System.Drawing.Size(35, 35);
            this.button1.TabIndex = 14;
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnFinancialClose
            // 
            this.btnFinancialClose.BackColor = System.Drawing.Color.White;
            this.btnFinancialClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnFinancialClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFinancialClose.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnFinancialClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(204, 225, 141);
            this.btnFinancialClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(204, 225, 141);
            this.btnFinancialClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFinancialClose.Font = new System.Drawing.Font(vp.ek(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFinancialClose.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnFinancialClose.Image = ((System.Drawing.Image)(resources.GetObject(vp.QS())));
            this.btnFinancialClose.Location = new System.Drawing.Point(428, 15);
            this.btnFinancialClose.Margin = new System.Windows.Forms.Padding(2);
            this.btnFinancialClose.Name = vp.Qs();
            this.btnFinancialClose.Size = new System.Drawing.Size(146, 35);
            this.btnFinancialClose.TabIndex = 12;
            this.btnFinancialClose.Text = vp.QT();
            this.btnFinancialClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFinancialClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFinancialClose.UseVisualStyleBackColor = false;
            this.btnFinancialClose.Click += new System.EventHandler(this.btnFinancialClose_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(204, 225, 141);
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(204, 225, 141);
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font(vp.ek(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject(vp.hz())));
            this.btnClose.Location = new System.Drawing.Point(581, 15);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2);
            this.btnClose.Name = vp.IA();
            this.btnClose.Size = new System.Drawing.Size(146, 35);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = vp.Ia();
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(142, 188, 0);
            this.panel1.Controls.Add(this.cboEmployers);
            this.panel1.Controls.Add(this.lblLastClose);
            this.panel1.Controls.Add(this.lblNow);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = vp.Hf();
            this.panel1.Size = new System.Drawing.Size(740, 51);
            this.panel1.TabIndex = 51;
            // 
            // cboEmployers
            // 
            this.cboEmployers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmployers.Font = new System.Drawing.Font(vp.ek(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEmployers.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cboEmployers.Location = new System.Drawing.Point(456, 12);
            this.cboEmployers.Name = vp.jG();
            this.cboEmployers.Size = new System.Drawing.Size(272, 28);
            this.cboEmployers.TabIndex = 4;
            this.cboEmployers.SelectedValueChanged += new System.EventHandler(this.cboEmployers_SelectedValueChanged);
            // 
            // lblLastClose
            // 
            this.lblLastClose.AutoSize = true;
            this.lblLastClose.Font = new System.Drawing.Font(vp.ek(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastClose.ForeColor = System.Drawing.Color.Yellow;
            this.lblLastClose.Location = new System.Drawing.Point(285, 17);
            this.lblLastClose.Name = vp.Qt();
            this.lblLastClose.Size = new System.Drawing.Size(50, 20);
            this.lblLastClose.TabIndex = 3;
            this.lblLastClose.Text = vp.jE();
            this.lblLastClose.Visible = false;
            // 
            // lblNow
            // 
            this.lblNow.AutoSize = true;
            this.lblNow.Font = new System.Drawing.Font(vp.ek(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNow.ForeColor = System.Drawing.Color.White;
            this.lblNow.Location = new System.Drawing.Point(14, 15);
            this.lblNow.Name = vp.QU();
            this.lblNow.Size = new System.Drawing.Size(55, 20);
            this.lblNow.TabIndex = 0;
            this.lblNow.Text = vp.Qu();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font(vp.ek(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(23, 17);
            this.label2.Name = vp.GD();
            this.label2.Size = new System.Drawing.Size(263, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = vp.QV();
            this.label2.Visible = false;
            // 
            // lstStats
            // 
            this.lstStats.AllColumns.Add(this.olvColumnIcon);
            this.lstStats.AllColumns.Add(this.olvColumn10);
            this.lstStats.AllColumns.Add(this.olvColumn11);
            this.lstStats.AllColumns.Add(this.olvColumn14);
            this.lstStats.AllColumns.Add(this.olvColumn2);
            this.lstStats.AllColumns.Add(this.olvColumn1);
            this.lstStats.BackColor = System.Drawing.Color.White;
            this.lstStats.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstStats.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.DoubleClick;
            this.lstStats.CellEditUseWholeCell = false;
            this.lstStats.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnIcon,
            this.olvColumn10,
            this.olvColumn11});
            this.lstStats.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstStats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstStats.Font = new System.Drawing.Font(vp.ek(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstStats.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lstStats.FullRowSelect = true;
            this.lstStats.GridLines = true;
            this.lstStats.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstStats.HideSelection = false;
            this.lstStats.LargeImageList = this.imageList1;
            this.lstStats.Location = new System.Drawing.Point(0, 51);
            this.lstStats.MultiSelect = false;
            this.lstStats.Name = vp.Qv();
            this.lstStats.RowHeight = 32;
            this.lstStats.Scrollable = false;
            this.lstStats.SelectAllOnControlA = false;
            this.lstStats.SelectedBackColor = System.Drawing.Color.FromArgb(179, 210, 85);
            this.lstStats.SelectedForeColor = System.Drawing.Color.White;
            this.lstStats.ShowGroups = false;
            this.lstStats.Size = new System.Drawing.Size(740, 524);
            this.lstStats.SmallImageList = this.imageList1;
            this.lstStats.StateImageList = this.imageList1;
            this.lstStats.TabIndex = 52;
            this.lstStats.UseAlternatingBackColors = true;
            this.lstStats.UseCellFormatEvents = true;
            this.lstStats.UseCompatibleStateImageBehavior = false;
            this.lstStats.View = System.Windows.Forms.View.Details;
            this.lstStats.FormatRow += new System.EventHandler<BrightIdeasSoftware.FormatRowEventArgs>(this.lstStats_FormatRow);
            // 
            // olvColumnIcon
            // 
            this.olvColumnIcon.AspectName = vp.H();
            this.olvColumnIcon.ShowTextInHeader = false;
            this.olvColumnIcon.Text = vp.H();
            this.olvColumnIcon.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvColumnIcon.Width = 50;
            // 
            // olvColumn10
            // 
            this.olvColumn10.AspectName = vp.QW();
            this.olvColumn10.AutoCompleteEditor = false;
            this.olvColumn10.AutoCompleteEditorMode = System.Windows.Forms.AutoCompleteMode.None;
            this.olvColumn10.HeaderForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.olvColumn10.IsEditable = false;
            this.olvColumn10.Text = vp.Qw();
            this.olvColumn10.Width = 532;
            // 
            // olvColumn11
            // 
            this.olvColumn11.AspectName = vp.QX();
            this.olvColumn11.AspectToStringFormat = vp.H();
            this.olvColumn11.HeaderForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.olvColumn11.IsEditable = false;
            this.olvColumn11.Text = vp.py();
            this.olvColumn11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumn11.Width = 154;
            // 
            // olvColumn14
            // 
            this.olvColumn14.AspectName = vp.hJ();
            this.olvColumn14.ButtonSizing = BrightIdeasSoftware.OLVColumn.ButtonSizingMode.CellBounds;
            this.olvColumn14.DisplayIndex = 2;
            this.olvColumn14.EnableButtonWhenItemIsDisabled = true;
            this.olvColumn14.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.olvColumn14.IsButton = true;
            this.olvColumn14.IsEditable = false;
            this.olvColumn14.IsVisible = false;
            this.olvColumn14.ShowTextInHeader = false;
            this.olvColumn14.Text = vp.hJ();
            this.olvColumn14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvColumn14.Width = 95;
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = vp.LQ();
            this.olvColumn2.DisplayIndex = 2;
            this.olvColumn2.IsEditable = false;
            this.olvColumn2.IsVisible = false;
            this.olvColumn2.Width = 80;
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = vp.Qx();
            this.olvColumn1.DisplayIndex = 4;
            this.olvColumn1.HeaderForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.olvColumn1.IsEditable = false;
            this.olvColumn1.IsVisible = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(vp.JO())));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, vp.QY());
            this.imageList1.Images.SetKeyName(1, vp.Qy());
            this.imageList1.Images.SetKeyName(2, vp.QZ());
            this.imageList1.Images.SetKeyName(3, vp.Qz());
            // 
            // listViewPrinter1
            // 
            this.listViewPrinter1.CellFormat.CanWrap = true;
            this.listViewPrinter1.CellFormat.Font = new System.Drawing.Font(vp.jF(), 9F);
            this.listViewPrinter1.FooterFormat.Font = new System.Drawing.Font(vp.jf(), 10F, System.Drawing.FontStyle.Italic);
            this.listViewPrinter1.GroupHeaderFormat.Font = new System.Drawing.Font(vp.jf(), 10F, System.Drawing.FontStyle.Bold);
            this.listViewPrinter1.HeaderFormat.Font = new System.Drawing.Font(vp.jf(), 24F);
            this.listViewPrinter1.ListHeaderFormat.CanWrap = true;
            this.listViewPrinter1.ListHeaderFormat.Font = new System.Drawing.Font(vp.jf(), 12F);
            this.listViewPrinter1.WatermarkTransparency = 10;
            // 
            // frmStats
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(247, 246, 249);
            this.ClientSize = new System.Drawing.Size(740, 639);
            this.Controls.Add(this.lstStats);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font(vp.ek(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = vp.qA();
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = vp.fp();
            this.Load += new System.EventHandler(this.frmStats_Load);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstStats)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnFinancialClose;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblNow;
        private BrightIdeasSoftware.ObjectListView lstStats;
        private BrightIdeasSoftware.OLVColumn olvColumn10;
        private BrightIdeasSoftware.OLVColumn olvColumn11;
        private BrightIdeasSoftware.OLVColumn olvColumn14;
        private System.Windows.Forms.Label lblLastClose;
        private System.Windows.Forms.ComboBox cboEmployers;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        private BrightIdeasSoftware.ListViewPrinter listViewPrinter1;
        private System.Windows.Forms.Button btnRemoveMoney;
        private System.Windows.Forms.Button btnAddMoney;
        private BrightIdeasSoftware.OLVColumn olvColumnIcon;
        private System.Windows.Forms.ImageList imageList1;
    }
}
