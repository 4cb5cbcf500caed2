using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BrightIdeasSoftware;
using EpLibrary.cs;
using ua;

namespace JalriVan
{
    /// <summary>
    /// A customer account: a new one (id -1) or the one given, edited and saved through Accounts,
    /// which also excludes it. An existing account's debit can be paid and its credits of a period
    /// reversed.
    /// </summary>
    public partial class frmAccounts : Form
    {
        private Accounts objAccounts = new Accounts();
        private Transactions objTransactions = new Transactions();
        private List<Transactions.CreditTransaction> ListOfCredits = new List<Transactions.CreditTransaction>();
        private int account_id;
        /// <summary>
        /// Decrypted debit of the account, kept in step with the stored one and the label.
        /// </summary>
        private decimal debit = 0;

        public frmAccounts(int account_id)
        {
            InitializeComponent();
            this.account_id = account_id;
        }

        private void frmAccounts_Load(object sender, EventArgs e)
        {
            // The operator's access decides what of the account he may set.
            txtDiscount.Enabled = Globals.current_employer.HasAccess(Employers.Access.OPTIONS.ACCOUNT_DISCOUNT);
            chkPostPay.Enabled = chkFree.Enabled = chkBlocked.Enabled = chkAllowDebit.Enabled = Globals.current_employer.HasAccess(Employers.Access.OPTIONS.ACCOUNT_CHANGE_OPTIONS);
            // A new account (-1) has no id to pay, list credits or exclude, so those controls stay
            // off until it is saved.
            btnDelete.Visible = panel3.Enabled = lstCredits.Enabled = btnPayDebit.Enabled = account_id != -1;
            if (account_id == -1)
            {
                // For a new account the password field's Enabled is left as it is, since the
                // access check below is skipped.
                return;
            }
            txtPassword.Enabled = Globals.current_employer.HasAccess(Employers.Access.OPTIONS.ACCOUNT_EDIT_PASSWORD);
            // The account's columns are read under the names Accounts writes them with.
            DataRow row = objAccounts.SelectAccountByID(account_id).Tables[0].Rows[0];
            txtLogin.Text = Convert.ToString(row[vp.aB()]);
            // The login cannot change once the account exists, because EditAccount takes only the
            // id.
            txtLogin.ReadOnly = true;
            txtPassword.Text = Crypt.GetCrypt(CryptAlgo.TripleDES, Convert.ToString(row[vp.ab()]), Globals.crypt_key, CryptType.DECRYPT);
            txtName.Text = Convert.ToString(row[vp.aC()]);
            txtLastName.Text = Convert.ToString(row[vp.aL()]);
            txtEmail.Text = Convert.ToString(row[vp.al()]);
            dtBirthday.Checked = !row.IsNull(vp.aM());
            if (dtBirthday.Checked)
            {
                dtBirthday.Value = Convert.ToDateTime(row[vp.aM()]);
            }
            txtAddress.Text = Convert.ToString(row[vp.am()]);
            txtNeighborhood.Text = Convert.ToString(row[vp.aN()]);
            txtCity.Text = Convert.ToString(row[vp.an()]);
            txtPhone.Text = Convert.ToString(row[vp.aO()]);
            txtZipCode.Text = Convert.ToString(row[vp.ao()]);
            txtRG.Text = Convert.ToString(row[vp.aP()]);
            txtCPF.Text = Convert.ToString(row[vp.ap()]);
            txtObs.Text = Convert.ToString(row[vp.aQ()]);
            chkPostPay.Checked = Convert.ToBoolean(row[vp.aq()]);
            chkFree.Checked = Convert.ToBoolean(row[vp.aR()]);
            chkBlocked.Checked = Convert.ToBoolean(row[vp.aD()]);
            chkAllowDebit.Checked = Convert.ToBoolean(row[vp.ar()]);
            txtDiscount.Value = Convert.ToInt32(row[vp.aS()]);
            if (!row.IsNull(vp.aT()))
            {
                // The debit is stored encrypted. A null column leaves it at 0.
                debit = Convert.ToDecimal(Crypt.GetCrypt(CryptAlgo.TripleDES, Convert.ToString(row[vp.aT()]), Globals.crypt_key, CryptType.DECRYPT));
            }
            ShowDebit();
            // Changing the period lists the account's credits of the last 30 days.
            dtStart.Value = DateTime.Today.AddDays(-30);
        }

