namespace JalriVan
{
    partial class frmMain
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.minimizeButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.addAccountButton = new System.Windows.Forms.Button();
            this.addCreditButton = new System.Windows.Forms.Button();
            this.addSalesButton = new System.Windows.Forms.Button();
            this.ticketsButton = new System.Windows.Forms.Button();
            this.statsButton = new System.Windows.Forms.Button();
            this.settingsButton = new System.Windows.Forms.Button();
            this.printerButton = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.statuBar = new System.Windows.Forms.StatusStrip();
            this.company = new System.Windows.Forms.ToolStripStatusLabel();
            this.version = new System.Windows.Forms.ToolStripStatusLabel();
            this.ident = new System.Windows.Forms.ToolStripStatusLabel();
            this.employer = new System.Windows.Forms.ToolStripStatusLabel();
            this.register = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel_left = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnAddEstation = new System.Windows.Forms.Button();
            this.btnRemoveEstation = new System.Windows.Forms.Button();
            this.lstStations = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.panelRight = new System.Windows.Forms.Panel();
            this.buttonQueue = new System.Windows.Forms.Button();
            this.panelQueue = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lstQueue = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn29 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn30 = new BrightIdeasSoftware.OLVColumn();
            this.panel15 = new System.Windows.Forms.Panel();
            this.btnAddQueue = new System.Windows.Forms.Button();
            this.btnRemoveQueue = new System.Windows.Forms.Button();
            this.buttonQueueClose = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.tabButton1 = new System.Windows.Forms.Button();
            this.tabButton2 = new System.Windows.Forms.Button();
            this.tabButton3 = new System.Windows.Forms.Button();
            this.tabButton4 = new System.Windows.Forms.Button();
            this.tabButton5 = new System.Windows.Forms.Button();
            this.tabIndicator = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.lstUsers = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn3 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn4 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn5 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn6 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn7 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn8 = new BrightIdeasSoftware.OLVColumn();
            this.lstMessages = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn25 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn26 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn27 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn31 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn32 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn28 = new BrightIdeasSoftware.OLVColumn();
            this.lstPrint = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn10 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn11 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn13 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn16 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn17 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn18 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn19 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn20 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn15 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn21 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn22 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn23 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn24 = new BrightIdeasSoftware.OLVColumn();
            this.lstStationsStatus = new BrightIdeasSoftware.ObjectListView();
            this.colStationsStatus1 = new BrightIdeasSoftware.OLVColumn();
            this.colStationsStatus2 = new BrightIdeasSoftware.OLVColumn();
            this.colStationsStatus3 = new BrightIdeasSoftware.OLVColumn();
            this.colStationsStatus4 = new BrightIdeasSoftware.OLVColumn();
            this.colStationsStatus5 = new BrightIdeasSoftware.OLVColumn();
            this.colStationsStatus6 = new BrightIdeasSoftware.OLVColumn();
            this.colStationsStatus7 = new BrightIdeasSoftware.OLVColumn();
            this.lstLogs = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn9 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn12 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn14 = new BrightIdeasSoftware.OLVColumn();
            this.menuStations = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.loginStationActionMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.logoutStationActionMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.openUrlStationActionMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.volumeControlStationActionMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.remoteControlActionMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.restrictStationActionMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.addRestrict = new System.Windows.Forms.ToolStripMenuItem();
            this.removeRestrict = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.AddAllRestrict = new System.Windows.Forms.ToolStripMenuItem();
            this.removeAllRestrict = new System.Windows.Forms.ToolStripMenuItem();
            this.powerOffStationActionMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.desligarEstaçãoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.desligarTodasAsEstaçõesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.desligarTodasAsEstaçõesLivresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restartStationActionMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.reiniciarComputadorSelecionadoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reiniciarTodosOsComputadoresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reiniciarTodosOsComputadoresLIVRESToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.monitorOffStationActionMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.wakeUpOnLanActionMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.wakeUpOnLanSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.wakeUpOnLanAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.renameStationActionMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.removeStationActionMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuUsers = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addUserCredit = new System.Windows.Forms.ToolStripMenuItem();
            this.AddUserSale = new System.Windows.Forms.ToolStripMenuItem();
            this.SendUserMessage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.OpenUserAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.stopUserAccess = new System.Windows.Forms.ToolStripMenuItem();
            this.stopAllUserAccess = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.viewAllTimers = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMessage = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItemReadMessage = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemDeleteMessage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemDeleteAllUserMessage = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemDeleteAllReadMessages = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemDeleteAllMessages = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.relatórioDeVendaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.estornoDeCréditoscortesiasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.produtosVendidosMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vendasPorCategoriaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.topContasMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StationsUsage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.birthdaysMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allAccountsWithDebitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allAccountsWithDiscountMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printersMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageListStations = new System.Windows.Forms.ImageList(this.components);
            this.imageListStationsStatus = new System.Windows.Forms.ImageList(this.components);
            this.imageListUsers = new System.Windows.Forms.ImageList(this.components);
            this.imageListLogs = new System.Windows.Forms.ImageList(this.components);
            this.imageListPrint = new System.Windows.Forms.ImageList(this.components);
            this.imageListMessage = new System.Windows.Forms.ImageList(this.components);
            this.timerSessions = new System.Windows.Forms.Timer(this.components);
            this.timerCheckStations = new System.Windows.Forms.Timer(this.components);
            this.timerBrokenSessions = new System.Windows.Forms.Timer(this.components);
            this.timerCheckDate = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.statuBar.SuspendLayout();
            this.panel_left.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.panelQueue.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.tabIndicator.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.menuStations.SuspendLayout();
            this.menuUsers.SuspendLayout();
            this.menuMessage.SuspendLayout();
            this.menuPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstStations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstQueue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstMessages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstStationsStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstLogs)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(243, 242, 247);
            this.panel1.Controls.Add(this.minimizeButton);
            this.panel1.Controls.Add(this.closeButton);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1366, 36);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(8, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(28, 28);
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(42, 8);
            this.label1.Name = "label1";
            this.label1.Text = "JalriVan - Servidor";
            // 
            // minimizeButton
            // 
            this.minimizeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.minimizeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.minimizeButton.Location = new System.Drawing.Point(1290, 4);
            this.minimizeButton.Name = "minimizeButton";
            this.minimizeButton.Size = new System.Drawing.Size(32, 28);
            this.minimizeButton.Text = "_";
            this.minimizeButton.Click += new System.EventHandler(this.minimizeButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeButton.Location = new System.Drawing.Point(1326, 4);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(32, 28);
            this.closeButton.Text = "X";
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.Controls.Add(this.addAccountButton);
            this.panel7.Controls.Add(this.addCreditButton);
            this.panel7.Controls.Add(this.addSalesButton);
            this.panel7.Controls.Add(this.ticketsButton);
            this.panel7.Controls.Add(this.statsButton);
            this.panel7.Controls.Add(this.settingsButton);
            this.panel7.Controls.Add(this.printerButton);
            this.panel7.Controls.Add(this.button5);
            this.panel7.Controls.Add(this.pictureBox2);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 36);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1366, 64);
            // 
            // addAccountButton
            // 
            this.addAccountButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.addAccountButton.Location = new System.Drawing.Point(8, 6);
            this.addAccountButton.Name = "addAccountButton";
            this.addAccountButton.Size = new System.Drawing.Size(110, 52);
            this.addAccountButton.Text = "Nova conta";
            this.addAccountButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.addAccountButton.Click += new System.EventHandler(this.addAccountButton_Click);
            // 
            // addCreditButton
            // 
            this.addCreditButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.addCreditButton.Location = new System.Drawing.Point(124, 6);
            this.addCreditButton.Name = "addCreditButton";
            this.addCreditButton.Size = new System.Drawing.Size(110, 52);
            this.addCreditButton.Text = "Crédito";
            this.addCreditButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.addCreditButton.Click += new System.EventHandler(this.addCreditButton_Click);
            // 
            // addSalesButton
            // 
            this.addSalesButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.addSalesButton.Location = new System.Drawing.Point(240, 6);
            this.addSalesButton.Name = "addSalesButton";
            this.addSalesButton.Size = new System.Drawing.Size(110, 52);
            this.addSalesButton.Text = "Vendas";
            this.addSalesButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.addSalesButton.Click += new System.EventHandler(this.addSalesButton_Click);
            // 
            // ticketsButton
            // 
            this.ticketsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ticketsButton.Location = new System.Drawing.Point(356, 6);
            this.ticketsButton.Name = "ticketsButton";
            this.ticketsButton.Size = new System.Drawing.Size(110, 52);
            this.ticketsButton.Text = "Tickets";
            this.ticketsButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ticketsButton.Click += new System.EventHandler(this.ticketsButton_Click);
            // 
            // statsButton
            // 
            this.statsButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.statsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.statsButton.Location = new System.Drawing.Point(472, 6);
            this.statsButton.Name = "statsButton";
            this.statsButton.Size = new System.Drawing.Size(110, 52);
            this.statsButton.Text = "Caixa";
            this.statsButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.statsButton.Click += new System.EventHandler(this.statsButton_Click);
            // 
            // settingsButton
            // 
            this.settingsButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.settingsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.settingsButton.Location = new System.Drawing.Point(588, 6);
            this.settingsButton.Name = "settingsButton";
            this.settingsButton.Size = new System.Drawing.Size(110, 52);
            this.settingsButton.Text = "Configurações";
            this.settingsButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.settingsButton.Click += new System.EventHandler(this.settingsButton_Click);
            // 
            // printerButton
            // 
            this.printerButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.printerButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.printerButton.Location = new System.Drawing.Point(704, 6);
            this.printerButton.Name = "printerButton";
            this.printerButton.Size = new System.Drawing.Size(110, 52);
            this.printerButton.Text = "Relatórios";
            this.printerButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.printerButton.Click += new System.EventHandler(this.printerButton_Click);
            // 
            // button5
            // 
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Location = new System.Drawing.Point(820, 6);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(110, 52);
            this.button5.Text = "Trocar operador";
            this.button5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Location = new System.Drawing.Point(1250, 6);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(108, 52);
            this.pictureBox2.TabStop = false;
            // 
            // statuBar
            // 
            this.statuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.company,
            this.version,
            this.ident,
            this.employer,
            this.register});
            this.statuBar.Location = new System.Drawing.Point(0, 746);
            this.statuBar.Name = "statuBar";
            this.statuBar.Size = new System.Drawing.Size(1366, 22);
            // 
            // company
            // 
            this.company.Name = "company";
            this.company.Text = "Empresa";
            // 
            // version
            // 
            this.version.Name = "version";
            this.version.Text = "Versão";
            // 
            // ident
            // 
            this.ident.Name = "ident";
            this.ident.Text = "Servidor";
            // 
            // employer
            // 
            this.employer.Name = "employer";
            this.employer.Text = "Operador";
            // 
            // register
            // 
            this.register.Name = "register";
            this.register.Text = "";
            // 
            // panel_left
            // 
            this.panel_left.BackColor = System.Drawing.Color.White;
            this.panel_left.Controls.Add(this.lstStations);
            this.panel_left.Controls.Add(this.panel3);
            this.panel_left.Controls.Add(this.panel4);
            this.panel_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_left.Location = new System.Drawing.Point(0, 100);
            this.panel_left.Name = "panel_left";
            this.panel_left.Size = new System.Drawing.Size(220, 646);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(226, 223, 227);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(220, 4);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(243, 242, 247);
            this.panel4.Controls.Add(this.btnAddEstation);
            this.panel4.Controls.Add(this.btnRemoveEstation);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 606);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(220, 40);
            // 
            // btnAddEstation
            // 
            this.btnAddEstation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddEstation.Location = new System.Drawing.Point(8, 6);
            this.btnAddEstation.Name = "btnAddEstation";
            this.btnAddEstation.Size = new System.Drawing.Size(32, 28);
            this.btnAddEstation.Text = "+";
            this.btnAddEstation.Click += new System.EventHandler(this.btnAddEstation_Click);
            // 
            // btnRemoveEstation
            // 
            this.btnRemoveEstation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoveEstation.Location = new System.Drawing.Point(44, 6);
            this.btnRemoveEstation.Name = "btnRemoveEstation";
            this.btnRemoveEstation.Size = new System.Drawing.Size(32, 28);
            this.btnRemoveEstation.Text = "-";
            // 
            // lstStations
            // 
            this.lstStations.AllColumns.Add(this.olvColumn1);
            this.lstStations.AllColumns.Add(this.olvColumn2);
            this.lstStations.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.DoubleClick;
            this.lstStations.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn1,
            this.olvColumn2});
            this.lstStations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstStations.FullRowSelect = true;
            this.lstStations.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lstStations.MultiSelect = false;
            this.lstStations.Name = "lstStations";
            this.lstStations.ShowGroups = false;
            this.lstStations.Size = new System.Drawing.Size(220, 602);
            this.lstStations.SmallImageList = this.imageListStations;
            this.lstStations.View = System.Windows.Forms.View.Details;
            this.lstStations.CellEditFinished += new BrightIdeasSoftware.CellEditEventHandler(this.lstStations_CellEditFinished);
            this.lstStations.CellEditFinishing += new BrightIdeasSoftware.CellEditEventHandler(this.lstStations_CellEditFinishing);
            this.lstStations.CellEditStarting += new BrightIdeasSoftware.CellEditEventHandler(this.lstStations_CellEditStarting);
            this.lstStations.CellRightClick += new System.EventHandler<BrightIdeasSoftware.CellRightClickEventArgs>(this.lstStations_CellRightClick);
            // 
            // olvColumn1
            // 
            this.olvColumn1.IsEditable = false;
            this.olvColumn1.Text = "";
            this.olvColumn1.Width = 30;
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = "Name";
            this.olvColumn2.Text = "Estação";
            this.olvColumn2.Width = 180;
            // 
            // panelRight
            // 
            this.panelRight.BackColor = System.Drawing.Color.FromArgb(226, 223, 227);
            this.panelRight.Controls.Add(this.buttonQueue);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight.Location = new System.Drawing.Point(1326, 100);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(40, 646);
            // 
            // buttonQueue
            // 
            this.buttonQueue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonQueue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonQueue.Location = new System.Drawing.Point(0, 0);
            this.buttonQueue.Name = "buttonQueue";
            this.buttonQueue.Size = new System.Drawing.Size(40, 646);
            this.buttonQueue.UseVisualStyleBackColor = false;
            this.buttonQueue.Click += new System.EventHandler(this.buttonQueue_Click);
            this.buttonQueue.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonQueue_Paint);
            // 
            // panelQueue
            // 
            this.panelQueue.BackColor = System.Drawing.Color.White;
            this.panelQueue.Controls.Add(this.lstQueue);
            this.panelQueue.Controls.Add(this.panel14);
            this.panelQueue.Controls.Add(this.panel15);
            this.panelQueue.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelQueue.Location = new System.Drawing.Point(1026, 100);
            this.panelQueue.Name = "panelQueue";
            this.panelQueue.Size = new System.Drawing.Size(300, 646);
            this.panelQueue.MouseLeave += new System.EventHandler(this.panelQueue_MouseLeave);
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.FromArgb(226, 223, 227);
            this.panel14.Controls.Add(this.label2);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(0, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(300, 36);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(8, 9);
            this.label2.Name = "label2";
            this.label2.Text = "Fila de espera";
            // 
            // lstQueue
            // 
            this.lstQueue.AllColumns.Add(this.olvColumn29);
            this.lstQueue.AllColumns.Add(this.olvColumn30);
            this.lstQueue.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn29,
            this.olvColumn30});
            this.lstQueue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstQueue.FullRowSelect = true;
            this.lstQueue.MultiSelect = false;
            this.lstQueue.Name = "lstQueue";
            this.lstQueue.ShowGroups = false;
            this.lstQueue.Size = new System.Drawing.Size(300, 570);
            this.lstQueue.UseAlternatingBackColors = true;
            this.lstQueue.UseCellFormatEvents = true;
            this.lstQueue.View = System.Windows.Forms.View.Details;
            this.lstQueue.CellToolTipShowing += new System.EventHandler<BrightIdeasSoftware.ToolTipShowingEventArgs>(this.lstQueue_CellToolTipShowing);
            this.lstQueue.DoubleClick += new System.EventHandler(this.lstQueue_DoubleClick);
            // 
            // olvColumn29
            // 
            this.olvColumn29.IsEditable = false;
            this.olvColumn29.Text = "Nº";
            this.olvColumn29.Width = 40;
            // 
            // olvColumn30
            // 
            this.olvColumn30.AspectName = "Name";
            this.olvColumn30.Text = "Cliente";
            this.olvColumn30.Width = 240;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.FromArgb(243, 242, 247);
            this.panel15.Controls.Add(this.btnAddQueue);
            this.panel15.Controls.Add(this.btnRemoveQueue);
            this.panel15.Controls.Add(this.buttonQueueClose);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel15.Location = new System.Drawing.Point(0, 606);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(300, 40);
            // 
            // btnAddQueue
            // 
            this.btnAddQueue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddQueue.Location = new System.Drawing.Point(8, 6);
            this.btnAddQueue.Name = "btnAddQueue";
            this.btnAddQueue.Size = new System.Drawing.Size(90, 28);
            this.btnAddQueue.Text = "Adicionar";
            this.btnAddQueue.Click += new System.EventHandler(this.btnAddQueue_Click);
            // 
            // btnRemoveQueue
            // 
            this.btnRemoveQueue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoveQueue.Location = new System.Drawing.Point(104, 6);
            this.btnRemoveQueue.Name = "btnRemoveQueue";
            this.btnRemoveQueue.Size = new System.Drawing.Size(90, 28);
            this.btnRemoveQueue.Text = "Remover";
            this.btnRemoveQueue.Click += new System.EventHandler(this.btnRemoveQueue_Click);
            // 
            // buttonQueueClose
            // 
            this.buttonQueueClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonQueueClose.Location = new System.Drawing.Point(200, 6);
            this.buttonQueueClose.Name = "buttonQueueClose";
            this.buttonQueueClose.Size = new System.Drawing.Size(90, 28);
            this.buttonQueueClose.Text = "Fechar";
            this.buttonQueueClose.Click += new System.EventHandler(this.buttonQueueClose_Click);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.White;
            this.panel8.Controls.Add(this.tabControl1);
            this.panel8.Controls.Add(this.panel9);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(220, 100);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(806, 646);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.FromArgb(226, 223, 227);
            this.panel9.Controls.Add(this.tabIndicator);
            this.panel9.Controls.Add(this.tabButton1);
            this.panel9.Controls.Add(this.tabButton2);
            this.panel9.Controls.Add(this.tabButton3);
            this.panel9.Controls.Add(this.tabButton4);
            this.panel9.Controls.Add(this.tabButton5);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(806, 40);
            // 
            // tabButton1
            // 
            this.tabButton1.FlatAppearance.BorderSize = 0;
            this.tabButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tabButton1.Location = new System.Drawing.Point(0, 0);
            this.tabButton1.Name = "tabButton1";
            this.tabButton1.Size = new System.Drawing.Size(130, 37);
            this.tabButton1.Text = "Usuários";
            this.tabButton1.Click += new System.EventHandler(this.tabButton1_Click);
            // 
            // tabButton2
            // 
            this.tabButton2.FlatAppearance.BorderSize = 0;
            this.tabButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tabButton2.Location = new System.Drawing.Point(130, 0);
            this.tabButton2.Name = "tabButton2";
            this.tabButton2.Size = new System.Drawing.Size(130, 37);
            this.tabButton2.Text = "Mensagens";
            this.tabButton2.Click += new System.EventHandler(this.tabButton2_Click);
            // 
            // tabButton3
            // 
            this.tabButton3.FlatAppearance.BorderSize = 0;
            this.tabButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tabButton3.Location = new System.Drawing.Point(260, 0);
            this.tabButton3.Name = "tabButton3";
            this.tabButton3.Size = new System.Drawing.Size(130, 37);
            this.tabButton3.Text = "Impressões";
            this.tabButton3.Click += new System.EventHandler(this.tabButton3_Click);
            // 
            // tabButton4
            // 
            this.tabButton4.FlatAppearance.BorderSize = 0;
            this.tabButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tabButton4.Location = new System.Drawing.Point(390, 0);
            this.tabButton4.Name = "tabButton4";
            this.tabButton4.Size = new System.Drawing.Size(130, 37);
            this.tabButton4.Text = "Estações";
            this.tabButton4.Click += new System.EventHandler(this.tabButton4_Click);
            // 
            // tabButton5
            // 
            this.tabButton5.FlatAppearance.BorderSize = 0;
            this.tabButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tabButton5.Location = new System.Drawing.Point(520, 0);
            this.tabButton5.Name = "tabButton5";
            this.tabButton5.Size = new System.Drawing.Size(130, 37);
            this.tabButton5.Text = "Registros";
            this.tabButton5.Click += new System.EventHandler(this.tabButton5_Click);
            // 
            // tabIndicator
            // 
            this.tabIndicator.BackColor = System.Drawing.Color.FromArgb(229, 77, 66);
            this.tabIndicator.Location = new System.Drawing.Point(0, 37);
            this.tabIndicator.Name = "tabIndicator";
            this.tabIndicator.Size = new System.Drawing.Size(130, 3);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 40);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(806, 606);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lstUsers);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Usuários";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lstMessages);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Mensagens";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.lstPrint);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Impressões";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.lstStationsStatus);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Estações";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.lstLogs);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Registros";
            // 
            // lstUsers
            // 
            this.lstUsers.AllColumns.Add(this.olvColumn3);
            this.lstUsers.AllColumns.Add(this.olvColumn4);
            this.lstUsers.AllColumns.Add(this.olvColumn5);
            this.lstUsers.AllColumns.Add(this.olvColumn6);
            this.lstUsers.AllColumns.Add(this.olvColumn7);
            this.lstUsers.AllColumns.Add(this.olvColumn8);
            this.lstUsers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn3,
            this.olvColumn4,
            this.olvColumn5,
            this.olvColumn6,
            this.olvColumn7,
            this.olvColumn8});
            this.lstUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstUsers.FullRowSelect = true;
            this.lstUsers.MultiSelect = false;
            this.lstUsers.Name = "lstUsers";
            this.lstUsers.ShowGroups = false;
            this.lstUsers.Size = new System.Drawing.Size(798, 597);
            this.lstUsers.SmallImageList = this.imageListUsers;
            this.lstUsers.UseCellFormatEvents = true;
            this.lstUsers.View = System.Windows.Forms.View.Details;
            this.lstUsers.CellRightClick += new System.EventHandler<BrightIdeasSoftware.CellRightClickEventArgs>(this.lstUsers_CellRightClick);
            this.lstUsers.CellToolTipShowing += new System.EventHandler<BrightIdeasSoftware.ToolTipShowingEventArgs>(this.lstUsers_CellToolTipShowing);
            this.lstUsers.FormatRow += new System.EventHandler<BrightIdeasSoftware.FormatRowEventArgs>(this.lstUsers_FormatRow);
            this.lstUsers.DoubleClick += new System.EventHandler(this.lstUsers_DoubleClick);
            // 
            // olvColumn3
            // 
            this.olvColumn3.IsEditable = false;
            this.olvColumn3.Text = "";
            this.olvColumn3.Width = 40;
            // 
            // olvColumn4
            // 
            this.olvColumn4.AspectName = "Account_Login";
            this.olvColumn4.Text = "Login";
            this.olvColumn4.Width = 180;
            // 
            // olvColumn5
            // 
            this.olvColumn5.AspectName = "Account_Name";
            this.olvColumn5.Text = "Nome";
            this.olvColumn5.Width = 250;
            // 
            // olvColumn6
            // 
            this.olvColumn6.AspectName = "AccountType_String";
            this.olvColumn6.Text = "Tipo";
            this.olvColumn6.Width = 120;
            // 
            // olvColumn7
            // 
            this.olvColumn7.AspectName = "Station_Name";
            this.olvColumn7.Text = "Estação";
            this.olvColumn7.Width = 200;
            // 
            // olvColumn8
            // 
            this.olvColumn8.AspectName = "Time_Uses_String";
            this.olvColumn8.Text = "Tempo";
            this.olvColumn8.Width = 150;
            // 
            // lstMessages
            // 
            this.lstMessages.AllColumns.Add(this.olvColumn25);
            this.lstMessages.AllColumns.Add(this.olvColumn26);
            this.lstMessages.AllColumns.Add(this.olvColumn27);
            this.lstMessages.AllColumns.Add(this.olvColumn31);
            this.lstMessages.AllColumns.Add(this.olvColumn32);
            this.lstMessages.AllColumns.Add(this.olvColumn28);
            this.lstMessages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn25,
            this.olvColumn26,
            this.olvColumn27,
            this.olvColumn31,
            this.olvColumn32,
            this.olvColumn28});
            this.lstMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstMessages.FullRowSelect = true;
            this.lstMessages.MultiSelect = false;
            this.lstMessages.Name = "lstMessages";
            this.lstMessages.ShowGroups = false;
            this.lstMessages.Size = new System.Drawing.Size(798, 597);
            this.lstMessages.SmallImageList = this.imageListMessage;
            this.lstMessages.UseCellFormatEvents = true;
            this.lstMessages.View = System.Windows.Forms.View.Details;
            this.lstMessages.CellRightClick += new System.EventHandler<BrightIdeasSoftware.CellRightClickEventArgs>(this.lstMessages_CellRightClick);
            this.lstMessages.FormatRow += new System.EventHandler<BrightIdeasSoftware.FormatRowEventArgs>(this.lstMessages_FormatRow);
            this.lstMessages.SelectedIndexChanged += new System.EventHandler(this.lstMessages_SelectedIndexChanged);
            this.lstMessages.DoubleClick += new System.EventHandler(this.lstMessages_DoubleClick);
            // 
            // olvColumn25
            // 
            this.olvColumn25.IsEditable = false;
            this.olvColumn25.Text = "";
            this.olvColumn25.Width = 40;
            // 
            // olvColumn26
            // 
            this.olvColumn26.AspectName = "StationName";
            this.olvColumn26.Text = "Estação";
            this.olvColumn26.Width = 160;
            // 
            // olvColumn27
            // 
            this.olvColumn27.AspectName = "Login";
            this.olvColumn27.Text = "Usuário";
            this.olvColumn27.Width = 160;
            // 
            // olvColumn31
            // 
            this.olvColumn31.AspectName = "LastMessage";
            this.olvColumn31.Text = "Mensagem";
            this.olvColumn31.Width = 400;
            // 
            // olvColumn32
            // 
            this.olvColumn32.AspectName = "LastDate";
            this.olvColumn32.AspectToStringFormat = "{0:dd/MM/yyyy HH:mm}";
            this.olvColumn32.Text = "Data";
            this.olvColumn32.Width = 150;
            // 
            // olvColumn28
            // 
            this.olvColumn28.AspectName = "Status";
            this.olvColumn28.IsVisible = false;
            this.olvColumn28.Text = "Situação";
            this.olvColumn28.Width = 0;
            // 
            // lstPrint
            // 
            this.lstPrint.AllColumns.Add(this.olvColumn10);
            this.lstPrint.AllColumns.Add(this.olvColumn11);
            this.lstPrint.AllColumns.Add(this.olvColumn13);
            this.lstPrint.AllColumns.Add(this.olvColumn16);
            this.lstPrint.AllColumns.Add(this.olvColumn17);
            this.lstPrint.AllColumns.Add(this.olvColumn18);
            this.lstPrint.AllColumns.Add(this.olvColumn19);
            this.lstPrint.AllColumns.Add(this.olvColumn20);
            this.lstPrint.AllColumns.Add(this.olvColumn15);
            this.lstPrint.AllColumns.Add(this.olvColumn21);
            this.lstPrint.AllColumns.Add(this.olvColumn22);
            this.lstPrint.AllColumns.Add(this.olvColumn23);
            this.lstPrint.AllColumns.Add(this.olvColumn24);
            this.lstPrint.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn10,
            this.olvColumn11,
            this.olvColumn13,
            this.olvColumn16,
            this.olvColumn17,
            this.olvColumn18,
            this.olvColumn19,
            this.olvColumn20,
            this.olvColumn15,
            this.olvColumn21,
            this.olvColumn22,
            this.olvColumn23,
            this.olvColumn24});
            this.lstPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstPrint.FullRowSelect = true;
            this.lstPrint.MultiSelect = false;
            this.lstPrint.Name = "lstPrint";
            this.lstPrint.ShowGroups = false;
            this.lstPrint.Size = new System.Drawing.Size(798, 597);
            this.lstPrint.SmallImageList = this.imageListPrint;
            this.lstPrint.UseCellFormatEvents = true;
            this.lstPrint.View = System.Windows.Forms.View.Details;
            this.lstPrint.FormatRow += new System.EventHandler<BrightIdeasSoftware.FormatRowEventArgs>(this.lstPrint_FormatRow);
            // 
            // olvColumn10
            // 
            this.olvColumn10.IsEditable = false;
            this.olvColumn10.Text = "";
            this.olvColumn10.Width = 40;
            // 
            // olvColumn11
            // 
            this.olvColumn11.AspectName = "StationName";
            this.olvColumn11.Text = "Estação";
            this.olvColumn11.Width = 130;
            // 
            // olvColumn13
            // 
            this.olvColumn13.AspectName = "PrinterName";
            this.olvColumn13.Text = "Impressora";
            this.olvColumn13.Width = 150;
            // 
            // olvColumn16
            // 
            this.olvColumn16.AspectName = "Document";
            this.olvColumn16.Text = "Documento";
            this.olvColumn16.Width = 200;
            // 
            // olvColumn17
            // 
            this.olvColumn17.AspectName = "Total";
            this.olvColumn17.Text = "Páginas";
            this.olvColumn17.Width = 70;
            // 
            // olvColumn18
            // 
            this.olvColumn18.AspectName = "ColorTypeString";
            this.olvColumn18.Text = "Cor";
            this.olvColumn18.Width = 100;
            // 
            // olvColumn19
            // 
            this.olvColumn19.AspectName = "SizeString";
            this.olvColumn19.Text = "Tamanho";
            this.olvColumn19.Width = 90;
            // 
            // olvColumn20
            // 
            this.olvColumn20.AspectName = "Status";
            this.olvColumn20.Text = "Situação";
            this.olvColumn20.Width = 100;
            // 
            // olvColumn15
            // 
            this.olvColumn15.AspectName = "TimeSubmitted";
            this.olvColumn15.AspectToStringFormat = "{0:dd/MM/yyyy HH:mm}";
            this.olvColumn15.Text = "Data";
            this.olvColumn15.Width = 130;
            // 
            // olvColumn21
            // 
            this.olvColumn21.AspectName = "Copies";
            this.olvColumn21.Text = "Cópias";
            this.olvColumn21.Width = 60;
            // 
            // olvColumn22
            // 
            this.olvColumn22.AspectName = "PaperSize";
            this.olvColumn22.Text = "Papel";
            this.olvColumn22.Width = 80;
            // 
            // olvColumn23
            // 
            this.olvColumn23.AspectName = "Action1";
            this.olvColumn23.IsButton = true;
            this.olvColumn23.Text = "";
            this.olvColumn23.Width = 90;
            // 
            // olvColumn24
            // 
            this.olvColumn24.AspectName = "Action2";
            this.olvColumn24.IsButton = true;
            this.olvColumn24.Text = "";
            this.olvColumn24.Width = 90;
            // 
            // lstStationsStatus
            // 
            this.lstStationsStatus.AllColumns.Add(this.colStationsStatus1);
            this.lstStationsStatus.AllColumns.Add(this.colStationsStatus2);
            this.lstStationsStatus.AllColumns.Add(this.colStationsStatus3);
            this.lstStationsStatus.AllColumns.Add(this.colStationsStatus4);
            this.lstStationsStatus.AllColumns.Add(this.colStationsStatus5);
            this.lstStationsStatus.AllColumns.Add(this.colStationsStatus6);
            this.lstStationsStatus.AllColumns.Add(this.colStationsStatus7);
            this.lstStationsStatus.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colStationsStatus1,
            this.colStationsStatus2,
            this.colStationsStatus3,
            this.colStationsStatus4,
            this.colStationsStatus5,
            this.colStationsStatus6,
            this.colStationsStatus7});
            this.lstStationsStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstStationsStatus.FullRowSelect = true;
            this.lstStationsStatus.MultiSelect = false;
            this.lstStationsStatus.Name = "lstStationsStatus";
            this.lstStationsStatus.ShowGroups = false;
            this.lstStationsStatus.Size = new System.Drawing.Size(798, 597);
            this.lstStationsStatus.SmallImageList = this.imageListStationsStatus;
            this.lstStationsStatus.View = System.Windows.Forms.View.Details;
            // 
            // colStationsStatus1
            // 
            this.colStationsStatus1.IsEditable = false;
            this.colStationsStatus1.Text = "";
            this.colStationsStatus1.Width = 40;
            // 
            // colStationsStatus2
            // 
            this.colStationsStatus2.AspectName = "Name";
            this.colStationsStatus2.Text = "Estação";
            this.colStationsStatus2.Width = 200;
            // 
            // colStationsStatus3
            // 
            this.colStationsStatus3.AspectName = "StatusString";
            this.colStationsStatus3.Text = "Situação";
            this.colStationsStatus3.Width = 180;
            // 
            // colStationsStatus4
            // 
            this.colStationsStatus4.AspectName = "IpAddress";
            this.colStationsStatus4.Text = "IP";
            this.colStationsStatus4.Width = 150;
            // 
            // colStationsStatus5
            // 
            this.colStationsStatus5.AspectName = "MacAddress";
            this.colStationsStatus5.Text = "MAC";
            this.colStationsStatus5.Width = 180;
            // 
            // colStationsStatus6
            // 
            this.colStationsStatus6.AspectName = "ClientVersion";
            this.colStationsStatus6.Text = "Versão";
            this.colStationsStatus6.Width = 120;
            // 
            // colStationsStatus7
            // 
            this.colStationsStatus7.AspectName = "Status";
            this.colStationsStatus7.IsVisible = false;
            this.colStationsStatus7.Text = "";
            this.colStationsStatus7.Width = 0;
            // 
            // lstLogs
            // 
            this.lstLogs.AllColumns.Add(this.olvColumn9);
            this.lstLogs.AllColumns.Add(this.olvColumn12);
            this.lstLogs.AllColumns.Add(this.olvColumn14);
            this.lstLogs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn9,
            this.olvColumn12,
            this.olvColumn14});
            this.lstLogs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstLogs.FullRowSelect = true;
            this.lstLogs.MultiSelect = false;
            this.lstLogs.Name = "lstLogs";
            this.lstLogs.ShowGroups = false;
            this.lstLogs.Size = new System.Drawing.Size(798, 597);
            this.lstLogs.SmallImageList = this.imageListLogs;
            this.lstLogs.View = System.Windows.Forms.View.Details;
            // 
            // olvColumn9
            // 
            this.olvColumn9.IsEditable = false;
            this.olvColumn9.Text = "";
            this.olvColumn9.Width = 40;
            // 
            // olvColumn12
            // 
            this.olvColumn12.AspectName = "EndTime";
            this.olvColumn12.AspectToStringFormat = "{0:dd/MM/yyyy HH:mm:ss}";
            this.olvColumn12.Text = "Data";
            this.olvColumn12.Width = 160;
            // 
            // olvColumn14
            // 
            this.olvColumn14.AspectName = "Description";
            this.olvColumn14.Text = "Descrição";
            this.olvColumn14.Width = 600;
            // 
            // menuStations
            // 
            this.menuStations.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loginStationActionMenu,
            this.logoutStationActionMenu,
            this.toolStripSeparator1,
            this.openUrlStationActionMenu,
            this.volumeControlStationActionMenu,
            this.remoteControlActionMenu,
            this.toolStripSeparator2,
            this.restrictStationActionMenu,
            this.powerOffStationActionMenu,
            this.restartStationActionMenu,
            this.monitorOffStationActionMenu,
            this.wakeUpOnLanActionMenu,
            this.toolStripSeparator3,
            this.renameStationActionMenu,
            this.removeStationActionMenu});
            this.menuStations.Name = "menuStations";
            this.menuStations.Size = new System.Drawing.Size(240, 334);
            this.menuStations.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.menuStations_Closed);
            // 
            // loginStationActionMenu
            // 
            this.loginStationActionMenu.Name = "loginStationActionMenu";
            this.loginStationActionMenu.Text = "Iniciar sessão";
            this.loginStationActionMenu.Click += new System.EventHandler(this.loginStationActionMenu_Click);
            // 
            // logoutStationActionMenu
            // 
            this.logoutStationActionMenu.Name = "logoutStationActionMenu";
            this.logoutStationActionMenu.Text = "Encerrar sessão";
            this.logoutStationActionMenu.Click += new System.EventHandler(this.logoutStationActionMenu_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // openUrlStationActionMenu
            // 
            this.openUrlStationActionMenu.Name = "openUrlStationActionMenu";
            this.openUrlStationActionMenu.Text = "Abrir endereço";
            this.openUrlStationActionMenu.Click += new System.EventHandler(this.openUrlStationActionMenu_Click);
            // 
            // volumeControlStationActionMenu
            // 
            this.volumeControlStationActionMenu.Name = "volumeControlStationActionMenu";
            this.volumeControlStationActionMenu.Text = "Volume";
            this.volumeControlStationActionMenu.Click += new System.EventHandler(this.volumeControlStationActionMenu_Click);
            // 
            // remoteControlActionMenu
            // 
            this.remoteControlActionMenu.Name = "remoteControlActionMenu";
            this.remoteControlActionMenu.Text = "Controle remoto";
            this.remoteControlActionMenu.Click += new System.EventHandler(this.remoteControlActionMenu_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // restrictStationActionMenu
            // 
            this.restrictStationActionMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addRestrict,
            this.removeRestrict,
            this.toolStripSeparator6,
            this.AddAllRestrict,
            this.removeAllRestrict});
            this.restrictStationActionMenu.Name = "restrictStationActionMenu";
            this.restrictStationActionMenu.Text = "Restrições";
            // 
            // addRestrict
            // 
            this.addRestrict.Name = "addRestrict";
            this.addRestrict.Text = "Aplicar na estação";
            this.addRestrict.Click += new System.EventHandler(this.addRestrict_Click);
            // 
            // removeRestrict
            // 
            this.removeRestrict.Name = "removeRestrict";
            this.removeRestrict.Text = "Remover da estação";
            this.removeRestrict.Click += new System.EventHandler(this.removeRestrict_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // AddAllRestrict
            // 
            this.AddAllRestrict.Name = "AddAllRestrict";
            this.AddAllRestrict.Text = "Aplicar em todas as estações";
            this.AddAllRestrict.Click += new System.EventHandler(this.AddAllRestrict_Click);
            // 
            // removeAllRestrict
            // 
            this.removeAllRestrict.Name = "removeAllRestrict";
            this.removeAllRestrict.Text = "Remover de todas as estações";
            this.removeAllRestrict.Click += new System.EventHandler(this.removeAllRestrict_Click);
            // 
            // powerOffStationActionMenu
            // 
            this.powerOffStationActionMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.desligarEstaçãoToolStripMenuItem,
            this.desligarTodasAsEstaçõesToolStripMenuItem,
            this.desligarTodasAsEstaçõesLivresToolStripMenuItem});
            this.powerOffStationActionMenu.Name = "powerOffStationActionMenu";
            this.powerOffStationActionMenu.Text = "Desligar";
            // 
            // desligarEstaçãoToolStripMenuItem
            // 
            this.desligarEstaçãoToolStripMenuItem.Name = "desligarEstaçãoToolStripMenuItem";
            this.desligarEstaçãoToolStripMenuItem.Text = "Estação selecionada";
            this.desligarEstaçãoToolStripMenuItem.Click += new System.EventHandler(this.desligarEstaçãoToolStripMenuItem_Click);
            // 
            // desligarTodasAsEstaçõesToolStripMenuItem
            // 
            this.desligarTodasAsEstaçõesToolStripMenuItem.Name = "desligarTodasAsEstaçõesToolStripMenuItem";
            this.desligarTodasAsEstaçõesToolStripMenuItem.Text = "Todas as estações";
            this.desligarTodasAsEstaçõesToolStripMenuItem.Click += new System.EventHandler(this.desligarTodasAsEstaçõesToolStripMenuItem_Click);
            // 
            // desligarTodasAsEstaçõesLivresToolStripMenuItem
            // 
            this.desligarTodasAsEstaçõesLivresToolStripMenuItem.Name = "desligarTodasAsEstaçõesLivresToolStripMenuItem";
            this.desligarTodasAsEstaçõesLivresToolStripMenuItem.Text = "Todas as estações livres";
            this.desligarTodasAsEstaçõesLivresToolStripMenuItem.Click += new System.EventHandler(this.desligarTodasAsEstaçõesLivresToolStripMenuItem_Click);
            // 
            // restartStationActionMenu
            // 
            this.restartStationActionMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reiniciarComputadorSelecionadoToolStripMenuItem,
            this.reiniciarTodosOsComputadoresToolStripMenuItem,
            this.reiniciarTodosOsComputadoresLIVRESToolStripMenuItem});
            this.restartStationActionMenu.Name = "restartStationActionMenu";
            this.restartStationActionMenu.Text = "Reiniciar";
            // 
            // reiniciarComputadorSelecionadoToolStripMenuItem
            // 
            this.reiniciarComputadorSelecionadoToolStripMenuItem.Name = "reiniciarComputadorSelecionadoToolStripMenuItem";
            this.reiniciarComputadorSelecionadoToolStripMenuItem.Text = "Estação selecionada";
            this.reiniciarComputadorSelecionadoToolStripMenuItem.Click += new System.EventHandler(this.reiniciarComputadorSelecionadoToolStripMenuItem_Click);
            // 
            // reiniciarTodosOsComputadoresToolStripMenuItem
            // 
            this.reiniciarTodosOsComputadoresToolStripMenuItem.Name = "reiniciarTodosOsComputadoresToolStripMenuItem";
            this.reiniciarTodosOsComputadoresToolStripMenuItem.Text = "Todas as estações";
            this.reiniciarTodosOsComputadoresToolStripMenuItem.Click += new System.EventHandler(this.reiniciarTodosOsComputadoresToolStripMenuItem_Click);
            // 
            // reiniciarTodosOsComputadoresLIVRESToolStripMenuItem
            // 
            this.reiniciarTodosOsComputadoresLIVRESToolStripMenuItem.Name = "reiniciarTodosOsComputadoresLIVRESToolStripMenuItem";
            this.reiniciarTodosOsComputadoresLIVRESToolStripMenuItem.Text = "Todas as estações livres";
            this.reiniciarTodosOsComputadoresLIVRESToolStripMenuItem.Click += new System.EventHandler(this.reiniciarTodosOsComputadoresLIVRESToolStripMenuItem_Click);
            // 
            // monitorOffStationActionMenu
            // 
            this.monitorOffStationActionMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7});
            this.monitorOffStationActionMenu.Name = "monitorOffStationActionMenu";
            this.monitorOffStationActionMenu.Text = "Desligar monitor";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Text = "Estação selecionada";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Text = "Todas as estações";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Text = "Todas as estações livres";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // wakeUpOnLanActionMenu
            // 
            this.wakeUpOnLanActionMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wakeUpOnLanSelected,
            this.wakeUpOnLanAll});
            this.wakeUpOnLanActionMenu.Name = "wakeUpOnLanActionMenu";
            this.wakeUpOnLanActionMenu.Text = "Ligar pela rede";
            // 
            // wakeUpOnLanSelected
            // 
            this.wakeUpOnLanSelected.Name = "wakeUpOnLanSelected";
            this.wakeUpOnLanSelected.Text = "Estação selecionada";
            this.wakeUpOnLanSelected.Click += new System.EventHandler(this.wakeUpOnLanSelected_Click);
            // 
            // wakeUpOnLanAll
            // 
            this.wakeUpOnLanAll.Name = "wakeUpOnLanAll";
            this.wakeUpOnLanAll.Text = "Todas as estações";
            this.wakeUpOnLanAll.Click += new System.EventHandler(this.wakeUpOnLanAll_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // renameStationActionMenu
            // 
            this.renameStationActionMenu.Name = "renameStationActionMenu";
            this.renameStationActionMenu.Text = "Renomear";
            this.renameStationActionMenu.Click += new System.EventHandler(this.renameStationActionMenu_Click);
            // 
            // removeStationActionMenu
            // 
            this.removeStationActionMenu.Name = "removeStationActionMenu";
            this.removeStationActionMenu.Text = "Remover";
            this.removeStationActionMenu.Click += new System.EventHandler(this.removeStationActionMenu_Click);
            // 
            // menuUsers
            // 
            this.menuUsers.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addUserCredit,
            this.AddUserSale,
            this.SendUserMessage,
            this.toolStripSeparator7,
            this.OpenUserAccount,
            this.toolStripSeparator8,
            this.stopUserAccess,
            this.stopAllUserAccess,
            this.toolStripSeparator10,
            this.viewAllTimers});
            this.menuUsers.Name = "menuUsers";
            this.menuUsers.Size = new System.Drawing.Size(240, 224);
            this.menuUsers.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.menuUsers_Closed);
            // 
            // addUserCredit
            // 
            this.addUserCredit.Name = "addUserCredit";
            this.addUserCredit.Text = "Adicionar crédito";
            this.addUserCredit.Click += new System.EventHandler(this.addUserCredit_Click);
            // 
            // AddUserSale
            // 
            this.AddUserSale.Name = "AddUserSale";
            this.AddUserSale.Text = "Vender produtos";
            this.AddUserSale.Click += new System.EventHandler(this.AddUserSale_Click);
            // 
            // SendUserMessage
            // 
            this.SendUserMessage.Name = "SendUserMessage";
            this.SendUserMessage.Text = "Enviar mensagem";
            this.SendUserMessage.Click += new System.EventHandler(this.SendUserMessage_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // OpenUserAccount
            // 
            this.OpenUserAccount.Name = "OpenUserAccount";
            this.OpenUserAccount.Text = "Abrir conta";
            this.OpenUserAccount.Click += new System.EventHandler(this.OpenUserAccount_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // stopUserAccess
            // 
            this.stopUserAccess.Name = "stopUserAccess";
            this.stopUserAccess.Text = "Encerrar sessão";
            this.stopUserAccess.Click += new System.EventHandler(this.stopUserAccess_Click);
            // 
            // stopAllUserAccess
            // 
            this.stopAllUserAccess.Name = "stopAllUserAccess";
            this.stopAllUserAccess.Text = "Encerrar todas as sessões";
            this.stopAllUserAccess.Click += new System.EventHandler(this.stopAllUserAccess_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            // 
            // viewAllTimers
            // 
            this.viewAllTimers.Name = "viewAllTimers";
            this.viewAllTimers.Text = "Ver todos os tempos";
            this.viewAllTimers.Click += new System.EventHandler(this.viewAllTimers_Click);
            // 
            // menuMessage
            // 
            this.menuMessage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemReadMessage,
            this.MenuItemDeleteMessage,
            this.toolStripSeparator9,
            this.MenuItemDeleteAllUserMessage,
            this.MenuItemDeleteAllReadMessages,
            this.MenuItemDeleteAllMessages});
            this.menuMessage.Name = "menuMessage";
            this.menuMessage.Size = new System.Drawing.Size(240, 136);
            // 
            // MenuItemReadMessage
            // 
            this.MenuItemReadMessage.Name = "MenuItemReadMessage";
            this.MenuItemReadMessage.Text = "Ler conversa";
            this.MenuItemReadMessage.Click += new System.EventHandler(this.MenuItemReadMessage_Click);
            // 
            // MenuItemDeleteMessage
            // 
            this.MenuItemDeleteMessage.Name = "MenuItemDeleteMessage";
            this.MenuItemDeleteMessage.Text = "Remover conversa";
            this.MenuItemDeleteMessage.Click += new System.EventHandler(this.MenuItemDeleteMessage_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // MenuItemDeleteAllUserMessage
            // 
            this.MenuItemDeleteAllUserMessage.Name = "MenuItemDeleteAllUserMessage";
            this.MenuItemDeleteAllUserMessage.Text = "Remover todas do usuário";
            this.MenuItemDeleteAllUserMessage.Click += new System.EventHandler(this.MenuItemDeleteAllUserMessage_Click);
            // 
            // MenuItemDeleteAllReadMessages
            // 
            this.MenuItemDeleteAllReadMessages.Name = "MenuItemDeleteAllReadMessages";
            this.MenuItemDeleteAllReadMessages.Text = "Remover todas as lidas";
            this.MenuItemDeleteAllReadMessages.Click += new System.EventHandler(this.MenuItemDeleteAllReadMessages_Click);
            // 
            // MenuItemDeleteAllMessages
            // 
            this.MenuItemDeleteAllMessages.Name = "MenuItemDeleteAllMessages";
            this.MenuItemDeleteAllMessages.Text = "Remover todas";
            this.MenuItemDeleteAllMessages.Click += new System.EventHandler(this.MenuItemDeleteAllMessages_Click);
            // 
            // menuPrint
            // 
            this.menuPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.relatórioDeVendaToolStripMenuItem,
            this.toolStripMenuItem1,
            this.estornoDeCréditoscortesiasToolStripMenuItem,
            this.produtosVendidosMenuItem,
            this.vendasPorCategoriaToolStripMenuItem,
            this.toolStripSeparator11,
            this.topContasMenuItem,
            this.StationsUsage,
            this.toolStripSeparator12,
            this.birthdaysMenuItem,
            this.allAccountsWithDebitMenuItem,
            this.allAccountsWithDiscountMenuItem,
            this.printersMenuItem});
            this.menuPrint.Name = "menuPrint";
            this.menuPrint.Size = new System.Drawing.Size(240, 290);
            this.menuPrint.Opening += new System.ComponentModel.CancelEventHandler(this.menuPrint_Opening);
            // 
            // relatórioDeVendaToolStripMenuItem
            // 
            this.relatórioDeVendaToolStripMenuItem.Name = "relatórioDeVendaToolStripMenuItem";
            this.relatórioDeVendaToolStripMenuItem.Text = "Total de vendas";
            this.relatórioDeVendaToolStripMenuItem.Click += new System.EventHandler(this.relatórioDeVendaToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "Movimentações";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // estornoDeCréditoscortesiasToolStripMenuItem
            // 
            this.estornoDeCréditoscortesiasToolStripMenuItem.Name = "estornoDeCréditoscortesiasToolStripMenuItem";
            this.estornoDeCréditoscortesiasToolStripMenuItem.Text = "Estornos de créditos / cortesias";
            this.estornoDeCréditoscortesiasToolStripMenuItem.Click += new System.EventHandler(this.estornoDeCréditoscortesiasToolStripMenuItem_Click);
            // 
            // produtosVendidosMenuItem
            // 
            this.produtosVendidosMenuItem.Name = "produtosVendidosMenuItem";
            this.produtosVendidosMenuItem.Text = "Produtos vendidos";
            this.produtosVendidosMenuItem.Click += new System.EventHandler(this.produtosVendidosMenuItem_Click);
            // 
            // vendasPorCategoriaToolStripMenuItem
            // 
            this.vendasPorCategoriaToolStripMenuItem.Name = "vendasPorCategoriaToolStripMenuItem";
            this.vendasPorCategoriaToolStripMenuItem.Text = "Vendas por categoria";
            this.vendasPorCategoriaToolStripMenuItem.Click += new System.EventHandler(this.vendasPorCategoriaToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            // 
            // topContasMenuItem
            // 
            this.topContasMenuItem.Name = "topContasMenuItem";
            this.topContasMenuItem.Text = "Contas que mais compram";
            this.topContasMenuItem.Click += new System.EventHandler(this.topContasMenuItem_Click);
            // 
            // StationsUsage
            // 
            this.StationsUsage.Name = "StationsUsage";
            this.StationsUsage.Text = "Uso das estações";
            this.StationsUsage.Click += new System.EventHandler(this.StationsUsage_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            // 
            // birthdaysMenuItem
            // 
            this.birthdaysMenuItem.Name = "birthdaysMenuItem";
            this.birthdaysMenuItem.Text = "Aniversariantes";
            this.birthdaysMenuItem.Click += new System.EventHandler(this.birthdaysMenuItem_Click);
            // 
            // allAccountsWithDebitMenuItem
            // 
            this.allAccountsWithDebitMenuItem.Name = "allAccountsWithDebitMenuItem";
            this.allAccountsWithDebitMenuItem.Text = "Contas com débito";
            this.allAccountsWithDebitMenuItem.Click += new System.EventHandler(this.allAccountsWithDebitMenuItem_Click);
            // 
            // allAccountsWithDiscountMenuItem
            // 
            this.allAccountsWithDiscountMenuItem.Name = "allAccountsWithDiscountMenuItem";
            this.allAccountsWithDiscountMenuItem.Text = "Contas com desconto";
            this.allAccountsWithDiscountMenuItem.Click += new System.EventHandler(this.allAccountsWithDiscountMenuItem_Click);
            // 
            // printersMenuItem
            // 
            this.printersMenuItem.Name = "printersMenuItem";
            this.printersMenuItem.Text = "Impressões";
            this.printersMenuItem.Click += new System.EventHandler(this.printersMenuItem_Click);
            // 
            // imageListStations
            // 
            this.imageListStations.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListStations.Images.Add(((System.Drawing.Image)(resources.GetObject("imageListStations.Images"))));
            this.imageListStations.Images.Add(((System.Drawing.Image)(resources.GetObject("imageListStations.Images"))));
            this.imageListStations.Images.Add(((System.Drawing.Image)(resources.GetObject("imageListStations.Images"))));
            this.imageListStations.Images.Add(((System.Drawing.Image)(resources.GetObject("imageListStations.Images"))));
            this.imageListStations.Images.Add(((System.Drawing.Image)(resources.GetObject("imageListStations.Images"))));
            this.imageListStations.ImageSize = new System.Drawing.Size(24, 24);
            this.imageListStations.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageListStationsStatus
            // 
            this.imageListStationsStatus.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListStationsStatus.Images.Add(((System.Drawing.Image)(resources.GetObject("imageListStationsStatus.Images"))));
            this.imageListStationsStatus.Images.Add(((System.Drawing.Image)(resources.GetObject("imageListStationsStatus.Images"))));
            this.imageListStationsStatus.Images.Add(((System.Drawing.Image)(resources.GetObject("imageListStationsStatus.Images"))));
            this.imageListStationsStatus.Images.Add(((System.Drawing.Image)(resources.GetObject("imageListStationsStatus.Images"))));
            this.imageListStationsStatus.Images.Add(((System.Drawing.Image)(resources.GetObject("imageListStationsStatus.Images"))));
            this.imageListStationsStatus.ImageSize = new System.Drawing.Size(24, 24);
            this.imageListStationsStatus.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageListUsers
            // 
            this.imageListUsers.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListUsers.Images.Add(((System.Drawing.Image)(resources.GetObject("imageListUsers.Images"))));
            this.imageListUsers.Images.Add(((System.Drawing.Image)(resources.GetObject("imageListUsers.Images"))));
            this.imageListUsers.Images.Add(((System.Drawing.Image)(resources.GetObject("imageListUsers.Images"))));
            this.imageListUsers.Images.Add(((System.Drawing.Image)(resources.GetObject("imageListUsers.Images"))));
            this.imageListUsers.Images.Add(((System.Drawing.Image)(resources.GetObject("imageListUsers.Images"))));
            this.imageListUsers.ImageSize = new System.Drawing.Size(24, 24);
            this.imageListUsers.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageListLogs
            // 
            this.imageListLogs.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListLogs.Images.Add(((System.Drawing.Image)(resources.GetObject("imageListLogs.Images"))));
            this.imageListLogs.Images.Add(((System.Drawing.Image)(resources.GetObject("imageListLogs.Images"))));
            this.imageListLogs.ImageSize = new System.Drawing.Size(24, 24);
            this.imageListLogs.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageListPrint
            // 
            this.imageListPrint.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListPrint.Images.Add(((System.Drawing.Image)(resources.GetObject("imageListPrint.Images"))));
            this.imageListPrint.Images.Add(((System.Drawing.Image)(resources.GetObject("imageListPrint.Images"))));
            this.imageListPrint.Images.Add(((System.Drawing.Image)(resources.GetObject("imageListPrint.Images"))));
            this.imageListPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.imageListPrint.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageListMessage
            // 
            this.imageListMessage.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListMessage.Images.Add(((System.Drawing.Image)(resources.GetObject("imageListMessage.Images"))));
            this.imageListMessage.Images.Add(((System.Drawing.Image)(resources.GetObject("imageListMessage.Images"))));
            this.imageListMessage.ImageSize = new System.Drawing.Size(24, 24);
            this.imageListMessage.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // timerSessions
            // 
            this.timerSessions.Enabled = true;
            this.timerSessions.Interval = 10000;
            this.timerSessions.Tick += new System.EventHandler(this.timerSessions_Tick);
            // 
            // timerCheckStations
            // 
            this.timerCheckStations.Enabled = true;
            this.timerCheckStations.Interval = 30000;
            this.timerCheckStations.Tick += new System.EventHandler(this.timerCheckStations_Tick);
            // 
            // timerBrokenSessions
            // 
            this.timerBrokenSessions.Interval = 120000;
            this.timerBrokenSessions.Tick += new System.EventHandler(this.timerBrokenSessions_Tick);
            // 
            // timerCheckDate
            // 
            this.timerCheckDate.Interval = 60000;
            this.timerCheckDate.Tick += new System.EventHandler(this.timerCheckDate_Tick);
            // 
            // toolTip1
            // 
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1366, 768);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panelQueue);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panel_left);
            this.Controls.Add(this.statuBar);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "JalriVan - Servidor";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.statuBar.ResumeLayout(false);
            this.statuBar.PerformLayout();
            this.panel_left.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.panelQueue.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.tabIndicator.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.menuStations.ResumeLayout(false);
            this.menuUsers.ResumeLayout(false);
            this.menuMessage.ResumeLayout(false);
            this.menuPrint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstStations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstQueue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstMessages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstStationsStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstLogs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
