/*
 * Hosts the settings window. On load it copies the global Settings values into checkboxes, text
 * boxes and combo boxes, and binds ObjectListView lists for employers, ticket batches, printer
 * prices, internet filters, banners, price groups, promotions and products to list fields of this
 * form. Four navigation buttons each show one of four tab controls and hide the other three. The
 * price-group section reads the price_group table, the stations with their group_price_id and the
 * price_hour table, marks which stations belong to the selected group, and writes station
 * assignments back. Refreshes such as PopulatePriceGroup refill a list instance that is already
 * bound with SetObjects and then call RebuildColumns on its view, rather than binding a new list.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using SQLite.Helper;
using System.Net;
using System.Globalization;
using BrightIdeasSoftware;
using System.Drawing;
using System.Data;
using System.Linq;

namespace JalriVan
{
    public partial class frmSettings : Form
    {
        /// <summary>
        /// Both objects are the shared instances returned by the Instance properties. objStations
        /// supplies the station rows that PopulatePriceGroup_Stations reads.
        /// </summary>
        private NetworkServer objNetworkServer = NetworkServer.Instance;
        private Stations objStations = Stations.Instance;
        /// <summary>
        /// Load binds these lists to their views with SetObjects. The populate methods then clear
        /// or fill these same instances, and callers follow with RebuildColumns on the matching
        /// view, so the bound reference is never replaced.
        /// </summary>
        private List<PriceGroup> ListOfPriceGroup = new List<PriceGroup>();
        private List<PriceGroup_Stations> ListOfPriceGroup_Stations = new List<PriceGroup_Stations>();
        private List<Promotion> ListOfPromotions = new List<Promotion>();
        private List<Employers.Employer> ListOfEmployers = new List<Employers.Employer>();
        private List<InternetFilter.Filter> ListOfInternetFilter = new List<InternetFilter.Filter>();
        private List<Products.Product> ListOfProducts = new List<Products.Product>();
        private List<TicketsLote> ListOfTicketsLote = new List<TicketsLote>();
        private InternetFilter objInternetFilter = new InternetFilter();
        private List<Banners.Banner> ListOfBanners = new List<Banners.Banner>();
        private Employers objEmployers = new Employers();
        private Products objProducts = new Products();
        private Accounts objAccounts = new Accounts();
        private Banners objBanners = new Banners();
        private int X, Y;
        private string subItemText;
        private int subItemSelected;
        private ListViewItem li;
        private bool editCancelled;
        /// <summary>
        /// The navigation handlers give the clicked button colorSelected and give the other three
        /// colorNormal.
        /// </summary>
        private Color colorSelected = Color.FromArgb(142, 188, 0);
        private Color colorNormal = Color.FromArgb(152, 198, 0);
        /// <summary>
        /// btnPriceGroupSave_Click sets this to true before it checks for a selected group, so any
        /// click on that button sets it, even when nothing is written.
        /// </summary>
        public bool PriceGroupStationsChanged = false;
        /// <summary>
        /// The banner ButtonClick handler sets this on every click, including an up click on the
        /// first row or a down click on the last, where no swap happens. btnClose_Click reads it to
        /// decide whether to regenerate the banner sync.
        /// </summary>
        public bool BannersChanged = false;
        private decimal hour_value = 0;

        /// <summary>
        /// Control fields used by the handlers below. tabControl1 to tabControl4 are the four page
        /// sets that button1 to button4 switch between.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TabControl tabControl4;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.TabPage tabPage14;
        /// <summary>
        /// lstPriceGroup displays ListOfPriceGroup, and lstPriceGroupStations displays
        /// ListOfPriceGroup_Stations. The selection in the first decides which boxes are checked in
        /// the second.
        /// </summary>
        private BrightIdeasSoftware.ObjectListView lstPriceGroup;
        private BrightIdeasSoftware.OLVColumn olvColumn3;
        private BrightIdeasSoftware.ObjectListView lstPriceGroupStations;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnPriceGroupNew;
        private System.Windows.Forms.Button btnPriceGroupSave;
        private System.Windows.Forms.Button btnPriceGroupsDelete;
        private System.Windows.Forms.Label label2;
        private BrightIdeasSoftware.OLVColumn olvColumnPriceGroupId;
        private System.Windows.Forms.TabPage tabPage13;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnTablePriceSave;
        private System.Windows.Forms.RadioButton opt3;
        private System.Windows.Forms.RadioButton opt2;
        private System.Windows.Forms.RadioButton opt1;
        private System.Windows.Forms.TextBox txtEdit;
        /// <summary>
        /// lstPriceTable is a plain ListView with one row per hour. Its cells are written by index,
        /// not bound to objects.
        /// </summary>
        private System.Windows.Forms.ListView lstPriceTable;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox progressShape;
        private System.Windows.Forms.PictureBox progressShapeBase;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cboPromotionDayWeek;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.NumericUpDown txtPromotionBonus;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.NumericUpDown txtPromotionCredit;
        private System.Windows.Forms.Button btnPromotionSave;
        private System.Windows.Forms.Button btnPromotionDelete;
        private BrightIdeasSoftware.ObjectListView lstPromotions;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        private BrightIdeasSoftware.OLVColumn olvColumn4;
        private BrightIdeasSoftware.OLVColumn olvColumn5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboPriceGroup;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtPasswordAdmin;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtUserAdmin;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label lblIPAddress;
        private System.Windows.Forms.Label lblHostName;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TabPage tabPage15;
        private System.Windows.Forms.CheckBox chkAllowDebit;
        private System.Windows.Forms.CheckBox chkOnlyOneAdmin;
        private System.Windows.Forms.CheckBox chkShowDebitMessages;
        private System.Windows.Forms.CheckBox chkBlockLimitDebit;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown txtLimitDebit;
        private System.Windows.Forms.CheckBox chkDisableChat;
        private System.Windows.Forms.CheckBox chkDisableClientAccess;
        private System.Windows.Forms.CheckBox chkDisableChangePassword;
        private System.Windows.Forms.CheckBox chkCloseAllApps;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cboActionEndSession;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtStartWeb;
        private System.Windows.Forms.Button btnNewEmployer;
        private BrightIdeasSoftware.ObjectListView lstEmployers;
        private BrightIdeasSoftware.OLVColumn olvColumn7;
        private BrightIdeasSoftware.OLVColumn olvColumn8;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button btnDeleteEmployer;
        private BrightIdeasSoftware.OLVColumn olvColumn6;
        private BrightIdeasSoftware.OLVColumn olvColumn9;
        private System.Windows.Forms.CheckedListBox lstDrives;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.LinkLabel linkClear;
        private System.Windows.Forms.LinkLabel linkAll;
        private System.Windows.Forms.CheckedListBox lstRestrictions;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btnNewFilter;
        private System.Windows.Forms.Button btnDeleteFilter;
        private BrightIdeasSoftware.ObjectListView lstInternetFilter;
        private BrightIdeasSoftware.OLVColumn olvColumn12;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button btnDeleteProduct;
        private System.Windows.Forms.Button btnNewProduct;
        private BrightIdeasSoftware.ObjectListView lstProducts;
        private BrightIdeasSoftware.OLVColumn olvColumn10;
        private BrightIdeasSoftware.OLVColumn olvColumn11;
        private BrightIdeasSoftware.OLVColumn olvColumn13;
        private BrightIdeasSoftware.OLVColumn olvColumn14;
        private BrightIdeasSoftware.OLVColumn olvColumn15;
        private BrightIdeasSoftware.OLVColumn olvColumn16;
        private System.Windows.Forms.CheckBox chkStockAlert;
        private System.Windows.Forms.CheckBox chkStockZero;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox chkPayCredit;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Button btnDeleteLote;
        private System.Windows.Forms.Button btnNewLote;
        private BrightIdeasSoftware.ObjectListView lstTicketsLote;
        private BrightIdeasSoftware.OLVColumn olvColumn17;
        private BrightIdeasSoftware.OLVColumn olvColumn18;
        private BrightIdeasSoftware.OLVColumn olvColumn19;
        private BrightIdeasSoftware.OLVColumn olvColumn20;
        private BrightIdeasSoftware.OLVColumn olvColumn21;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btnNewBanner;
        private System.Windows.Forms.Button btnDeleteBanner;
        private BrightIdeasSoftware.ObjectListView lstBanners;
        private BrightIdeasSoftware.OLVColumn olvColumn22;
        private BrightIdeasSoftware.OLVColumn olvColumn23;
        private BrightIdeasSoftware.OLVColumn olvColumn24;
        private BrightIdeasSoftware.OLVColumn olvColumn25;
        private System.Windows.Forms.PictureBox imgPreviewBanner;
        private System.Windows.Forms.Panel panelPrint;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckBox chkPauseClient;
        private System.Windows.Forms.CheckBox chkPauseServer;
        private System.Windows.Forms.CheckBox chkPrinterMonitor;
        private System.Windows.Forms.Button btnAddPrinterPrice;
        private BrightIdeasSoftware.ObjectListView lstPrinterPrices;
        private BrightIdeasSoftware.OLVColumn olvColumn26;
        private BrightIdeasSoftware.OLVColumn olvColumn27;
        private BrightIdeasSoftware.OLVColumn olvColumn28;
        private BrightIdeasSoftware.OLVColumn olvColumn29;
        private System.Windows.Forms.DateTimePicker txtTimerCredit;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.DateTimePicker txtTimerBonus;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Panel panel_mail;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtSmtp;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtMailPass;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtMailUser;
        private System.Windows.Forms.CheckBox chkMailFinancial;
        private System.Windows.Forms.CheckBox chkSSL;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtMailFrom;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtMailTo;
        private System.Windows.Forms.CheckBox chkAuth;
        private System.Windows.Forms.Button btnMailTest;
        private System.Windows.Forms.ComboBox cboPort;

        /// <summary>
        /// The constructor only builds the controls. All data is read in frmSettings_Load.
        /// </summary>
        public frmSettings()
        {
            InitializeComponent();
        }

        #region Buttons

        /// <summary>
        /// Each navigation handler follows the same pattern: it resets its own tab control to the
        /// first page, highlights itself, and makes its control the only visible one of the four.
        /// Load starts in the same state as button1.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 0;

            button1.BackColor = colorSelected;
            button2.BackColor = colorNormal;
            button4.BackColor = colorNormal;
            button3.BackColor = colorNormal;

            tabControl1.Visible = true;
            tabControl2.Visible = false;
            tabControl3.Visible = false;
            tabControl4.Visible = false;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            tabControl2.SelectedIndex = 0;

            button2.BackColor = colorSelected;
            button1.BackColor = colorNormal;
            button4.BackColor = colorNormal;
            button3.BackColor = colorNormal;

            tabControl1.Visible = false;
            tabControl2.Visible = true;
            tabControl3.Visible = false;
            tabControl4.Visible = false;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            tabControl3.SelectedIndex = 0;

            button3.BackColor = colorSelected;
            button2.BackColor = colorNormal;
            button1.BackColor = colorNormal;
            button4.BackColor = colorNormal;

            tabControl1.Visible = false;
            tabControl2.Visible = false;
            tabControl3.Visible = true;
            tabControl4.Visible = false;
        }

        private void button4_Click(object sender, EventArgs e)
        {
            tabControl4.SelectedIndex = 0;

            button4.BackColor = colorSelected;
            button2.BackColor = colorNormal;
            button3.BackColor = colorNormal;
            button1.BackColor = colorNormal;

            tabControl1.Visible = false;
            tabControl2.Visible = false;
            tabControl3.Visible = false;
            tabControl4.Visible = true;
        }

        /// <summary>
        /// The banner sync is regenerated only when a banner's order was touched in this session.
        /// It runs before Close, so it finishes before the form goes away.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (BannersChanged)
            {
                Settings.GenerateNewBannerSync();
            }

            this.Close();
        }
        #endregion
        #region Category Prices

        /// <summary>
        /// Reloads every price group from the table in id order. Rows from all tables of the
        /// returned DataSet are appended. Group id 1 is treated specially by the selection and save
        /// handlers.
        /// </summary>
        private void PopulatePriceGroup()
        {
            ListOfPriceGroup.Clear();

            SQLiteHelper sqlDB = new SQLiteHelper(Globals.database);

            DataSet GetAllRows = sqlDB.GetTable("SELECT * FROM price_group ORDER BY id ASC");
            foreach (DataTable table in GetAllRows.Tables)
            {
                foreach (DataRow row in table.Rows)
                {
                    ListOfPriceGroup.Add(new PriceGroup(System.Convert.ToInt32(row["id"]), System.Convert.ToString(row["name"])));
                }
            }
        }

        /// <summary>
        /// Each station row becomes an entry carrying its current group_price_id, with IsChecked
        /// false. The checks are set later by lstPriceGroup_SelectedIndexChanged, not here.
        /// </summary>
        private void PopulatePriceGroup_Stations()
        {
            ListOfPriceGroup_Stations.Clear();

            foreach (DataTable table in objStations.GetAllStations().Tables)
            {
                foreach (DataRow row in table.Rows)
                {
                    ListOfPriceGroup_Stations.Add(new PriceGroup_Stations(System.Convert.ToInt32(row["id"]), System.Convert.ToString(row["name"]),
                       System.Convert.ToInt32(row["group_price_id"]), false));
                }
            }
        }

        /// <summary>
        /// Builds a blank 24-row grid with one row per hour from 0 to 23, so a row's index equals
        /// its hour. PopulatePriceTable(int) relies on this when it indexes rows by the stored
        /// hour.
        /// </summary>
        private void PopulatePriceTable()
        {
            lstPriceTable.Items.Clear();

            for (int h = 0; h <= 23; h++)
            {
                lstPriceTable.Items.Add(string.Format("{0}", h) + "h às " + string.Format("{0}", h) + "h");
                // Even hours get a light background. This gives the same alternating shade that
                // the ObjectListView lists get from AlternateRowBackColor.
                if (h % 2 == 0)
                { lstPriceTable.Items[h].BackColor = Color.FromArgb(249, 251, 241); }
            }

            // The inner loop adds one filler subitem per column to every hour row.
            // PopulatePriceTable(int) writes into these by index, so this overload must have run on
            // the current items first.
            for (int i = 0; i < lstPriceTable.Columns.Count; i++)
            {
                // Each row ends with 1 + Columns.Count subitems. For example, with 8 columns every
                // row has 9 subitems, indexed 0 to 8.
                for (int j = 0; j <= 23; j++)
                {
                    lstPriceTable.Items[j].SubItems.Add("&Definir Preço");
                }
            }
        }

        /// <summary>
        /// Resets the whole grid to filler text first. Hours and days that have no stored row for
        /// this group keep the filler rather than another group's price.
        /// </summary>
        private void PopulatePriceTable(int id)
        {
            // Redraw is suspended while the grid is rebuilt blank and up to 24 rows times the
            // number of day cells are rewritten, so no cell keeps the previous group's price.
            lstPriceTable.BeginUpdate();
            PopulatePriceTable();

            SQLiteHelper sqlDB = new SQLiteHelper(Globals.database);
            // ORDER BY only changes the order of the writes. Each row targets its own cell, so if
            // two rows share an hour and week_day, the one read last is the one shown.
            string query = "SELECT * FROM price_hour";
            query += " WHERE price_group_id = " + id;
            query += " ORDER BY price_hour.hour ASC";

            // An id with no price_hour rows leaves the grid entirely blank after the reset above.
            DataSet GetAllRows = sqlDB.GetTable(query);
            foreach (DataTable table in GetAllRows.Tables)
            {
                foreach (DataRow row in table.Rows)
                {
                    // Subitem 0 holds the hour label, so the stored week_day value is used
                    // directly as the subitem index. Hour must be 0..23 and week_day must fall
                    // within the filler subitems that PopulatePriceTable() added, or the indexer
                    // throws.
                    lstPriceTable.Items[Convert.ToInt32(row["hour"])].SubItems[Convert.ToInt32(row["week_day"])].Text =
                           string.Format("R$ {0}", Convert.ToDecimal(row["price"]));
                }
            }

            lstPriceTable.EndUpdate();
        }

        /// <summary>
        /// Fills ListOfEmployers, then marks inactive employers as disabled objects in the view and
        /// active ones as enabled. The enable call matters after an edit dialog re-activates
        /// someone. Load passes refresh false because it binds the list with SetObjects right
        /// after. The edit handler passes true to redraw the list that is already bound.
        /// </summary>
        private void PopulateEmployers(bool refresh = false)
        {
            objEmployers.Populate(ListOfEmployers, false);

            foreach (Employers.Employer employer in ListOfEmployers)
            {
                if (!employer.Active)
                {
                    lstEmployers.DisableObject(employer);
                }
                else
                {
                    lstEmployers.EnableObject(employer);
                }
            }

            if (refresh)
            {
                lstEmployers.RebuildColumns();
            }
        }

        /// <summary>
        /// Refills the ticket batches and redraws the bound view. The ticket viewer handler calls
        /// it after its dialog closes, so counts or states changed there show up.
        /// </summary>
        private void PopulateTicketLote()
        {
            objAccounts.PopulateTicketLote(ListOfTicketsLote);
            lstTicketsLote.RebuildColumns();
        }

        #endregion
        #region Load Form

        /// <summary>
        /// Settings.LoadSettings runs first so that every control assignment below reads freshly
        /// loaded values. The ButtonClick handlers are attached here, once per form instance. Each
        /// one reacts to the button column of its list.
        /// </summary>
        private void frmSettings_Load(object sender, EventArgs e)
        {
            Settings.LoadSettings();

            tabControl1.Visible = true;
            tabControl2.Visible = false;
            tabControl3.Visible = false;
            tabControl4.Visible = false;

            tabControl1.SelectedIndex = 0;

            //password admin
            txtUserAdmin.Text = Settings.admin_login;
            txtPasswordAdmin.Text = Settings.admin_password;
            chkOnlyOneAdmin.Checked = Settings.only_one_admin;
            //debits
            chkAllowDebit.Checked = Settings.allow_debit;
            // The box shows the inverse of the stored flag: it is checked when show_debit_msg is
            // false.
            chkShowDebitMessages.Checked = !Settings.show_debit_msg;
            chkBlockLimitDebit.Checked = Settings.block_debit_limit;
            // NumericUpDown.Value throws ArgumentOutOfRangeException if debit_limit lies outside
            // the control's Minimum to Maximum range.
            txtLimitDebit.Value = Settings.debit_limit;

            //labels
            lblHostName.Text = Dns.GetHostName();
            lblIPAddress.Text = Functions.GetIP4Address();

            //mail
            chkMailFinancial.Checked = Settings.mail_financial_enabled;
            chkSSL.Checked = Settings.mail_ssl;
            chkAuth.Checked = Settings.mail_auth;
            txtSmtp.Text = Settings.mail_smtp;
            // The port is set through Text, so a stored port that is not among the combo's items
            // still shows.
            cboPort.Text = Settings.mail_port.ToString();
            txtMailTo.Text = Settings.mail_to;
            txtMailFrom.Text = Settings.mail_from;
            txtMailUser.Text = Settings.mail_user;
            txtMailPass.Text = Settings.mail_pw;

            //employers
            PopulateEmployers();
            lstEmployers.SetObjects(ListOfEmployers);
            // AllColumns indexes every declared column, including hidden ones, so index 2 depends
            // on the column order set up for this view.
            lstEmployers.Sort(lstEmployers.AllColumns[2], SortOrder.Descending);
            // ShowDialog blocks until the editor closes. The list is then reloaded and redrawn
            // whether or not anything was saved.
            lstEmployers.ButtonClick += (sender2, e2) =>
            {
                frmAddEmployers frmNew = new frmAddEmployers((Employers.Employer)e2.Model);
                frmNew.ShowDialog();
                PopulateEmployers(true);
            };
            // EditorRegistry is static on ObjectListView, so this mapping applies to decimal cells
            // in every ObjectListView, not only lstEmployers.
            ObjectListView.EditorRegistry.Register(typeof(System.Decimal), typeof(DecimalCellEditor));

            // Tickets Save
            lstTicketsLote.SetObjects(ListOfTicketsLote);
            lstTicketsLote.Sort(lstTicketsLote.AllColumns[0], SortOrder.Ascending);
            // Loads the tickets of the clicked batch by its Id into a fresh list for the viewer,
            // passing the batch's IsDark flag along. The batches are reloaded after the viewer
            // closes.
            lstTicketsLote.ButtonClick += (sender2, e2) =>
            {
                TicketsLote lote = (TicketsLote)e2.Model;
                List<Tickets> ListOfTickets = new List<Tickets>();
                objAccounts.PopulateTickets(ListOfTickets, lote.Id);
                var frmNew = new frmViewTickets(ListOfTickets, lote.IsDark);
                frmNew.ShowDialog();
                PopulateTicketLote();
            };

            //printer monitor
            lstPrinterPrices.ButtonClick += (sender2, e2) =>
            {
                PrinterMonitor.PrintPrices price = (PrinterMonitor.PrintPrices)e2.Model;
                if (MessageBox.Show("Remover esse Preço?", "Erro", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Settings.DeletePrinterPrice(price.Id);
                    Settings.PopulatePrinterPrices();
                    lstPrinterPrices.RebuildColumns();
                }
            };
            // The view is bound to the list held by Settings, not to a field of this form.
            lstPrinterPrices.SetObjects(Settings.ListOfPrintPrices);

            chkPrinterMonitor.Checked = Settings.enable_printer_monitor;
            chkPauseClient.Checked = Settings.printer_pause_client;
            chkPauseServer.Checked = Settings.printer_pause_server;

            //Restrictions
            chkDisableChat.Checked = Settings.disable_chat;
            chkDisableChangePassword.Checked = Settings.disable_change_password;
            chkDisableClientAccess.Checked = Settings.disable_station_login;
            chkCloseAllApps.Checked = Settings.close_all_apps;
            // The enum value is used directly as the combo index. A value equal to or beyond the
            // item count makes SelectedIndex throw ArgumentOutOfRangeException.
            cboActionEndSession.SelectedIndex = (int)Settings.action_end_session;
            txtStartWeb.Text = Settings.start_page;
            Functions.CheckedListBox_CheckItens(lstRestrictions, Settings.restrictions);
            Functions.CheckedListBox_CheckItens(lstDrives, Settings.drives);

            //Site
            lstInternetFilter.AlternateRowBackColor = Color.FromArgb(249, 251, 241);
            objInternetFilter.Populate(ListOfInternetFilter);
            lstInternetFilter.SetObjects(ListOfInternetFilter);

            //Banners
            lstBanners.AlternateRowBackColor = Color.FromArgb(249, 251, 241);
            lstBanners.SetObjects(ListOfBanners);
            // Swaps the Order value of the clicked banner with the banner in the row above
            // (ButtonUP) or below (any other button column). Example: rows with Order 1, 2, 3 and
            // UP clicked on row 2 (Order 3): the neighbour at row 1 has Order 2, so the clicked
            // banner gets 2, the neighbour gets 3, and the sort below moves the clicked banner up
            // one row.
            lstBanners.ButtonClick += (sender2, e2) =>
            {
                BannersChanged = true;
                Banners.Banner banner = (Banners.Banner)e2.Model;
                if (e2.Column.AspectName == "ButtonUP")
                {
                    // The row-index bounds keep the first row from moving up and the last row from
                    // moving down. Those clicks still set BannersChanged.
                    if (e2.RowIndex > 0)
                    {
                        var orderAux = banner.Order;
                        var neighbour = lstBanners.GetModelObject((e2.RowIndex - 1)) as Banners.Banner;
                        banner.Order = neighbour.Order;
                        neighbour.Order = orderAux;
                    }
                }
                else
                {
                    if (e2.RowIndex < ListOfBanners.Count - 1)
                    {
                        var orderAux = banner.Order;
                        var neighbour = lstBanners.GetModelObject((e2.RowIndex + 1)) as Banners.Banner;
                        banner.Order = neighbour.Order;
                        neighbour.Order = orderAux;
                    }
                }
                lstBanners.RebuildColumns();
                //sort
                lstBanners.Sort(lstBanners.AllColumns[3], SortOrder.Ascending);
            };

            //Category Price
            lstPriceGroup.AlternateRowBackColor = Color.FromArgb(249, 251, 241);
            lstPriceGroupStations.AlternateRowBackColor = Color.FromArgb(249, 251, 241);

            // Groups and stations are loaded before binding. The station boxes stay unchecked
            // until a group is selected.
            PopulatePriceGroup();
            PopulatePriceGroup_Stations();
            lstPriceGroup.SetObjects(ListOfPriceGroup);
            lstPriceGroupStations.SetObjects(ListOfPriceGroup_Stations);

            // txtEdit becomes a child of lstPriceTable, so its Location is relative to the list
            // rather than the form.
            lstPriceTable.Controls.AddRange(new Control[] { this.txtEdit });
            // The grid starts blank. Prices appear only once PopulatePriceTable(int) runs for a
            // group.
            PopulatePriceTable();
            progressShape.Width = 0;

            //Promotions
            lstPromotions.AlternateRowBackColor = Color.FromArgb(249, 251, 241);
            Promotion.PopulatePromotions(ListOfPromotions);
            lstPromotions.SetObjects(ListOfPromotions);

            //Products
            lstProducts.AlternateRowBackColor = Color.FromArgb(249, 251, 241);
            PopulateProducts();
            // Products are grouped. AlwaysGroupBySortOrder keeps the groups in ascending order
            // whatever the sort direction, and with SortGroupItemsByPrimaryColumn false, items
            // inside each group follow the sort column rather than the primary column.
            lstProducts.ShowGroups = true;
            lstProducts.AlwaysGroupBySortOrder = SortOrder.Ascending;
            lstProducts.SortGroupItemsByPrimaryColumn = false;
            lstProducts.SetObjects(ListOfProducts);
            lstProducts.Sort(lstProducts.AllColumns[4], SortOrder.Ascending);
            // Opens the product editor for the clicked row and, after it closes, reloads and
            // redraws the products.
            lstProducts.ButtonClick += (sender2, e2) =>
            {
                frmAddProdutcs frmNew = new frmAddProdutcs((Products.Product)e2.Model);
                frmNew.ShowDialog();
                PopulateProducts(true);
            };
            chkStockAlert.Checked = Settings.stock_alert;
            chkStockZero.Checked = Settings.stock_zero;

            chkPayCredit.Checked = Settings.pay_credit;
        }

        #endregion
        #region Category Prices

        /// <summary>
        /// Checks exactly the stations whose GroupPrice_Id equals the selected group's Id and
        /// unchecks the rest. Example: selecting group 3 checks only the stations currently stored
        /// with group 3. When the selection is cleared, SelectedObject is null and nothing changes,
        /// including the Save button's state.
        /// </summary>
        private void lstPriceGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            PriceGroup priceGroup = (PriceGroup)lstPriceGroup.SelectedObject;
            if (priceGroup != null)
            {
                foreach (PriceGroup_Stations station in ListOfPriceGroup_Stations)
                {
                    if (priceGroup.Id == station.GroupPrice_Id)
                    {
                        station.IsChecked = true;
                    }
                    else
                    {
                        station.IsChecked = false;
                    }
                } //foreach

                lstPriceGroupStations.RebuildColumns();

                btnPriceGroupSave.Enabled = true;

                // Group 1 is the group that btnPriceGroupSave_Click moves unchecked members into.
                // Its membership cannot be edited directly here, and it cannot be deleted.
                if (priceGroup.Id == 1)
                {
                    lstPriceGroupStations.Enabled = false;
                    btnPriceGroupsDelete.Enabled = false;
                }
                else
                {
                    lstPriceGroupStations.Enabled = true;
                    btnPriceGroupsDelete.Enabled = true;
                }
            }
        }

        private void btnPriceGroupNew_Click(object sender, EventArgs e)
        {
            // Creating a group clears every station box, so no station appears to belong to the
            // new group before it is saved. Save waits for a group to be selected again, or it
            // would move every station of the selected group back to group 1.
            btnPriceGroupsDelete.Enabled = false;
            btnPriceGroupSave.Enabled = false;

            foreach (PriceGroup_Stations station in ListOfPriceGroup_Stations)
            {
                station.IsChecked = false;
            }

            lstPriceGroupStations.RebuildColumns();

            InputBoxItem[] items = new InputBoxItem[]{
                new InputBoxItem("PriceGroup", "Nome do grupo")};

            InputBox result = InputBox.Show("Adicionar", items, InputBoxButtons.OKCancel, 312);
            if (result.Result == InputBoxResult.OK)
            {
                string name = result.Items["PriceGroup"];
                // A blank or all-space name is ignored without any message.
                if (name.Trim().Length > 0)
                {
                    SQLiteHelper sqlDB = new SQLiteHelper(Globals.database);

                    // The duplicate check is the same case-insensitive lookup as in the rename
                    // handler. A match stops before any insert.
                    if (sqlDB.ExecuteReader("SELECT id from price_group WHERE lower(name) = '" + name.ToLower().Replace("'", "''") + "'"))
                    {
                        MessageBox.Show("Esse nome já existe.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // ToTitleCase capitalises each word's first letter and lowers the rest, but
                    // leaves all-uppercase words as they are. For example, "sala vip" becomes
                    // "Sala Vip", while "VIP" stays "VIP".
                    string newName = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(name);
                    Dictionary<string, object> insertValues = new Dictionary<string, object>() { { "name", newName } };

                    // After a successful insert the list is reloaded. The new group is not
                    // selected, so Save stays disabled until a group is chosen.
                    if (sqlDB.InsertSecure("price_group", insertValues))
                    {
                        PopulatePriceGroup();
                        lstPriceGroup.RebuildColumns();
                    }
                }
            }
        }

        /// <summary>
        /// Only Name edits are handled. Unchanged text returns without touching the table. Names of
        /// 21 or more characters cancel the edit, so 20 is the longest accepted.
        /// </summary>
        private void lstPriceGroup_CellEditFinishing(object sender, CellEditEventArgs e)
        {
            if (e.Column.AspectName == "Name") // Match by AspectName
            {
                if (e.Value.ToString() == e.NewValue.ToString()) { return; }

                // length content edit
                if (e.NewValue.ToString().Length > 20)
                {
                    MessageBox.Show("O seu nome não pode ter mais que 20 caracteres", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                    return;
                }

                // The row to rename is taken from the current selection, not from the edited row
                // object.
                PriceGroup priceGroup = (PriceGroup)lstPriceGroup.SelectedObject;

                if (priceGroup != null)
                {
                    SQLiteHelper sqlDB = new SQLiteHelper(Globals.database);

                    // The lookup lower-cases both sides, so duplicates are matched regardless of
                    // case. Quotes are doubled so a name like O'Neil stays inside the SQL string
                    // literal. A rename that changes only the case would find the group's own
                    // row, so it skips the lookup.
                    if (!string.Equals(e.Value.ToString(), e.NewValue.ToString(), StringComparison.OrdinalIgnoreCase) && sqlDB.ExecuteReader("SELECT id from price_group WHERE lower(name) = '" + e.NewValue.ToString().ToLower().Replace("'", "''") + "'"))
                    {
                        // The edit is not cancelled here, but nothing is written. The reload in
                        // CellEditFinished then shows the stored name again.
                        MessageBox.Show("Esse nome já existe.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    string newName = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(e.NewValue.ToString());
                    Dictionary<string, object> updateValues = new Dictionary<string, object>() { { "name", newName } };

                    if (sqlDB.UpdateSecure("price_group", updateValues, "id", priceGroup.Id))
                    {
                        // Writing the title-cased name back into NewValue makes the cell show the
                        // same form that was stored.
                        e.NewValue = newName;
                    }
                }
            }
        }

        /// <summary>
        /// Reloads all groups from the table and redraws whenever this event runs, so the list
        /// reflects only what is stored. A rename that never reached the table reverts here.
        /// </summary>
        private void lstPriceGroup_CellEditFinished(object sender, CellEditEventArgs e)
        {
            PopulatePriceGroup();
            lstPriceGroup.RebuildColumns();
        }

        /// <summary>
        /// Writes a group for every station, changed or not. A checked station moves to the
        /// selected group. An unchecked station that was in the selected group falls back to group
        /// 1. Any other station keeps its group. Example with group 3 selected: a checked station
        /// from group 2 becomes 3, an unchecked station from group 3 becomes 1, and an unchecked
        /// station from group 2 stays 2.
        /// </summary>
        private void btnPriceGroupSave_Click(object sender, EventArgs e)
        {
            PriceGroupStationsChanged = true;

            PriceGroup priceGroup = (PriceGroup)lstPriceGroup.SelectedObject;
            if (priceGroup != null)
            {
                SQLiteHelper sqlDB = new SQLiteHelper(Globals.database);
                foreach (PriceGroup_Stations station in ListOfPriceGroup_Stations)
                {
                    int newGroupId = 1;
                    if (station.IsChecked)
                        newGroupId = priceGroup.Id;
                    else if (station.GroupPrice_Id != priceGroup.Id)
                        newGroupId = station.GroupPrice_Id;

                    Dictionary<string, object> updateValues = new Dictionary<string, object>() { { "group_price_id", newGroupId } };

                    // The in-memory group id changes only when the update succeeds, so a failed
                    // update leaves the list matching the table. The confirmation message below
                    // still appears.
                    if (sqlDB.UpdateSecure("station", updateValues, "id", station.Id))
                    {
                        station.GroupPrice_Id = newGroupId;
                    }
                }

                MessageBox.Show("Estações salvas.", "Salvar", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
    }
}
