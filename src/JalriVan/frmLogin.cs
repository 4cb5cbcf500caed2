using System;
using System.Windows.Forms;

namespace JalriVan
{
    /// <summary>
    /// The operator's login: sets Globals.current_employer. exit_by_user stays true unless an operator
    /// logged in, so leaving the window any other way closes the server at its start.
    /// </summary>
    public partial class frmLogin : Form
    {
        public bool exit_by_user = true;

        private Employers objEmployers = new Employers();

        public frmLogin()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            Employers.Employer employer = objEmployers.SelectEmployerWithAccess(txtLogin.Text, txtPassword.Text);
            if (employer == null)
            {
                MessageBox.Show("Operador ou senha inválidos.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPassword.Clear();
                txtPassword.Focus();
                return;
            }

            Globals.current_employer = employer;
            exit_by_user = false;
            Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            exit_by_user = true;
            Close();
        }
    }
}
