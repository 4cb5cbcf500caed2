using System;
using System.Windows.Forms;

namespace JalriVan
{
    /// <summary>
    /// Sells a ticket at the desk: the operator types the login printed on it, the ticket is found
    /// among the unsold ones, and selling it unlocks it and records its payment.
    /// </summary>
    public partial class frmTicketSale : Form
    {
        private Accounts objAccounts = new Accounts();
        private Transactions objTransactions = new Transactions();
        private Tickets _ticket = null;

        public frmTicketSale()
        {
            InitializeComponent();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            _ticket = null;
            btnSell.Enabled = false;
            lblTicket.Text = "";

            // The printed login carries an "N" before the stored one (Tickets.Login).
            string login = txtLogin.Text.Trim();
            if (login.StartsWith("N", StringComparison.OrdinalIgnoreCase)) login = login.Substring(1);
            if (login.Length == 0)
            {
                txtLogin.Focus();
                return;
            }

            Tickets ticket = objAccounts.SelectTicketByLogin(login);
            if (ticket == null)
            {
                MessageBox.Show("Ticket não encontrado ou já vendido.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (objAccounts.TicketExpired(ticket.Lote_Id))
            {
                MessageBox.Show("Esse ticket está vencido.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            _ticket = ticket;
            lblTicket.Text = ticket.Title + "\n" + ticket.Login + "\nCrédito: " + ticket.CreditString + (ticket.Expirate ? "\nValidade: " + ticket.ValidDateString : "");
            btnSell.Enabled = true;
        }

        private void btnSell_Click(object sender, EventArgs e)
        {
            if (_ticket == null) return;

            objAccounts.UnlockTicket(_ticket.Id);
            objTransactions.AddTicketTransaction(_ticket.Credit, _ticket.Id);
            MessageBox.Show("Ticket vendido.", "Tickets", MessageBoxButtons.OK, MessageBoxIcon.Information);

            _ticket = null;
            btnSell.Enabled = false;
            lblTicket.Text = "";
            txtLogin.Text = "";
            txtLogin.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
