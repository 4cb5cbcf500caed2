using System;
using System.Windows.Forms;

namespace JalriVan
{
    /// <summary>
    /// Cash payment of an amount: the operator enters what the customer hands over and sees the
    /// change due. pay_confirm is set only when what was received covers the amount.
    /// </summary>
    public partial class frmPay : Form
    {
        public bool pay_confirm = false;

        private decimal total;

        public frmPay(decimal total, bool cash)
        {
            InitializeComponent();
            this.total = Math.Round(total, 2);
            this.lblTotal.Text = string.Format(Strings.CURR_FORMAT, this.total);
            this.txtReceived.Value = this.total;
        }

        private void frmPay_Shown(object sender, EventArgs e)
        {
            txtReceived.Select(0, txtReceived.Text.Length);
            txtReceived.Focus();
        }

        private void txtReceived_ValueChanged(object sender, EventArgs e)
        {
            decimal change = txtReceived.Value - total;
            lblChange.Text = string.Format(Strings.CURR_FORMAT, change < 0 ? 0 : change);
        }


        private void buttonConfirm_Click(object sender, EventArgs e)
        {
            if (txtReceived.Value < total)
            {
                MessageBox.Show("O valor recebido é menor que o total.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtReceived.Focus();
                return;
            }
            pay_confirm = true;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
