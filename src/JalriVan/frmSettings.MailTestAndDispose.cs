/*
 * Checks the mail settings entered on this form and sends one test message over SMTP. The click
 * handler also releases the designer's components when the form is disposed. It checks required
 * fields in a fixed order and focuses the first empty one, then stops; the user name and password
 * are required only when chkAuth is checked. After the user answers Yes, it builds a client and a
 * message from the form values, sends them, and reports the result.
 */
using System;
using System.Text;
using System.Windows.Forms;
namespace JalriVan
{
    public partial class frmSettings: Form
    {
        private void btnMailTest_Click(object sender, EventArgs e)
        {
            // Trim makes a field holding only whitespace count as empty.
            if (txtSmtp.Text.Trim().Length == 0)
            {
                txtSmtp.Focus();
            }
            else if (txtMailTo.Text.Trim().Length == 0)
            {
                txtMailTo.Focus();
            }
            else if (txtMailFrom.Text.Trim().Length == 0)
            {
                txtMailFrom.Focus();
            }
            else if (chkAuth.Checked && txtMailUser.Text.Trim().Length == 0)
            {
                txtMailUser.Focus();
            }
            else if (chkAuth.Checked && txtMailPass.Text.Trim().Length == 0)
            {
                txtMailPass.Focus();
            }
            else if (MessageBox.Show(ua.vp.Kg(), ua.vp.KH(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                btnMailTest.Text = ua.vp.Kh();
                // Refresh repaints the button at once, because Send blocks the UI thread until
                // this handler returns.
                btnMailTest.Refresh();
                try
                {
                    using (System.Net.Mail.SmtpClient smtpClient = new System.Net.Mail.SmtpClient())
                    {
                        smtpClient.Host = txtSmtp.Text;
                        // Non-numeric port text makes Convert.ToInt32 throw a FormatException,
                        // which the general catch below handles.
                        smtpClient.Port = Convert.ToInt32(cboPort.Text);
                        smtpClient.EnableSsl = chkSSL.Checked;
                        // The timeout is in milliseconds, so a send that takes longer than 10
                        // seconds fails with an SmtpException.
                        smtpClient.Timeout = 10000;
                        smtpClient.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
                        smtpClient.UseDefaultCredentials = false;
                        if (chkAuth.Checked)
                        {
                            // Without auth, no credentials are attached, since default credentials
                            // were turned off above.
                            smtpClient.Credentials = new System.Net.NetworkCredential(txtMailUser.Text, txtMailPass.Text);
                        }
                        // The nested using blocks dispose the message and the client even when
                        // Send throws.
                        using (System.Net.Mail.MailMessage mailMessage = new System.Net.Mail.MailMessage(txtMailFrom.Text, txtMailTo.Text.Replace(ua.vp.KJ(), ua.vp.V())))
                        {
                            mailMessage.Subject = ua.vp.Ki();
                            mailMessage.Body = ua.vp.KI();
                            mailMessage.IsBodyHtml = true;
                            mailMessage.BodyEncoding = Encoding.UTF8;
                            smtpClient.Send(mailMessage);
                        }
                    }
                    // All three outcome paths restore the same button text.
                    btnMailTest.Text = ua.vp.Kj();
                    btnMailTest.Refresh();
                    MessageBox.Show(ua.vp.KK(), ua.vp.Kk(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (System.Net.Mail.SmtpException ex)
                {
                    btnMailTest.Text = ua.vp.Kj();
                    btnMailTest.Refresh();
                    // SMTP failures show the exception's own message, while any other exception
                    // gets a fixed text.
                    MessageBox.Show(ex.Message, ua.vp.KL(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                catch
                {
                    btnMailTest.Text = ua.vp.Kj();
                    btnMailTest.Refresh();
                    MessageBox.Show(ua.vp.Kl(), ua.vp.KL(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, but the base class is
            // always called.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
