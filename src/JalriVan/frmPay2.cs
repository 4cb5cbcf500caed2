using System;
using System.Windows.Forms;

namespace JalriVan
{
    /// <summary>
    /// Settles a post-paid session: of the credit used, the operator gives a discount and enters
    /// what the customer pays; what is left becomes the account's debit.
    /// </summary>
    public partial class frmPay2 : Form
    {
        public bool pay_confirm = false;
        public decimal _discount_value = 0;
        public decimal _total_pay = 0;
        public decimal _total_debit = 0;

        private decimal total;

        public frmPay2(decimal credit_used, int category_id, string login, bool bonus_daily_inactive)
        {
            InitializeComponent();
            this.total = Math.Round(credit_used, 2);
            this.lblLogin.Text = login;
            this.lblTotal.Text = string.Format(Strings.CURR_FORMAT, this.total);
            this.txtDiscount.Maximum = this.total;
            this.txtPay.Maximum = this.total;
            this.txtPay.Value = this.total;
        }

        private void frmPay2_Shown(object sender, EventArgs e)
        {
            txtPay.Select(0, txtPay.Text.Length);
            txtPay.Focus();
        }

        private void txtDiscount_ValueChanged(object sender, EventArgs e)
        {
            // What is paid can't exceed what is left after the discount; the field clamps it.
            txtPay.Maximum = total - txtDiscount.Value;
            CalcDebit();
        }

        private void txtPay_ValueChanged(object sender, EventArgs e)
        {
            CalcDebit();
        }

        private void CalcDebit()
        {
            _discount_value = txtDiscount.Value;
            _total_pay = txtPay.Value;
            _total_debit = total - _discount_value - _total_pay;
            lblDebit.Text = string.Format(Strings.CURR_FORMAT, _total_debit);
        }


        private void buttonConfirm_Click(object sender, EventArgs e)
        {
            CalcDebit();
            pay_confirm = true;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
