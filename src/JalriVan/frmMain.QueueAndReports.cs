using BrightIdeasSoftware;
using EpLibrary;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalriVan
{
    public partial class frmMain : Form
    {
        #region **************** USER CLIENTS

        private void SendUserMessage_Click(object sender, EventArgs e)
        {
            Sessions.Session session = lstUsers.SelectedObject as Sessions.Session;
            // Without a selected session there is no station to message, so the click does
            // nothing.
            if (session != null)
            {
                ChatMessage.ChatItem chatItem = objChatMessage.SelectChatMessage(session.Account_Login, session.Station_Udid);
                ShowMessage(chatItem, session.Account_Login, session.Station_Name, session.Station_Udid);
            }
        }

        #endregion

        #region **************** MENU - WINDOWS
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            using (frmReport_Transactions frm = new frmReport_Transactions())
            {
                frm.ShowDialog();
            }
        }

        private void estornoDeCréditoscortesiasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (frmReport_MovReverse frm = new frmReport_MovReverse())
            {
                frm.ShowDialog();
            }
        }

        private void produtosVendidosMenuItem_Click(object sender, EventArgs e)
        {
            using (frmReport_ProductsSales frm = new frmReport_ProductsSales())
            {
                frm.ShowDialog();
            }
        }

        #endregion

        #region **************** QUEUE
        private void buttonQueue_Click(object sender, EventArgs e)
        {
            // The open button and the close button make the same Animate call, so the panel's
            // current state decides which way it slides.
            Functions.Animate(panelQueue, Functions.Effect.Slide, 150, 180);
        }

        private void buttonQueue_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            // This paints the client area with a transparent brush before drawing the rotated
            // caption.
            g.FillRectangle(Brushes.Transparent, ((Button)sender).ClientRectangle);

            String text = Language.Current.QueueTitle;
            Font fontRotate = new Font(Language.Current.FontRegularSystem, 12F);
            SizeF s = g.MeasureString(text, fontRotate);

            // Moves the origin so that, after the 90° turn, the text's measured width runs down
            // the button and its height runs across it, which centers the string. For example, a
            // 40x200 button with text measuring 100x16 moves the origin to (28, 50).
            g.TranslateTransform(((Button)sender).ClientRectangle.Width / 2f + s.Height / 2f, ((Button)sender).ClientRectangle.Height / 2f - s.Width / 2f);
            g.RotateTransform(90);
            g.DrawString(text, fontRotate, Brushes.DimGray, 0, 0);

            // The font is created on every paint, so it is disposed here. Without this, a GDI
            // handle would be left behind on each repaint.
            fontRotate.Dispose();
        }

        private void buttonQueueClose_Click(object sender, EventArgs e)
        {
            Functions.Animate(panelQueue, Functions.Effect.Slide, 150, 180);
        }

        private void btnAddQueue_Click(object sender, EventArgs e)
        {
            frmFindAccount frm = new frmFindAccount();
            // The handler is attached before ShowDialog because the selection callback fires while
            // the modal dialog is open.
            frm.AccountSelectedCallBack += new frmFindAccount.OnAccountSelected(Queue_AccountSelectedCallBack);
            frm.ShowDialog();
        }

        private void Queue_AccountSelectedCallBack(DataRow dr)
        {
            objQueueAccounts.Add(dr);
        }

        private void btnRemoveQueue_Click(object sender, EventArgs e)
        {
            QueueAccounts.Queue account = lstQueue.SelectedObject as QueueAccounts.Queue;
            if (account != null)
            {
                objQueueAccounts.Delete(account.Account_Id);
                lstQueue.RemoveObject(account);
            }
        }

        private void lstQueue_DoubleClick(object sender, EventArgs e)
        {
            QueueAccounts.Queue account = lstQueue.SelectedObject as QueueAccounts.Queue;
            if (account != null)
            {
                // Confirming removes the customer from the waiting list and then opens the
                // add-credit form for that account. Answering No leaves the queue unchanged.
                if (MessageBox.Show(string.Format(Language.Current.RemoveClientQueue, account.Name), Language.Current.QuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The database delete runs before the list removal. This keeps the view from
                    // dropping an entry that is still stored.
                    objQueueAccounts.Delete(account.Account_Id);
                    lstQueue.RemoveObject(account);

                    // The account is reloaded by id after it leaves the queue. Rows[0] assumes the
                    // query returns a row; an empty table throws here, after the queue entry has
                    // already been deleted.
                    DataRow dr = objAccounts.SelectAccountByID(account.Account_Id).Tables[0].Rows[0];
                    var frm = new frmAddCredit(dr);
                    frm.ShowDialog();
                }
            }
        }

        private void lstQueue_CellToolTipShowing(object sender, ToolTipShowingEventArgs e)
        {
            // This cast assumes every row model in lstQueue is a QueueAccounts.Queue. Any other
            // model throws instead of showing a tooltip.
            QueueAccounts.Queue account = (QueueAccounts.Queue)e.Model;
            // The time waited is measured against local time when the tooltip appears. The "hh"
            // format shows the hours part only, so waits of a day or more lose their days.
            TimeSpan ts = DateTime.Now - account.Created;

            e.IsBalloon = true;
            e.StandardIcon = ToolTipControl.StandardIcons.Info;
            e.Title = String.Format(Language.Current.TooltipQueueTitle, account.Login);
            e.Text = String.Format(Language.Current.TooltipQueueMessage, account.Name, ts.ToString(@"hh\:mm\:ss"));
        }
        #endregion

        #region **************** TIMERS
        private void viewAllTimers_Click(object sender, EventArgs e)
        {
            frmAllTimers frm = new frmAllTimers();
            frm.ShowDialog();
        }
        #endregion

        #region **************** REPORT

        private void topContasMenuItem_Click(object sender, EventArgs e)
        {
            using (frmReport_TopAccounts frm = new frmReport_TopAccounts())
            {
                frm.ShowDialog();
            }
        }

        private void StationsUsage_Click(object sender, EventArgs e)
        {
            using (frmReport_StationsUsage frm = new frmReport_StationsUsage())
            {
                frm.ShowDialog();
            }
        }

        private void birthdaysMenuItem_Click(object sender, EventArgs e)
        {
            using (frmReport_Birthdays frm = new frmReport_Birthdays())
            {
                frm.ShowDialog();
            }
        }

        private void allAccountsWithDebitMenuItem_Click(object sender, EventArgs e)
        {
            using (frmReport_AccountWithDebit frm = new frmReport_AccountWithDebit())
            {
                frm.ShowDialog();
            }
        }

        private void allAccountsWithDiscountMenuItem_Click(object sender, EventArgs e)
        {
            using (frmReport_AccountWithDiscount frm = new frmReport_AccountWithDiscount())
            {
                frm.ShowDialog();
            }
        }

        private void printersMenuItem_Click(object sender, EventArgs e)
        {
            using (frmReport_Printers frm = new frmReport_Printers())
            {
                frm.ShowDialog();
            }
        }
        #endregion

        #region **************** MENU - Print
        private void menuPrint_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        #endregion

        private void vendasPorCategoriaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (frmReport_ProductSalesCategory frm = new frmReport_ProductSalesCategory())
            {
                frm.ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
