using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrightIdeasSoftware;
using SQLite.Helper;
using Station;
using Xunit;

namespace JalriVan.Tests
{
    /// <summary>
    /// The main window, created behind the licence check and the operator login (the tests set
    /// Globals.license and Globals.current_employer), with its server on a free port.
    /// </summary>
    public class MainWindowFixture : IDisposable
    {
        public readonly frmMain Form;

        public MainWindowFixture()
        {
            TestDb.Create();
            Globals.license = new LicenseInfo { company = "café teste", id = "1", validity = 30 };
            Globals.current_employer = new Employers.Employer(1, "Operador", "operador", "senha", "", true);
            // Port 0 lets the system pick free ports. Connect later reads the ports the server
            // bound.
            Globals.udp_port = "0";
            NetworkServer.Instance.tcp_port = 0;
            NetworkServer.Instance.transfer_port = 0;
            // an empty spool, and no jobs left in the monitor by other tests while the window lists them
            System.Management.Spooler.Folder = TestDb.NewFolder("spool-");
            PrinterMonitor.Instance.ListOfJobs.Clear();
            Form = new frmMain();
            // The operator login reads vp, and closing the window ends the process: both stay unhooked.
            Unhook("Shown", "frmMain_Shown");
            Unhook("FormClosed", "frmMain_FormClosed");
            Form.Show();
            // Runs pending messages so the window finishes loading before the tests use it.
            Application.DoEvents();
        }

        void Unhook(string name, string handler)
        {
            EventInfo e = typeof(Form).GetEvent(name);
            e.RemoveEventHandler(Form, Delegate.CreateDelegate(e.EventHandlerType, Form, handler));
        }

        /// <summary>
        /// Stops what the window's closing stops, but not the process.
        /// </summary>
        public void Dispose()
        {
            // The monitor's callback to the window is removed before the window is disposed, so no
            // refresh reaches a disposed form.
            PrinterMonitor.Instance.PrintMonitor_RefreshCallback -= (PrinterMonitor.PrintMonitor_OnRefresh)Delegate.CreateDelegate(typeof(PrinterMonitor.PrintMonitor_OnRefresh), Form, "PrintMonitor_RefreshCallback");
            PrinterMonitor.Instance.StopMonitor();
            NetworkServer.Instance.StopServer();
            Form.Dispose();
        }
    }

    public class MainWindowTests : IClassFixture<MainWindowFixture>
    {
        readonly frmMain form;

        public MainWindowTests(MainWindowFixture fixture) { form = fixture.Form; }

        T Field<T>(string name) { return (T)typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form); }

