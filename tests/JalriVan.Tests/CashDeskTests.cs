using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalriVan.Tests
{
    public class CashDeskTests
    {
        static T Ctl<T>(Form form, string name) where T : class
        {
            return form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form) as T;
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

                Assert.Equal(20m, frm._total_pay);
                Assert.Equal(0m, frm._total_debit);
            }
        }
    }
}
