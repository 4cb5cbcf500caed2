using System;
using System.Data;
using System.Windows.Forms;
using EpLibrary.cs;
using ua;

namespace JalriVan
{
    /// <summary>
    /// A customer account: a new one (id -1) or the one given, edited and saved through Accounts,
    /// which also excludes it.
    /// </summary>
    public partial class frmAccounts : Form
    {
        private Accounts objAccounts = new Accounts();
        private int account_id;

        public frmAccounts(int account_id)
        {
            InitializeComponent();
            this.account_id = account_id;
        }

        private void frmAccounts_Load(object sender, EventArgs e)
        {
            btnDelete.Visible = account_id != -1;
            if (account_id == -1)
            {
                return;
            }
            // The account's columns are read under the names Accounts writes them with.
            DataRow row = objAccounts.SelectAccountByID(account_id).Tables[0].Rows[0];
            txtLogin.Text = Convert.ToString(row[vp.aB()]);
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
        }

        private void buttonConfirm_Click(object sender, EventArgs e)
        {
            if (txtLogin.Text.Trim().Length == 0 || txtPassword.Text.Length == 0)
            {
                MessageBox.Show("Informe o login e a senha da conta.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DateTime? birthday = null;
            if (dtBirthday.Checked)
            {
                birthday = dtBirthday.Value.Date;
            }
            bool saved;
            if (account_id == -1)
            {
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
