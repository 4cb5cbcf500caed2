using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace JalriVan
{
    /// <summary>
    /// Creates an operator (employer null) or edits the one given, with the access options of
    /// Employers.Access.OPTIONS. The options' descriptions and the operators' table are hidden
    /// texts (ua.vp), so listing the options and saving stop there.
    /// </summary>
    public partial class frmAddEmployers : Form
    {
        private Employers objEmployers = new Employers();
        private Employers.Employer employer;
        private List<Employers.Access> ListOfAccess = new List<Employers.Access>();

        public frmAddEmployers(Employers.Employer employer)
        {
            InitializeComponent();
            this.employer = employer;
        }

        private void frmAddEmployers_Load(object sender, EventArgs e)
        {
            // The Active box appears only on edit, because New takes no active flag.
            chkActive.Visible = employer != null;
            if (employer != null)
            {
                txtName.Text = employer.Name;
                txtLogin.Text = employer.Login;
                txtPassword.Text = employer.Password;
                chkActive.Checked = employer.Active;
            }

            foreach (Employers.Access.OPTIONS option in Enum.GetValues(typeof(Employers.Access.OPTIONS)))
            {
                Employers.Access access = new Employers.Access(option, employer != null && employer.HasAccess(option));
                ListOfAccess.Add(access);
                // ListOfAccess and lstAccess are filled together, so item i in both is the same
                // option; the save loop depends on this pairing.
                lstAccess.Items.Add(access.Description, access.Active);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            string login = txtLogin.Text.Trim();
            // A new operator gets -1; on edit its own Id goes to both ExistEmployer and Edit.
            int id = employer == null ? -1 : employer.Id;

            // The password is not trimmed, so only an empty one is rejected and spaces are kept.
            if (name.Length == 0 || login.Length == 0 || txtPassword.Text.Length == 0)
            {
                MessageBox.Show("Preencha nome, login e senha.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (objEmployers.ExistEmployer(login, id))
            {
                MessageBox.Show("Esse login já existe.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // One flag per option, in OPTIONS order, separated by ';' as HasAccess reads them.
            for (int i = 0; i < ListOfAccess.Count; i++)
                ListOfAccess[i].Active = lstAccess.GetItemChecked(i);
            // Checked options take the value of ua.vp.Bq(), unchecked ones "0"; with three options
            // and only the second checked, the text is "0;" + that value + ";0".
            string perfil = string.Join(";", ListOfAccess.Select(a => a.Active ? ua.vp.Bq() : "0"));

            bool saved;
            if (employer == null)
                saved = objEmployers.New(name, login, txtPassword.Text, perfil);
            else
                saved = objEmployers.Edit(id, name, login, txtPassword.Text, perfil, chkActive.Checked);

            // On failure the form stays open, so the input is not lost.
            if (saved)
                Close();
            else
                MessageBox.Show("Erro ao salvar o operador.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
