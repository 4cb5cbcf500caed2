using System;
using System.Windows.Forms;

namespace JalriVan
{
    /// <summary>
    /// Money put into (MONEY_IN) or taken out of (MONEY_OUT) the till, recorded as a transaction
    /// of that type with the amount entered. current_sales is the till's figure that frmStats
    /// shows.
    /// </summary>
    public partial class frmMoneyTransaction : Form
    {
        private Transactions                    objTransactions = new Transactions();
        private Transactions.TYPE               type;

        public frmMoneyTransaction(Transactions.TYPE type, decimal current_sales)
        {
            InitializeComponent();

            this.type = type;

            // Only MONEY_OUT changes the captions, so any other type keeps the designer's money-in
            // wording.
            if (type == Transactions.TYPE.MONEY_OUT)
            {
                this.Text = "Retirada de dinheiro";
                lblTitle.Text = "Valor a retirar do caixa:";
            }

            // current_sales is only shown here; the amount entered is never compared with it.
            lblCurrent.Text = String.Format("Total em caixa: R$ {0:N2}", current_sales);
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (numValue.Value <= 0)
            {
                MessageBox.Show("Informe um valor maior que zero.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            bool saved;
            // Every type other than MONEY_OUT is recorded as money in.
            if (type == Transactions.TYPE.MONEY_OUT)
            {
                saved = objTransactions.AddMoneyOUT(numValue.Value);
            }
            else
            {
                saved = objTransactions.AddMoneyIN(numValue.Value);
            }

            // On failure the dialog stays open with the amount kept, so the operator can retry or
            // cancel.
            if (saved)
            {
                // The caller sees OK only after the transaction was saved.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show("Não foi possível registrar a movimentação.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
