using System;
using System.Windows.Forms;

namespace JalriVan
{
    /// <summary>
    /// Creates a lot of tickets through Accounts: each ticket gets its own random login and password
    /// and the credit given. The ticket tables are hidden texts (ua.vp), so generating stops there.
    /// </summary>
    public partial class frmNewTickets : Form
    {
        private static Random random = new Random();
        private Accounts objAccounts = new Accounts();

        public frmNewTickets()
        {
            InitializeComponent();
        }

        private void frmNewTickets_Load(object sender, EventArgs e)
        {
            dtpExpire.Value = DateTime.Now.Date.AddMonths(1);
        }

        private void chkExpires_CheckedChanged(object sender, EventArgs e)
        {
            dtpExpire.Enabled = chkExpires.Checked;
        }

        private static string RandomCode()
        {
            // Letters and digits that can't be read as one another (no I, O, 0, 1).
            const string chars = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";
            char[] code = new char[6];
            for (int i = 0; i < code.Length; i++)
                code[i] = chars[random.Next(chars.Length)];
            return new string(code);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtCredit.Value <= 0)
            {
                MessageBox.Show("Digite o crédito de cada ticket.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            int lote_id = objAccounts.NewTicketLote(chkExpires.Checked, dtpExpire.Value, (int)txtAmount.Value, chkDark.Checked, txtTitle.Text.Trim());
            if (lote_id <= 0)
            {
                MessageBox.Show("Erro ao gerar os tickets.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            for (int i = 0; i < txtAmount.Value; i++)
            {
                objAccounts.NewTicket(RandomCode(), RandomCode(), lote_id, txtCredit.Value);
            }
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
