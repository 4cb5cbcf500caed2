using System.Net;
using System.Net.Mail;
using ua;

namespace JalriVan
{
    /// <summary>
    /// The financial-close mail, sent through the mail server of the settings (mail_smtp,
    /// mail_port, mail_ssl, mail_auth with mail_user and mail_pw) from mail_from to mail_to.
    /// </summary>
    public class SendMail
    {
        /// <summary>
        /// The mail's text with the placeholders that frmStats fills: the company, the close, the
        /// last close, the operator, then count and value of each total (frmStats.ITEMS order) and
        /// the values of the statistics.
        /// </summary>
        public string GetMailTemplate()
        {
            string[] names = { "Créditos", "Tickets", "Pagamentos de débito", "Pós-pagos", "Produtos", "Impressões", "Entradas de dinheiro", "Retiradas de dinheiro" };

            string text = vp.Qi() + "\r\nFechamento de caixa: " + vp.QJ() + "\r\nFechamento anterior: " + vp.Qj() + "\r\nOperador: " + vp.QK() + "\r\n\r\n";
            for (int idx = 0; idx < names.Length; idx++)
            {
                text += names[idx] + " (" + vp.Qk() + idx + vp.QL() + "): R$ " + vp.Qk() + idx + vp.Ql() + "\r\n";
            }
            text += "Total de vendas: R$ " + vp.QM() + "\r\n\r\n";
            text += "Cortesias: R$ " + vp.Qm() + "\r\nBônus: R$ " + vp.QN() + "\r\nDescontos: R$ " + vp.Qn() + "\r\nDébitos: R$ " + vp.QO() + "\r\n";
            return text;
        }

        public void Send(string subject, string body)
        {
            using (SmtpClient client = new SmtpClient(Settings.mail_smtp, Settings.mail_port))
            using (MailMessage message = new MailMessage(Settings.mail_from, Settings.mail_to, subject, body))
            {
                client.EnableSsl = Settings.mail_ssl;
                if (Settings.mail_auth)
                {
                    client.Credentials = new NetworkCredential(Settings.mail_user, Settings.mail_pw);
                }
                client.Send(message);
            }
        }
    }
}
