using System;
using System.Windows.Forms;

namespace JalriVan
{
    /// <summary>
    /// Sells tickets at the desk: the operator types the login printed on a ticket, sees its credit
    /// and validity, and sells it, which unlocks the ticket and records its payment. The ticket tables
    /// are hidden texts (ua.vp), so finding a ticket stops there.
    /// </summary>
    public partial class frmTicketSale : Form
    {
        private Accounts objAccounts = new Accounts();
        private Transactions objTransactions = new Transactions();
        private Tickets ticket = null;

        public frmTicketSale()
        {
            InitializeComponent();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // The printed login is "N" followed by the stored one (Tickets.Login).
            string login = txtLogin.Text.Trim().ToUpper();
            if (login.StartsWith("N"))
                login = login.Substring(1);

            ticket = objAccounts.SelectTicketByLogin(login);
            if (ticket == null)
                MessageBox.Show("Ticket não encontrado ou já vendido.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (objAccounts.TicketExpired(ticket.Lote_Id))
            {
                MessageBox.Show("Esse ticket está vencido.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ticket = null;
            }

            lblCredit.Text = ticket == null ? "" : ticket.CreditString;
            lblValid.Text = ticket == null ? "" : ticket.ValidDateString;
            btnSell.Enabled = ticket != null;
        }

        private void btnSell_Click(object sender, EventArgs e)
        {
            if (objAccounts.UnlockTicket(ticket.Id))
            {
                objTransactions.AddTicketTransaction(ticket.Credit, ticket.Id);
                MessageBox.Show("Ticket vendido.", "Tickets", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Erro ao vender o ticket.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            ticket = null;
            txtLogin.Text = lblCredit.Text = lblValid.Text = "";
            btnSell.Enabled = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
