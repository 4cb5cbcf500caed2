using System;
using System.Windows.Forms;

namespace JalriVan
{
    /// <summary>
    /// The registration wizard: registers the server with the licence service, from the welcome step of a
    /// first start or from the renewal of an ending licence. exit_by_user stays true unless the service
    /// gave a licence.
    /// </summary>
    public partial class frmFirstConfig : Form
    {
        public enum STEPS
        {
            WELCOME,
            CONFIRM_RENEW_LICENSE
        }

        public bool exit_by_user = true;

        public frmFirstConfig(STEPS step)
        {
            InitializeComponent();
            lblStep.Text = step == STEPS.WELCOME
                ? "Bem-vindo! Registre o servidor para começar a usá-lo."
                : "Renove a licença do servidor para continuar a usá-lo.";
        }

        /// <summary>
        /// The licence in the licence service's answer (company, server id, days left, trial), or null
        /// when the service refused.
        /// </summary>
        public static LicenseInfo ToLicense(string[] answer)
        {
            if (answer == null) return null;
            return new LicenseInfo { company = answer[0], id = answer[1], validity = Convert.ToInt32(answer[2]), is_trial = Convert.ToBoolean(answer[3]) };
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            LicenseInfo license = ToLicense(LicenseService.Service.Register(Environment.MachineName, txtCompany.Text, txtKey.Text));
            if (license == null)
            {
                MessageBox.Show("O serviço de licença recusou o registro.", "Licença", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Globals.license = license;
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
