using System;
using System.Reflection;
using System.Windows.Forms;
using SQLite.Helper;
using Xunit;

namespace JalriVan.Tests
{
    public class CashDeskTests
    {
        /// <summary>
        /// Reads a private instance field of the form by name. A wrong name throws
        /// NullReferenceException, and a field of another type gives null.
        /// </summary>
        static T Ctl<T>(Form form, string name) where T : class
        {
            return form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form) as T;
        }

        /// <summary>
        /// Calls a private handler directly, with the sender and event arguments given.
        /// </summary>
        static void Call(Form form, string handler, params object[] args)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        // Runs act on each dialog of that type that opens (MessageBoxForm is Mono's message box).
        static Timer WhenOpen(string type_name, Action<Form> act)
        {
            // A WinForms timer ticks on the UI thread, so it still fires while a dialog's modal
            // loop blocks the test. It keeps acting on each new dialog until the returned timer is
            // disposed.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name == type_name)
                    {
                        act(f);
                        // Closing a form changes Application.OpenForms. Stopping the loop after
                        // the first match avoids enumerating a changed collection.
                        return;
                    }
                }
            };
            timer.Start();
            return timer;
        }

        static void Scan(frmSales frm, string barcode, int amount)
        {
            TextBox code = Ctl<TextBox>(frm, "txtCode");
            code.Text = barcode;
            // A '\r' key press is Enter, which makes the form look up the barcode before the
            // amount is set.
            Call(frm, "txtCode_KeyPress", code, new KeyPressEventArgs('\r'));
            Ctl<NumericUpDown>(frm, "txtAmount").Value = amount;
            Ctl<Button>(frm, "btnAdd").PerformClick();
        }

        static frmSales NewSale()
        {
            TestDb.Create();
            // Settings fields are static and outlive a test, so both stock checks are reset before
            // every sale.
            Globals.current_employer = new Employers.Employer(1, "Administrador", "admin", "", "", true);
            Settings.stock_alert = false;
            Settings.stock_zero = false;
            var frm = new frmSales();
            // Showing the form creates its controls, so the handlers called later work on a live
            // window.
            frm.Show();
            return frm;
        }

        static int Stock(string barcode)
        {
            return new Products().SelectProductWithBarcode(barcode).Stock;
        }

        [Fact]
        public void CashSaleOfTwoProductsRecordsTransactionSalesAndLowersStocks()
        {
            frmSales frm = NewSale();
            Products products = new Products();
            // Total is 3 × 2.5 + 1 × 4 = 11.5, so paying 20 leaves 8.5 change. Stocks go from 10
            // to 7 and from 2 to 1.
            products.New("café", "111", 1, 1m, 2.5m, 10, 0);
            products.New("bolo", "222", 1, 2m, 4m, 2, 0);

            string change = null;
            using (WhenOpen("MessageBoxForm", box => box.Close()))
            using (WhenOpen("frmPay", pay =>
            {
                // Received is set before the label is read, so the change shown is 20 − 11.5.
                Ctl<NumericUpDown>(pay, "txtReceived").Value = 20m;
                change = Ctl<Label>(pay, "lblChange").Text;
                Ctl<Button>(pay, "buttonConfirm").PerformClick();
            }))
            {
                // The second product's stock is checked against its own amount only.
                Scan(frm, "111", 3);
                Scan(frm, "222", 1);
                Ctl<Button>(frm, "buttonConfirm").PerformClick();
            }

            Assert.Equal(string.Format(Strings.CURR_FORMAT, 8.5m), change);
            var db = new SQLiteHelper(Globals.database);
            Assert.Equal(11.5m, Convert.ToDecimal(db.Get("SELECT paid FROM transactions WHERE type = " + (int)Transactions.TYPE.PRODUCT_BUY)));
            // The subquery expects exactly one transaction, which holds on the fresh database from
            // TestDb.Create.
            Assert.Equal(4, Convert.ToInt32(db.Get("SELECT SUM(amount) FROM sales WHERE transaction_id = (SELECT id FROM transactions)")));
            Assert.Equal(7, Stock("111"));
            Assert.Equal(1, Stock("222"));
        }

        [Fact]
        public void SaleRefusedForProductOutOfStockWhenZeroStockIsForbidden()
        {
            frmSales frm = NewSale();
            new Products().New("suco", "333", 1, 1m, 3m, 0, 0);

            using (WhenOpen("MessageBoxForm", box => box.Close()))
            {
                // With stock_zero false a product at stock 0 is refused, its message box is
                // closed, and the total stays 0.
                Scan(frm, "333", 1);
                Assert.Equal("0", Ctl<Label>(frm, "lblTotalPay").Text);

                Settings.stock_zero = true;
                Scan(frm, "333", 1);
                // Allowing zero stock lets the same scan through: 1 × 3 = 3.
                Assert.Equal("3", Ctl<Label>(frm, "lblTotalPay").Text);
            }
            frm.Close();
        }

        [Fact]
        public void AccountWithBraceInNicknameIsSelectedForPayingFromCredit()
        {
            frmSales frm = NewSale();
            Settings.pay_credit = true;
            var account = new System.Data.DataTable();
            account.Columns.Add("account_id");
            account.Columns.Add("account_credit");
            account.Columns.Add("account_nickname");
            // The credit is stored encrypted with TripleDES under Globals.crypt_key. The callback
            // turns "10" back into 10.
            account.Rows.Add(1, EpLibrary.cs.Crypt.GetCrypt(EpLibrary.cs.CryptAlgo.TripleDES, "10", Globals.crypt_key, EpLibrary.cs.CryptType.ENCRYPT), "ana {vip}");

            Call(frm, "ObjFindAccount_AccountSelectedCallBack", account.Rows[0]);
            // Used as a format string, the braces in the nickname would break the text. The
            // expected label joins the nickname as it is.
            Assert.Equal(Language.lbl180020 + "ana {vip}" + string.Format(Language.lbl80019, 10m), Ctl<RadioButton>(frm, "optUser").Text);
            // pay_credit is static, so it is put back for the other tests.
            Settings.pay_credit = false;
            frm.Close();
        }

        [Fact]
        public void AddCreditAmountButtonsStopAtTheCreditMaximum()
        {
            TestDb.Create();
            Globals.current_employer = new Employers.Employer(1, "Administrador", "admin", "", "", true);
            var account = new System.Data.DataTable();
            foreach (string column in new[] { "id", "login", "credit", "bonus", "discount", "debit", "blocked", "deleted" })
            {
                account.Columns.Add(column);
            }
            // Null credit, bonus and debit check that the form copes with empty account values.
            account.Rows.Add(1, "ana", null, null, 0, null, false, false);
            using (var frm = new frmAddCredit(account.Rows[0]))
            {
                frm.Show();
                NumericUpDown credit = Ctl<NumericUpDown>(frm, "txtCredit");
                credit.Value = 498m;
                Call(frm, "button5_Click", frm, EventArgs.Empty);
                // Starting at 498, the button's amount must leave the value at Maximum, never
                // above it.
                Assert.Equal(credit.Maximum, credit.Value);
            }
        }

        [Fact]
        public void Pay2SplitsPostPaidAmountIntoDiscountPaidAndDebit()
        {
            using (var frm = new frmPay2(30m, 1, "ana", false))
            {
                frm.Show();
                Ctl<NumericUpDown>(frm, "txtDiscount").Value = 5m;
                Ctl<NumericUpDown>(frm, "txtPay").Value = 20m;
                Ctl<Button>(frm, "buttonConfirm").PerformClick();

                // 30 − 5 discount − 20 paid leaves 5 as debit.
                Assert.True(frm.pay_confirm);
                Assert.Equal(5m, frm._discount_value);
                Assert.Equal(20m, frm._total_pay);
                Assert.Equal(5m, frm._total_debit);
            }
            // What is paid can't go past what the discount leaves, so no negative debit appears.
            using (var frm = new frmPay2(30m, 1, "ana", false))
            {
                frm.Show();
                Ctl<NumericUpDown>(frm, "txtDiscount").Value = 10m;
                Ctl<Button>(frm, "buttonConfirm").PerformClick();

                // A discount of 10 leaves 20 payable, so pay is 20 and debit 0.
                Assert.Equal(20m, frm._total_pay);
                Assert.Equal(0m, frm._total_debit);
            }
        }
    }
}
