/*
 * Main server window: it holds the shared station, session, printer and chat models, binds them to
 * ObjectListView controls, and reacts to commands sent by client stations over the network server.
 * Station connect, disconnect, login and logout messages change a station's status and refresh
 * both station lists, which show the same ListOfStations collection sorted differently. Sessions
 * opened or closed there feed the users and logs lists. A separate blocking UDP loop answers every
 * datagram with a one-byte reply. Employer permissions decide which toolbar buttons are usable.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Timers;
using BrightIdeasSoftware;
using EpServerEngine.cs;
using System.Media;
using Microsoft.Win32;
using EpLibrary.cs;
using System.Threading.Tasks;
using System.Threading;
using System.Net.Sockets;
using System.Net;

namespace JalriVan
{
    public partial class frmMain : Form
    {
        #region Instance Variables
        bool force_exit = false;
        DateTime current_date;

        /// <summary>
        /// Singleton instances are shared with the rest of the program, so changes made here to
        /// stations, sessions, print jobs or chat items are seen by any other code using the same
        /// instance. The objects created with new below belong to this form only.
        /// </summary>
        private NetworkServer objNetworkServer = NetworkServer.Instance;

        /// <summary>
        /// Its ListOfStations collection is bound to both lstStations and lstStationsStatus, so a
        /// single station object appears in two views.
        /// </summary>
        private Stations objStations = Stations.Instance;

        /// <summary>
        /// Supplies both the logged-in users list and the session log list, and is queried by
        /// station Udid when stations connect, disconnect or log out.
        /// </summary>
        private Sessions objSessions = Sessions.Instance;

        private ArrayList listSizePercent_StationsStatus = new ArrayList();
        private ArrayList listSizePercent_Users = new ArrayList();
        private ArrayList listSizePercent_Print = new ArrayList();

        private Accounts objAccounts = new Accounts();

        private Transactions objTransactions = new Transactions();

        private Banners objBanners = new Banners();

        private InternetFilter objInternetFilter = new InternetFilter();

        /// <summary>
        /// The monitor raises PrintMonitor_RefreshCallback and owns ListOfJobs, which is locked
        /// while it is bound to lstPrint.
        /// </summary>
        private PrinterMonitor objPrinterMonitor = PrinterMonitor.Instance;

        /// <summary>
        /// ListOfChat is bound to lstMessages; new items come in through NewChatMessageReceived.
        /// </summary>
        private ChatMessage objChatMessage = ChatMessage.Instance;

        /// <summary>
        /// Fills lstQueue through Populate in InitializeQueueAccounts.
        /// </summary>
        private QueueAccounts objQueueAccounts = new QueueAccounts();
        private int Progress = 0;

        private System.Windows.Forms.Timer TimerPrint;
        private System.Windows.Forms.Timer TimerMessage;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        private Panel panel_left;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Label label1;
        private PictureBox pictureBox1;
        private Panel panel8;
        private Panel panel6;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Panel panel9;
        private Panel panel1;
        private Button tabButton1;
        private Button tabButton4;
        private Button tabButton3;
        private Button tabButton2;
        private Panel tabIndicator;
        private Panel panel7;
        private Panel panel10;
        private Button closeButton;
        private Button minimizeButton;
        private Button addAccountButton;
        private ToolTip toolTip1;
        private Button statsButton;
        private Button addSalesButton;
        private Button addCreditButton;
        private Button button5;
        private Panel panel12;
        private Panel panel11;
        private Button tabButton5;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private Button btnRemoveEstation;
        private Button btnAddEstation;
        private ImageList imageListStations;
        private ObjectListView lstStations;
        private OLVColumn olvColumn1;
        private OLVColumn olvColumn2;
        private ObjectListView lstUsers;
        private OLVColumn olvColumn3;
        private OLVColumn olvColumn4;
        private OLVColumn olvColumn5;
        private OLVColumn olvColumn6;
        private OLVColumn olvColumn7;
        private OLVColumn olvColumn8;
        private ContextMenuStrip menuStations;
        private ToolStripMenuItem powerOffStationActionMenu;
        private ToolStripMenuItem desligarEstaçãoToolStripMenuItem;
        private ToolStripMenuItem desligarTodasAsEstaçõesToolStripMenuItem;
        private ToolStripMenuItem desligarTodasAsEstaçõesLivresToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem removeStationActionMenu;
        private ToolStripMenuItem restartStationActionMenu;
        private ToolStripMenuItem reiniciarComputadorSelecionadoToolStripMenuItem;
        private ToolStripMenuItem reiniciarTodosOsComputadoresToolStripMenuItem;
        private ToolStripMenuItem reiniciarTodosOsComputadoresLIVRESToolStripMenuItem;
        private ToolStripMenuItem monitorOffStationActionMenu;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem renameStationActionMenu;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem openUrlStationActionMenu;
        private ToolStripMenuItem volumeControlStationActionMenu;
        private ToolStripSeparator toolStripSeparator3;
        private ObjectListView lstStationsStatus;
        private OLVColumn colStationsStatus1;
        private OLVColumn colStationsStatus2;
        private OLVColumn colStationsStatus3;
        private OLVColumn colStationsStatus4;
        private OLVColumn colStationsStatus6;
        private OLVColumn colStationsStatus5;
        private ImageList imageListStationsStatus;
        private OLVColumn colStationsStatus7;
        private System.Windows.Forms.Timer timerCheckStations;
        private Button settingsButton;
        private ImageList imageListUsers;
        private ImageList imageListLogs;
        private ObjectListView lstLogs;
        private OLVColumn olvColumn9;
        private OLVColumn olvColumn12;
        private OLVColumn olvColumn14;
        private System.Windows.Forms.Timer timerSessions;
        private System.Windows.Forms.Timer timerBrokenSessions;
        private Panel panel2;
        private Button button2;
        private Button button1;
        private Button btnSave;
        private StatusStrip statuBar;
        private ToolStripStatusLabel company;
        private ToolStripStatusLabel version;
        private ToolStripStatusLabel employer;
        private ToolStripMenuItem loginStationActionMenu;
        private ToolStripMenuItem logoutStationActionMenu;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem restrictStationActionMenu;
        private ToolStripMenuItem addRestrict;
        private ToolStripMenuItem removeRestrict;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem AddAllRestrict;
        private ToolStripMenuItem removeAllRestrict;
        private ToolStripSeparator toolStripSeparator4;
        private ContextMenuStrip menuUsers;
        private ToolStripMenuItem addUserCredit;
        private ToolStripMenuItem AddUserSale;
        private ToolStripMenuItem SendUserMessage;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem OpenUserAccount;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem stopUserAccess;
        private ToolStripMenuItem stopAllUserAccess;
        private System.Windows.Forms.Timer timerCheckDate;
        private Button ticketsButton;
        private PictureBox pictureBox2;
        private Button printerButton;
        private ContextMenuStrip menuPrint;
        private ToolStripMenuItem relatórioDeVendaToolStripMenuItem;
        private ObjectListView lstPrint;
        private OLVColumn olvColumn10;
        private OLVColumn olvColumn11;
        private OLVColumn olvColumn13;
        private OLVColumn olvColumn15;
        private OLVColumn olvColumn16;
        private OLVColumn olvColumn17;
        private OLVColumn olvColumn19;
        private OLVColumn olvColumn18;
        private OLVColumn olvColumn20;
        private OLVColumn olvColumn21;
        private OLVColumn olvColumn22;
        private ImageList imageListPrint;
        private OLVColumn olvColumn23;
        private OLVColumn olvColumn24;
        private ToolStripMenuItem wakeUpOnLanActionMenu;
        private ToolStripMenuItem wakeUpOnLanSelected;
        private ToolStripMenuItem wakeUpOnLanAll;
        private ToolStripMenuItem remoteControlActionMenu;
        private ObjectListView lstMessages;
        private OLVColumn olvColumn25;
        private OLVColumn olvColumn26;
        private OLVColumn olvColumn27;
        private OLVColumn olvColumn31;
        private OLVColumn olvColumn32;
        private ImageList imageListMessage;
        private OLVColumn olvColumn28;
        private ContextMenuStrip menuMessage;
        private ToolStripMenuItem MenuItemReadMessage;
        private ToolStripMenuItem MenuItemDeleteMessage;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem MenuItemDeleteAllUserMessage;
        private ToolStripMenuItem MenuItemDeleteAllMessages;
        private ToolStripMenuItem MenuItemDeleteAllReadMessages;
        private ToolStripStatusLabel ident;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem estornoDeCréditoscortesiasToolStripMenuItem;
        private ToolStripMenuItem produtosVendidosMenuItem;
        private Panel panelRight;
        private Button buttonQueue;
        private Panel panelQueue;
        private Panel panel14;
        private Label label2;
        private ObjectListView lstQueue;
        private OLVColumn olvColumn29;
        private OLVColumn olvColumn30;
        private Panel panel15;
        private Button btnAddQueue;
        private Button btnRemoveQueue;
        private Button buttonQueueClose;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem viewAllTimers;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem topContasMenuItem;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem StationsUsage;
        private ToolStripMenuItem birthdaysMenuItem;
        private ToolStripMenuItem allAccountsWithDebitMenuItem;
        private ToolStripMenuItem allAccountsWithDiscountMenuItem;
        private ToolStripMenuItem printersMenuItem;
        private ToolStripStatusLabel register;
        private ToolStripMenuItem vendasPorCategoriaToolStripMenuItem;
        #endregion

        #region frmMain() / Server Thread ///
        /// <summary>
        /// Builds only the designer controls; list binding, the printer monitor and the other setup
        /// run in the separate Initialize methods.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs forever and blocks on every receive, so it must run on a thread of its own and
        /// never on the UI thread. Each datagram from any sender is answered with one byte of value
        /// 2 sent back to the sender's endpoint.
        /// </summary>
        public void serverThread()
        {
            using Socket newsock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);

            Console.Write("UDP - Listening on all network interfaces." + Environment.NewLine);
            // Binds to every local IPv4 interface on the port held in Globals.udp_port as a
            // string; Convert.ToInt32 throws if that text is not a number.
            newsock.Bind(new IPEndPoint(IPAddress.Any, Convert.ToInt32(Globals.udp_port)));

            while (true)
            {
                // Reset on every pass so that ReceiveFrom can fill in the sender's address, which
                // SendTo then uses as the reply target.
                EndPoint endpoint = new IPEndPoint(IPAddress.Any, 0);

                // Buffer for reading data
                var bytes = new byte[1000];

                // You can use Receive if you want to block
                // and wait for data to become available
                newsock.ReceiveFrom(bytes, ref endpoint);

                // Logs only the first byte; the rest of the 1000-byte buffer is ignored, and a
                // longer datagram does not fit in it.
                Console.Write("Receive " + bytes[0] + " from " + endpoint.ToString() + Environment.NewLine);

                //Send back a response
                Console.Write(">>> RESPONSE: " + endpoint.ToString() + Environment.NewLine);
                // The reply does not depend on what was received; any datagram gets the same
                // single byte.
                newsock.SendTo(new byte[] { 2 }, endpoint);
            }

        }
        #endregion

        #region Private Methods ///
        /// <summary>
        /// Close server.
        /// </summary>
        private void CloseServer()
        {
            // The network server is stopped first so connected stations are released before the
            // process ends.
            objNetworkServer.StopServer();
            // Kill ends the process at once, so no code placed after this call or in closing
            // handlers of this form runs.
            Process.GetCurrentProcess().Kill();
        }

        private void UpdateEmployerAccess()
        {
            // Indexes the status bar by item name, so a label named "employer" must exist or this
            // throws.
            statuBar.Items["employer"].Text = "Operador: " + Globals.current_employer.Name;

            // Each button is enabled only when the current employer holds the matching access
            // option; the if blocks below then pick the on or off image from the Enabled state
            // just set.
            settingsButton.Enabled = Globals.current_employer.HasAccess(Employers.Access.OPTIONS.SETTINGS_ACCESS);
            statsButton.Enabled = Globals.current_employer.HasAccess(Employers.Access.OPTIONS.STATS_ACCESS);
            printerButton.Enabled = Globals.current_employer.HasAccess(Employers.Access.OPTIONS.REPORT_ACCESS);

            if (settingsButton.Enabled)
            {
                settingsButton.BackgroundImage = JalriVan.Properties.Resources.settings_on;
            }
            else
            {
                settingsButton.BackgroundImage = JalriVan.Properties.Resources.settings_off;
            }

            if (statsButton.Enabled)
            {
                statsButton.BackgroundImage = JalriVan.Properties.Resources.stats_on;
            }
            else
            {
                statsButton.BackgroundImage = JalriVan.Properties.Resources.stats_off;

            }

            if (printerButton.Enabled)
            {
                printerButton.BackgroundImage = JalriVan.Properties.Resources.printer_on;
            }
            else
            {
                printerButton.BackgroundImage = JalriVan.Properties.Resources.printer_off;

            }

            // CanReverse is cached on the employer object here, so it reflects access rights only
            // as of the last call to this method.
            Globals.current_employer.CanReverse = Globals.current_employer.HasAccess(Employers.Access.OPTIONS.ACCOUNT_REVERSAL);
        }

        /// <summary>
        /// Initialize computers list on
        /// left panel ListView.
        /// </summary>
        private void InitializeLeftStationsList()
        {
            // Set station icon column.
            olvColumn1.AspectToStringConverter = delegate (object x)
            {
                // Blank text leaves the icon column showing only the image returned by
                // ImageGetter.
                return "";
            };

            // Using += adds one more handler on every call, so this method is meant to run once.
            olvColumn1.ImageGetter += delegate (Object rowObject) {
                return ((Stations.Station)rowObject).Icon;
            };

            // Both station lists are bound to the same collection, so a station added or changed
            // shows up in each view after it is refreshed.
            lstStations.SetObjects(objStations.ListOfStations);
            // Column 1 ascending here and column 6 descending below match the column indexes and
            // sort orders that OnReceivedMessage passes to RefreshList for these two lists.
            lstStations.Sort(lstStations.AllColumns[1], SortOrder.Ascending);

            // Set station icon column.
            colStationsStatus1.AspectToStringConverter = delegate (object x)
            {
                return "";
            };

            colStationsStatus1.ImageGetter += delegate (Object rowObject) {
                return ((Stations.Station)rowObject).Icon;
            };

            lstStationsStatus.SetObjects(objStations.ListOfStations);
            lstStationsStatus.Sort(lstStationsStatus.AllColumns[6], SortOrder.Descending);
        }

        /// <summary>
        /// Initialize users logged on
        /// users tab ListView.
        /// </summary>
        private void InitializeUsersLogged()
        {
            // Set account icon column.
            olvColumn3.AspectToStringConverter = delegate (object x)
            {
                return "";
            };

            olvColumn3.ImageGetter += delegate (Object rowObject)
            {
                return ((Sessions.Session)rowObject).Icon;
            };

            // Rows are Sessions.Session objects; the icon comes from each session's Icon property.
            lstUsers.SetObjects(objSessions.ListOfUserLogged);

        }

        private void InitializeQueueAccounts()
        {
            // Gives every other row a pale background so that rows stay easy to tell apart.
            this.lstQueue.AlternateRowBackColor = Color.FromArgb(249, 251, 241);

            this.lstQueue.FormatRow += (sender, e) =>
            {
                // Writes the row's visual position into the first column on every redraw, so
                // numbering follows the current display order rather than the model: the third row
                // shown reads "3" even after re-sorting.
                e.Item.SubItems[0].Text = ((e.DisplayIndex) + 1).ToString();
            };

            // The queue object fills lstQueue itself instead of being bound with SetObjects here.
            this.objQueueAccounts.Populate(this.lstQueue);

        }

        private void StartPrinterMonitor()
        {
            // Subscribes before StartMonitor so that no refresh raised once monitoring starts is
            // lost.
            this.objPrinterMonitor.PrintMonitor_RefreshCallback += new PrinterMonitor.PrintMonitor_OnRefresh(this.PrintMonitor_RefreshCallback);
            this.objPrinterMonitor.StartMonitor();

        }

        private void InitializePrinterMonitor()
        {
            // Starting the monitor runs on a thread-pool task, so the subscription and
            // StartMonitor happen off the UI thread, and the list binding below may run before or
            // during that start.
            Task printerMonitorTask = new Task(new Action(this.StartPrinterMonitor));
            printerMonitorTask.Start();

            this.olvColumn10.AspectToStringConverter = delegate (object x)
            {
                return "";
            };

            // Image index 0 is used for paused or spooling jobs, 2 for errors and for any row that
            // is not a PrintJobDetails, and 1 for every other status, printing included.
            olvColumn10.ImageGetter += delegate (Object rowObject)
            {
                PrinterMonitor.PrintJobDetails objItem = rowObject as PrinterMonitor.PrintJobDetails;
                if (objItem != null)
                {
                    if (objItem.JobStatus == PrinterMonitor.PrintJobDetails.JOB_TYPE.PAUSED || objItem.JobStatus == PrinterMonitor.PrintJobDetails.JOB_TYPE.SPOOL)
                    {
                        return 0;
                    }
                    else if (objItem.JobStatus == PrinterMonitor.PrintJobDetails.JOB_TYPE.ERROR)
                    {
                        return 2;
                    }
                    return 1;
                }
                return 2;
            };

            lstPrint.SortGroupItemsByPrimaryColumn = false;
            // The lock keeps other code that locks ListOfJobs, such as the monitor thread, from
            // changing it while it is bound and sorted; code that changes the list without locking
            // this object is not held back.
            lock (objPrinterMonitor.ListOfJobs)
            {
                lstPrint.SetObjects(objPrinterMonitor.ListOfJobs);
                lstPrint.Sort(this.olvColumn15, SortOrder.Descending);
            }

            // Each row button either resumes or cancels its job, depending on which column the
            // clicked button belongs to.
            lstPrint.ButtonClick += (sender2, e2) =>
            {
                PrinterMonitor.PrintJobDetails objItem = (PrinterMonitor.PrintJobDetails)e2.Model;
                // A click in the column whose AspectName equals Globals.action_str_pause is
                // handled as resume; a click in any other button column is handled as cancel.
                if (e2.Column.AspectName == Globals.action_str_pause)
                {
                    objItem.Status = Globals.action_str_resume;
                    objItem.JobStatus = PrinterMonitor.PrintJobDetails.JOB_TYPE.PRINTING;
                    objPrinterMonitor.ResumePrintJob(objItem.JobId.ToString());
                    objPrinterMonitor.ResumePrintJob(objItem.JobId.ToString());
                }
                else
                {
                    // CanceledByUser marks the job as stopped from this console, separate from its
                    // CANCELED status.
                    objItem.Status = Globals.action_str_cancel;
                    objItem.CanceledByUser = true;
                    objItem.JobStatus = PrinterMonitor.PrintJobDetails.JOB_TYPE.CANCELED;
                    objPrinterMonitor.CancelPrintJob(objItem.JobId.ToString());
                }
                // Redraws only this row so the new status and icon show at once.
                lstPrint.RefreshObject(objItem);
            };
        }
        #endregion

        #region Messages
        private void InitializeMessages()
        {
            olvColumn25.AspectToStringConverter = delegate (object x)
            {
                return "";
            };

            olvColumn25.ImageGetter += delegate (Object rowObject)
            {
                // The cast with as gives null for a row that is not a ChatItem, and reading Status
                // on it then throws.
                if ((rowObject as ChatMessage.ChatItem).Status == ChatMessage.STATUS.UNREAD)
                {
                    return 0;
                }

                return 1;
            };

            lstMessages.SetObjects(objChatMessage.ListOfChat);
            // Rows are ordered by olvColumn28 ascending, and rows that tie there are ordered by
            // olvColumn32 descending.
            lstMessages.ListViewItemSorter = new ColumnComparer(olvColumn28, SortOrder.Ascending, olvColumn32, SortOrder.Descending);
        }
        #endregion

        #region Logs
        private void InitializeLogs()
        {
            olvColumn9.AspectToStringConverter = delegate (object x)
            {
                return "";
            };

            olvColumn9.ImageGetter += delegate (Object rowObject)
            {
                // Disconnected sessions get image 0 and every other status gets image 1.
                return ((Sessions.Session)rowObject).Status == Sessions.Session.STATUS.DISCONNECTED ? 0 : 1;
            };

            // Passing the list view to Sessions lets that class refresh the log view itself when
            // session logs change.
            objSessions.SetListLogs(lstLogs);

            lstLogs.SetObjects(objSessions.ListOfSessionLog);
            // Column 1 descending keeps the entries that sort highest on that column at the top.
            lstLogs.Sort(lstLogs.AllColumns[1], SortOrder.Descending);
        }

        #endregion

        #region Server Events ///
        /// <summary>
        /// Called by the network server for every message from a station. Most cases first resolve
        /// the station from the socket and silently drop the message when none is found. Only the
        /// rename and volume cases use Invoke to reach the UI thread; the other cases call helper
        /// methods directly.
        /// </summary>
        private void OnReceivedMessage(INetworkSocket socket, Message message)
        {
            switch (message.Command)
            {
                case COMMAND.CONNECT:
                    #region CONNECT

                    // Defaults are used when the matching field is missing; auto_login_id of -100
                    // is the sentinel for "no auto-login requested".
                    string station_name = "";
                    string station_mac = "";
                    string station_client_version = "";
                    string station_ip_address;
                    string station_local = "";
                    int auto_login_id = -100;
                    decimal auto_login_balance = 0;
                    string station_local_ip = "";

                    // Two message formats are accepted: a keyed Data dictionary, or positional
                    // Args when Data is null.
                    if (message.Data != null)
                    {
                        station_name = Convert.ToString(message.Data[DATA_LABELS.CONNECT.NAME]);
                        station_local = Convert.ToString(message.Data[DATA_LABELS.CONNECT.LOCAL]);
                        station_mac = Convert.ToString(message.Data[DATA_LABELS.CONNECT.MAC]);
                        station_local_ip = Convert.ToString(message.Data[DATA_LABELS.CONNECT.LOCAL_IP]);
                        station_client_version = Convert.ToString(message.Data[DATA_LABELS.CONNECT.CLIENT_VERSION]);
                        // Auto-login fields are read only when the user key is present, so a
                        // station with no user kept logged in leaves the -100 sentinel in place.
                        if (message.Data.ContainsKey(DATA_LABELS.CONNECT.USER_CGNID))
                        {
                            auto_login_id = Convert.ToInt32(message.Data[DATA_LABELS.CONNECT.USER_CGNID]);
                            auto_login_balance = Convert.ToDecimal(message.Data[DATA_LABELS.CONNECT.BALANCE]);
                        }
                    }
                    else
                    {
                        // The positional form carries name, MAC and client version in Args[0] to
                        // Args[2]; station_local stays empty in this form.
                        station_name = message.Args[0].ToString();
                        station_mac = message.Args[1].ToString();
                        station_client_version = message.Args[2].ToString();
                        // In the positional form the MAC value is also stored as the local IP.
                        station_local_ip = station_mac;

                        // An empty Args[3] means no auto-login; otherwise Args[3] is the account
                        // id and Args[4] the balance, read with Convert so a non-numeric value
                        // throws.
                        if (message.Args[3].ToString().Length > 0)
                        {
                            auto_login_id = Convert.ToInt32(message.Args[3]);
                            auto_login_balance = Convert.ToDecimal(message.Args[4]);
                        }
                    }

                    // The address recorded is the one seen on the socket, not the local IP the
                    // station reported.
                    station_ip_address = socket.IPInfo.IPAddress;

                    // Item1 is a flag forwarded to RefreshList for both station lists below, while
                    // the other cases always pass false there; Item2 is the station object, or
                    // null on failure.
                    Tuple<bool, Stations.Station> station_add_result = objStations.AddStation(station_name, station_mac, station_local, station_mac);

                    // Error adding station
                    if (station_add_result.Item2 == null)
                    {
                        // Nothing is refreshed, sent or synced to a station that could not be
                        // added.
                        break;
                    }

                    // The status is set before the lists are refreshed so the new state shows in
                    // both views.
                    objStations.changeStatus(station_add_result.Item2, Stations.Station.STATION_STATUS.ONLINE);
                    station_add_result.Item2.IpAddress = station_ip_address;
                    station_add_result.Item2.ClientVersion = station_client_version;
                    // Storing the socket on the station here comes before the auto-login branch
                    // below, which looks the station up again by this socket.
                    station_add_result.Item2.Socket = socket;


                    // The sort arguments repeat those used in InitializeLeftStationsList, so each
                    // list keeps its order after the refresh.
                    RefreshList(
                        this.lstStations,
                        station_add_result.Item2,
                        station_add_result.Item1,
                        SortOrder.Ascending,
                        1);


                    RefreshList(
                        this.lstStationsStatus,
                        station_add_result.Item2,
                        station_add_result.Item1,
                        SortOrder.Descending,
                        6);


                    // Sends back the name held by the stored station, which may differ from the
                    // name the station reported, so the client uses the server's name for itself.
                    objNetworkServer.SendMessage(socket,
                        COMMAND.EDIT_COMPUTER_NAME,
                        station_add_result.Item2.Name,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty
                    );

                    // Configuration is pushed on every connect, after the name is sent.
                    SyncConfig(socket);

                    // With an auto-login request the session is restored through AutoLogin with
                    // the balance the station reported.
                    if (auto_login_id != -100)
                    {
                        Stations.Station objStation = objStations.GetStation(socket);
                        if (objStation == null) break;
                        AutoLogin(objStation, auto_login_id, auto_login_balance);
                    }
                    else
                    {
                        // Without auto-login, a session still recorded as logged in on this
                        // station is left over from before the reconnect, and CloseBrokenSession
                        // closes it.
                        Sessions.Session session = objSessions.GetUserLogged(station_add_result.Item2.Udid);
                        if (session == null)
                        {
                            break;
                        }
                        CloseBrokenSession(session);
                    }

                    break;
                #endregion
                case COMMAND.DISCONNECT:
                    #region DISCONNECT
                    // Unknown sockets are ignored, so a disconnect of a station that never
                    // completed CONNECT changes nothing.
                    Stations.Station objDisconnectedStation = objStations.GetStation(socket);
                    if (objDisconnectedStation == null) break;
                    // The station goes OFFLINE here, while LOGOUT below sets it back to ONLINE
                    // because its connection stays open.
                    objStations.changeStatus(objDisconnectedStation, Stations.Station.STATION_STATUS.OFFLINE);

                    RefreshList(
                        this.lstStations,
                        objDisconnectedStation,
                        false,
                        SortOrder.Ascending,
                        1);

                    RefreshList(
                        this.lstStationsStatus,
                        objDisconnectedStation,
                        false,
                        SortOrder.Descending,
                        6);

                    // GetUserConnected is used here, while the CONNECT case uses GetUserLogged; an
                    // open session found this way is closed with true.
                    Sessions.Session session2 = objSessions.GetUserConnected(objDisconnectedStation.Udid);
                    if (session2 == null) break;
                    CloseSession(session2, true);

                    break;
                #endregion
                case COMMAND.LOGIN:
                    #region LOGIN
                    Stations.Station objStationLogin = objStations.GetStation(socket);
                    if (objStationLogin == null) break;
                    // Args[0] is the login and Args[1] the password; CheckLogin decides the
                    // outcome and replies to the station through the socket.
                    string login = message.Args[0].ToString();
                    string password = message.Args[1].ToString();
                    CheckLogin(login, password, socket, objStationLogin);
                    break;
                #endregion
                case COMMAND.LOGOUT:
                    #region LOGOUT
                    Stations.Station objStationLogout = objStations.GetStation(socket);
                    if (objStationLogout == null) break;
                    // The station stays connected but has no user any more, so it returns to
                    // ONLINE rather than OFFLINE.
                    objStations.changeStatus(objStationLogout, Stations.Station.STATION_STATUS.ONLINE);

                    RefreshList(
                        this.lstStations,
                        objStationLogout,
                        false,
                        SortOrder.Ascending,
                        1);

                    RefreshList(
                        this.lstStationsStatus,
                        objStationLogout,
                        false,
                        SortOrder.Descending,
                        6);

                    // The session is closed after the lists are refreshed, with the same true
                    // argument as on disconnect.
                    Sessions.Session session3 = objSessions.GetUserConnected(objStationLogout.Udid);
                    if (session3 == null) break;
                    CloseSession(session3, true);

                    break;
                #endregion
                case COMMAND.EDIT_COMPUTER_NAME:
                    #region EDIT_COMPUTER_NAME
                    // Invoke runs the block on the UI thread because it touches the list views;
                    // inside the lambda a plain return takes the place of break.
                    Invoke(new MethodInvoker(() =>
                    {
                        string new_name = message.Args[0].ToString();
                        Stations.Station objStation = objStations.GetStation(socket);
                        // Unlike the other cases, this lookup happens on the UI thread after the
                        // marshal.
                        if (objStation == null) return;
                        objStation.Name = new_name;
                        Sessions.Session session = objSessions.GetUserLogged(objStation.Udid);
                        if (session != null)
                        {
                            session.Station_Name = new_name;
                            this.lstUsers.RefreshObject(session);
                        }
                        this.lstStations.RefreshObject(objStation);
                        this.lstStationsStatus.RefreshObject(objStation);
                        // The in-memory name, any logged user's station name and the list rows are
                        // all updated before the rename is saved through EditStation.
                        objStations.EditStation(objStation.Udid, new_name);
                    }));
                    break;
                #endregion
                case COMMAND.EDIT_PASSWORD:
                    #region EDIT_PASSWORD
                    {
                        // The braces give these locals a scope of their own so their names do not
                        // clash with those of other cases.
                        string new_password = message.Args[0].ToString();
                        Stations.Station objStation = objStations.GetStation(socket);
                        if (objStation == null) break;
                        Sessions.Session objSession = objSessions.GetUserLogged(objStation.Udid);
                        // The new password is stored only when a user is logged in on the station,
                        // and goes to that user's Account_Id.
                        if (objSession == null) break;
                        objAccounts.UpdatePassword(new_password, objSession.Account_Id);
                        break;
                    }
                #endregion
                // These success replies need no action on the server; only the admin success case
                // below runs code.
                case COMMAND.LOGIN_USER_SUCCESS: break;
                case COMMAND.LOGIN_FREE_SUCCESS: break;
                case COMMAND.LOGIN_POSTPAY_SUCCESS: break;
                case COMMAND.LOGIN_ADMIN_SUCCESS:
                    #region LOGIN_ADMIN_SUCCESS
                    Stations.Station objStationAdmin = objStations.GetStation(socket);
                    if (objStationAdmin == null) break;
                    // AdminLogged handles the admin login on the station it came from.
                    AdminLogged(objStationAdmin);
                    break;
                #endregion
                case COMMAND.BANNERS_SYNC:
                    #region BANNERS_SYNC
                    {
                        string device_banner_string = message.Args[0].ToString();

                        // Banners are sent only when the station's sync string differs from
                        // Settings.banner_sync, so a station that already matches gets nothing.
                        if (device_banner_string != Settings.banner_sync)
                        {
                            PrepareSyncBanner(socket);
                        }
                        break;
                    }
                #endregion
                case COMMAND.GET_VOLUME_CONTROL:
                    {
                        #region GET_VOLUME_CONTROL
                        // The text is parsed as a decimal with the current culture, then
                        // Convert.ToInt32 rounds it half to even, so "46.5" becomes 46 and "47.5"
                        // becomes 48, before it is stored as a float.
                        float received_volume = Convert.ToInt32(Convert.ToDecimal(message.Args[0].ToString()));
                        Stations.Station station = objStations.GetStation(socket);
                        if (station == null) break;
                        // Invoke waits for the delegate to finish, and ShowDialog blocks until the
                        // dialog closes, so the thread that delivered this message stays blocked
                        // until the volume window is closed.
                        this.Invoke(new MethodInvoker(() =>
                        {
                            frmVolumeControl frm = new frmVolumeControl(station, received_volume);
                            frm.ShowDialog();
                        }));
                        break;
                        #endregion
                    }
                case COMMAND.NEW_CHAT_MESSAGE:
                    // A chat message is passed on only when both the station and a user logged in
                    // on it are found; otherwise it is dropped without a reply.
                    Stations.Station obj_chat_station = objStations.GetStation(socket);
                    if (obj_chat_station != null)
                    {
                        Sessions.Session obj_chat_session = objSessions.GetUserLogged(obj_chat_station.Udid);
                        if (obj_chat_session != null)
                        {
                            string message_user = message.Args[0].ToString();
                            // The station's name and Udid and the session's login are passed along
                            // with the text so the message can be tied to its sender.
                            this.NewChatMessageReceived(obj_chat_station.Name, obj_chat_station.Udid, obj_chat_session.Account_Login, message_user);
                        }
                    }
                    break;
            }
        }
        #endregion
    }
}
