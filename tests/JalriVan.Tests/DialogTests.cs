using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using SQLite.Helper;
using Xunit;

namespace JalriVan.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Searches nested controls too. A missing name throws IndexOutOfRangeException.
        /// </summary>
        static T C<T>(Form f, string name) where T : Control { return (T)f.Controls.Find(name, true)[0]; }

        // Runs act and closes any message box it opens (a modal form under Mono).
        static void Dismiss(Action act)
        {
            Timer t = new Timer { Interval = 50 };
            // The list is copied before closing, because closing changes Application.OpenForms.
            t.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) if (f.GetType().Name == "MessageBoxForm") f.Close(); };
            t.Start();
            act();
            // The timer keeps ticking while act blocks in a modal loop, and stops only once act
            // returns.
            t.Stop();
        }

        // Once a modal window that the predicate picks is shown, hands it to the action.
        static void WhenShown(Func<Form, bool> which, Action<Form> action)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Requiring Visible and Modal skips a form that is created but not yet shown.
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal && which(f));
                if (form == null) return;
                // The timer is disposed before the action runs, so the action runs once even if it
                // pumps messages or opens another window.
                timer.Dispose();
                action(form);
            };
            timer.Start();
        }

        [Fact]
        public void InputBoxReturnsTheTextTypedWithOKAndCancelWhenCancelled()
        {
            InputBoxItem[] items = { new InputBoxItem("PriceGroup", "Nome do grupo") };
            // The handler is armed before InputBox.Show, because Show blocks until the box closes.
            WhenShown(f => f is InputBox, box =>
            {
                C<TextBox>(box, "PriceGroup").Text = "Noite";
                C<Button>(box, "btnOK").PerformClick();
            });
            InputBox result = InputBox.Show("Adicionar", items, InputBoxButtons.OKCancel, 312);
            Assert.Equal(InputBoxResult.OK, result.Result);
            Assert.Equal("Noite", result.Items["PriceGroup"]);

            WhenShown(f => f is InputBox, box => C<Button>(box, "btnCancel").PerformClick());
            Assert.Equal(InputBoxResult.Cancel, InputBox.Show("Adicionar", items, InputBoxButtons.OKCancel, 312).Result);
        }

        static frmAddProdutcs SaveProduct(string name, string barcode)
        {
            frmAddProdutcs f = new frmAddProdutcs(null);
            f.Show();
            C<TextBox>(f, "txtName").Text = name;
            C<TextBox>(f, "txtBarcode").Text = barcode;
            C<ComboBox>(f, "cboCategory").SelectedIndex = 0;
            C<NumericUpDown>(f, "txtPricePurchase").Value = 1.5m;
            C<NumericUpDown>(f, "txtPriceSale").Value = 3.25m;
            C<NumericUpDown>(f, "txtStock").Value = 12;
            // Saving shows a message box, which Dismiss closes.
            Dismiss(() => C<Button>(f, "btnSave").PerformClick());
            return f;
        }

        [Fact]
        public void ProductSavedIsListedAndSameBarcodeRefused()
        {
            TestDb.Create();
            new SQLiteHelper(Globals.database).ExecuteQuery("INSERT INTO categories (id, name) VALUES (2, 'bebidas')");
            // A successful save closes the form. A second save with the same barcode is refused
            // and leaves it open.
            Assert.False(SaveProduct("Água", "789").Visible);
            frmAddProdutcs second = SaveProduct("Suco", "789");
            Assert.True(second.Visible);
            second.Close();

            List<Products.Product> list = new List<Products.Product>();
            new Products().PopulateProducts(list);
            Products.Product p = Assert.Single(list);
            Assert.Equal("Água", p.Name);
            Assert.Equal("bebidas", p.CategoryName);
            Assert.Equal(1.5m, p.Price_Purchase);
            Assert.Equal(3.25m, p.Price_Sale);
            Assert.Equal(12, p.Stock);
        }

        [Fact]
        public void TicketsListedAndPrintedOverPages()
        {
            List<Tickets> lot = new List<Tickets>();
            for (int i = 0; i < 30; i++) lot.Add(new Tickets(i, "Lan", "ab" + i, "xy", 2.5m, DateTime.Now, true));
            frmViewTickets f = new frmViewTickets(lot, true);
            f.Show();
            Assert.Equal("NAB7", C<ListView>(f, "lstTickets").Items[7].Text);
            // 24 cards fit in this page's margins, so 30 tickets take two pages.
            int pages = 0;
            PrintPageEventArgs e;
            do
            {
                // Each page gets a fresh 850×1100 surface with 650×900 margin bounds.
                e = new PrintPageEventArgs(Graphics.FromImage(new Bitmap(850, 1100)), new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                typeof(frmViewTickets).GetMethod("printDocument1_PrintPage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { null, e });
                pages++;
            } while (e.HasMorePages && pages < 5);
            Assert.Equal(2, pages);
            f.Close();
        }
    }
}
