using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalriVan.Tests
{
    /// <summary>
    /// The input box and the printer price dialog driven as the operator uses them; a modal window is
    /// answered from a timer.
    /// </summary>
    public class SmallDialogsTests
    {
        static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Once a modal window that the predicate picks is shown, hands it to the action.</summary>
        static void WhenShown(Func<Form, bool> which, Action<Form> action)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal && which(f));
                if (form == null) return;
                timer.Dispose();
                action(form);
            };
            timer.Start();
        }

        [Fact]
        public void InputBoxReturnsTheTextTypedWithOKAndCancelWhenCancelled()
        {
            InputBoxItem[] items = { new InputBoxItem("PriceGroup", "Nome do grupo") };
            WhenShown(f => f is InputBox, box =>
            {
                Find<TextBox>(box, "PriceGroup").Text = "Noite";
                Find<Button>(box, "btnOK").PerformClick();
            });
            InputBox result = InputBox.Show("Adicionar", items, InputBoxButtons.OKCancel, 312);
            Assert.Equal(InputBoxResult.OK, result.Result);
            Assert.Equal("Noite", result.Items["PriceGroup"]);

            WhenShown(f => f is InputBox, box => Find<Button>(box, "btnCancel").PerformClick());
            Assert.Equal(InputBoxResult.Cancel, InputBox.Show("Adicionar", items, InputBoxButtons.OKCancel, 312).Result);
        }

        [Fact]
        public void PrinterPriceDialogHandsBackThePrinterAndPricesOrNoPrinterWhenCancelled()
        {
            using (frmAddPrinterPrice form = new frmAddPrinterPrice())
            {
                form.Show();
                Find<ComboBox>(form, "cboPrinters").Text = "Laser-1";
                Find<NumericUpDown>(form, "txtColorPrice").Value = 0.5m;
                Find<NumericUpDown>(form, "txtBlackPrice").Value = 0.15m;
                Find<Button>(form, "btnSave").PerformClick();
                Assert.Equal(("Laser-1", 0.5m, 0.15m), (form.printer_name, form.color_price, form.black_price));
            }
            using (frmAddPrinterPrice form = new frmAddPrinterPrice())
            {
                form.Show();
                Find<ComboBox>(form, "cboPrinters").Text = "Laser-1";
                Find<Button>(form, "btnClose").PerformClick();
                Assert.Equal("", form.printer_name);
            }
        }
    }
}