        /// <summary>
        /// Handlers get a null sender and empty arguments.
        /// </summary>
        void Call(string method) { typeof(frmMain).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty }); }

        /// <summary>Runs the window's messages until the condition holds (station messages reach it through Invoke).</summary>
        static void Pump(Func<bool> done)
        {
            // Fails after 10 seconds instead of hanging the run.
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done())
            {
                if (DateTime.Now > end) throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        static Message Next(BlockingCollection<Message> inbox, COMMAND command)
        {
            Message m = null;
            // TryTake throws away every message of another command that comes before the wanted
            // one.
            Pump(() => inbox.TryTake(out m) && m.Command == command);
            return m;
        }

        /// <summary>Answers Yes to the next question the window asks.</summary>
        static void AnswerYes()
        {
            // Must be armed before the click, because the click blocks on the question. The timer
            // is disposed at the first box, so later boxes get no answer.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        timer.Dispose();
                        // Setting DialogResult closes the modal box with Yes.
                        f.DialogResult = DialogResult.Yes;
                        return;
                    }
            };
            timer.Start();
        }

        Tuple<StationClient, BlockingCollection<Message>, Stations.Station> Connect(string name)
        {
            StationClient client = new StationClient();
            BlockingCollection<Message> inbox = new BlockingCollection<Message>();
            client.MessageReceived += inbox.Add;
            // The MAC ends with the name's last two characters: "JANELA-04" gives
            // 0A-0B-0C-0D-0E-04.
            client.Connect("127.0.0.1", NetworkServer.Instance.tcp_port, NetworkServer.Instance.transfer_port, name, "0A-0B-0C-0D-0E-" + name.Substring(name.Length - 2), "1.0", System.IO.Path.GetTempPath());
            // The server's name message on connect shows the station is registered before the list
            // is searched.
            Assert.Equal(name, Next(inbox, COMMAND.EDIT_COMPUTER_NAME).Args[0]);
            ObjectListView list = Field<ObjectListView>("lstStations");
            // Names differ per test because the window and its list are shared by the whole class.
            Stations.Station station = list.Objects.Cast<Stations.Station>().Single(s => s.Name == name);
            list.SelectedObject = station;
            return Tuple.Create(client, inbox, station);
        }

        [Fact]
        public void ConnectListsTheStationOnlineAndDisconnectOffline()
        {
            var station = Connect("JANELA-01");
            Assert.Equal(Stations.Station.STATION_STATUS.ONLINE, station.Item3.Status);
            Assert.Contains(station.Item3, Field<ObjectListView>("lstStationsStatus").Objects.Cast<Stations.Station>());

            station.Item1.Close();
            // Disconnection reaches the window through its message loop, so the status is pumped
            // for.
            Pump(() => station.Item3.Status == Stations.Station.STATION_STATUS.OFFLINE);
            Assert.Equal((int)Stations.Station.STATION_ICON.DISCONNECTED, station.Item3.Icon);
        }

        [Fact]
        public void StationMenuCommandsReachTheStation()
        {
            var station = Connect("JANELA-02");
            foreach (var item in new[] { Tuple.Create("desligarEstaçãoToolStripMenuItem", COMMAND.STATION_POWEROFF),
                                         Tuple.Create("reiniciarComputadorSelecionadoToolStripMenuItem", COMMAND.STATION_RESTART),
                                         Tuple.Create("toolStripMenuItem5", COMMAND.MONITOR_TURNOFF) })
            {
                AnswerYes();
                Field<ToolStripMenuItem>(item.Item1).PerformClick();
                Next(station.Item2, item.Item2);
            }
            station.Item1.Close();
        }

        [Fact]
        public void WakeOnLanWakesTheStationsThatAreOff()
        {
            var station = Connect("JANELA-04");
            station.Item1.Close();
            Pump(() => station.Item3.Status == Stations.Station.STATION_STATUS.OFFLINE);
            Field<ObjectListView>("lstStations").SelectedObject = station.Item3;
            using (UdpClient listener = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                // WakeUpOnLan.port is static. Pointing it at this listener catches the packets
                // locally.
                WakeUpOnLan.port = ((IPEndPoint)listener.Client.LocalEndPoint).Port;
                foreach (string item in new[] { "wakeUpOnLanSelected", "wakeUpOnLanAll" })
                {
                    AnswerYes();
                    Field<ToolStripMenuItem>(item).PerformClick();
                    IPEndPoint from = null;
                    byte[] packet;
                    do
                    {
                        // Polls up to 5,000,000 µs (5 s) and names the menu item on failure.
                        Assert.True(listener.Available > 0 || listener.Client.Poll(5000000, SelectMode.SelectRead), item);
                        packet = listener.Receive(ref from);
                    } while (packet[11] != 0x04);
                    Assert.Equal(new byte[] { 0x0A, 0x0B, 0x0C, 0x0D, 0x0E, 0x04 }, packet.Skip(6).Take(6));
                }
            }
        }

        [Fact]
        public void RenamingAStationSendsAndStoresTheName()
        {
            var station = Connect("JANELA-03");
            ObjectListView list = Field<ObjectListView>("lstStations");
            Field<ToolStripMenuItem>("renameStationActionMenu").PerformClick();
            list.Controls.OfType<TextBox>().Single().Text = "balcao";
            typeof(ObjectListView).GetMethod("FinishCellEdit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, null); // Enter

            Assert.Equal("BALCAO", Next(station.Item2, COMMAND.EDIT_COMPUTER_NAME).Args[0]);
            Assert.Equal("BALCAO", station.Item3.Name);
            DataTable stations = Stations.Instance.GetAllStations().Tables[0];
            // DataTable.Select takes a filter expression. The udid is quoted as a string.
            Assert.Equal("BALCAO", stations.Select("udid = '" + station.Item3.Udid + "'")[0]["name"]);
            station.Item1.Close();
        }

        [Fact]
        public void TheBillingTimerChargesByPriceGroupAndHour()
        {
            DateTime now = DateTime.Now;
            SQLiteHelper db = new SQLiteHelper(Globals.database);
            db.ExecuteQuery("INSERT INTO price_group (id, name) VALUES (2, 'vip')");
            for (int h = 0; h < 24; h++)
            {
                // Week days are stored as DayOfWeek + 1. Group 1 costs 3 only in the current hour
                // and 9 in the others, and group 2 costs 6, so a wrong hour or group changes the
                // charge.
                db.ExecuteQuery(string.Format("INSERT INTO price_hour (price_group_id, week_day, hour, price) VALUES (1, {0}, {1}, {2})", (int)now.DayOfWeek + 1, h, h == now.Hour ? 3 : 9));
                db.ExecuteQuery(string.Format("INSERT INTO price_hour (price_group_id, week_day, hour, price) VALUES (2, {0}, {1}, 6)", (int)now.DayOfWeek + 1, h));
            }
            // A prepaid session started 37 minutes ago and last charged 10 minutes ago, at 3.00 an hour.
            Sessions.Session session = new Sessions.Session(false, 7, "cliente", "Cliente", "PC-X", "PC-X", 0, 3m, 1, now.AddMinutes(-37.3), now.AddMinutes(-10), 10m, 0m);
            Sessions.Instance.ListOfUserLogged.Add(session);
            try
            {
                Call("timerSessions_Tick");
                // When the hour turned during the tick another price applies, so the check is
                // skipped.
                if (DateTime.Now.Hour != now.Hour) return;
                // 37 minutes at 3.00 an hour is 37 × 0.05 = 1.85, and the extra 0.3 minute adds
                // nothing. A rate of 6 or 9 would give 3.70 or 5.55.
                Assert.Equal(1.85m, session.CreditUsed);
            }
            finally
            {
                // The session list belongs to a shared instance, so the session is removed even
                // when the check fails.
                Sessions.Instance.ListOfUserLogged.Remove(session);
            }
        }
    }

    public class StartTests
    {
        /// <summary>
        /// Runs the start in its own application domain (it sets the process's visual styles), answering its
        /// message; hands back the message and whether the window was closed.
        /// </summary>
        public class Start : MarshalByRefObject
        {
            public string[] Run()
            {
                Form window = null;
                string text = null;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is frmMain) window = f;
                        else if (f.GetType().Name == "MessageBoxForm")
                        {
                            timer.Dispose();
                            text = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                            // Closing the window ends the process: that part stays unhooked.
                            EventInfo closed = typeof(Form).GetEvent("FormClosed");
                            // Unhooked before the message box is answered, since answering it
                            // leads to the window being closed.
                            closed.RemoveEventHandler(window, Delegate.CreateDelegate(closed.EventHandlerType, window, "frmMain_FormClosed"));
                            f.DialogResult = DialogResult.OK;
                            return;
                        }
                };
                timer.Start();
                // With the process kept alive, the message loop then meets the closed window: that ends the start here.
                Record.Exception(() => typeof(frmMain).Assembly.EntryPoint.Invoke(null, null));
                return new[] { text, Convert.ToString(Globals.license == null), Convert.ToString(window.IsDisposed) };
            }
        }

        [Fact]
        public void WithoutLicenceTheStartShowsTheRefusalAndCloses()
        {
            // The same setup information lets the new domain load the same assemblies.
            AppDomain domain = AppDomain.CreateDomain("start", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                Start start = (Start)domain.CreateInstanceAndUnwrap(typeof(Start).Assembly.FullName, typeof(Start).FullName);
                Assert.Equal(new[] { Constants.LICENSE_NOT_VALID, "True", "True" }, start.Run());
            }
            finally { AppDomain.Unload(domain); }
        }
    }
}
