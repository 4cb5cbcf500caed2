using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalriVan.Tests
{
    public class SettingsTests
    {
        static T Get<T>(frmSettings f, string field)
        {
            return (T)typeof(frmSettings).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        static void Call(frmSettings f, string handler, object args)
        {
            typeof(frmSettings).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, args });
        }

        /// <summary>
        /// Opens the window as far as it goes: frmSettings_Load fills the general settings, then
        /// stops at vp (Employers.Populate), so the lists it would bind after that stay unbound.
        /// </summary>
        static frmSettings Open()
        {
            frmSettings f = new frmSettings();
            Record.Exception(() => Call(f, "frmSettings_Load", EventArgs.Empty));
            return f;
        }

        /// <summary>
        /// Runs act on the first dialog of type T that opens (modal dialogs run their own loop).
        /// </summary>
        static void OnDialog<T>(Action<T> act) where T : Form
        {
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                T d = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (d == null || !d.Visible) return;
                t.Stop();
                act(d);
            };
            t.Start();
        }

        /// <summary>
        /// A new price group named in the InputBox, shown in the price table (tabControl3 page 1).
        /// </summary>
        static PriceGroup NewGroupInPriceTable(frmSettings f, string name)
        {
            OnDialog<InputBox>(d => { Find(d, "PriceGroup").Text = name; ((Button)Find(d, "btnOK")).PerformClick(); });
            Call(f, "btnPriceGroupNew_Click", EventArgs.Empty);
            List<PriceGroup> groups = Get<List<PriceGroup>>(f, "ListOfPriceGroup");
            Get<TabControl>(f, "tabControl3").SelectedIndex = 1;
            Call(f, "tabControl3_SelectedIndexChanged", EventArgs.Empty);
            Get<ComboBox>(f, "cboPriceGroup").SelectedIndex = groups.Count - 1;
            return groups.Last();
        }

        static Control Find(Form f, string name)
        {
            return f.Controls.Find(name, true)[0];
        }

        [Fact]
        public void SavedSettingsComeBackOnReopenAndReachStationAsNewSettings()
        {
            TestDb.Create();
            NetworkServer server = NetworkServer.Instance;
            server.tcp_port = 0;
            server.transfer_port = 0;
            server.StartServer();
            try
            {
                BlockingCollection<Message> received = NetworkTestBase.Inbox(NetworkTestBase.Connect("pc-01"));
                System.Threading.Thread.Sleep(500);

                frmSettings f = Open();
                Get<TextBox>(f, "txtUserAdmin").Text = "Caixa";
                Get<TextBox>(f, "txtPasswordAdmin").Text = "Senha1";
                Get<CheckBox>(f, "chkAllowDebit").Checked = true;
                Get<NumericUpDown>(f, "txtLimitDebit").Value = 15.5m;
                Get<CheckBox>(f, "chkDisableChat").Checked = true;
                Get<ComboBox>(f, "cboActionEndSession").SelectedIndex = (int)Settings.ACTION_END_SESSION.RESTART;
                Get<CheckedListBox>(f, "lstDrives").SetItemChecked(2, true);
                Get<TextBox>(f, "txtSmtp").Text = "127.0.0.1";
                Get<ComboBox>(f, "cboPort").Text = "587";
                // The internet filter, sent after NEW_SETTINGS, stops at vp (InternetFilter.Populate).
                Record.Exception(() => Call(f, "btnSave_Click", EventArgs.Empty));
                f.Close();

                Message msg = NetworkTestBase.Take(received, COMMAND.NEW_SETTINGS);
                Assert.Equal("caixa", msg.Data["admin_user"]);
                Assert.Equal(true, msg.Data["disable_chat"]);
                Assert.Equal(2L, Convert.ToInt64(msg.Data["end_session_action"]));
                Assert.Equal(4L, Convert.ToInt64(msg.Data["ds_delete"]));

                frmSettings g = Open();
                Assert.Equal("Caixa", Get<TextBox>(g, "txtUserAdmin").Text);
                Assert.Equal("Senha1", Get<TextBox>(g, "txtPasswordAdmin").Text);
                Assert.True(Get<CheckBox>(g, "chkAllowDebit").Checked);
                Assert.Equal(15.5m, Get<NumericUpDown>(g, "txtLimitDebit").Value);
                Assert.Equal("587", Get<ComboBox>(g, "cboPort").Text);
                Assert.True(Settings.disable_chat);
                Assert.Equal("001".PadRight(26, '0'), Settings.drives);
                g.Close();
            }
            finally
            {
                server.StopServer();
            }
        }

        [Fact]
        public void NewPriceGroupWithEditedHourPriceIsFoundByGetHourValue()
        {
            TestDb.Create();
            frmSettings f = Open();
            PriceGroup vip = NewGroupInPriceTable(f, "vip room");
            Assert.Equal("Vip Room", vip.Name);
            Get<RadioButton>(f, "opt3").Checked = true;
            ListView table = Get<ListView>(f, "lstPriceTable");
            System.Drawing.Rectangle cell = table.Items[10].SubItems[3].Bounds;
            Call(f, "lstPriceTable_MouseDown", new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 2, 0));
            Call(f, "lstPriceTable_DoubleClick", EventArgs.Empty);
            TextBox edit = Get<TextBox>(f, "txtEdit");
            edit.Text = "6";
            Call(f, "txtEdit_KeyPress", new KeyPressEventArgs('\r'));
            Call(f, "btnTablePriceSave_Click", EventArgs.Empty);
            f.Close();

            Assert.Equal(6m, Settings.GetHourValue(3, 10, vip.Id));
            Assert.Equal(6m, Settings.GetHourValue(7, 23, vip.Id));
            Assert.Equal(0m, Settings.GetHourValue(3, 10, 1));
        }

        [Fact]
        public void PriceTableOfAGroupShowsNoPriceOfThePreviousGroup()
        {
            TestDb.Create();
            frmSettings f = Open();
            PriceGroup vip = NewGroupInPriceTable(f, "vip");
            var db = new SQLite.Helper.SQLiteHelper(Globals.database);
            db.InsertSecure("price_hour", new Dictionary<string, object> { { "price_group_id", vip.Id }, { "week_day", 3 }, { "hour", 10 }, { "price", 6m } });
            db.InsertSecure("price_hour", new Dictionary<string, object> { { "price_group_id", 1 }, { "week_day", 3 }, { "hour", 11 }, { "price", 4m } });
            ComboBox groups = Get<ComboBox>(f, "cboPriceGroup");
            ListView table = Get<ListView>(f, "lstPriceTable");
            string blank = table.Items[0].SubItems[1].Text;

            groups.SelectedIndex = 0;
            groups.SelectedIndex = 1;
            Assert.Equal(blank, table.Items[11].SubItems[3].Text);
            groups.SelectedIndex = 0;
            Assert.Equal(blank, table.Items[10].SubItems[3].Text);
            Assert.NotEqual(blank, table.Items[11].SubItems[3].Text);

            // one more price for the group shown, saved with the price it had: the others stay without one
            groups.SelectedIndex = 1;
            Get<RadioButton>(f, "opt1").Checked = true;
            System.Drawing.Rectangle cell = table.Items[5].SubItems[2].Bounds;
            Call(f, "lstPriceTable_MouseDown", new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 2, 0));
            Call(f, "lstPriceTable_DoubleClick", EventArgs.Empty);
            Get<TextBox>(f, "txtEdit").Text = "8";
            Call(f, "txtEdit_KeyPress", new KeyPressEventArgs('\r'));
            Call(f, "btnTablePriceSave_Click", EventArgs.Empty);
            f.Close();
            Assert.Equal(6m, Settings.GetHourValue(3, 10, vip.Id));
            Assert.Equal(8m, Settings.GetHourValue(2, 5, vip.Id));
            Assert.Equal(2L, db.Get("SELECT COUNT(*) FROM price_hour WHERE price_group_id = " + vip.Id));
        }

        [Fact]
        public void PrinterPriceAddedThroughItsDialogIsListedAndNoneWhenCancelled()
        {
            TestDb.Create();
            frmSettings f = Open();
            OnDialog<frmAddPrinterPrice>(d =>
            {
                Find(d, "cboPrinters").Text = "Laser";
                ((NumericUpDown)Find(d, "txtColorPrice")).Value = 1.5m;
                ((NumericUpDown)Find(d, "txtBlackPrice")).Value = 0.25m;
                ((Button)Find(d, "btnSave")).PerformClick();
            });
            Call(f, "btnAddPrinterPrice_Click", EventArgs.Empty);
            OnDialog<frmAddPrinterPrice>(d => { Find(d, "cboPrinters").Text = "Jato"; ((Button)Find(d, "btnClose")).PerformClick(); });
            Call(f, "btnAddPrinterPrice_Click", EventArgs.Empty);
            f.Close();

            PrinterMonitor.PrintPrices price = Settings.ListOfPrintPrices.Single();
            Assert.Equal(("Laser", 1.5m, 0.25m), (price.PrinterName, price.ColorPrice, price.BlackPrice));
        }

        [Fact]
        public void ProductAddedThroughItsDialogIsListed()
        {
            TestDb.Create();
            frmSettings f = Open();
            OnDialog<frmAddProdutcs>(d =>
            {
                Find(d, "txtName").Text = "Refrigerante";
                ((NumericUpDown)Find(d, "txtPriceSale")).Value = 4.5m;
                ((NumericUpDown)Find(d, "txtStock")).Value = 12;
                ((Button)Find(d, "btnSave")).PerformClick();
            });
            Call(f, "btnNewProduct_Click", EventArgs.Empty);
            f.Close();

            Products.Product product = Get<List<Products.Product>>(f, "ListOfProducts").Single();
            Assert.Equal("Refrigerante", product.Name);
            Assert.Equal(4.5m, product.Price_Sale);
            Assert.Equal(12, product.Stock);
        }

        [Fact]
        public void PriceEditGoesToOneCellOrTheWholeDayAndEscapeDropsIt()
        {
            TestDb.Create();
            frmSettings f = Open();
            NewGroupInPriceTable(f, "vip");
            ListView table = Get<ListView>(f, "lstPriceTable");
            TextBox edit = Get<TextBox>(f, "txtEdit");
            Action<int, int, string, char> type = (hour, day, text, key) =>
            {
                System.Drawing.Rectangle cell = table.Items[hour].SubItems[day].Bounds;
                Call(f, "lstPriceTable_MouseDown", new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 2, 0));
                Call(f, "lstPriceTable_DoubleClick", EventArgs.Empty);
                edit.Text = text;
                Call(f, "txtEdit_KeyPress", new KeyPressEventArgs(key));
            };
            string blank = table.Items[0].SubItems[1].Text;

            type(5, 2, "7", '\r');
            Assert.Equal("7", table.Items[5].SubItems[2].Text);
            Assert.Equal(blank, table.Items[6].SubItems[2].Text);
            Assert.Equal(blank, table.Items[5].SubItems[3].Text);
            type(5, 2, "9", (char)27);
            // The box that Escape hid still loses the focus afterwards.
            Call(f, "txtEdit_Leave", EventArgs.Empty);
            Assert.Equal("7", table.Items[5].SubItems[2].Text);

            Get<RadioButton>(f, "opt2").Checked = true;
            type(3, 4, "5", '\r');
            Assert.All(table.Items.Cast<ListViewItem>(), row => Assert.Equal("5", row.SubItems[4].Text));
            Assert.Equal(blank, table.Items[3].SubItems[5].Text);
            f.Close();
        }

        [Fact]
        public void PromotionAddedForWeekdayIsListedForThatDayAndItsCreditRefusedThereAndOnAllDays()
        {
            TestDb.Create();
            frmSettings f = Open();
            Action<int, int, bool> add = (bonus, day, refused) =>
            {
                Get<NumericUpDown>(f, "txtPromotionCredit").Value = 10;
                Get<NumericUpDown>(f, "txtPromotionBonus").Value = bonus;
                Get<ComboBox>(f, "cboPromotionDayWeek").SelectedIndex = day;
                if (refused) OnDialog<Form>(d => d.Close());
                Call(f, "btnPromotionSave_Click", EventArgs.Empty);
            };
            List<Promotion> list = Get<List<Promotion>>(f, "ListOfPromotions");

            add(2, (int)StringsPT.DAY_WEEK.MONDAY, false);
            Assert.Equal(StringsPT.DAY_MONDAY, list.Single().DayWeek);
            Assert.Equal(1, Promotion.GetPromotionsOfDay((int)StringsPT.DAY_WEEK.MONDAY).Tables[0].Rows.Count);
            Assert.Equal(0, Promotion.GetPromotionsOfDay((int)StringsPT.DAY_WEEK.TUESDAY).Tables[0].Rows.Count);
            add(3, (int)StringsPT.DAY_WEEK.MONDAY, true);
            add(3, (int)StringsPT.DAY_WEEK.TUESDAY, false);
            add(4, 0, true);
            Assert.Equal(new[] { 2m, 3m }, list.Select(p => p.Bonus));
            f.Close();
        }
    }
}
