using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SQLite.Helper;
using Xunit;

namespace JalriVan.Tests
{
    public class ReportsTests
    {
        static readonly DateTime Today = DateTime.Today, EndOfToday = DateTime.Today.AddDays(1).AddSeconds(-1);
        const string Old = "2020-01-15 10:00:00";

        static List<Dictionary<string, object>> Rows(Dictionary<string, object> report)
        {
            return report.Values.Cast<Dictionary<string, object>>().ToList();
        }

        static T Find<T>(Form frm, string name) where T : Control { return (T)frm.Controls.Find(name, true)[0]; }

        /// <summary>
        /// Today, by operator 1: a credit of account 5 (paid 10, discount 1, debit 2), a reversed
        /// credit, a sale of two "refri" to account 5 (paid 8), money in, a print job; by operator
        /// 2: a credit of account 7 (paid 3). In 2020: a sale of five "refri" (paid 100).
        /// </summary>
        static void Fill()
        {
            TestDb.Create();
            var db = new SQLiteHelper(Globals.database);
            db.ExecuteQuery("INSERT INTO employers (id, name) VALUES (2, 'Maria')");
            Globals.current_employer = new Employers.Employer(1, "Administrador", "admin", "", "", true);
            var t = new Transactions();
            var p = new Products();
            t.AddCreditTransaction(5, 12, 0, 2, 1, 10);
            t.AddCreditTransaction(5, 6, 0, 0, 0, 6);
            db.UpdateSecure("transactions", new Dictionary<string, object> { { "isreversal", true }, { "reversal_date", DateTime.Now }, { "reversal_employer_id", 2 } }, "id", 2);
            p.New("refri", "789", 1, 1, 4, 10, 1);
            var list = new List<Products.Product>();
            p.PopulateProducts(list);
            p.SaveSales(t.AddProductTransaction(5, 8), new Products.Sales(list[0].Id, "refri", "789", 4, 2));
            int old = t.AddProductTransaction(5, 100);
            p.SaveSales(old, new Products.Sales(list[0].Id, "refri", "789", 4, 5));
            db.UpdateSecure("transactions", new Dictionary<string, object> { { "created", Old } }, "id", old);
            t.AddMoneyIN(50);
            var job = new PrinterMonitor.PrintJobDetails(1, "", "laser", "doc.pdf", 3, 0, "", "", PrinterMonitor.PrintJobDetails.COLOR_TYPE.BLACK_WHITE, DateTime.Now, "A4", 2);
            job.StationName = "PC-01";
            PrinterMonitor.Instance.SaveLog(job, 0.5m, t.AddPrintTransaction(0.5m));
            Globals.current_employer = new Employers.Employer(2, "Maria", "maria", "", "", true);
            t.AddCreditTransaction(7, 3, 0, 0, 0, 3);
        }

        [Fact]
        public void TransactionReportsCountThePeriodTypeAndOperator()
        {
            Fill();
            var r = new Reports();

            // sales by day: credits, the sale and the print job; not the reversed credit, the money in or 2020
            var day = Rows(r.TotalSales(Today, EndOfToday)).Single();
            Assert.Equal(Today, day["trans_date"]);
            Assert.Equal("4", day["trans_id"]);
            Assert.Equal(24.5m, day["trans_total"]);
            Assert.Equal(1m, day["less"]);
            Assert.Equal(21.5m, day["cash"]);
            Assert.Equal(2m, day["account"]);
            Assert.Equal(3m, Rows(r.TotalSales(Today, EndOfToday, 2)).Single()["trans_total"]);
            Assert.Empty(r.TotalSales(Today.AddDays(1), EndOfToday.AddDays(1)));

            var credits = Rows(r.GetTransactions(Today, Transactions.TYPE.CREDIT));
            Assert.Equal(new[] { "5", "5", "7" }, credits.Select(c => c["acc_udid"]));
            Assert.Equal("Administrador", credits[0]["emp_name"]);
            Assert.Equal(13m, credits[0]["trans_total"]);
            Assert.Equal("7", Rows(r.GetTransactions(Today, Transactions.TYPE.CREDIT, 2)).Single()["acc_udid"]);
            Assert.Equal(50m, Rows(r.GetTransactions(Today, Transactions.TYPE.MONEY_IN)).Single()["cash"]);

            var reversed = Rows(r.GetReverseTransactions(Today, EndOfToday)).Single();
            Assert.Equal("2", reversed["trans_id"]);
            Assert.Equal("Maria", reversed["emp_name"]);
            Assert.Single(r.GetReverseTransactions(Today, EndOfToday, 2));
            Assert.Empty(r.GetReverseTransactions(Today, EndOfToday, 1));

            // the month's accounts by what they paid: no cash rows, no reversed credit
            var top = Rows(r.GetTopAccounts(Today.ToString("MM"), Today.ToString("yyyy")));
            Assert.Equal(new[] { "5", "7" }, top.Select(a => a["acc_udid"]));
            Assert.Equal(18m, top[0]["total_expense"]);
            Assert.Single(r.GetTopAccounts(Today.ToString("MM"), Today.ToString("yyyy"), 1));
            Assert.Equal(100m, Rows(r.GetTopAccounts("01", "2020")).Single()["total_expense"]);

            // the account's credits open for reversal: the first; the second is reversed
            var open = new Transactions().GetCreditTransactions(Today, Today, 5, new List<Transactions.CreditTransaction>());
            Assert.Equal(12m, Assert.Single(open).Credit);
        }

