using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalriVan
{
    /// <summary>
    /// Creates an operator (null) or edits the one given, with the access options of
    /// Employers.Access.OPTIONS kept in its Perfil, one ';'-separated flag per option in their order.
    /// </summary>
    public partial class frmAddEmployers : Form
    {
        private Employers objEmployers = new Employers();
        private Employers.Employer _employer = null;
        private List<Employers.Access> ListOfAccess = new List<Employers.Access>();

        public frmAddEmployers(Employers.Employer employer)
        {
            InitializeComponent();
            _employer = employer;
        }

        private void frmAddEmployers_Load(object sender, EventArgs e)
        {
            foreach (Employers.Access.OPTIONS option in Enum.GetValues(typeof(Employers.Access.OPTIONS)))
            {
                ListOfAccess.Add(new Employers.Access(option, _employer != null && _employer.HasAccess(option)));
            }
            foreach (Employers.Access access in ListOfAccess)
            {
                lstAccess.Items.Add(access.Description, access.Active);
            }

            chkActive.Visible = _employer != null;
            if (_employer != null)
            {
                this.Text = "Editar operador";
                txtName.Text = _employer.Name;
                txtLogin.Text = _employer.Login;
                txtPassword.Text = _employer.Password;
                chkActive.Checked = _employer.Active;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int id = _employer == null ? -1 : _employer.Id;
            string name = txtName.Text.Trim();
            string login = txtLogin.Text.Trim();

            if (name.Length == 0 || login.Length == 0 || txtPassword.Text.Length == 0)
            {
                MessageBox.Show("Preencha o nome, o login e a senha do operador.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtName.Focus();
                return;
            }
            if (objEmployers.ExistEmployer(login, id))
            {
                MessageBox.Show("Esse login já existe.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtLogin.Focus();
                return;
            }

            string[] flags = new string[ListOfAccess.Count];
            for (int i = 0; i < ListOfAccess.Count; i++)
            {
                flags[i] = lstAccess.GetItemChecked(i) ? ua.vp.Bq() : String.Empty;
            }
            string perfil = String.Join(";", flags);

            bool saved;
            if (_employer == null)
                saved = objEmployers.New(name, login, txtPassword.Text, perfil);
            else
                saved = objEmployers.Edit(id, name, login, txtPassword.Text, perfil, chkActive.Checked);

            if (saved)
                Close();
            else
                MessageBox.Show("O operador não foi salvo.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
