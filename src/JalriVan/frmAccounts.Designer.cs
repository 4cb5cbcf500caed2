namespace JalriVan
{
    partial class frmAccounts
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtLogin = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtLastName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dtBirthday = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtDiscount = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtNeighborhood = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtZipCode = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtRG = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtCPF = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtObs = new System.Windows.Forms.TextBox();
            this.chkPostPay = new System.Windows.Forms.CheckBox();
            this.chkFree = new System.Windows.Forms.CheckBox();
            this.chkBlocked = new System.Windows.Forms.CheckBox();
            this.chkAllowDebit = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.lblDebit = new System.Windows.Forms.Label();
            this.txtPayDebit = new System.Windows.Forms.NumericUpDown();
            this.btnPayDebit = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.dtStart = new System.Windows.Forms.DateTimePicker();
            this.label18 = new System.Windows.Forms.Label();
            this.dtFinish = new System.Windows.Forms.DateTimePicker();
            this.lstCredits = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn3 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn4 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn5 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn6 = new BrightIdeasSoftware.OLVColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonConfirm = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayDebit)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstCredits)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(142, 188, 0);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtLogin);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtPassword);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtName);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtLastName);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtEmail);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.dtBirthday);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtPhone);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txtDiscount);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.txtAddress);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.txtNeighborhood);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.txtCity);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.txtZipCode);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.txtRG);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.txtCPF);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.txtObs);
            this.panel1.Controls.Add(this.chkPostPay);
            this.panel1.Controls.Add(this.chkFree);
            this.panel1.Controls.Add(this.chkBlocked);
            this.panel1.Controls.Add(this.chkAllowDebit);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.lblDebit);
            this.panel1.Controls.Add(this.txtPayDebit);
            this.panel1.Controls.Add(this.btnPayDebit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(820, 470);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 20);
            this.label1.TabIndex = 100;
            this.label1.Text = "Login";
            // 
            // txtLogin
            // 
            this.txtLogin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLogin.Location = new System.Drawing.Point(150, 20);
            this.txtLogin.MaxLength = 20;
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Size = new System.Drawing.Size(240, 26);
            this.txtLogin.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(20, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 20);
            this.label2.TabIndex = 101;
            this.label2.Text = "Senha";
            // 
            // txtPassword
            // 
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPassword.Location = new System.Drawing.Point(150, 62);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(240, 26);
            this.txtPassword.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(20, 107);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 20);
            this.label3.TabIndex = 102;
            this.label3.Text = "Nome";
            // 
            // txtName
            // 
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Location = new System.Drawing.Point(150, 104);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(240, 26);
            this.txtName.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(20, 149);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 20);
            this.label4.TabIndex = 103;
            this.label4.Text = "Sobrenome";
            // 
            // txtLastName
            // 
            this.txtLastName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLastName.Location = new System.Drawing.Point(150, 146);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(240, 26);
            this.txtLastName.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(20, 191);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 20);
            this.label5.TabIndex = 104;
            this.label5.Text = "E-mail";
            // 
            // txtEmail
            // 
            this.txtEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmail.Location = new System.Drawing.Point(150, 188);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(240, 26);
            this.txtEmail.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(20, 233);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 20);
            this.label6.TabIndex = 105;
            this.label6.Text = "Nascimento";
            // 
            // dtBirthday
            // 
            this.dtBirthday.Checked = false;
            this.dtBirthday.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtBirthday.Location = new System.Drawing.Point(150, 230);
            this.dtBirthday.Name = "dtBirthday";
            this.dtBirthday.ShowCheckBox = true;
            this.dtBirthday.Size = new System.Drawing.Size(240, 26);
            this.dtBirthday.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(20, 275);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 20);
            this.label7.TabIndex = 106;
            this.label7.Text = "Telefone";
            // 
            // txtPhone
            // 
            this.txtPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhone.Location = new System.Drawing.Point(150, 272);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(240, 26);
            this.txtPhone.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(20, 317);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 20);
            this.label8.TabIndex = 107;
            this.label8.Text = "Desconto (%)";
            // 
            // txtDiscount
            // 
            this.txtDiscount.Location = new System.Drawing.Point(150, 314);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(240, 26);
            this.txtDiscount.TabIndex = 7;
            this.txtDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(420, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 20);
            this.label9.TabIndex = 108;
            this.label9.Text = "Endereço";
            // 
            // txtAddress
            // 
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.Location = new System.Drawing.Point(560, 20);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(240, 26);
            this.txtAddress.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(420, 65);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 20);
            this.label10.TabIndex = 109;
            this.label10.Text = "Bairro";
            // 
            // txtNeighborhood
            // 
            this.txtNeighborhood.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNeighborhood.Location = new System.Drawing.Point(560, 62);
            this.txtNeighborhood.Name = "txtNeighborhood";
            this.txtNeighborhood.Size = new System.Drawing.Size(240, 26);
            this.txtNeighborhood.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(420, 107);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 20);
            this.label11.TabIndex = 110;
            this.label11.Text = "Cidade";
            // 
            // txtCity
            // 
            this.txtCity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCity.Location = new System.Drawing.Point(560, 104);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(240, 26);
            this.txtCity.TabIndex = 10;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(420, 149);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(110, 20);
            this.label12.TabIndex = 111;
            this.label12.Text = "CEP";
            // 
            // txtZipCode
            // 
            this.txtZipCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZipCode.Location = new System.Drawing.Point(560, 146);
            this.txtZipCode.Name = "txtZipCode";
            this.txtZipCode.Size = new System.Drawing.Size(240, 26);
            this.txtZipCode.TabIndex = 11;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(420, 191);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 20);
            this.label13.TabIndex = 112;
            this.label13.Text = "RG";
            // 
            // txtRG
            // 
            this.txtRG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRG.Location = new System.Drawing.Point(560, 188);
            this.txtRG.Name = "txtRG";
            this.txtRG.Size = new System.Drawing.Size(240, 26);
            this.txtRG.TabIndex = 12;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(420, 233);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(110, 20);
            this.label14.TabIndex = 113;
            this.label14.Text = "CPF";
            // 
            // txtCPF
            // 
            this.txtCPF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCPF.Location = new System.Drawing.Point(560, 230);
            this.txtCPF.Name = "txtCPF";
            this.txtCPF.Size = new System.Drawing.Size(240, 26);
            this.txtCPF.TabIndex = 13;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(420, 275);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(110, 20);
            this.label15.TabIndex = 114;
            this.label15.Text = "Obs.";
            // 
            // txtObs
            // 
            this.txtObs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtObs.Location = new System.Drawing.Point(560, 272);
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new System.Drawing.Size(240, 26);
            this.txtObs.TabIndex = 14;
            // 
            // chkPostPay
            // 
            this.chkPostPay.AutoSize = true;
            this.chkPostPay.ForeColor = System.Drawing.Color.White;
            this.chkPostPay.Location = new System.Drawing.Point(20, 370);
            this.chkPostPay.Name = "chkPostPay";
            this.chkPostPay.Size = new System.Drawing.Size(170, 24);
            this.chkPostPay.TabIndex = 15;
            this.chkPostPay.Text = "Pós-pago";
            this.chkPostPay.UseVisualStyleBackColor = true;
            // 
            // chkFree
            // 
            this.chkFree.AutoSize = true;
            this.chkFree.ForeColor = System.Drawing.Color.White;
            this.chkFree.Location = new System.Drawing.Point(220, 370);
            this.chkFree.Name = "chkFree";
            this.chkFree.Size = new System.Drawing.Size(170, 24);
            this.chkFree.TabIndex = 16;
            this.chkFree.Text = "Conta grátis";
            this.chkFree.UseVisualStyleBackColor = true;
            // 
            // chkBlocked
            // 
            this.chkBlocked.AutoSize = true;
            this.chkBlocked.ForeColor = System.Drawing.Color.White;
            this.chkBlocked.Location = new System.Drawing.Point(420, 370);
            this.chkBlocked.Name = "chkBlocked";
            this.chkBlocked.Size = new System.Drawing.Size(170, 24);
            this.chkBlocked.TabIndex = 17;
            this.chkBlocked.Text = "Bloqueada";
            this.chkBlocked.UseVisualStyleBackColor = true;
            // 
            // chkAllowDebit
            // 
            this.chkAllowDebit.AutoSize = true;
            this.chkAllowDebit.ForeColor = System.Drawing.Color.White;
            this.chkAllowDebit.Location = new System.Drawing.Point(620, 370);
            this.chkAllowDebit.Name = "chkAllowDebit";
            this.chkAllowDebit.Size = new System.Drawing.Size(170, 24);
            this.chkAllowDebit.TabIndex = 18;
            this.chkAllowDebit.Text = "Permitir débito";
            this.chkAllowDebit.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(20, 423);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(110, 20);
            this.label16.TabIndex = 119;
            this.label16.Text = "Débito";
            // 
            // lblDebit
            // 
            this.lblDebit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDebit.ForeColor = System.Drawing.Color.Yellow;
            this.lblDebit.Location = new System.Drawing.Point(150, 423);
            this.lblDebit.Name = "lblDebit";
            this.lblDebit.Size = new System.Drawing.Size(240, 20);
            this.lblDebit.TabIndex = 120;
            this.lblDebit.Text = "0,00 DH";
            // 
            // txtPayDebit
            // 
            this.txtPayDebit.DecimalPlaces = 2;
            this.txtPayDebit.Location = new System.Drawing.Point(420, 420);
            this.txtPayDebit.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtPayDebit.Name = "txtPayDebit";
            this.txtPayDebit.Size = new System.Drawing.Size(130, 26);
            this.txtPayDebit.TabIndex = 19;
            this.txtPayDebit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnPayDebit
            // 
            this.btnPayDebit.BackColor = System.Drawing.Color.White;
            this.btnPayDebit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPayDebit.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnPayDebit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(204, 225, 141);
            this.btnPayDebit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(204, 225, 141);
            this.btnPayDebit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPayDebit.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnPayDebit.Location = new System.Drawing.Point(560, 415);
            this.btnPayDebit.Margin = new System.Windows.Forms.Padding(2);
            this.btnPayDebit.Name = "btnPayDebit";
            this.btnPayDebit.Size = new System.Drawing.Size(240, 35);
            this.btnPayDebit.TabIndex = 20;
            this.btnPayDebit.Text = "Pagar débito";
            this.btnPayDebit.UseVisualStyleBackColor = false;
            this.btnPayDebit.Click += new System.EventHandler(this.btnPayDebit_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(152, 198, 0);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.dtStart);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.dtFinish);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 470);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(820, 50);
            this.panel3.TabIndex = 21;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(20, 15);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(110, 20);
            this.label17.TabIndex = 122;
            this.label17.Text = "Créditos de";
            // 
            // dtStart
            // 
            this.dtStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtStart.Location = new System.Drawing.Point(150, 12);
            this.dtStart.Name = "dtStart";
            this.dtStart.Size = new System.Drawing.Size(240, 26);
            this.dtStart.TabIndex = 22;
            this.dtStart.ValueChanged += new System.EventHandler(this.dtPeriod_ValueChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(400, 15);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(34, 20);
            this.label18.TabIndex = 123;
            this.label18.Text = "até";
            // 
            // dtFinish
            // 
            this.dtFinish.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFinish.Location = new System.Drawing.Point(440, 12);
            this.dtFinish.Name = "dtFinish";
            this.dtFinish.Size = new System.Drawing.Size(240, 26);
            this.dtFinish.TabIndex = 23;
            this.dtFinish.ValueChanged += new System.EventHandler(this.dtPeriod_ValueChanged);
            // 
            // lstCredits
            // 
            this.lstCredits.AllColumns.Add(this.olvColumn1);
            this.lstCredits.AllColumns.Add(this.olvColumn2);
            this.lstCredits.AllColumns.Add(this.olvColumn3);
            this.lstCredits.AllColumns.Add(this.olvColumn4);
            this.lstCredits.AllColumns.Add(this.olvColumn5);
            this.lstCredits.AllColumns.Add(this.olvColumn6);
            this.lstCredits.BackColor = System.Drawing.Color.White;
            this.lstCredits.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstCredits.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn1,
            this.olvColumn2,
            this.olvColumn3,
            this.olvColumn4,
            this.olvColumn5,
            this.olvColumn6});
            this.lstCredits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstCredits.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lstCredits.FullRowSelect = true;
            this.lstCredits.GridLines = true;
            this.lstCredits.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstCredits.HideSelection = false;
            this.lstCredits.Location = new System.Drawing.Point(0, 520);
            this.lstCredits.MultiSelect = false;
            this.lstCredits.Name = "lstCredits";
            this.lstCredits.ShowGroups = false;
            this.lstCredits.Size = new System.Drawing.Size(820, 220);
            this.lstCredits.TabIndex = 24;
            this.lstCredits.UseCompatibleStateImageBehavior = false;
            this.lstCredits.View = System.Windows.Forms.View.Details;
            this.lstCredits.ButtonClick += new System.EventHandler<BrightIdeasSoftware.CellClickEventArgs>(this.lstCredits_ButtonClick);
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "Created";
            this.olvColumn1.AspectToStringFormat = "{0:dd/MM/yyyy HH:mm}";
            this.olvColumn1.HeaderForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.olvColumn1.IsEditable = false;
            this.olvColumn1.Text = "Data";
            this.olvColumn1.Width = 170;
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = "Credit";
            this.olvColumn2.AspectToStringFormat = "{0:N2}";
            this.olvColumn2.HeaderForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.olvColumn2.IsEditable = false;
            this.olvColumn2.Text = "Crédito";
            this.olvColumn2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumn2.Width = 100;
            // 
            // olvColumn3
            // 
            this.olvColumn3.AspectName = "Bonus";
            this.olvColumn3.AspectToStringFormat = "{0:N2}";
            this.olvColumn3.HeaderForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.olvColumn3.IsEditable = false;
            this.olvColumn3.Text = "Bônus";
            this.olvColumn3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumn3.Width = 100;
            // 
            // olvColumn4
            // 
            this.olvColumn4.AspectName = "Paid";
            this.olvColumn4.AspectToStringFormat = "{0:N2}";
            this.olvColumn4.HeaderForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.olvColumn4.IsEditable = false;
            this.olvColumn4.Text = "Pago";
            this.olvColumn4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvColumn4.Width = 100;
            // 
            // olvColumn5
            // 
            this.olvColumn5.AspectName = "CreateEmployeeName";
            this.olvColumn5.HeaderForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.olvColumn5.IsEditable = false;
            this.olvColumn5.Text = "Operador";
            this.olvColumn5.Width = 180;
            // 
            // olvColumn6
            // 
            this.olvColumn6.AspectName = "Action";
            this.olvColumn6.ButtonSizing = BrightIdeasSoftware.OLVColumn.ButtonSizingMode.TextBounds;
            this.olvColumn6.FillsFreeSpace = true;
            this.olvColumn6.HeaderForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.olvColumn6.IsButton = true;
            this.olvColumn6.IsEditable = false;
            this.olvColumn6.Text = "Estorno";
            this.olvColumn6.Width = 130;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(243, 242, 247);
            this.panel2.Controls.Add(this.buttonConfirm);
            this.panel2.Controls.Add(this.btnDelete);
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 740);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(820, 64);
            this.panel2.TabIndex = 50;
            // 
            // buttonConfirm
            // 
            this.buttonConfirm.BackColor = System.Drawing.Color.White;
            this.buttonConfirm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonConfirm.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonConfirm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(204, 225, 141);
            this.buttonConfirm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(204, 225, 141);
            this.buttonConfirm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConfirm.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.buttonConfirm.Location = new System.Drawing.Point(330, 15);
            this.buttonConfirm.Margin = new System.Windows.Forms.Padding(2);
            this.buttonConfirm.Name = "buttonConfirm";
            this.buttonConfirm.Size = new System.Drawing.Size(146, 35);
            this.buttonConfirm.TabIndex = 25;
            this.buttonConfirm.Text = "Salvar";
            this.buttonConfirm.UseVisualStyleBackColor = false;
            this.buttonConfirm.Click += new System.EventHandler(this.buttonConfirm_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.White;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(204, 225, 141);
            this.btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(204, 225, 141);
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnDelete.Location = new System.Drawing.Point(488, 15);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(146, 35);
            this.btnDelete.TabIndex = 26;
            this.btnDelete.Text = "Remover";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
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
            this.btnClose.Location = new System.Drawing.Point(646, 15);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(146, 35);
            this.btnClose.TabIndex = 27;
            this.btnClose.Text = "Fechar (Esc)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmAccounts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(247, 246, 249);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(820, 804);
            this.Controls.Add(this.lstCredits);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAccounts";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Conta";
            this.Load += new System.EventHandler(this.frmAccounts_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayDebit)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstCredits)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtLogin;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtLastName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dtBirthday;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown txtDiscount;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtNeighborhood;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtZipCode;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtRG;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtCPF;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtObs;
        private System.Windows.Forms.CheckBox chkPostPay;
        private System.Windows.Forms.CheckBox chkFree;
        private System.Windows.Forms.CheckBox chkBlocked;
        private System.Windows.Forms.CheckBox chkAllowDebit;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblDebit;
        private System.Windows.Forms.NumericUpDown txtPayDebit;
        private System.Windows.Forms.Button btnPayDebit;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.DateTimePicker dtStart;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DateTimePicker dtFinish;
        private BrightIdeasSoftware.ObjectListView lstCredits;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        private BrightIdeasSoftware.OLVColumn olvColumn3;
        private BrightIdeasSoftware.OLVColumn olvColumn4;
        private BrightIdeasSoftware.OLVColumn olvColumn5;
        private BrightIdeasSoftware.OLVColumn olvColumn6;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button buttonConfirm;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
    }
}