        [Fact]
        public void ProductPrintAndStationReportsListThePeriod()
        {
            Fill();
            var r = new Reports();
            var db = new SQLiteHelper(Globals.database);
            foreach (var s in new[] { Tuple.Create(5, "U1", Today.AddHours(9)), Tuple.Create(5, "U1", Today.AddHours(15)), Tuple.Create(6, "U2", Today.AddHours(10)), Tuple.Create(6, "U1", DateTime.Parse(Old)) })
            {
                db.InsertSecure("session_log", new Dictionary<string, object> { { "account_id", s.Item1 }, { "station_udid", s.Item2 }, { "start_time", s.Item3 }, { "end_time", s.Item3.AddHours(1) }, { "type", 0 }, { "credit_used", 1 } });
            }

            var sold = Rows(r.GetProductsSales(Today, EndOfToday)).Single();
            Assert.Equal("refri", sold["name"]);
            Assert.Equal(2m, sold["quantity"]);
            Assert.Equal(5m, Rows(r.GetProductsSales(DateTime.Parse(Old).Date, DateTime.Parse(Old).Date.AddDays(1))).Single()["quantity"]);
            Assert.Empty(r.GetProductsSales(Today, EndOfToday, 2));
            var category = Rows(r.GetProductsSalesCategory(Today, EndOfToday)).Single();
            Assert.Equal("geral", category["name_category"]);
            Assert.Equal(2m, category["total_quantity"]);

            var print = Rows(r.GetPrinters(Today, EndOfToday)).Single();
            Assert.Equal("laser", print["acc_id"]);
            Assert.Equal(6, print["item_qnt"]);
            Assert.Equal(3m, print["item_profit"]);
            Assert.Empty(r.GetPrinters(Today, EndOfToday, 2));

            var usage = Rows(r.GetStationUsage(Today.AddHours(20), "U1")).Single();
            Assert.Equal("5", usage["acc_udid"]);
            Assert.Equal(Today.AddHours(9), usage["register_date"]);
            Assert.Equal(Today.AddHours(15), usage["last_login"]);
        }

        [Fact]
        public void MoneyTransactionRecordsTheAmountEnteredPerTypeUntilFinancialClose()
        {
            TestDb.Create();
            Globals.current_employer = new Employers.Employer(1, "Administrador", "admin", "", "", true);
            foreach (var entry in new[] { Tuple.Create(Transactions.TYPE.MONEY_IN, 25.5m), Tuple.Create(Transactions.TYPE.MONEY_OUT, 7m) })
            {
                var frm = new frmMoneyTransaction(entry.Item1, 100m);
                frm.Show();
                Find<NumericUpDown>(frm, "numValue").Value = entry.Item2;
                Find<Button>(frm, "btnConfirm").PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            var stats = new Transactions().GetStatsWithLastFinancialClose();
            Assert.Equal(25.5m, ((Dictionary<string, object>)stats[((int)Transactions.TYPE.MONEY_IN).ToString()])["paid"]);
            Assert.Equal(7m, ((Dictionary<string, object>)stats[((int)Transactions.TYPE.MONEY_OUT).ToString()])["paid"]);
            Settings.SaveLastFinancialClose(DateTime.Now.AddSeconds(1));
            Assert.Empty(new Transactions().GetStatsWithLastFinancialClose());
        }

        [Fact]
        public void ReportWindowListsTheRowsOfItsPeriod()
        {
            Fill();
            using (var frm = new frmReport_TotalSales())
            {
                frm.Show();
                var list = Find<BrightIdeasSoftware.ObjectListView>(frm, "lstReport");
                Assert.Equal(Today.ToString("dd/MM/yyyy"), list.Items[0].Text);
                Assert.Equal("Total: R$ " + 24.5m.ToString("N2"), Find<Label>(frm, "lblTotal").Text);
                Find<DateTimePicker>(frm, "dtpStart").Value = DateTime.Parse(Old).Date;
                Find<DateTimePicker>(frm, "dtpFinish").Value = DateTime.Parse(Old).Date;
                Find<Button>(frm, "btnSearch").PerformClick();
                Assert.Equal(DateTime.Parse(Old).ToString("dd/MM/yyyy"), list.Items[0].Text);
                Assert.Equal("Total: R$ " + 100m.ToString("N2"), Find<Label>(frm, "lblTotal").Text);
            }
        }
    }
}
