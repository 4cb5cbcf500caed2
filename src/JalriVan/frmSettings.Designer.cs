namespace JalriVan
{
    partial class frmSettings
    {
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtUserAdmin = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtPasswordAdmin = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.chkOnlyOneAdmin = new System.Windows.Forms.CheckBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblHostName = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblIPAddress = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnNewEmployer = new System.Windows.Forms.Button();
            this.btnDeleteEmployer = new System.Windows.Forms.Button();
            this.lstEmployers = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn6 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn7 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn8 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn9 = new BrightIdeasSoftware.OLVColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btnNewProduct = new System.Windows.Forms.Button();
            this.btnDeleteProduct = new System.Windows.Forms.Button();
            this.lstProducts = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn10 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn11 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn13 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn14 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn15 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn16 = new BrightIdeasSoftware.OLVColumn();
            this.chkStockAlert = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.chkStockZero = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.chkPayCredit = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panel9 = new System.Windows.Forms.Panel();
            this.btnNewLote = new System.Windows.Forms.Button();
            this.btnDeleteLote = new System.Windows.Forms.Button();
            this.lstTicketsLote = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn17 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn18 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn19 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn20 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn21 = new BrightIdeasSoftware.OLVColumn();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.chkAllowDebit = new System.Windows.Forms.CheckBox();
            this.chkShowDebitMessages = new System.Windows.Forms.CheckBox();
            this.chkBlockLimitDebit = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtLimitDebit = new System.Windows.Forms.NumericUpDown();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.chkDisableChat = new System.Windows.Forms.CheckBox();
            this.chkDisableClientAccess = new System.Windows.Forms.CheckBox();
            this.chkDisableChangePassword = new System.Windows.Forms.CheckBox();
            this.chkCloseAllApps = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cboActionEndSession = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtStartWeb = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.lstRestrictions = new System.Windows.Forms.CheckedListBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.label16 = new System.Windows.Forms.Label();
            this.lstDrives = new System.Windows.Forms.CheckedListBox();
            this.linkAll = new System.Windows.Forms.LinkLabel();
            this.linkClear = new System.Windows.Forms.LinkLabel();
            this.label19 = new System.Windows.Forms.Label();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnNewFilter = new System.Windows.Forms.Button();
            this.btnDeleteFilter = new System.Windows.Forms.Button();
            this.lstInternetFilter = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn12 = new BrightIdeasSoftware.OLVColumn();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.label23 = new System.Windows.Forms.Label();
            this.btnNewBanner = new System.Windows.Forms.Button();
            this.btnDeleteBanner = new System.Windows.Forms.Button();
            this.lstBanners = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn22 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn23 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn24 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn25 = new BrightIdeasSoftware.OLVColumn();
            this.imgPreviewBanner = new System.Windows.Forms.PictureBox();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.btnPriceGroupNew = new System.Windows.Forms.Button();
            this.btnPriceGroupsDelete = new System.Windows.Forms.Button();
            this.btnPriceGroupSave = new System.Windows.Forms.Button();
            this.lstPriceGroup = new BrightIdeasSoftware.ObjectListView();
            this.olvColumnPriceGroupId = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn3 = new BrightIdeasSoftware.OLVColumn();
            this.lstPriceGroupStations = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.cboPriceGroup = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.opt1 = new System.Windows.Forms.RadioButton();
            this.opt2 = new System.Windows.Forms.RadioButton();
            this.opt3 = new System.Windows.Forms.RadioButton();
            this.txtEdit = new System.Windows.Forms.TextBox();
            this.lstPriceTable = new System.Windows.Forms.ListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.label5 = new System.Windows.Forms.Label();
            this.progressShape = new System.Windows.Forms.PictureBox();
            this.progressShapeBase = new System.Windows.Forms.PictureBox();
            this.btnTablePriceSave = new System.Windows.Forms.Button();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.cboPromotionDayWeek = new System.Windows.Forms.ComboBox();
            this.label75 = new System.Windows.Forms.Label();
            this.txtPromotionCredit = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.txtTimerCredit = new System.Windows.Forms.DateTimePicker();
            this.label80 = new System.Windows.Forms.Label();
            this.txtPromotionBonus = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.txtTimerBonus = new System.Windows.Forms.DateTimePicker();
            this.label81 = new System.Windows.Forms.Label();
            this.btnPromotionSave = new System.Windows.Forms.Button();
            this.btnPromotionDelete = new System.Windows.Forms.Button();
            this.lstPromotions = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn4 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn5 = new BrightIdeasSoftware.OLVColumn();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.chkPrinterMonitor = new System.Windows.Forms.CheckBox();
            this.panelPrint = new System.Windows.Forms.Panel();
            this.chkPauseClient = new System.Windows.Forms.CheckBox();
            this.chkPauseServer = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.btnAddPrinterPrice = new System.Windows.Forms.Button();
            this.lstPrinterPrices = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn26 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn27 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn28 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn29 = new BrightIdeasSoftware.OLVColumn();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.chkMailFinancial = new System.Windows.Forms.CheckBox();
            this.panel_mail = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txtSmtp = new System.Windows.Forms.TextBox();
            this.cboPort = new System.Windows.Forms.ComboBox();
            this.chkSSL = new System.Windows.Forms.CheckBox();
            this.chkAuth = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtMailUser = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtMailPass = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtMailFrom = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtMailTo = new System.Windows.Forms.TextBox();
            this.btnMailTest = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.panel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstEmployers)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstProducts)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstTicketsLote)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLimitDebit)).BeginInit();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstInternetFilter)).BeginInit();
            this.tabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstBanners)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPreviewBanner)).BeginInit();
            this.tabControl3.SuspendLayout();
            this.tabPage11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstPriceGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstPriceGroupStations)).BeginInit();
            this.tabPage13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressShape)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressShapeBase)).BeginInit();
            this.tabPage14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPromotionCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPromotionBonus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstPromotions)).BeginInit();
            this.tabControl4.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.panelPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstPrinterPrices)).BeginInit();
            this.tabPage10.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel_mail.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tabControl1);
            this.panel2.Controls.Add(this.tabControl2);
            this.panel2.Controls.Add(this.tabControl3);
            this.panel2.Controls.Add(this.tabControl4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(180, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(720, 576);
            this.panel2.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(720, 576);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel4);
            this.tabPage1.Controls.Add(this.panel6);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(712, 546);
            this.tabPage1.Text = "Administrador";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.label9);
            this.panel4.Controls.Add(this.txtUserAdmin);
            this.panel4.Controls.Add(this.label10);
            this.panel4.Controls.Add(this.txtPasswordAdmin);
            this.panel4.Controls.Add(this.checkBox1);
            this.panel4.Controls.Add(this.chkOnlyOneAdmin);
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(16, 16);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(676, 190);
            this.panel4.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(12, 10);
            this.label7.Name = "label7";
            this.label7.TabIndex = 0;
            this.label7.Text = "Administrador das estações";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 48);
            this.label9.Name = "label9";
            this.label9.TabIndex = 1;
            this.label9.Text = "Usuário:";
            // 
            // txtUserAdmin
            // 
            this.txtUserAdmin.Location = new System.Drawing.Point(120, 45);
            this.txtUserAdmin.Name = "txtUserAdmin";
            this.txtUserAdmin.Size = new System.Drawing.Size(220, 25);
            this.txtUserAdmin.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 84);
            this.label10.Name = "label10";
            this.label10.TabIndex = 3;
            this.label10.Text = "Senha:";
            // 
            // txtPasswordAdmin
            // 
            this.txtPasswordAdmin.Location = new System.Drawing.Point(120, 81);
            this.txtPasswordAdmin.Name = "txtPasswordAdmin";
            this.txtPasswordAdmin.Size = new System.Drawing.Size(220, 25);
            this.txtPasswordAdmin.TabIndex = 4;
            this.txtPasswordAdmin.UseSystemPasswordChar = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(356, 83);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.TabIndex = 5;
            this.checkBox1.Text = "Mostrar senha";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // chkOnlyOneAdmin
            // 
            this.chkOnlyOneAdmin.AutoSize = true;
            this.chkOnlyOneAdmin.Location = new System.Drawing.Point(12, 124);
            this.chkOnlyOneAdmin.Name = "chkOnlyOneAdmin";
            this.chkOnlyOneAdmin.TabIndex = 6;
            this.chkOnlyOneAdmin.Text = "Permitir somente um administrador conectado por vez";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label11);
            this.panel6.Controls.Add(this.label12);
            this.panel6.Controls.Add(this.lblHostName);
            this.panel6.Controls.Add(this.label13);
            this.panel6.Controls.Add(this.lblIPAddress);
            this.panel6.Controls.Add(this.label14);
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Location = new System.Drawing.Point(16, 222);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(676, 150);
            this.panel6.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(12, 10);
            this.label11.Name = "label11";
            this.label11.TabIndex = 0;
            this.label11.Text = "Servidor";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 44);
            this.label12.Name = "label12";
            this.label12.TabIndex = 1;
            this.label12.Text = "Nome do computador:";
            // 
            // lblHostName
            // 
            this.lblHostName.AutoSize = true;
            this.lblHostName.Location = new System.Drawing.Point(180, 44);
            this.lblHostName.Name = "lblHostName";
            this.lblHostName.TabIndex = 2;
            this.lblHostName.Text = "-";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 76);
            this.label13.Name = "label13";
            this.label13.TabIndex = 3;
            this.label13.Text = "Endereço IP:";
            // 
            // lblIPAddress
            // 
            this.lblIPAddress.AutoSize = true;
            this.lblIPAddress.Location = new System.Drawing.Point(180, 76);
            this.lblIPAddress.Name = "lblIPAddress";
            this.lblIPAddress.TabIndex = 4;
            this.lblIPAddress.Text = "-";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 112);
            this.label14.Name = "label14";
            this.label14.TabIndex = 5;
            this.label14.Text = "As estações se conectam a este computador.";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel5);
            this.tabPage2.Controls.Add(this.lstEmployers);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(712, 546);
            this.tabPage2.Text = "Operadores";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btnNewEmployer);
            this.panel5.Controls.Add(this.btnDeleteEmployer);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(706, 48);
            this.panel5.TabIndex = 0;
            // 
            // btnNewEmployer
            // 
            this.btnNewEmployer.BackColor = System.Drawing.Color.White;
            this.btnNewEmployer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewEmployer.Location = new System.Drawing.Point(8, 8);
            this.btnNewEmployer.Name = "btnNewEmployer";
            this.btnNewEmployer.Size = new System.Drawing.Size(120, 32);
            this.btnNewEmployer.TabIndex = 0;
            this.btnNewEmployer.Text = "Novo";
            this.btnNewEmployer.UseVisualStyleBackColor = false;
            this.btnNewEmployer.Click += new System.EventHandler(this.btnNewEmployer_Click);
            // 
            // btnDeleteEmployer
            // 
            this.btnDeleteEmployer.BackColor = System.Drawing.Color.White;
            this.btnDeleteEmployer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteEmployer.Location = new System.Drawing.Point(136, 8);
            this.btnDeleteEmployer.Name = "btnDeleteEmployer";
            this.btnDeleteEmployer.Size = new System.Drawing.Size(120, 32);
            this.btnDeleteEmployer.TabIndex = 1;
            this.btnDeleteEmployer.Text = "Excluir";
            this.btnDeleteEmployer.UseVisualStyleBackColor = false;
            this.btnDeleteEmployer.Click += new System.EventHandler(this.btnDeleteEmployer_Click);
            // 
            // lstEmployers
            // 
            this.lstEmployers.AllColumns.Add(this.olvColumn6);
            this.lstEmployers.AllColumns.Add(this.olvColumn7);
            this.lstEmployers.AllColumns.Add(this.olvColumn8);
            this.lstEmployers.AllColumns.Add(this.olvColumn9);
            this.lstEmployers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn6,
            this.olvColumn7,
            this.olvColumn8,
            this.olvColumn9});
            this.lstEmployers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstEmployers.FullRowSelect = true;
            this.lstEmployers.HideSelection = false;
            this.lstEmployers.Location = new System.Drawing.Point(3, 51);
            this.lstEmployers.MultiSelect = false;
            this.lstEmployers.Name = "lstEmployers";
            this.lstEmployers.ShowGroups = false;
            this.lstEmployers.Size = new System.Drawing.Size(706, 492);
            this.lstEmployers.TabIndex = 1;
            this.lstEmployers.UseCellFormatEvents = true;
            this.lstEmployers.UseCompatibleStateImageBehavior = false;
            this.lstEmployers.View = System.Windows.Forms.View.Details;
            this.lstEmployers.FormatRow += new System.EventHandler<BrightIdeasSoftware.FormatRowEventArgs>(this.lstEmployers_FormatRow);
            // 
            // olvColumn6
            // 
            this.olvColumn6.AspectName = "Name";
            this.olvColumn6.IsEditable = false;
            this.olvColumn6.Text = "Nome";
            this.olvColumn6.Width = 260;
            // 
            // olvColumn7
            // 
            this.olvColumn7.AspectName = "Login";
            this.olvColumn7.IsEditable = false;
            this.olvColumn7.Text = "Login";
            this.olvColumn7.Width = 180;
            // 
            // olvColumn8
            // 
            this.olvColumn8.AspectName = "Perfil";
            this.olvColumn8.IsEditable = false;
            this.olvColumn8.Text = "Perfil";
            this.olvColumn8.Width = 140;
            // 
            // olvColumn9
            // 
            this.olvColumn9.AspectName = "Action";
            this.olvColumn9.ButtonSizing = BrightIdeasSoftware.OLVColumn.ButtonSizingMode.CellBounds;
            this.olvColumn9.IsButton = true;
            this.olvColumn9.IsEditable = false;
            this.olvColumn9.Text = "";
            this.olvColumn9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvColumn9.Width = 100;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel8);
            this.tabPage3.Controls.Add(this.lstProducts);
            this.tabPage3.Controls.Add(this.chkStockAlert);
            this.tabPage3.Controls.Add(this.label20);
            this.tabPage3.Controls.Add(this.chkStockZero);
            this.tabPage3.Controls.Add(this.label21);
            this.tabPage3.Controls.Add(this.chkPayCredit);
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Location = new System.Drawing.Point(4, 26);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(712, 546);
            this.tabPage3.Text = "Produtos";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Click += new System.EventHandler(this.tabPage3_Click);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.btnNewProduct);
            this.panel8.Controls.Add(this.btnDeleteProduct);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(3, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(706, 48);
            this.panel8.TabIndex = 0;
            // 
            // btnNewProduct
            // 
            this.btnNewProduct.BackColor = System.Drawing.Color.White;
            this.btnNewProduct.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewProduct.Location = new System.Drawing.Point(8, 8);
            this.btnNewProduct.Name = "btnNewProduct";
            this.btnNewProduct.Size = new System.Drawing.Size(120, 32);
            this.btnNewProduct.TabIndex = 0;
            this.btnNewProduct.Text = "Novo";
            this.btnNewProduct.UseVisualStyleBackColor = false;
            this.btnNewProduct.Click += new System.EventHandler(this.btnNewProduct_Click);
            // 
            // btnDeleteProduct
            // 
            this.btnDeleteProduct.BackColor = System.Drawing.Color.White;
            this.btnDeleteProduct.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteProduct.Location = new System.Drawing.Point(136, 8);
            this.btnDeleteProduct.Name = "btnDeleteProduct";
            this.btnDeleteProduct.Size = new System.Drawing.Size(120, 32);
            this.btnDeleteProduct.TabIndex = 1;
            this.btnDeleteProduct.Text = "Excluir";
            this.btnDeleteProduct.UseVisualStyleBackColor = false;
            this.btnDeleteProduct.Click += new System.EventHandler(this.btnDeleteProduct_Click);
            // 
            // lstProducts
            // 
            this.lstProducts.AllColumns.Add(this.olvColumn10);
            this.lstProducts.AllColumns.Add(this.olvColumn11);
            this.lstProducts.AllColumns.Add(this.olvColumn13);
            this.lstProducts.AllColumns.Add(this.olvColumn14);
            this.lstProducts.AllColumns.Add(this.olvColumn15);
            this.lstProducts.AllColumns.Add(this.olvColumn16);
            this.lstProducts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn10,
            this.olvColumn11,
            this.olvColumn13,
            this.olvColumn14,
            this.olvColumn15,
            this.olvColumn16});
            this.lstProducts.FullRowSelect = true;
            this.lstProducts.HideSelection = false;
            this.lstProducts.Location = new System.Drawing.Point(3, 51);
            this.lstProducts.MultiSelect = false;
            this.lstProducts.Name = "lstProducts";
            this.lstProducts.ShowGroups = false;
            this.lstProducts.Size = new System.Drawing.Size(706, 380);
            this.lstProducts.TabIndex = 1;
            this.lstProducts.UseCellFormatEvents = true;
            this.lstProducts.UseCompatibleStateImageBehavior = false;
            this.lstProducts.View = System.Windows.Forms.View.Details;
            this.lstProducts.FormatCell += new System.EventHandler<BrightIdeasSoftware.FormatCellEventArgs>(this.lstProducts_FormatCell);
            // 
            // olvColumn10
            // 
            this.olvColumn10.AspectName = "Name";
            this.olvColumn10.IsEditable = false;
            this.olvColumn10.Text = "Produto";
            this.olvColumn10.Width = 220;
            // 
            // olvColumn11
            // 
            this.olvColumn11.AspectName = "Price_Sale";
            this.olvColumn11.AspectToStringFormat = "{0:N2}";
            this.olvColumn11.IsEditable = false;
            this.olvColumn11.Text = "Preço";
            this.olvColumn11.Width = 90;
            // 
            // olvColumn13
            // 
            this.olvColumn13.AspectName = "Stock";
            this.olvColumn13.IsEditable = false;
            this.olvColumn13.Text = "Estoque";
            this.olvColumn13.Width = 80;
            // 
            // olvColumn14
            // 
            this.olvColumn14.AspectName = "Stock_Min";
            this.olvColumn14.IsEditable = false;
            this.olvColumn14.Text = "Estoque mínimo";
            this.olvColumn14.Width = 120;
            // 
            // olvColumn15
            // 
            this.olvColumn15.AspectName = "CategoryName";
            this.olvColumn15.IsEditable = false;
            this.olvColumn15.Text = "Categoria";
            this.olvColumn15.Width = 100;
            // 
            // olvColumn16
            // 
            this.olvColumn16.AspectName = "Action";
            this.olvColumn16.ButtonSizing = BrightIdeasSoftware.OLVColumn.ButtonSizingMode.CellBounds;
            this.olvColumn16.IsButton = true;
            this.olvColumn16.IsEditable = false;
            this.olvColumn16.Text = "";
            this.olvColumn16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvColumn16.Width = 80;
            // 
            // chkStockAlert
            // 
            this.chkStockAlert.AutoSize = true;
            this.chkStockAlert.Location = new System.Drawing.Point(12, 442);
            this.chkStockAlert.Name = "chkStockAlert";
            this.chkStockAlert.TabIndex = 2;
            this.chkStockAlert.Text = "Alerta de estoque";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(240, 443);
            this.label20.Name = "label20";
            this.label20.TabIndex = 3;
            this.label20.Text = "Avisa quando o estoque chega ao mínimo.";
            // 
            // chkStockZero
            // 
            this.chkStockZero.AutoSize = true;
            this.chkStockZero.Location = new System.Drawing.Point(12, 474);
            this.chkStockZero.Name = "chkStockZero";
            this.chkStockZero.TabIndex = 4;
            this.chkStockZero.Text = "Vender sem estoque";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(240, 475);
            this.label21.Name = "label21";
            this.label21.TabIndex = 5;
            this.label21.Text = "Permite vender produtos com estoque zero.";
            // 
            // chkPayCredit
            // 
            this.chkPayCredit.AutoSize = true;
            this.chkPayCredit.Location = new System.Drawing.Point(12, 506);
            this.chkPayCredit.Name = "chkPayCredit";
            this.chkPayCredit.TabIndex = 6;
            this.chkPayCredit.Text = "Pagar com crédito";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(240, 507);
            this.label22.Name = "label22";
            this.label22.TabIndex = 7;
            this.label22.Text = "Permite pagar produtos com o crédito da conta.";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.panel9);
            this.tabPage4.Controls.Add(this.lstTicketsLote);
            this.tabPage4.Location = new System.Drawing.Point(4, 26);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(712, 546);
            this.tabPage4.Text = "Tickets";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.btnNewLote);
            this.panel9.Controls.Add(this.btnDeleteLote);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(3, 3);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(706, 48);
            this.panel9.TabIndex = 0;
            // 
            // btnNewLote
            // 
            this.btnNewLote.BackColor = System.Drawing.Color.White;
            this.btnNewLote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewLote.Location = new System.Drawing.Point(8, 8);
            this.btnNewLote.Name = "btnNewLote";
            this.btnNewLote.Size = new System.Drawing.Size(120, 32);
            this.btnNewLote.TabIndex = 0;
            this.btnNewLote.Text = "Gerar lote";
            this.btnNewLote.UseVisualStyleBackColor = false;
            this.btnNewLote.Click += new System.EventHandler(this.btnNewLote_Click);
            // 
            // btnDeleteLote
            // 
            this.btnDeleteLote.BackColor = System.Drawing.Color.White;
            this.btnDeleteLote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteLote.Location = new System.Drawing.Point(136, 8);
            this.btnDeleteLote.Name = "btnDeleteLote";
            this.btnDeleteLote.Size = new System.Drawing.Size(120, 32);
            this.btnDeleteLote.TabIndex = 1;
            this.btnDeleteLote.Text = "Excluir lote";
            this.btnDeleteLote.UseVisualStyleBackColor = false;
            this.btnDeleteLote.Click += new System.EventHandler(this.btnDeleteLote_Click);
            // 
            // lstTicketsLote
            // 
            this.lstTicketsLote.AllColumns.Add(this.olvColumn17);
            this.lstTicketsLote.AllColumns.Add(this.olvColumn18);
            this.lstTicketsLote.AllColumns.Add(this.olvColumn19);
            this.lstTicketsLote.AllColumns.Add(this.olvColumn20);
            this.lstTicketsLote.AllColumns.Add(this.olvColumn21);
            this.lstTicketsLote.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn17,
            this.olvColumn18,
            this.olvColumn19,
            this.olvColumn20,
            this.olvColumn21});
            this.lstTicketsLote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstTicketsLote.FullRowSelect = true;
            this.lstTicketsLote.HideSelection = false;
            this.lstTicketsLote.Location = new System.Drawing.Point(3, 51);
            this.lstTicketsLote.MultiSelect = false;
            this.lstTicketsLote.Name = "lstTicketsLote";
            this.lstTicketsLote.ShowGroups = false;
            this.lstTicketsLote.Size = new System.Drawing.Size(706, 492);
            this.lstTicketsLote.TabIndex = 1;
            this.lstTicketsLote.UseCompatibleStateImageBehavior = false;
            this.lstTicketsLote.View = System.Windows.Forms.View.Details;
            // 
            // olvColumn17
            // 
            this.olvColumn17.AspectName = "Id";
            this.olvColumn17.IsEditable = false;
            this.olvColumn17.Text = "Lote";
            this.olvColumn17.Width = 80;
            // 
            // olvColumn18
            // 
            this.olvColumn18.AspectName = "Amount";
            this.olvColumn18.IsEditable = false;
            this.olvColumn18.Text = "Quantidade";
            this.olvColumn18.Width = 110;
            // 
            // olvColumn19
            // 
            this.olvColumn19.AspectName = "Created";
            this.olvColumn19.AspectToStringFormat = "{0:d}";
            this.olvColumn19.IsEditable = false;
            this.olvColumn19.Text = "Criado em";
            this.olvColumn19.Width = 140;
            // 
            // olvColumn20
            // 
            this.olvColumn20.AspectName = "Expirate_date";
            this.olvColumn20.AspectToStringFormat = "{0:d}";
            this.olvColumn20.IsEditable = false;
            this.olvColumn20.Text = "Expira em";
            this.olvColumn20.Width = 140;
            // 
            // olvColumn21
            // 
            this.olvColumn21.AspectName = "Action";
            this.olvColumn21.ButtonSizing = BrightIdeasSoftware.OLVColumn.ButtonSizingMode.CellBounds;
            this.olvColumn21.IsButton = true;
            this.olvColumn21.IsEditable = false;
            this.olvColumn21.Text = "Tickets";
            this.olvColumn21.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvColumn21.Width = 100;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Controls.Add(this.tabPage15);
            this.tabControl2.Controls.Add(this.tabPage9);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(720, 576);
            this.tabControl2.TabIndex = 1;
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.chkAllowDebit);
            this.tabPage5.Controls.Add(this.chkShowDebitMessages);
            this.tabPage5.Controls.Add(this.chkBlockLimitDebit);
            this.tabPage5.Controls.Add(this.label15);
            this.tabPage5.Controls.Add(this.txtLimitDebit);
            this.tabPage5.Location = new System.Drawing.Point(4, 26);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(712, 546);
            this.tabPage5.Text = "Débitos";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // chkAllowDebit
            // 
            this.chkAllowDebit.AutoSize = true;
            this.chkAllowDebit.Location = new System.Drawing.Point(16, 20);
            this.chkAllowDebit.Name = "chkAllowDebit";
            this.chkAllowDebit.TabIndex = 0;
            this.chkAllowDebit.Text = "Permitir débito nas contas";
            // 
            // chkShowDebitMessages
            // 
            this.chkShowDebitMessages.AutoSize = true;
            this.chkShowDebitMessages.Location = new System.Drawing.Point(16, 52);
            this.chkShowDebitMessages.Name = "chkShowDebitMessages";
            this.chkShowDebitMessages.TabIndex = 1;
            this.chkShowDebitMessages.Text = "Não mostrar mensagens de débito nas estações";
            // 
            // chkBlockLimitDebit
            // 
            this.chkBlockLimitDebit.AutoSize = true;
            this.chkBlockLimitDebit.Location = new System.Drawing.Point(16, 84);
            this.chkBlockLimitDebit.Name = "chkBlockLimitDebit";
            this.chkBlockLimitDebit.TabIndex = 2;
            this.chkBlockLimitDebit.Text = "Bloquear a conta ao chegar ao limite de débito";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(16, 122);
            this.label15.Name = "label15";
            this.label15.TabIndex = 3;
            this.label15.Text = "Limite de débito:";
            // 
            // txtLimitDebit
            // 
            this.txtLimitDebit.DecimalPlaces = 2;
            this.txtLimitDebit.Location = new System.Drawing.Point(160, 120);
            this.txtLimitDebit.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.txtLimitDebit.Name = "txtLimitDebit";
            this.txtLimitDebit.Size = new System.Drawing.Size(120, 25);
            this.txtLimitDebit.TabIndex = 4;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.chkDisableChat);
            this.tabPage6.Controls.Add(this.chkDisableClientAccess);
            this.tabPage6.Controls.Add(this.chkDisableChangePassword);
            this.tabPage6.Controls.Add(this.chkCloseAllApps);
            this.tabPage6.Controls.Add(this.label17);
            this.tabPage6.Controls.Add(this.cboActionEndSession);
            this.tabPage6.Controls.Add(this.label8);
            this.tabPage6.Controls.Add(this.txtStartWeb);
            this.tabPage6.Controls.Add(this.label18);
            this.tabPage6.Controls.Add(this.lstRestrictions);
            this.tabPage6.Location = new System.Drawing.Point(4, 26);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(712, 546);
            this.tabPage6.Text = "Restrições";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // chkDisableChat
            // 
            this.chkDisableChat.AutoSize = true;
            this.chkDisableChat.Location = new System.Drawing.Point(16, 16);
            this.chkDisableChat.Name = "chkDisableChat";
            this.chkDisableChat.TabIndex = 0;
            this.chkDisableChat.Text = "Desativar o chat";
            // 
            // chkDisableClientAccess
            // 
            this.chkDisableClientAccess.AutoSize = true;
            this.chkDisableClientAccess.Location = new System.Drawing.Point(16, 46);
            this.chkDisableClientAccess.Name = "chkDisableClientAccess";
            this.chkDisableClientAccess.TabIndex = 1;
            this.chkDisableClientAccess.Text = "Desativar o login nas estações";
            // 
            // chkDisableChangePassword
            // 
            this.chkDisableChangePassword.AutoSize = true;
            this.chkDisableChangePassword.Location = new System.Drawing.Point(16, 76);
            this.chkDisableChangePassword.Name = "chkDisableChangePassword";
            this.chkDisableChangePassword.TabIndex = 2;
            this.chkDisableChangePassword.Text = "Não permitir trocar a senha";
            // 
            // chkCloseAllApps
            // 
            this.chkCloseAllApps.AutoSize = true;
            this.chkCloseAllApps.Location = new System.Drawing.Point(16, 106);
            this.chkCloseAllApps.Name = "chkCloseAllApps";
            this.chkCloseAllApps.TabIndex = 3;
            this.chkCloseAllApps.Text = "Fechar todos os programas ao terminar a sessão";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(16, 142);
            this.label17.Name = "label17";
            this.label17.TabIndex = 4;
            this.label17.Text = "Ao terminar a sessão:";
            // 
            // cboActionEndSession
            // 
            this.cboActionEndSession.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboActionEndSession.FormattingEnabled = true;
            this.cboActionEndSession.Items.AddRange(new object[] {
            "Não fazer nada",
            "Fazer logoff",
            "Reiniciar",
            "Desligar"});
            this.cboActionEndSession.Location = new System.Drawing.Point(180, 139);
            this.cboActionEndSession.Name = "cboActionEndSession";
            this.cboActionEndSession.Size = new System.Drawing.Size(200, 25);
            this.cboActionEndSession.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 178);
            this.label8.Name = "label8";
            this.label8.TabIndex = 6;
            this.label8.Text = "Página inicial:";
            // 
            // txtStartWeb
            // 
            this.txtStartWeb.Location = new System.Drawing.Point(180, 175);
            this.txtStartWeb.Name = "txtStartWeb";
            this.txtStartWeb.Size = new System.Drawing.Size(360, 25);
            this.txtStartWeb.TabIndex = 7;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(16, 216);
            this.label18.Name = "label18";
            this.label18.TabIndex = 8;
            this.label18.Text = "Restrições do Windows nas estações:";
            // 
            // lstRestrictions
            // 
            this.lstRestrictions.CheckOnClick = true;
            this.lstRestrictions.FormattingEnabled = true;
            this.lstRestrictions.Items.AddRange(new object[] {
            "Desativar o Gerenciador de Tarefas",
            "Desativar o Painel de Controle",
            "Desativar o Editor do Registro",
            "Desativar o Prompt de Comando",
            "Desativar o menu Executar",
            "Ocultar a área de trabalho"});
            this.lstRestrictions.Location = new System.Drawing.Point(16, 240);
            this.lstRestrictions.Name = "lstRestrictions";
            this.lstRestrictions.Size = new System.Drawing.Size(520, 130);
            this.lstRestrictions.TabIndex = 9;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.label16);
            this.tabPage7.Controls.Add(this.lstDrives);
            this.tabPage7.Controls.Add(this.linkAll);
            this.tabPage7.Controls.Add(this.linkClear);
            this.tabPage7.Controls.Add(this.label19);
            this.tabPage7.Location = new System.Drawing.Point(4, 26);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(712, 546);
            this.tabPage7.Text = "Unidades";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(16, 16);
            this.label16.Name = "label16";
            this.label16.TabIndex = 0;
            this.label16.Text = "Unidades ocultas nas estações:";
            // 
            // lstDrives
            // 
            this.lstDrives.CheckOnClick = true;
            this.lstDrives.ColumnWidth = 60;
            this.lstDrives.FormattingEnabled = true;
            this.lstDrives.Items.AddRange(new object[] {
            "A:",
            "B:",
            "C:",
            "D:",
            "E:",
            "F:",
            "G:",
            "H:",
            "I:",
            "J:",
            "K:",
            "L:",
            "M:",
            "N:",
            "O:",
            "P:",
            "Q:",
            "R:",
            "S:",
            "T:",
            "U:",
            "V:",
            "W:",
            "X:",
            "Y:",
            "Z:"});
            this.lstDrives.Location = new System.Drawing.Point(16, 44);
            this.lstDrives.MultiColumn = true;
            this.lstDrives.Name = "lstDrives";
            this.lstDrives.Size = new System.Drawing.Size(520, 180);
            this.lstDrives.TabIndex = 1;
            // 
            // linkAll
            // 
            this.linkAll.AutoSize = true;
            this.linkAll.Location = new System.Drawing.Point(16, 232);
            this.linkAll.Name = "linkAll";
            this.linkAll.TabIndex = 2;
            this.linkAll.Text = "Marcar todas";
            this.linkAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAll_LinkClicked);
            // 
            // linkClear
            // 
            this.linkClear.AutoSize = true;
            this.linkClear.Location = new System.Drawing.Point(120, 232);
            this.linkClear.Name = "linkClear";
            this.linkClear.TabIndex = 3;
            this.linkClear.Text = "Limpar";
            this.linkClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkClear_LinkClicked);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(16, 268);
            this.label19.Name = "label19";
            this.label19.TabIndex = 4;
            this.label19.Text = "As unidades marcadas não aparecem nas estações.";
            // 
            // tabPage15
            // 
            this.tabPage15.Controls.Add(this.panel7);
            this.tabPage15.Controls.Add(this.lstInternetFilter);
            this.tabPage15.Location = new System.Drawing.Point(4, 26);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage15.Size = new System.Drawing.Size(712, 546);
            this.tabPage15.Text = "Filtro de Internet";
            this.tabPage15.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.btnNewFilter);
            this.panel7.Controls.Add(this.btnDeleteFilter);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(3, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(706, 48);
            this.panel7.TabIndex = 0;
            // 
            // btnNewFilter
            // 
            this.btnNewFilter.BackColor = System.Drawing.Color.White;
            this.btnNewFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewFilter.Location = new System.Drawing.Point(8, 8);
            this.btnNewFilter.Name = "btnNewFilter";
            this.btnNewFilter.Size = new System.Drawing.Size(120, 32);
            this.btnNewFilter.TabIndex = 0;
            this.btnNewFilter.Text = "Adicionar";
            this.btnNewFilter.UseVisualStyleBackColor = false;
            this.btnNewFilter.Click += new System.EventHandler(this.btnNewFilter_Click);
            // 
            // btnDeleteFilter
            // 
            this.btnDeleteFilter.BackColor = System.Drawing.Color.White;
            this.btnDeleteFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteFilter.Location = new System.Drawing.Point(136, 8);
            this.btnDeleteFilter.Name = "btnDeleteFilter";
            this.btnDeleteFilter.Size = new System.Drawing.Size(120, 32);
            this.btnDeleteFilter.TabIndex = 1;
            this.btnDeleteFilter.Text = "Excluir";
            this.btnDeleteFilter.UseVisualStyleBackColor = false;
            this.btnDeleteFilter.Click += new System.EventHandler(this.btnDeleteFilter_Click);
            // 
            // lstInternetFilter
            // 
            this.lstInternetFilter.AllColumns.Add(this.olvColumn12);
            this.lstInternetFilter.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn12});
            this.lstInternetFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstInternetFilter.FullRowSelect = true;
            this.lstInternetFilter.HideSelection = false;
            this.lstInternetFilter.Location = new System.Drawing.Point(3, 51);
            this.lstInternetFilter.MultiSelect = false;
            this.lstInternetFilter.Name = "lstInternetFilter";
            this.lstInternetFilter.ShowGroups = false;
            this.lstInternetFilter.Size = new System.Drawing.Size(706, 492);
            this.lstInternetFilter.TabIndex = 1;
            this.lstInternetFilter.UseCompatibleStateImageBehavior = false;
            this.lstInternetFilter.View = System.Windows.Forms.View.Details;
            // 
            // olvColumn12
            // 
            this.olvColumn12.AspectName = "Url";
            this.olvColumn12.FillsFreeSpace = true;
            this.olvColumn12.IsEditable = false;
            this.olvColumn12.Text = "Endereço bloqueado";
            this.olvColumn12.Width = 600;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.label23);
            this.tabPage9.Controls.Add(this.btnNewBanner);
            this.tabPage9.Controls.Add(this.btnDeleteBanner);
            this.tabPage9.Controls.Add(this.lstBanners);
            this.tabPage9.Controls.Add(this.imgPreviewBanner);
            this.tabPage9.Location = new System.Drawing.Point(4, 26);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(712, 546);
            this.tabPage9.Text = "Banners";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 14);
            this.label23.Name = "label23";
            this.label23.TabIndex = 0;
            this.label23.Text = "Imagens mostradas nas estações livres, na ordem da lista.";
            // 
            // btnNewBanner
            // 
            this.btnNewBanner.BackColor = System.Drawing.Color.White;
            this.btnNewBanner.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewBanner.Location = new System.Drawing.Point(8, 40);
            this.btnNewBanner.Name = "btnNewBanner";
            this.btnNewBanner.Size = new System.Drawing.Size(120, 32);
            this.btnNewBanner.TabIndex = 1;
            this.btnNewBanner.Text = "Adicionar";
            this.btnNewBanner.UseVisualStyleBackColor = false;
            this.btnNewBanner.Click += new System.EventHandler(this.btnNewBanner_Click);
            // 
            // btnDeleteBanner
            // 
            this.btnDeleteBanner.BackColor = System.Drawing.Color.White;
            this.btnDeleteBanner.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteBanner.Location = new System.Drawing.Point(136, 40);
            this.btnDeleteBanner.Name = "btnDeleteBanner";
            this.btnDeleteBanner.Size = new System.Drawing.Size(120, 32);
            this.btnDeleteBanner.TabIndex = 2;
            this.btnDeleteBanner.Text = "Excluir";
            this.btnDeleteBanner.UseVisualStyleBackColor = false;
            this.btnDeleteBanner.Click += new System.EventHandler(this.btnDeleteBanner_Click);
            // 
            // lstBanners
            // 
            this.lstBanners.AllColumns.Add(this.olvColumn22);
            this.lstBanners.AllColumns.Add(this.olvColumn23);
            this.lstBanners.AllColumns.Add(this.olvColumn24);
            this.lstBanners.AllColumns.Add(this.olvColumn25);
            this.lstBanners.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn22,
            this.olvColumn23,
            this.olvColumn24,
            this.olvColumn25});
            this.lstBanners.FullRowSelect = true;
            this.lstBanners.HideSelection = false;
            this.lstBanners.Location = new System.Drawing.Point(8, 80);
            this.lstBanners.MultiSelect = false;
            this.lstBanners.Name = "lstBanners";
            this.lstBanners.ShowGroups = false;
            this.lstBanners.Size = new System.Drawing.Size(380, 456);
            this.lstBanners.TabIndex = 3;
            this.lstBanners.UseCompatibleStateImageBehavior = false;
            this.lstBanners.View = System.Windows.Forms.View.Details;
            this.lstBanners.SelectedIndexChanged += new System.EventHandler(this.lstBanners_SelectedIndexChanged);
            // 
            // olvColumn22
            // 
            this.olvColumn22.AspectName = "File";
            this.olvColumn22.IsEditable = false;
            this.olvColumn22.Text = "Arquivo";
            this.olvColumn22.Width = 200;
            // 
            // olvColumn23
            // 
            this.olvColumn23.AspectName = "ButtonUP";
            this.olvColumn23.ButtonSizing = BrightIdeasSoftware.OLVColumn.ButtonSizingMode.CellBounds;
            this.olvColumn23.IsButton = true;
            this.olvColumn23.IsEditable = false;
            this.olvColumn23.Text = "";
            this.olvColumn23.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvColumn23.Width = 50;
            // 
            // olvColumn24
            // 
            this.olvColumn24.AspectName = "ButtonDW";
            this.olvColumn24.ButtonSizing = BrightIdeasSoftware.OLVColumn.ButtonSizingMode.CellBounds;
            this.olvColumn24.IsButton = true;
            this.olvColumn24.IsEditable = false;
            this.olvColumn24.Text = "";
            this.olvColumn24.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvColumn24.Width = 50;
            // 
            // olvColumn25
            // 
            this.olvColumn25.AspectName = "Order";
            this.olvColumn25.IsEditable = false;
            this.olvColumn25.Text = "Ordem";
            this.olvColumn25.Width = 60;
            // 
            // imgPreviewBanner
            // 
            this.imgPreviewBanner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgPreviewBanner.Location = new System.Drawing.Point(400, 80);
            this.imgPreviewBanner.Name = "imgPreviewBanner";
            this.imgPreviewBanner.Size = new System.Drawing.Size(300, 240);
            this.imgPreviewBanner.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgPreviewBanner.TabIndex = 4;
            this.imgPreviewBanner.TabStop = false;
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage11);
            this.tabControl3.Controls.Add(this.tabPage13);
            this.tabControl3.Controls.Add(this.tabPage14);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Location = new System.Drawing.Point(0, 0);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(720, 576);
            this.tabControl3.TabIndex = 2;
            this.tabControl3.SelectedIndexChanged += new System.EventHandler(this.tabControl3_SelectedIndexChanged);
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.label2);
            this.tabPage11.Controls.Add(this.btnPriceGroupNew);
            this.tabPage11.Controls.Add(this.btnPriceGroupsDelete);
            this.tabPage11.Controls.Add(this.btnPriceGroupSave);
            this.tabPage11.Controls.Add(this.lstPriceGroup);
            this.tabPage11.Controls.Add(this.lstPriceGroupStations);
            this.tabPage11.Location = new System.Drawing.Point(4, 26);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(712, 546);
            this.tabPage11.Text = "Grupos de preço";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 14);
            this.label2.Name = "label2";
            this.label2.TabIndex = 0;
            this.label2.Text = "Marque as estações do grupo selecionado e salve.";
            // 
            // btnPriceGroupNew
            // 
            this.btnPriceGroupNew.BackColor = System.Drawing.Color.White;
            this.btnPriceGroupNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPriceGroupNew.Location = new System.Drawing.Point(8, 40);
            this.btnPriceGroupNew.Name = "btnPriceGroupNew";
            this.btnPriceGroupNew.Size = new System.Drawing.Size(120, 32);
            this.btnPriceGroupNew.TabIndex = 1;
            this.btnPriceGroupNew.Text = "Novo grupo";
            this.btnPriceGroupNew.UseVisualStyleBackColor = false;
            this.btnPriceGroupNew.Click += new System.EventHandler(this.btnPriceGroupNew_Click);
            // 
            // btnPriceGroupsDelete
            // 
            this.btnPriceGroupsDelete.BackColor = System.Drawing.Color.White;
            this.btnPriceGroupsDelete.Enabled = false;
            this.btnPriceGroupsDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPriceGroupsDelete.Location = new System.Drawing.Point(136, 40);
            this.btnPriceGroupsDelete.Name = "btnPriceGroupsDelete";
            this.btnPriceGroupsDelete.Size = new System.Drawing.Size(120, 32);
            this.btnPriceGroupsDelete.TabIndex = 2;
            this.btnPriceGroupsDelete.Text = "Excluir grupo";
            this.btnPriceGroupsDelete.UseVisualStyleBackColor = false;
            this.btnPriceGroupsDelete.Click += new System.EventHandler(this.btnPriceGroupsDelete_Click);
            // 
            // btnPriceGroupSave
            // 
            this.btnPriceGroupSave.BackColor = System.Drawing.Color.White;
            this.btnPriceGroupSave.Enabled = false;
            this.btnPriceGroupSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPriceGroupSave.Location = new System.Drawing.Point(372, 40);
            this.btnPriceGroupSave.Name = "btnPriceGroupSave";
            this.btnPriceGroupSave.Size = new System.Drawing.Size(140, 32);
            this.btnPriceGroupSave.TabIndex = 3;
            this.btnPriceGroupSave.Text = "Salvar estações";
            this.btnPriceGroupSave.UseVisualStyleBackColor = false;
            this.btnPriceGroupSave.Click += new System.EventHandler(this.btnPriceGroupSave_Click);
            // 
            // lstPriceGroup
            // 
            this.lstPriceGroup.AllColumns.Add(this.olvColumnPriceGroupId);
            this.lstPriceGroup.AllColumns.Add(this.olvColumn3);
            this.lstPriceGroup.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.DoubleClick;
            this.lstPriceGroup.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnPriceGroupId,
            this.olvColumn3});
            this.lstPriceGroup.FullRowSelect = true;
            this.lstPriceGroup.HideSelection = false;
            this.lstPriceGroup.Location = new System.Drawing.Point(8, 80);
            this.lstPriceGroup.MultiSelect = false;
            this.lstPriceGroup.Name = "lstPriceGroup";
            this.lstPriceGroup.ShowGroups = false;
            this.lstPriceGroup.Size = new System.Drawing.Size(356, 456);
            this.lstPriceGroup.TabIndex = 4;
            this.lstPriceGroup.UseCellFormatEvents = true;
            this.lstPriceGroup.UseCompatibleStateImageBehavior = false;
            this.lstPriceGroup.View = System.Windows.Forms.View.Details;
            this.lstPriceGroup.CellEditFinished += new BrightIdeasSoftware.CellEditEventHandler(this.lstPriceGroup_CellEditFinished);
            this.lstPriceGroup.CellEditFinishing += new BrightIdeasSoftware.CellEditEventHandler(this.lstPriceGroup_CellEditFinishing);
            this.lstPriceGroup.FormatRow += new System.EventHandler<BrightIdeasSoftware.FormatRowEventArgs>(this.lstPriceGroup_FormatRow);
            this.lstPriceGroup.SelectedIndexChanged += new System.EventHandler(this.lstPriceGroup_SelectedIndexChanged);
            // 
            // olvColumnPriceGroupId
            // 
            this.olvColumnPriceGroupId.AspectName = "Id";
            this.olvColumnPriceGroupId.IsEditable = false;
            this.olvColumnPriceGroupId.Text = "Código";
            this.olvColumnPriceGroupId.Width = 70;
            // 
            // olvColumn3
            // 
            this.olvColumn3.AspectName = "Name";
            this.olvColumn3.IsEditable = true;
            this.olvColumn3.Text = "Grupo";
            this.olvColumn3.Width = 260;
            // 
            // lstPriceGroupStations
            // 
            this.lstPriceGroupStations.AllColumns.Add(this.olvColumn1);
            this.lstPriceGroupStations.CheckBoxes = true;
            this.lstPriceGroupStations.CheckedAspectName = "IsChecked";
            this.lstPriceGroupStations.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn1});
            this.lstPriceGroupStations.FullRowSelect = true;
            this.lstPriceGroupStations.HideSelection = false;
            this.lstPriceGroupStations.Location = new System.Drawing.Point(372, 80);
            this.lstPriceGroupStations.MultiSelect = false;
            this.lstPriceGroupStations.Name = "lstPriceGroupStations";
            this.lstPriceGroupStations.ShowGroups = false;
            this.lstPriceGroupStations.Size = new System.Drawing.Size(332, 456);
            this.lstPriceGroupStations.TabIndex = 5;
            this.lstPriceGroupStations.UseCompatibleStateImageBehavior = false;
            this.lstPriceGroupStations.View = System.Windows.Forms.View.Details;
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "Name";
            this.olvColumn1.FillsFreeSpace = true;
            this.olvColumn1.IsEditable = false;
            this.olvColumn1.Text = "Estação";
            this.olvColumn1.Width = 300;
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.label4);
            this.tabPage13.Controls.Add(this.cboPriceGroup);
            this.tabPage13.Controls.Add(this.label3);
            this.tabPage13.Controls.Add(this.opt1);
            this.tabPage13.Controls.Add(this.opt2);
            this.tabPage13.Controls.Add(this.opt3);
            this.tabPage13.Controls.Add(this.txtEdit);
            this.tabPage13.Controls.Add(this.lstPriceTable);
            this.tabPage13.Controls.Add(this.label5);
            this.tabPage13.Controls.Add(this.progressShape);
            this.tabPage13.Controls.Add(this.progressShapeBase);
            this.tabPage13.Controls.Add(this.btnTablePriceSave);
            this.tabPage13.Location = new System.Drawing.Point(4, 26);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage13.Size = new System.Drawing.Size(712, 546);
            this.tabPage13.Text = "Tabela de preços";
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 14);
            this.label4.Name = "label4";
            this.label4.TabIndex = 0;
            this.label4.Text = "Grupo:";
            // 
            // cboPriceGroup
            // 
            this.cboPriceGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPriceGroup.FormattingEnabled = true;
            this.cboPriceGroup.Location = new System.Drawing.Point(70, 11);
            this.cboPriceGroup.Name = "cboPriceGroup";
            this.cboPriceGroup.Size = new System.Drawing.Size(220, 25);
            this.cboPriceGroup.TabIndex = 1;
            this.cboPriceGroup.SelectedIndexChanged += new System.EventHandler(this.cboPriceGroup_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 48);
            this.label3.Name = "label3";
            this.label3.TabIndex = 2;
            this.label3.Text = "Aplicar o preço da hora:";
            // 
            // opt1
            // 
            this.opt1.AutoSize = true;
            this.opt1.Checked = true;
            this.opt1.Location = new System.Drawing.Point(180, 46);
            this.opt1.Name = "opt1";
            this.opt1.TabIndex = 3;
            this.opt1.TabStop = true;
            this.opt1.Text = "na célula";
            this.opt1.UseVisualStyleBackColor = true;
            // 
            // opt2
            // 
            this.opt2.AutoSize = true;
            this.opt2.Location = new System.Drawing.Point(290, 46);
            this.opt2.Name = "opt2";
            this.opt2.TabIndex = 4;
            this.opt2.Text = "em todo o dia";
            this.opt2.UseVisualStyleBackColor = true;
            // 
            // opt3
            // 
            this.opt3.AutoSize = true;
            this.opt3.Location = new System.Drawing.Point(420, 46);
            this.opt3.Name = "opt3";
            this.opt3.TabIndex = 5;
            this.opt3.Text = "em todos os dias";
            this.opt3.UseVisualStyleBackColor = true;
            // 
            // txtEdit
            // 
            this.txtEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEdit.Location = new System.Drawing.Point(100, 120);
            this.txtEdit.Name = "txtEdit";
            this.txtEdit.Size = new System.Drawing.Size(80, 25);
            this.txtEdit.TabIndex = 6;
            this.txtEdit.Visible = false;
            this.txtEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEdit_KeyDown);
            this.txtEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEdit_KeyPress);
            this.txtEdit.Leave += new System.EventHandler(this.txtEdit_Leave);
            // 
            // lstPriceTable
            // 
            this.lstPriceTable.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13});
            this.lstPriceTable.FullRowSelect = true;
            this.lstPriceTable.GridLines = true;
            this.lstPriceTable.HideSelection = false;
            this.lstPriceTable.Location = new System.Drawing.Point(8, 76);
            this.lstPriceTable.MultiSelect = false;
            this.lstPriceTable.Name = "lstPriceTable";
            this.lstPriceTable.Size = new System.Drawing.Size(696, 420);
            this.lstPriceTable.TabIndex = 7;
            this.lstPriceTable.UseCompatibleStateImageBehavior = false;
            this.lstPriceTable.View = System.Windows.Forms.View.Details;
            this.lstPriceTable.DoubleClick += new System.EventHandler(this.lstPriceTable_DoubleClick);
            this.lstPriceTable.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstPriceTable_MouseDown);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Horas";
            this.columnHeader6.Width = 100;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Domingo";
            this.columnHeader7.Width = 82;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Segunda";
            this.columnHeader8.Width = 82;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Terça";
            this.columnHeader9.Width = 82;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Quarta";
            this.columnHeader10.Width = 82;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Quinta";
            this.columnHeader11.Width = 82;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Sexta";
            this.columnHeader12.Width = 82;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Sábado";
            this.columnHeader13.Width = 82;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 508);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "Salvando:";
            // 
            // progressShape
            // 
            this.progressShape.BackColor = System.Drawing.Color.FromArgb(142, 188, 0);
            this.progressShape.Location = new System.Drawing.Point(90, 512);
            this.progressShape.Name = "progressShape";
            this.progressShape.Size = new System.Drawing.Size(0, 12);
            this.progressShape.TabIndex = 9;
            this.progressShape.TabStop = false;
            // 
            // progressShapeBase
            // 
            this.progressShapeBase.BackColor = System.Drawing.Color.Gainsboro;
            this.progressShapeBase.Location = new System.Drawing.Point(90, 512);
            this.progressShapeBase.Name = "progressShapeBase";
            this.progressShapeBase.Size = new System.Drawing.Size(300, 12);
            this.progressShapeBase.TabIndex = 10;
            this.progressShapeBase.TabStop = false;
            // 
            // btnTablePriceSave
            // 
            this.btnTablePriceSave.BackColor = System.Drawing.Color.White;
            this.btnTablePriceSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTablePriceSave.Location = new System.Drawing.Point(564, 502);
            this.btnTablePriceSave.Name = "btnTablePriceSave";
            this.btnTablePriceSave.Size = new System.Drawing.Size(140, 32);
            this.btnTablePriceSave.TabIndex = 11;
            this.btnTablePriceSave.Text = "Salvar tabela";
            this.btnTablePriceSave.UseVisualStyleBackColor = false;
            this.btnTablePriceSave.Click += new System.EventHandler(this.btnTablePriceSave_Click);
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.label6);
            this.tabPage14.Controls.Add(this.cboPromotionDayWeek);
            this.tabPage14.Controls.Add(this.label75);
            this.tabPage14.Controls.Add(this.txtPromotionCredit);
            this.tabPage14.Controls.Add(this.label26);
            this.tabPage14.Controls.Add(this.txtTimerCredit);
            this.tabPage14.Controls.Add(this.label80);
            this.tabPage14.Controls.Add(this.txtPromotionBonus);
            this.tabPage14.Controls.Add(this.label25);
            this.tabPage14.Controls.Add(this.txtTimerBonus);
            this.tabPage14.Controls.Add(this.label81);
            this.tabPage14.Controls.Add(this.btnPromotionSave);
            this.tabPage14.Controls.Add(this.btnPromotionDelete);
            this.tabPage14.Controls.Add(this.lstPromotions);
            this.tabPage14.Location = new System.Drawing.Point(4, 26);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage14.Size = new System.Drawing.Size(712, 546);
            this.tabPage14.Text = "Promoções";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 16);
            this.label6.Name = "label6";
            this.label6.TabIndex = 0;
            this.label6.Text = "Dia:";
            // 
            // cboPromotionDayWeek
            // 
            this.cboPromotionDayWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPromotionDayWeek.FormattingEnabled = true;
            this.cboPromotionDayWeek.Items.AddRange(new object[] {
            "Todos os dias",
            "Domingo",
            "Segunda",
            "Terça",
            "Quarta",
            "Quinta",
            "Sexta",
            "Sábado",
            "Feriado"});
            this.cboPromotionDayWeek.Location = new System.Drawing.Point(120, 13);
            this.cboPromotionDayWeek.Name = "cboPromotionDayWeek";
            this.cboPromotionDayWeek.Size = new System.Drawing.Size(180, 25);
            this.cboPromotionDayWeek.TabIndex = 1;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(8, 52);
            this.label75.Name = "label75";
            this.label75.TabIndex = 2;
            this.label75.Text = "Crédito:";
            // 
            // txtPromotionCredit
            // 
            this.txtPromotionCredit.DecimalPlaces = 2;
            this.txtPromotionCredit.Location = new System.Drawing.Point(120, 50);
            this.txtPromotionCredit.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.txtPromotionCredit.Name = "txtPromotionCredit";
            this.txtPromotionCredit.Size = new System.Drawing.Size(100, 25);
            this.txtPromotionCredit.TabIndex = 3;
            this.txtPromotionCredit.Leave += new System.EventHandler(this.txtPromotionCredit_Leave);
            this.txtPromotionCredit.ValueChanged += new System.EventHandler(this.txtPromotionCredit_ValueChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(236, 52);
            this.label26.Name = "label26";
            this.label26.TabIndex = 4;
            this.label26.Text = "Tempo:";
            // 
            // txtTimerCredit
            // 
            this.txtTimerCredit.CustomFormat = "HH:mm";
            this.txtTimerCredit.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtTimerCredit.Location = new System.Drawing.Point(300, 50);
            this.txtTimerCredit.Name = "txtTimerCredit";
            this.txtTimerCredit.ShowUpDown = true;
            this.txtTimerCredit.Size = new System.Drawing.Size(80, 25);
            this.txtTimerCredit.TabIndex = 5;
            this.txtTimerCredit.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txtTimerCredit.Leave += new System.EventHandler(this.txtTimerCredit_Leave);
            this.txtTimerCredit.ValueChanged += new System.EventHandler(this.txtTimerCredit_ValueChanged);
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(8, 88);
            this.label80.Name = "label80";
            this.label80.TabIndex = 6;
            this.label80.Text = "Bônus:";
            // 
            // txtPromotionBonus
            // 
            this.txtPromotionBonus.DecimalPlaces = 2;
            this.txtPromotionBonus.Location = new System.Drawing.Point(120, 86);
            this.txtPromotionBonus.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.txtPromotionBonus.Name = "txtPromotionBonus";
            this.txtPromotionBonus.Size = new System.Drawing.Size(100, 25);
            this.txtPromotionBonus.TabIndex = 7;
            this.txtPromotionBonus.Leave += new System.EventHandler(this.txtPromotionBonus_Leave);
            this.txtPromotionBonus.ValueChanged += new System.EventHandler(this.txtPromotionBonus_ValueChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(236, 88);
            this.label25.Name = "label25";
            this.label25.TabIndex = 8;
            this.label25.Text = "Tempo:";
            // 
            // txtTimerBonus
            // 
            this.txtTimerBonus.CustomFormat = "HH:mm";
            this.txtTimerBonus.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtTimerBonus.Location = new System.Drawing.Point(300, 86);
            this.txtTimerBonus.Name = "txtTimerBonus";
            this.txtTimerBonus.ShowUpDown = true;
            this.txtTimerBonus.Size = new System.Drawing.Size(80, 25);
            this.txtTimerBonus.TabIndex = 9;
            this.txtTimerBonus.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.txtTimerBonus.Leave += new System.EventHandler(this.txtTimerBonus_Leave);
            this.txtTimerBonus.ValueChanged += new System.EventHandler(this.txtTimerBonus_ValueChanged);
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(8, 124);
            this.label81.Name = "label81";
            this.label81.TabIndex = 10;
            this.label81.Text = "O tempo segue o preço da hora atual do grupo 1.";
            // 
            // btnPromotionSave
            // 
            this.btnPromotionSave.BackColor = System.Drawing.Color.White;
            this.btnPromotionSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPromotionSave.Location = new System.Drawing.Point(420, 48);
            this.btnPromotionSave.Name = "btnPromotionSave";
            this.btnPromotionSave.Size = new System.Drawing.Size(120, 32);
            this.btnPromotionSave.TabIndex = 11;
            this.btnPromotionSave.Text = "Adicionar";
            this.btnPromotionSave.UseVisualStyleBackColor = false;
            this.btnPromotionSave.Click += new System.EventHandler(this.btnPromotionSave_Click);
            // 
            // btnPromotionDelete
            // 
            this.btnPromotionDelete.BackColor = System.Drawing.Color.White;
            this.btnPromotionDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPromotionDelete.Location = new System.Drawing.Point(420, 84);
            this.btnPromotionDelete.Name = "btnPromotionDelete";
            this.btnPromotionDelete.Size = new System.Drawing.Size(120, 32);
            this.btnPromotionDelete.TabIndex = 12;
            this.btnPromotionDelete.Text = "Excluir";
            this.btnPromotionDelete.UseVisualStyleBackColor = false;
            this.btnPromotionDelete.Click += new System.EventHandler(this.btnPromotionDelete_Click);
            // 
            // lstPromotions
            // 
            this.lstPromotions.AllColumns.Add(this.olvColumn2);
            this.lstPromotions.AllColumns.Add(this.olvColumn4);
            this.lstPromotions.AllColumns.Add(this.olvColumn5);
            this.lstPromotions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn2,
            this.olvColumn4,
            this.olvColumn5});
            this.lstPromotions.FullRowSelect = true;
            this.lstPromotions.HideSelection = false;
            this.lstPromotions.Location = new System.Drawing.Point(8, 156);
            this.lstPromotions.MultiSelect = false;
            this.lstPromotions.Name = "lstPromotions";
            this.lstPromotions.ShowGroups = false;
            this.lstPromotions.Size = new System.Drawing.Size(696, 380);
            this.lstPromotions.TabIndex = 13;
            this.lstPromotions.UseCellFormatEvents = true;
            this.lstPromotions.UseCompatibleStateImageBehavior = false;
            this.lstPromotions.View = System.Windows.Forms.View.Details;
            this.lstPromotions.FormatRow += new System.EventHandler<BrightIdeasSoftware.FormatRowEventArgs>(this.lstPromotions_FormatRow);
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = "Credit";
            this.olvColumn2.AspectToStringFormat = "{0:N2}";
            this.olvColumn2.IsEditable = false;
            this.olvColumn2.Text = "Crédito";
            this.olvColumn2.Width = 150;
            // 
            // olvColumn4
            // 
            this.olvColumn4.AspectName = "Bonus";
            this.olvColumn4.AspectToStringFormat = "{0:N2}";
            this.olvColumn4.IsEditable = false;
            this.olvColumn4.Text = "Bônus";
            this.olvColumn4.Width = 150;
            // 
            // olvColumn5
            // 
            this.olvColumn5.AspectName = "DayWeek";
            this.olvColumn5.FillsFreeSpace = true;
            this.olvColumn5.IsEditable = false;
            this.olvColumn5.Text = "Dia";
            this.olvColumn5.Width = 300;
            // 
            // tabControl4
            // 
            this.tabControl4.Controls.Add(this.tabPage12);
            this.tabControl4.Controls.Add(this.tabPage10);
            this.tabControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl4.Location = new System.Drawing.Point(0, 0);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            this.tabControl4.Size = new System.Drawing.Size(720, 576);
            this.tabControl4.TabIndex = 3;
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.chkPrinterMonitor);
            this.tabPage12.Controls.Add(this.panelPrint);
            this.tabPage12.Location = new System.Drawing.Point(4, 26);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(712, 546);
            this.tabPage12.Text = "Impressoras";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // chkPrinterMonitor
            // 
            this.chkPrinterMonitor.AutoSize = true;
            this.chkPrinterMonitor.Location = new System.Drawing.Point(16, 16);
            this.chkPrinterMonitor.Name = "chkPrinterMonitor";
            this.chkPrinterMonitor.TabIndex = 0;
            this.chkPrinterMonitor.Text = "Ativar o monitor de impressão";
            this.chkPrinterMonitor.CheckedChanged += new System.EventHandler(this.chkPrinterMonitor_CheckedChanged);
            // 
            // panelPrint
            // 
            this.panelPrint.Controls.Add(this.chkPauseClient);
            this.panelPrint.Controls.Add(this.chkPauseServer);
            this.panelPrint.Controls.Add(this.label24);
            this.panelPrint.Controls.Add(this.btnAddPrinterPrice);
            this.panelPrint.Controls.Add(this.lstPrinterPrices);
            this.panelPrint.Enabled = false;
            this.panelPrint.Location = new System.Drawing.Point(8, 48);
            this.panelPrint.Name = "panelPrint";
            this.panelPrint.Size = new System.Drawing.Size(696, 488);
            this.panelPrint.TabIndex = 1;
            // 
            // chkPauseClient
            // 
            this.chkPauseClient.AutoSize = true;
            this.chkPauseClient.Location = new System.Drawing.Point(8, 8);
            this.chkPauseClient.Name = "chkPauseClient";
            this.chkPauseClient.TabIndex = 0;
            this.chkPauseClient.Text = "Pausar a impressão até liberar na estação";
            // 
            // chkPauseServer
            // 
            this.chkPauseServer.AutoSize = true;
            this.chkPauseServer.Location = new System.Drawing.Point(8, 38);
            this.chkPauseServer.Name = "chkPauseServer";
            this.chkPauseServer.TabIndex = 1;
            this.chkPauseServer.Text = "Pausar a impressão até liberar no servidor";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(8, 80);
            this.label24.Name = "label24";
            this.label24.TabIndex = 2;
            this.label24.Text = "Preço por página:";
            // 
            // btnAddPrinterPrice
            // 
            this.btnAddPrinterPrice.BackColor = System.Drawing.Color.White;
            this.btnAddPrinterPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddPrinterPrice.Location = new System.Drawing.Point(540, 72);
            this.btnAddPrinterPrice.Name = "btnAddPrinterPrice";
            this.btnAddPrinterPrice.Size = new System.Drawing.Size(148, 32);
            this.btnAddPrinterPrice.TabIndex = 3;
            this.btnAddPrinterPrice.Text = "Adicionar impressora";
            this.btnAddPrinterPrice.UseVisualStyleBackColor = false;
            this.btnAddPrinterPrice.Click += new System.EventHandler(this.btnAddPrinterPrice_Click);
            // 
            // lstPrinterPrices
            // 
            this.lstPrinterPrices.AllColumns.Add(this.olvColumn26);
            this.lstPrinterPrices.AllColumns.Add(this.olvColumn27);
            this.lstPrinterPrices.AllColumns.Add(this.olvColumn28);
            this.lstPrinterPrices.AllColumns.Add(this.olvColumn29);
            this.lstPrinterPrices.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.DoubleClick;
            this.lstPrinterPrices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn26,
            this.olvColumn27,
            this.olvColumn28,
            this.olvColumn29});
            this.lstPrinterPrices.FullRowSelect = true;
            this.lstPrinterPrices.HideSelection = false;
            this.lstPrinterPrices.Location = new System.Drawing.Point(8, 112);
            this.lstPrinterPrices.MultiSelect = false;
            this.lstPrinterPrices.Name = "lstPrinterPrices";
            this.lstPrinterPrices.ShowGroups = false;
            this.lstPrinterPrices.Size = new System.Drawing.Size(680, 368);
            this.lstPrinterPrices.TabIndex = 4;
            this.lstPrinterPrices.UseCompatibleStateImageBehavior = false;
            this.lstPrinterPrices.View = System.Windows.Forms.View.Details;
            this.lstPrinterPrices.CellEditFinishing += new BrightIdeasSoftware.CellEditEventHandler(this.lstPrinterPrices_CellEditFinishing);
            // 
            // olvColumn26
            // 
            this.olvColumn26.AspectName = "PrinterName";
            this.olvColumn26.IsEditable = false;
            this.olvColumn26.Text = "Impressora";
            this.olvColumn26.Width = 280;
            // 
            // olvColumn27
            // 
            this.olvColumn27.AspectName = "ColorPrice";
            this.olvColumn27.AspectToStringFormat = "{0:N2}";
            this.olvColumn27.IsEditable = true;
            this.olvColumn27.Text = "Colorida";
            this.olvColumn27.Width = 120;
            // 
            // olvColumn28
            // 
            this.olvColumn28.AspectName = "BlackPrice";
            this.olvColumn28.AspectToStringFormat = "{0:N2}";
            this.olvColumn28.IsEditable = true;
            this.olvColumn28.Text = "Preto e branco";
            this.olvColumn28.Width = 120;
            // 
            // olvColumn29
            // 
            this.olvColumn29.AspectName = "Action";
            this.olvColumn29.ButtonSizing = BrightIdeasSoftware.OLVColumn.ButtonSizingMode.CellBounds;
            this.olvColumn29.IsButton = true;
            this.olvColumn29.IsEditable = false;
            this.olvColumn29.Text = "";
            this.olvColumn29.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvColumn29.Width = 100;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.panel10);
            this.tabPage10.Controls.Add(this.chkMailFinancial);
            this.tabPage10.Controls.Add(this.panel_mail);
            this.tabPage10.Location = new System.Drawing.Point(4, 26);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(712, 546);
            this.tabPage10.Text = "E-mail";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label27);
            this.panel10.BackColor = System.Drawing.Color.FromArgb(243, 242, 247);
            this.panel10.Location = new System.Drawing.Point(8, 8);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(696, 40);
            this.panel10.TabIndex = 0;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(8, 10);
            this.label27.Name = "label27";
            this.label27.TabIndex = 0;
            this.label27.Text = "Fechamento de caixa por e-mail";
            // 
            // chkMailFinancial
            // 
            this.chkMailFinancial.AutoSize = true;
            this.chkMailFinancial.Location = new System.Drawing.Point(16, 60);
            this.chkMailFinancial.Name = "chkMailFinancial";
            this.chkMailFinancial.TabIndex = 1;
            this.chkMailFinancial.Text = "Enviar o fechamento de caixa por e-mail";
            this.chkMailFinancial.CheckedChanged += new System.EventHandler(this.chkMailFinancial_CheckedChanged);
            // 
            // panel_mail
            // 
            this.panel_mail.Controls.Add(this.panel11);
            this.panel_mail.Controls.Add(this.label31);
            this.panel_mail.Controls.Add(this.txtSmtp);
            this.panel_mail.Controls.Add(this.cboPort);
            this.panel_mail.Controls.Add(this.chkSSL);
            this.panel_mail.Controls.Add(this.chkAuth);
            this.panel_mail.Controls.Add(this.label30);
            this.panel_mail.Controls.Add(this.txtMailUser);
            this.panel_mail.Controls.Add(this.label29);
            this.panel_mail.Controls.Add(this.txtMailPass);
            this.panel_mail.Controls.Add(this.label33);
            this.panel_mail.Controls.Add(this.txtMailFrom);
            this.panel_mail.Controls.Add(this.label32);
            this.panel_mail.Controls.Add(this.txtMailTo);
            this.panel_mail.Controls.Add(this.btnMailTest);
            this.panel_mail.Enabled = false;
            this.panel_mail.Location = new System.Drawing.Point(8, 92);
            this.panel_mail.Name = "panel_mail";
            this.panel_mail.Size = new System.Drawing.Size(696, 440);
            this.panel_mail.TabIndex = 2;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label28);
            this.panel11.BackColor = System.Drawing.Color.FromArgb(243, 242, 247);
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(696, 40);
            this.panel11.TabIndex = 0;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(8, 10);
            this.label28.Name = "label28";
            this.label28.TabIndex = 0;
            this.label28.Text = "Servidor de e-mail";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(8, 58);
            this.label31.Name = "label31";
            this.label31.TabIndex = 1;
            this.label31.Text = "SMTP e porta:";
            // 
            // txtSmtp
            // 
            this.txtSmtp.Location = new System.Drawing.Point(130, 55);
            this.txtSmtp.Name = "txtSmtp";
            this.txtSmtp.Size = new System.Drawing.Size(300, 25);
            this.txtSmtp.TabIndex = 2;
            // 
            // cboPort
            // 
            this.cboPort.FormattingEnabled = true;
            this.cboPort.Items.AddRange(new object[] {
            "25",
            "465",
            "587"});
            this.cboPort.Location = new System.Drawing.Point(440, 55);
            this.cboPort.Name = "cboPort";
            this.cboPort.Size = new System.Drawing.Size(80, 25);
            this.cboPort.TabIndex = 3;
            // 
            // chkSSL
            // 
            this.chkSSL.AutoSize = true;
            this.chkSSL.Location = new System.Drawing.Point(130, 90);
            this.chkSSL.Name = "chkSSL";
            this.chkSSL.TabIndex = 4;
            this.chkSSL.Text = "Usar SSL";
            // 
            // chkAuth
            // 
            this.chkAuth.AutoSize = true;
            this.chkAuth.Location = new System.Drawing.Point(250, 90);
            this.chkAuth.Name = "chkAuth";
            this.chkAuth.TabIndex = 5;
            this.chkAuth.Text = "Requer autenticação";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(8, 128);
            this.label30.Name = "label30";
            this.label30.TabIndex = 6;
            this.label30.Text = "Usuário:";
            // 
            // txtMailUser
            // 
            this.txtMailUser.Location = new System.Drawing.Point(130, 125);
            this.txtMailUser.Name = "txtMailUser";
            this.txtMailUser.Size = new System.Drawing.Size(300, 25);
            this.txtMailUser.TabIndex = 7;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(8, 164);
            this.label29.Name = "label29";
            this.label29.TabIndex = 8;
            this.label29.Text = "Senha:";
            // 
            // txtMailPass
            // 
            this.txtMailPass.Location = new System.Drawing.Point(130, 161);
            this.txtMailPass.Name = "txtMailPass";
            this.txtMailPass.Size = new System.Drawing.Size(300, 25);
            this.txtMailPass.TabIndex = 9;
            this.txtMailPass.UseSystemPasswordChar = true;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(8, 200);
            this.label33.Name = "label33";
            this.label33.TabIndex = 10;
            this.label33.Text = "De:";
            // 
            // txtMailFrom
            // 
            this.txtMailFrom.Location = new System.Drawing.Point(130, 197);
            this.txtMailFrom.Name = "txtMailFrom";
            this.txtMailFrom.Size = new System.Drawing.Size(300, 25);
            this.txtMailFrom.TabIndex = 11;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(8, 236);
            this.label32.Name = "label32";
            this.label32.TabIndex = 12;
            this.label32.Text = "Para:";
            // 
            // txtMailTo
            // 
            this.txtMailTo.Location = new System.Drawing.Point(130, 233);
            this.txtMailTo.Name = "txtMailTo";
            this.txtMailTo.Size = new System.Drawing.Size(300, 25);
            this.txtMailTo.TabIndex = 13;
            // 
            // btnMailTest
            // 
            this.btnMailTest.BackColor = System.Drawing.Color.White;
            this.btnMailTest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMailTest.Location = new System.Drawing.Point(130, 272);
            this.btnMailTest.Name = "btnMailTest";
            this.btnMailTest.Size = new System.Drawing.Size(120, 32);
            this.btnMailTest.TabIndex = 14;
            this.btnMailTest.Text = "Testar";
            this.btnMailTest.UseVisualStyleBackColor = false;
            this.btnMailTest.Click += new System.EventHandler(this.btnMailTest_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.button4);
            this.panel1.BackColor = System.Drawing.Color.FromArgb(152, 198, 0);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(180, 576);
            this.panel1.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(142, 188, 0);
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(0, 16);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(180, 48);
            this.button1.TabIndex = 0;
            this.button1.Text = "Geral";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(152, 198, 0);
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(0, 68);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(180, 48);
            this.button2.TabIndex = 1;
            this.button2.Text = "Estações";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.FromArgb(152, 198, 0);
            this.button3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(0, 120);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(180, 48);
            this.button3.TabIndex = 2;
            this.button3.Text = "Preços";
            this.button3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.FromArgb(152, 198, 0);
            this.button4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.ForeColor = System.Drawing.Color.White;
            this.button4.Location = new System.Drawing.Point(0, 172);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(180, 48);
            this.button4.TabIndex = 3;
            this.button4.Text = "Impressão e e-mail";
            this.button4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.btnSave);
            this.panel3.Controls.Add(this.btnClose);
            this.panel3.BackColor = System.Drawing.Color.FromArgb(243, 242, 247);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 576);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(900, 64);
            this.panel3.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 22);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "As configurações gerais vão para as estações ao salvar.";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.White;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(636, 16);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(120, 32);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Salvar";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(764, 16);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(120, 32);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Fechar";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmSettings
            // 
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(247, 246, 249);
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configurações";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.panel2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstEmployers)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstProducts)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstTicketsLote)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLimitDebit)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage15.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstInternetFilter)).EndInit();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstBanners)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPreviewBanner)).EndInit();
            this.tabControl3.ResumeLayout(false);
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstPriceGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstPriceGroupStations)).EndInit();
            this.tabPage13.ResumeLayout(false);
            this.tabPage13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressShape)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressShapeBase)).EndInit();
            this.tabPage14.ResumeLayout(false);
            this.tabPage14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPromotionCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPromotionBonus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstPromotions)).EndInit();
            this.tabControl4.ResumeLayout(false);
            this.tabPage12.ResumeLayout(false);
            this.tabPage12.PerformLayout();
            this.panelPrint.ResumeLayout(false);
            this.panelPrint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstPrinterPrices)).EndInit();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel_mail.ResumeLayout(false);
            this.panel_mail.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
