using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalriVan
{
    /// <summary>
    /// Creates a lot of tickets through Accounts: how many, the credit of each, an expiry if any,
    /// dark print and title; each ticket gets a new login and password, and the lot is then shown
    /// ready to print.
    /// </summary>
    public partial class frmNewTickets : Form
    {
        private Accounts objAccounts = new Accounts();
        private static Random random = new Random();
        // Letters and digits that can't be misread on paper (no 0/O, 1/I).
        private const string CODE_CHARS = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";

        public frmNewTickets()
        {
            InitializeComponent();
        }

        private static string NewCode(int length)
        {
            char[] code = new char[length];
            for (int i = 0; i < length; i++)
            {
                code[i] = CODE_CHARS[random.Next(CODE_CHARS.Length)];
            }
            return new string(code);
        }

        private void chkExpires_CheckedChanged(object sender, EventArgs e)
        {
            dtpExpires.Enabled = chkExpires.Checked;
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            int amount = (int)txtAmount.Value;
            decimal credit = txtCredit.Value;
            if (credit <= 0)
            {
                MessageBox.Show("Indique o crédito de cada ticket.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCredit.Focus();
                return;
            }

            int lote_id = objAccounts.NewTicketLote(chkExpires.Checked, dtpExpires.Value, amount, chkDark.Checked, txtTitle.Text.Trim());
            if (lote_id <= 0)
            {
                MessageBox.Show("O lote de tickets não foi criado.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            for (int i = 0; i < amount; i++)
            {
                string login = NewCode(6);
                // A login already given to an unsold ticket is drawn again.
                while (objAccounts.SelectTicketByLogin(login) != null) login = NewCode(6);
                objAccounts.NewTicket(login, NewCode(4), lote_id, credit);
            }

            List<Tickets> ListOfTickets = new List<Tickets>();
            objAccounts.PopulateTickets(ListOfTickets, lote_id);
            frmViewTickets frmView = new frmViewTickets(ListOfTickets, chkDark.Checked);
            frmView.ShowDialog(this);
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
