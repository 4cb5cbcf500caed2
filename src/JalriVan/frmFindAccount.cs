using System;
using System.Data;
using System.Windows.Forms;

namespace JalriVan
{
    /// <summary>
    /// Account search: the accounts found for the text typed are listed, and the one chosen is
    /// handed to AccountSelectedCallBack as its row before the dialog closes.
    /// </summary>
    public partial class frmFindAccount : Form
    {
        /// <summary>
        /// Subscribers get the row of the chosen account as FindAccount returned it, and they run
        /// before the dialog closes.
        /// </summary>
        public delegate void OnAccountSelected(DataRow dr);

        public event OnAccountSelected AccountSelectedCallBack;

        private Accounts objAccounts = new Accounts();

        public frmFindAccount()
        {
            InitializeComponent();
        }

        private void FindAccounts()
        {
            lstAccounts.Items.Clear();
            // Blank or whitespace-only text leaves the list empty and skips the query.
            if (txtFind.Text.Trim().Length == 0)
            {
                return;
            }
            // Rows from every table in the returned set are listed, and each item keeps its
            // DataRow in Tag for the confirm button.
            foreach (DataTable table in objAccounts.FindAccount(txtFind.Text.Trim()).Tables)
            {
                foreach (DataRow row in table.Rows)
                {
                    lstAccounts.Items.Add(new ListViewItem(Convert.ToString(row[Fields.Accounts.LOGIN])) { Tag = row });
                }
            }
            if (lstAccounts.Items.Count > 0)
            {
                // The first hit is preselected, so Return in the list confirms it straight away.
                lstAccounts.Items[0].Selected = true;
            }
        }

        private void txtFind_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                FindAccounts();
                lstAccounts.Focus();
            }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            FindAccounts();
        }

        private void lstAccounts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                buttonConfirm.PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                Close();
            }
        }

        private void lstAccounts_DoubleClick(object sender, EventArgs e)
        {
            buttonConfirm.PerformClick();
        }

        private void buttonConfirm_Click(object sender, EventArgs e)
        {
            // Confirming with nothing selected sends focus back to the search box and keeps the
            // dialog open.
            if (lstAccounts.SelectedItems.Count == 0)
            {
                txtFind.Focus();
                return;
            }
            // With no subscriber, the dialog still closes without handing anything back.
            AccountSelectedCallBack?.Invoke((DataRow)lstAccounts.SelectedItems[0].Tag);
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
