/*
 * A sales form builds an in-memory list of product lines and then settles the total by account
 * credit or by a payment dialog. Entering a barcode looks up a product, and entering an amount
 * adds a line to ListOfSales, which the ObjectListView shows. Every add, delete and amount edit
 * recomputes total_pay from that list. Stock checks subtract the amounts already in the list from
 * the product's stock. On confirm, the total is either charged to the chosen account's credit or
 * handed to frmPay, which records a transaction and saves each line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using BrightIdeasSoftware;
using EpLibrary.cs;
using static JalriVan.Accounts;
using static JalriVan.Products;
using static JalriVan.Sessions;

namespace JalriVan
{
  public class frmSales : Form
  {
    private Accounts objAccounts = new Accounts();
    private Transactions objTransactions = new Transactions();
    /// <summary>
    /// These three come from Instance properties rather than being constructed, so this form works
    /// on shared objects.
    /// </summary>
    private NetworkServer objNetworkServer = NetworkServer.Instance;
    private Sessions objSessions = Sessions.Instance;
    private Stations objStations = Stations.Instance;

    /// <summary>
    /// Set by a barcode lookup or by the find dialog, and cleared by ClearAll; btnAdd_Click adds
    /// nothing while it is null.
    /// </summary>
    private Products.Product _productSelected;
    private Products objProducts = new Products();
    /// <summary>
    /// The object list behind lstSales; after a mutation it is shown only once BuildList is called.
    /// </summary>
    private List<Sales> ListOfSales = new List<Sales>();
    /// <summary>
    /// -1 means guest. It is set only by the account callback and reset by optUser_Click and the
    /// guest radio.
    /// </summary>
    private int _account_id = -1;
    /// <summary>
    /// The decrypted stored credit, used when the account has no connected session.
    /// </summary>
    private decimal _account_credit;
    /// <summary>
    /// Kept by CalcTotalPay; a zero value makes confirm do nothing.
    /// </summary>
    private decimal total_pay;

    private System.ComponentModel.IContainer components;
    private Panel panel1;
    private Label label2;
    private NumericUpDown txtAmount;
    private TextBox txtCode;
    private Button btnAdd;
    private Label label1;
    private Panel panel2;
    private Button buttonConfirm;
    private Button btnClose;
    private PictureBox pictureBox2;
    private ObjectListView lstSales;
    private OLVColumn olvColumn16;
    private OLVColumn olvColumn10;
    private OLVColumn olvColumn11;
    private OLVColumn olvColumn13;
    private OLVColumn olvColumn14;
    private Button button1;
    private Label lblProductName;
    private Label lblTotalPay;
    private RadioButton optUser;
    private RadioButton optGuest;
    private Panel panel3;
    private ToolTip toolTip1;

    /// <summary>
    /// Setting Checked in code raises no Click, so no find dialog opens; the row is loaded
    /// directly, and the first row is read without a count check.
    /// </summary>
    public frmSales( int account_id = -1 )
    {
      InitializeComponent();
      if( account_id != -1 )
      {
        this.optUser.Checked = true;
        DataSet accounts = this.objAccounts.SelectAccountByID( account_id );
        this.ObjFindAccount_AccountSelectedCallBack( accounts.Tables[ 0 ].Rows[ 0 ] );
      }
    }

    private void frmSales_Load( object sender, EventArgs e )
    {
      lstSales.AlternateRowBackColor = Color.FromArgb( 249, 251, 241 );
      this.lstSales.SetObjects( ListOfSales );

      // Handles the button column: removes that line, then rebuilds the view and the total.
      lstSales.ButtonClick += (object sender2, CellClickEventArgs e2) =>
      {
        Sales discarded_sale = ( Sales )e2.Model;
        ListOfSales.Remove( discarded_sale );

        this.lstSales.BuildList();
        this.CalcTotalPay();
      };

      // Amount is an int aspect, so double-click editing of it uses IntCellEditor.
      ObjectListView.EditorRegistry.Register( typeof( int ), typeof( IntCellEditor ) );
      this.lblTotalPay.Text = Convert.ToString( 0, Globals.ci.NumberFormat );
    }

    private void lstSales_FormatCell( object sender, FormatCellEventArgs e )
    {
      // Column 0 is the Amount column.
      if( e.ColumnIndex == 0 )
      {
        e.SubItem.ForeColor = Color.FromArgb( 229, 77, 66 );
      }
    }

    /// <summary>
    /// Escape closes the form, asking first if any lines exist. Enter looks up the trimmed barcode.
    /// </summary>
    private void txtCode_KeyPress( object sender, KeyPressEventArgs e )
    {
      if( e.KeyChar == ( char )Keys.Escape )
      {
        if( ListOfSales.Count == 0 )
        {
          e.Handled = true;
          this.Close();
        }
        else
        {
          if( MessageBox.Show( Language.cancel_process_question, Language.lbl200021, MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
          {
            e.Handled = true;
            this.Close();
          }
        }
      }
      else if( e.KeyChar == ( char )Keys.Return ) //Enter Key
      {
        e.Handled = true;

        if( txtCode.Text.Trim().Length > 0 )
        {
          _productSelected = objProducts.SelectProductWithBarcode( txtCode.Text.Trim() );
          if( _productSelected is null )
          {
            MessageBox.Show( Language.lbl20014, Language.lbl200021, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
            txtCode.Clear();
            txtCode.Focus();
          }
          else
          {
            this.lblProductName.Text = Language.lbl20016 + _productSelected.Name;

            // Selecting the amount text lets the next typed digits replace it.
            txtAmount.Select( 0, txtAmount.Value.ToString().Length );
            txtAmount.Focus();

            //Check Stock
            if( Settings.stock_alert || !Settings.stock_zero )
            {
              // Example: stock 10 with lines of 3 and 4 of this product leaves 3 available. With
              // Stock_Min 5 the alert shows 3; with none available and zero stock disallowed, the
              // selection is cleared.
              int stock_available = _productSelected.Stock - CountSales( _productSelected.Id );

              //Allow use products in stock alert
              if( Settings.stock_alert && stock_available > 0 && stock_available <= _productSelected.Stock_Min )
              {
                MessageBox.Show( Language.lbl20027 + stock_available + Language.lbl180025, Language.lbl20034, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
              }

              //Not allow zero stock
              if( !Settings.stock_zero && stock_available <= 0 )
              {
                MessageBox.Show( Language.lbl20024, Language.lbl20034, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                ClearAll();
                txtCode.Focus();
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Sums Amount over every line with this id; adding never merges lines, so one product can span
    /// several lines.
    /// </summary>
    private int CountSales( int product_id )
    {
      int sales_found = 0;
      foreach( Sales sale in ListOfSales )
      {
        if( sale.Product_Id == product_id ) sales_found += sale.Amount;
      }
      return sales_found;
    }

    /// <summary>
    /// Also runs from txtCode_Enter, so the barcode box gaining focus drops any pending selection.
    /// </summary>
    private void ClearAll()
    {
      _productSelected = null;
      this.txtAmount.Value = 1;
      this.lblProductName.Text = Language.lbl20016;
      txtCode.Clear();
    }

    private void txtCode_Enter( object sender, EventArgs e )
    {
      ClearAll();
    }

    /// <summary>
    /// SuppressKeyPress keeps the key from also reaching the control as a character.
    /// </summary>
    private void txtAmount_KeyDown( object sender, KeyEventArgs e )
    {
      if( e.KeyCode == Keys.Escape )
      {
        ClearAll();
        txtCode.Focus();
        e.SuppressKeyPress = true;
      }
      else if( e.KeyCode == Keys.Return )
      {
        btnAdd.PerformClick();
        e.SuppressKeyPress = true;
      }
    }

    private void btnClose_Click( object sender, EventArgs e )
    {
      if( ListOfSales.Count == 0 )
      {
        this.Close();
      }
      else
      {
        if( MessageBox.Show( Language.cancel_process_question, Language.lbl200021, MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
          this.Close();
      }
    }

    /// <summary>
    /// The new amount is written to the row object before the total is recomputed, because
    /// CalcTotalPay reads the models.
    /// </summary>
    private void lstSales_CellEditFinishing( object sender, CellEditEventArgs e )
    {
      ( e.RowObject as Sales ).Amount = Convert.ToInt32( e.NewValue );
      CalcTotalPay();
    }

    /// <summary>
    /// Sums PriceTotal over all lines, stores it in total_pay and shows it in the app culture's
    /// format.
    /// </summary>
    private void CalcTotalPay()
    {
      decimal total = 0;
      foreach( Sales sale in ListOfSales )
      {
        total += sale.PriceTotal;
      }
      this.total_pay = total;

      this.lblTotalPay.Text = Convert.ToString( total, Globals.ci.NumberFormat );
    }

    /// <summary>
    /// Needs both a selected product and non-empty barcode text.
    /// </summary>
    private void btnAdd_Click( object sender, EventArgs e )
    {
      if( _productSelected is null )
      {
        txtCode.Focus();
      }
      else //Product found
      {
        if( txtCode.Text.Trim().Length == 0 )
        {
          txtCode.Focus();
        }
        else //Barcode text write
        {
          //Check stock
          if( !Settings.stock_zero )
          {
            int stock_available = _productSelected.Stock - CountSales( _productSelected.Id );

            // Example: stock 10, 7 already listed, amount 4: 3 - 4 = -1, so the line is refused
            // and 3 is shown.
            if( stock_available - Convert.ToInt32( this.txtAmount.Value ) < 0 )
            {
              MessageBox.Show( Language.lbl20026 + stock_available + Language.lbl20033, Language.lbl20034, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
              txtAmount.Select( 0, txtAmount.Value.ToString().Length );
              txtAmount.Focus();
              return;
            }
          }

          //Add Sale To List
          ListOfSales.Add( new Sales( _productSelected.Id, _productSelected.Name, _productSelected.Barcode, _productSelected.Price_Sale, Convert.ToInt32( this.txtAmount.Value ) ) );
          this.lstSales.BuildList();
          // Scrolls to the new line; BuildList has just added it last.
          this.lstSales.Items[ this.lstSales.Items.Count - 1 ].EnsureVisible();
          this.CalcTotalPay();

          //Clear
          ClearAll();
          txtCode.Focus();
        }
      }
    }

    /// <summary>
    /// The id is reset before the dialog, so if it closes without a callback, Guest is checked
    /// again.
    /// </summary>
    private void optUser_Click( object sender, EventArgs e )
    {
      _account_id = -1;
      this.optUser.Text = Language.lbl180020;

      frmFindAccount frm_find_account = new frmFindAccount();
      frm_find_account.AccountSelectedCallBack += new frmFindAccount.OnAccountSelected( ObjFindAccount_AccountSelectedCallBack );
      frm_find_account.ShowDialog();

      if( _account_id == -1 )
      {
        optGuest.Checked = true;
      }

      txtCode.Focus();
    }

    private void ObjFindAccount_AccountSelectedCallBack( DataRow dr )
    {
      _account_id = Convert.ToInt32( dr[ "account_id" ] );

      // The stored credit is TripleDES-decrypted with Globals.crypt_key; a non-numeric result
      // makes Convert.ToDecimal throw.
      this._account_credit = Convert.ToDecimal( Crypt.GetCrypt( CryptAlgo.TripleDES, Convert.ToString( dr[ "account_credit" ] ), Globals.crypt_key, CryptType.DECRYPT ) );

      if( Settings.pay_credit )
      {
        // The credit is formatted into the second language text, whose {0} shows it. The nickname
        // stays out of the format, so a brace in it is shown as typed.
        this.optUser.Text = Language.lbl180020 + dr[ "account_nickname" ].ToString() + string.Format( Language.lbl80019, _account_credit );
      }
      else
      {
        this.optUser.Text = Language.lbl180020 + dr[ "account_nickname" ].ToString();
      }
    }

    /// <summary>
    /// A connected session overrides stored credit. Balance is Credit - CreditUsed - 0.1, so credit
    /// 20 with 5.5 used gives 14.4, and a total of 14.5 goes to PayNow.
    /// </summary>
    private void buttonConfirm_Click( object sender, EventArgs e )
    {
      if( total_pay == 0 )
      {
        txtCode.Focus();
        return;
      }

      if( _account_id != -1 ) //Customer Paying
      {
        decimal User_Credit = _account_credit;
        decimal User_Balance = _account_credit;

        //Check if its logged
        Session session_logged = objSessions.GetUserLogged( _account_id );

        // User logged
        if( session_logged != null && session_logged.Status == Session.STATUS.CONNECTED )
        {
          User_Credit = session_logged.Credit;
          User_Balance = session_logged.Credit - session_logged.CreditUsed - 0.1m;
        }
        
        if( Settings.pay_credit == true && User_Balance >= total_pay )
        {
          if( MessageBox.Show( Language.lbl80023, Language.lbl200021, MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
          {
            bool user_logged = false;

            // Re-read after the question, so changes to the session object made while the question
            // was open are used.
            if( session_logged != null && session_logged.Status == Session.STATUS.CONNECTED )
            {
              user_logged = true;
              User_Credit = session_logged.Credit;
              User_Balance = session_logged.Credit - session_logged.CreditUsed - 0.1m;
            }

            //If user has enought money to buy
            if( User_Balance >= total_pay )
            {
              // Subtracts from Credit, not from the balance: credit 20 and total 10 store 10.
              decimal final_credit = ( User_Credit - total_pay );
              objAccounts.UpdateCredit( final_credit, _account_id );

              if( user_logged ) //Update credit mirror
              {
                session_logged.Credit = final_credit;
                // Sends the new credit to the session's station socket, padded with separators.
                objNetworkServer.SendMessage( objStations.GetStation( session_logged.Station_Udid ).Socket, COMMAND.UPDATE_CREDIT, Convert.ToString( final_credit ), Globals.CMD_SEPARATOR, Globals.CMD_SEPARATOR, Globals.CMD_SEPARATOR, Globals.CMD_SEPARATOR );
              }

              // This path closes without PayNow, so neither AddProductTransaction nor SaveSales
              // runs for it.
              this.Close();
            }
            else
            {
              PayNow( _account_id, total_pay );
            }
          }
          else PayNow( _account_id, total_pay );
        }
        else PayNow( _account_id, total_pay );
      }
      else PayNow( -1, total_pay );
    }

    /// <summary>
    /// Only a confirmed payment records the transaction (-1 for a guest) and saves the lines under
    /// its id. Otherwise the form stays open with its lines intact.
    /// </summary>
    private void PayNow( int account_id, decimal totalpay )
    {
      frmPay frmpay = new frmPay( totalpay, true );
      frmpay.ShowDialog();

      if( frmpay.pay_confirm )
      {
        int transaction_id = objTransactions.AddProductTransaction( account_id, totalpay );
        SaveSales( transaction_id );
        this.Close();
      }
    }

    //Save sales in database
    private void SaveSales( int transaction_id )
    {
      // One SaveSales call per line, all under the same transaction id.
      foreach( Sales sale in ListOfSales )
      {
        objProducts.SaveSales( transaction_id, sale );
      }
    }

    /// <summary>
    /// Runs on both check and uncheck, so it also recolours the radios when optUser becomes
    /// checked.
    /// </summary>
    private void optGuest_CheckedChanged( object sender, EventArgs e )
    {
      if( this.optGuest.Checked )
      {
        _account_id = -1;
        this.optUser.Text = Language.lbl180020;
        optGuest.ForeColor = Color.Yellow;
        optUser.ForeColor = Color.White;
      }
      else
      {
        optGuest.ForeColor = Color.White;
        optUser.ForeColor = Color.Yellow;
      }
    }

    /// <summary>
    /// Filling txtCode satisfies btnAdd's non-empty check. Focus moves to txtAmount rather than
    /// txtCode, whose Enter handler would clear the selection.
    /// </summary>
    private void button1_Click( object sender, EventArgs e )
    {
      frmFindProducts frm_find_product = new frmFindProducts();
      frm_find_product.ShowDialog();

      if( frm_find_product._product_selected != null )
      {
        _productSelected = frm_find_product._product_selected;
        txtCode.Text = _productSelected.Barcode;
        this.lblProductName.Text = Language.lbl20016 + _productSelected.Name;

        txtAmount.Select( 0, txtAmount.Value.ToString().Length );
        txtAmount.Focus();
      }
      else
      {
        txtCode.Focus();
      }
    }

    protected override void Dispose( bool disposing )
    {
      if( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    /// <summary>
    /// Creates the controls and wires every handler in this form. txtAmount allows 1 to 9000, while
    /// the in-list editor allows only 1 to 99.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( frmSales ) );
      this.panel1 = new Panel();
      this.panel3 = new Panel();
      this.optGuest = new RadioButton();
      this.optUser = new RadioButton();
      this.lblProductName = new Label();
      this.button1 = new Button();
      this.pictureBox2 = new PictureBox();
      this.label2 = new Label();
      this.txtAmount = new NumericUpDown();
      this.txtCode = new TextBox();
      this.btnAdd = new Button();
      this.label1 = new Label();
      this.panel2 = new Panel();
      this.lblTotalPay = new Label();
      this.buttonConfirm = new Button();
      this.btnClose = new Button();
      this.lstSales = new ObjectListView();
      this.olvColumn16 = new OLVColumn();
      this.olvColumn10 = new OLVColumn();
      this.olvColumn11 = new OLVColumn();
      this.olvColumn13 = new OLVColumn();
      this.olvColumn14 = new OLVColumn();
      this.toolTip1 = new ToolTip( this.components );
      this.panel1.SuspendLayout();
      this.panel3.SuspendLayout();
      ( ( System.ComponentModel.ISupportInitialize )( this.pictureBox2 ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize )( this.txtAmount ) ).BeginInit();
      this.panel2.SuspendLayout();
      ( ( System.ComponentModel.ISupportInitialize )( this.lstSales ) ).BeginInit();
      this.SuspendLayout();
      // 
      // panel1
      // 
      this.panel1.BackColor = Color.FromArgb( 142, 188, 0 );
      this.panel1.Controls.Add( this.panel3 );
      this.panel1.Controls.Add( this.lblProductName );
      this.panel1.Controls.Add( this.button1 );
      this.panel1.Controls.Add( this.pictureBox2 );
      this.panel1.Controls.Add( this.label2 );
      this.panel1.Controls.Add( this.txtAmount );
      this.panel1.Controls.Add( this.txtCode );
      this.panel1.Controls.Add( this.btnAdd );
      this.panel1.Controls.Add( this.label1 );
      this.panel1.Dock = DockStyle.Top;
      this.panel1.Location = new Point( 0, 0 );
      this.panel1.Name = "panel1";
      this.panel1.Size = new Size( 841, 199 );
      this.panel1.TabIndex = 2;
      // 
      // panel3
      // 
      this.panel3.BackColor = Color.FromArgb( 152, 198, 0 );
      this.panel3.Controls.Add( this.optGuest );
      this.panel3.Controls.Add( this.optUser );
      this.panel3.Location = new Point( 20, 18 );
      this.panel3.Name = "panel3";
      this.panel3.Size = new Size( 800, 51 );
      this.panel3.TabIndex = 105;
      // 
      // optGuest
      // 
      this.optGuest.AutoSize = true;
      this.optGuest.Checked = true;
      this.optGuest.ForeColor = Color.Yellow;
      this.optGuest.Location = new Point( 16, 14 );
      this.optGuest.Name = "optGuest";
      this.optGuest.Size = new Size( 161, 24 );
      this.optGuest.TabIndex = 103;
      this.optGuest.TabStop = true;
      this.optGuest.Text = "Guest";
      this.optGuest.UseVisualStyleBackColor = true;
      this.optGuest.CheckedChanged += new EventHandler( this.optGuest_CheckedChanged );
      // 
      // optUser
      // 
      this.optUser.AutoSize = true;
      this.optUser.ForeColor = Color.White;
      this.optUser.Location = new Point( 183, 14 );
      this.optUser.Name = "optUser";
      this.optUser.Size = new Size( 78, 24 );
      this.optUser.TabIndex = 104;
      this.optUser.Text = "User";
      this.optUser.UseVisualStyleBackColor = true;
      this.optUser.Click += new EventHandler( this.optUser_Click );
      // 
      // lblProductName
      // 
      this.lblProductName.AutoSize = true;
      this.lblProductName.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
      this.lblProductName.ForeColor = Color.Yellow;
      this.lblProductName.Location = new Point( 54, 161 );
      this.lblProductName.Name = "lblProductName";
      this.lblProductName.Size = new Size( 76, 20 );
      this.lblProductName.TabIndex = 102;
      this.lblProductName.Text = "Product:";
      // 
      // button1
      // 
      this.button1.BackColor = Color.White;
      this.button1.BackgroundImage = ( ( Image )( resources.GetObject( "button1.BackgroundImage" ) ) );
      this.button1.BackgroundImageLayout = ImageLayout.Zoom;
      this.button1.Cursor = Cursors.Hand;
      this.button1.FlatAppearance.BorderColor = Color.Silver;
      this.button1.FlatAppearance.MouseDownBackColor = Color.FromArgb( 204, 225, 141 );
      this.button1.FlatAppearance.MouseOverBackColor = Color.FromArgb( 204, 225, 141 );
      this.button1.FlatStyle = FlatStyle.Flat;
      this.button1.Location = new Point( 635, 116 );
      this.button1.Margin = new Padding( 2 );
      this.button1.Name = "button1";
      this.button1.Size = new Size( 32, 32 );
      this.button1.TabIndex = 101;
      this.toolTip1.SetToolTip( this.button1, "Find product" );
      this.button1.UseVisualStyleBackColor = false;
      this.button1.Click += new EventHandler( this.button1_Click );
      // 
      // pictureBox2
      // 
      this.pictureBox2.Image = ( ( Image )( resources.GetObject( "pictureBox2.Image" ) ) );
      this.pictureBox2.InitialImage = null;
      this.pictureBox2.Location = new Point( 20, 115 );
      this.pictureBox2.Name = "pictureBox2";
      this.pictureBox2.Size = new Size( 32, 32 );
      this.pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
      this.pictureBox2.TabIndex = 100;
      this.pictureBox2.TabStop = false;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
      this.label2.ForeColor = Color.White;
      this.label2.Location = new Point( 676, 83 );
      this.label2.Name = "label2";
      this.label2.Size = new Size( 100, 20 );
      this.label2.TabIndex = 2;
      this.label2.Text = "Amount";
      // 
      // txtAmount
      // 
      this.txtAmount.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
      this.txtAmount.ForeColor = SystemColors.ControlText;
      this.txtAmount.Location = new Point( 680, 116 );
      this.txtAmount.Maximum = new decimal( new int[] { 9000, 0, 0, 0 } );
      this.txtAmount.Minimum = new decimal( new int[] { 1, 0, 0, 0 } );
      this.txtAmount.Name = "txtAmount";
      this.txtAmount.Size = new Size( 96, 32 );
      this.txtAmount.TabIndex = 8;
      this.txtAmount.TextAlign = HorizontalAlignment.Center;
      this.txtAmount.Value = new decimal( new int[] { 1, 0, 0, 0 } );
      this.txtAmount.KeyDown += new KeyEventHandler( this.txtAmount_KeyDown );
      // 
      // txtCode
      // 
      this.txtCode.BackColor = Color.White;
      this.txtCode.BorderStyle = BorderStyle.FixedSingle;
      this.txtCode.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
      this.txtCode.Location = new Point( 58, 116 );
      this.txtCode.MaxLength = 50;
      this.txtCode.Name = "txtCode";
      this.txtCode.Size = new Size( 564, 32 );
      this.txtCode.TabIndex = 0;
      this.txtCode.Enter += new EventHandler( this.txtCode_Enter );
      this.txtCode.KeyPress += new KeyPressEventHandler( this.txtCode_KeyPress );
      // 
      // btnAdd
      // 
      this.btnAdd.BackColor = Color.White;
      this.btnAdd.BackgroundImage = ( ( Image )( resources.GetObject( "btnAdd.BackgroundImage" ) ) );
      this.btnAdd.BackgroundImageLayout = ImageLayout.Zoom;
      this.btnAdd.Cursor = Cursors.Hand;
      this.btnAdd.FlatAppearance.BorderColor = Color.Silver;
      this.btnAdd.FlatAppearance.MouseDownBackColor = Color.FromArgb( 204, 225, 141 );
      this.btnAdd.FlatAppearance.MouseOverBackColor = Color.FromArgb( 204, 225, 141 );
      this.btnAdd.FlatStyle = FlatStyle.Flat;
      this.btnAdd.Location = new Point( 788, 116 );
      this.btnAdd.Margin = new Padding( 2 );
      this.btnAdd.Name = "btnAdd";
      this.btnAdd.Size = new Size( 32, 32 );
      this.btnAdd.TabIndex = 1;
      this.toolTip1.SetToolTip( this.btnAdd, "Add" );
      this.btnAdd.UseVisualStyleBackColor = false;
      this.btnAdd.Click += new EventHandler( this.btnAdd_Click );
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
      this.label1.ForeColor = Color.White;
      this.label1.Location = new Point( 16, 83 );
      this.label1.Name = "label1";
      this.label1.Size = new Size( 158, 20 );
      this.label1.TabIndex = 0;
      this.label1.Text = "Barcode";
      // 
      // panel2
      // 
      this.panel2.BackColor = Color.FromArgb( 243, 242, 247 );
      this.panel2.Controls.Add( this.lblTotalPay );
      this.panel2.Controls.Add( this.buttonConfirm );
      this.panel2.Controls.Add( this.btnClose );
      this.panel2.Dock = DockStyle.Bottom;
      this.panel2.Location = new Point( 0, 640 );
      this.panel2.Name = "panel2";
      this.panel2.Size = new Size( 841, 64 );
      this.panel2.TabIndex = 50;
      // 
      // lblTotalPay
      // 
      this.lblTotalPay.AutoSize = true;
      this.lblTotalPay.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
      this.lblTotalPay.ForeColor = Color.FromArgb( 229, 77, 66 );
      this.lblTotalPay.Location = new Point( 16, 22 );
      this.lblTotalPay.Name = "lblTotalPay";
      this.lblTotalPay.Size = new Size( 132, 20 );
      this.lblTotalPay.TabIndex = 103;
      this.lblTotalPay.Text = "0";
      // 
      // buttonConfirm
      // 
      this.buttonConfirm.BackColor = Color.White;
      this.buttonConfirm.BackgroundImageLayout = ImageLayout.Zoom;
      this.buttonConfirm.Cursor = Cursors.Hand;
      this.buttonConfirm.FlatAppearance.BorderColor = Color.Silver;
      this.buttonConfirm.FlatAppearance.MouseDownBackColor = Color.FromArgb( 204, 225, 141 );
      this.buttonConfirm.FlatAppearance.MouseOverBackColor = Color.FromArgb( 204, 225, 141 );
      this.buttonConfirm.FlatStyle = FlatStyle.Flat;
      this.buttonConfirm.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
      this.buttonConfirm.ForeColor = Color.FromArgb( 64, 64, 64 );
      this.buttonConfirm.Image = ( ( Image )( resources.GetObject( "buttonConfirm.Image" ) ) );
      this.buttonConfirm.Location = new Point( 521, 15 );
      this.buttonConfirm.Margin = new Padding( 2 );
      this.buttonConfirm.Name = "buttonConfirm";
      this.buttonConfirm.Size = new Size( 146, 35 );
      this.buttonConfirm.TabIndex = 12;
      this.buttonConfirm.Text = "Confirm";
      this.buttonConfirm.TextAlign = ContentAlignment.MiddleRight;
      this.buttonConfirm.TextImageRelation = TextImageRelation.ImageBeforeText;
      this.buttonConfirm.UseVisualStyleBackColor = false;
      this.buttonConfirm.Click += new EventHandler( this.buttonConfirm_Click );
      // 
      // btnClose
      // 
      this.btnClose.BackColor = Color.White;
      this.btnClose.BackgroundImageLayout = ImageLayout.Zoom;
      this.btnClose.Cursor = Cursors.Hand;
      this.btnClose.FlatAppearance.BorderColor = Color.Silver;
      this.btnClose.FlatAppearance.MouseDownBackColor = Color.FromArgb( 204, 225, 141 );
      this.btnClose.FlatAppearance.MouseOverBackColor = Color.FromArgb( 204, 225, 141 );
      this.btnClose.FlatStyle = FlatStyle.Flat;
      this.btnClose.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
      this.btnClose.ForeColor = Color.FromArgb( 64, 64, 64 );
      this.btnClose.Image = ( ( Image )( resources.GetObject( "btnClose.Image" ) ) );
      this.btnClose.Location = new Point( 680, 15 );
      this.btnClose.Margin = new Padding( 2 );
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new Size( 146, 35 );
      this.btnClose.TabIndex = 13;
      this.btnClose.Text = "Close";
      this.btnClose.TextAlign = ContentAlignment.MiddleRight;
      this.btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
      this.btnClose.UseVisualStyleBackColor = false;
      this.btnClose.Click += new EventHandler( this.btnClose_Click );
      // 
      // lstSales
      // 
      this.lstSales.AllColumns.Add( this.olvColumn16 );
      this.lstSales.AllColumns.Add( this.olvColumn10 );
      this.lstSales.AllColumns.Add( this.olvColumn11 );
      this.lstSales.AllColumns.Add( this.olvColumn13 );
      this.lstSales.AllColumns.Add( this.olvColumn14 );
      this.lstSales.BackColor = Color.White;
      this.lstSales.BorderStyle = BorderStyle.None;
      this.lstSales.CellEditActivation = ObjectListView.CellEditActivateMode.DoubleClick;
      this.lstSales.CellEditUseWholeCell = false;
      this.lstSales.Columns.AddRange( new ColumnHeader[] {
      this.olvColumn16,
      this.olvColumn10,
      this.olvColumn11,
      this.olvColumn13,
      this.olvColumn14} );
      this.lstSales.Cursor = Cursors.Default;
      this.lstSales.Dock = DockStyle.Fill;
      this.lstSales.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
      this.lstSales.ForeColor = Color.FromArgb( 64, 64, 64 );
      this.lstSales.FullRowSelect = true;
      this.lstSales.GridLines = true;
      this.lstSales.HeaderStyle = ColumnHeaderStyle.Nonclickable;
      this.lstSales.HideSelection = false;
      this.lstSales.Location = new Point( 0, 199 );
      this.lstSales.MultiSelect = false;
      this.lstSales.Name = "lstSales";
      this.lstSales.RowHeight = 32;
      this.lstSales.SelectAllOnControlA = false;
      this.lstSales.SelectedBackColor = Color.FromArgb( 179, 210, 85 );
      this.lstSales.SelectedForeColor = Color.White;
      this.lstSales.ShowFilterMenuOnRightClick = false;
      this.lstSales.ShowGroups = false;
      this.lstSales.Size = new Size( 841, 441 );
      this.lstSales.TabIndex = 51;
      this.lstSales.UseAlternatingBackColors = true;
      this.lstSales.UseCellFormatEvents = true;
      this.lstSales.UseCompatibleStateImageBehavior = false;
      this.lstSales.View = View.Details;
      this.lstSales.CellEditFinishing += new CellEditEventHandler( this.lstSales_CellEditFinishing );
      this.lstSales.FormatCell += new EventHandler<FormatCellEventArgs>( this.lstSales_FormatCell );
      // 
      // olvColumn16
      // 
      this.olvColumn16.AspectName = "Amount";
      this.olvColumn16.HeaderForeColor = Color.FromArgb( 64, 64, 64 );
      this.olvColumn16.Text = "Amount";
      this.olvColumn16.TextAlign = HorizontalAlignment.Center;
      this.olvColumn16.Width = 85;
      // 
      // olvColumn10
      // 
      this.olvColumn10.AspectName = "Name";
      this.olvColumn10.AutoCompleteEditor = false;
      this.olvColumn10.AutoCompleteEditorMode = AutoCompleteMode.None;
      this.olvColumn10.HeaderForeColor = Color.FromArgb( 64, 64, 64 );
      this.olvColumn10.IsEditable = false;
      this.olvColumn10.Text = "Product";
      this.olvColumn10.Width = 402;
      // 
      // olvColumn11
      // 
      this.olvColumn11.AspectName = "Price";
      this.olvColumn11.AspectToStringFormat = "{0:N2}";
      this.olvColumn11.HeaderForeColor = Color.FromArgb( 64, 64, 64 );
      this.olvColumn11.IsEditable = false;
      this.olvColumn11.Text = "Price";
      this.olvColumn11.TextAlign = HorizontalAlignment.Right;
      this.olvColumn11.Width = 110;
      // 
      // olvColumn13
      // 
      this.olvColumn13.AspectName = "PriceTotal";
      this.olvColumn13.AspectToStringFormat = "{0:N2}";
      this.olvColumn13.HeaderForeColor = Color.FromArgb( 64, 64, 64 );
      this.olvColumn13.IsEditable = false;
      this.olvColumn13.Text = "Total";
      this.olvColumn13.TextAlign = HorizontalAlignment.Right;
      this.olvColumn13.UseFiltering = false;
      this.olvColumn13.Width = 110;
      // 
      // olvColumn14
      // 
      this.olvColumn14.AspectName = "Action";
      this.olvColumn14.ButtonSizing = OLVColumn.ButtonSizingMode.TextBounds;
      this.olvColumn14.EnableButtonWhenItemIsDisabled = true;
      this.olvColumn14.FillsFreeSpace = true;
      this.olvColumn14.HeaderTextAlign = HorizontalAlignment.Left;
      this.olvColumn14.IsButton = true;
      this.olvColumn14.IsEditable = false;
      this.olvColumn14.ShowTextInHeader = false;
      this.olvColumn14.Text = "Delete";
      this.olvColumn14.TextAlign = HorizontalAlignment.Center;
      this.olvColumn14.Width = 148;
      // 
      // frmSales
      // 
      this.AutoScaleDimensions = new SizeF( 10F, 20F );
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.FromArgb( 247, 246, 249 );
      this.ClientSize = new Size( 841, 704 );
      this.Controls.Add( this.lstSales );
      this.Controls.Add( this.panel2 );
      this.Controls.Add( this.panel1 );
      this.Font = new Font( "Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 0 ) ) );
      this.FormBorderStyle = FormBorderStyle.FixedSingle;
      this.Margin = new Padding( 5 );
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmSales";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "Sales";
      this.Load += new EventHandler( this.frmSales_Load );
      this.panel1.ResumeLayout( false );
      this.panel1.PerformLayout();
      this.panel3.ResumeLayout( false );
      this.panel3.PerformLayout();
      ( ( System.ComponentModel.ISupportInitialize )( this.pictureBox2 ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize )( this.txtAmount ) ).EndInit();
      this.panel2.ResumeLayout( false );
      this.panel2.PerformLayout();
      ( ( System.ComponentModel.ISupportInitialize )( this.lstSales ) ).EndInit();
      this.ResumeLayout( false );
    }

    /// <summary>
    /// Integer spinner limited to 1 to 99 for editing Amount in the list.
    /// </summary>
    internal class IntCellEditor : NumericUpDown
    {
      public IntCellEditor()
      {
        this.DecimalPlaces = 0;
        this.Minimum = 1;
        this.Maximum = 99;
      }

      /// <summary>
      /// Hides the decimal Value with an int one. Setting a value outside 1 to 99 throws, as
      /// NumericUpDown enforces its range.
      /// </summary>
      public new int Value
      {
        get
        {
          return Convert.ToInt32( base.Value );
        }
        set
        {
          base.Value = value;
        }
      }
    }
  }
}