        private void ShowDebit()
        {
            lblDebit.Text = string.Format(Strings.CURR_FORMAT, debit);
            // The payment box can never go above the debit. A zero or negative debit caps it at 0,
            // so btnPayDebit_Click returns at once. A debit of 25.50 allows payments up to 25.50.
            txtPayDebit.Maximum = debit < 0 ? 0 : debit;
        }

        private void dtPeriod_ValueChanged(object sender, EventArgs e)
        {
            objTransactions.GetCreditTransactions(dtStart.Value, dtFinish.Value, account_id, ListOfCredits);
            lstCredits.SetObjects(ListOfCredits);
        }

        private void lstCredits_ButtonClick(object sender, CellClickEventArgs e)
        {
            Transactions.CreditTransaction credit = (Transactions.CreditTransaction)e.Model;
            // Reversal entries cannot be reversed again. An operator without CanReverse gets no
            // prompt and no message.
            if (credit.isReversal || !Globals.current_employer.CanReverse)
            {
                return;
            }
            if (MessageBox.Show("Estornar esse crédito?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (!objTransactions.ReverseCreditTransaction(credit))
                {
                    MessageBox.Show("Não foi possível estornar o crédito.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The list is queried again after every confirmed reversal, whether it worked or
                // not, so it shows what was stored.
                dtPeriod_ValueChanged(sender, e);
            }
        }

        private void btnPayDebit_Click(object sender, EventArgs e)
        {
            decimal paid = txtPayDebit.Value;
            if (paid <= 0)
            {
                return;
            }
            // The payment transaction is recorded only after the stored debit was updated. The
            // debit held here changes only when both calls return true.
            if (objAccounts.UpdateDebit(debit - paid, account_id) && objTransactions.AddDebitPaymentTransaction(account_id, paid))
            {
                debit -= paid;
                ShowDebit();
            }
        }

        private void buttonConfirm_Click(object sender, EventArgs e)
        {
            // The login is trimmed but the password is taken exactly as typed.
            if (txtLogin.Text.Trim().Length == 0 || txtPassword.Text.Length == 0)
            {
                MessageBox.Show("Informe o login e a senha da conta.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DateTime? birthday = null;
            if (dtBirthday.Checked)
            {
                // Only the date part is saved. An unchecked birthday is saved as null.
                birthday = dtBirthday.Value.Date;
            }
            bool saved;
            if (account_id == -1)
            {
                // The login must be unique, and this is only checked when creating an account.
                if (objAccounts.ExistAccountWithLogin(txtLogin.Text.Trim()))
                {
                    MessageBox.Show("Esse login já existe.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                saved = objAccounts.NewAccount(txtLogin.Text.Trim(), txtPassword.Text, txtName.Text, txtLastName.Text, txtEmail.Text, birthday,
                    txtAddress.Text, txtNeighborhood.Text, txtCity.Text, txtPhone.Text, txtZipCode.Text, txtRG.Text, txtCPF.Text, txtObs.Text,
                    chkPostPay.Checked, chkFree.Checked, chkBlocked.Checked, chkAllowDebit.Checked, Convert.ToInt32(txtDiscount.Value));
            }
            else
            {
                saved = objAccounts.EditAccount(account_id, txtPassword.Text, txtName.Text, txtLastName.Text, txtEmail.Text, birthday,
                    txtAddress.Text, txtNeighborhood.Text, txtCity.Text, txtPhone.Text, txtZipCode.Text, txtRG.Text, txtCPF.Text, txtObs.Text,
                    chkPostPay.Checked, chkFree.Checked, chkBlocked.Checked, chkAllowDebit.Checked, Convert.ToInt32(txtDiscount.Value));
            }
            if (saved)
            {
                Close();
            }
            else
            {
                MessageBox.Show("Não foi possível salvar a conta.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Remover essa conta?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                objAccounts.ExcludeAccount(account_id);
                Close();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
