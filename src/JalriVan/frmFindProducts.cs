using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalriVan
{
    /// <summary>
    /// Product search of the sales window: typing filters the products by name or barcode, and the
    /// one chosen is handed back in _product_selected (null when closed without a choice).
    /// </summary>
    public partial class frmFindProducts : Form
    {
        /// <summary>
        /// Read by the caller after ShowDialog. It stays null when the dialog is left by Esc or
        /// Fechar.
        /// </summary>
        public Products.Product _product_selected = null;

        private Products objProducts = new Products();
        private List<Products.Product> ListOfProducts = new List<Products.Product>();

        public frmFindProducts()
        {
            InitializeComponent();
        }

        private void frmFindProducts_Load(object sender, EventArgs e)
        {
            // Products out of stock are left out when the settings forbid selling at zero stock.
            objProducts.PopulateProducts(ListOfProducts, true, !Settings.stock_zero);
            // The full list is loaded once, and typing only filters this cached copy without
            // reloading it.
            lstProducts.SetObjects(ListOfProducts);
        }

        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            // The match is a case-insensitive substring of Name or Barcode. Empty text matches
            // every product, which restores the full list.
            string target = txtFind.Text.Trim().ToLower();
            lstProducts.SetObjects(ListOfProducts.FindAll(p => p.Name.ToLower().Contains(target) || p.Barcode.ToLower().Contains(target)));
        }

        private void txtFind_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                Close();
            }
            else if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                e.SuppressKeyPress = true;
                lstProducts.Focus();
                // Return or Down moves into the list. The first row is selected only when nothing
                // is selected yet, so an earlier choice is kept.
                if (lstProducts.SelectedObject == null && lstProducts.Items.Count > 0)
                {
                    lstProducts.SelectedIndex = 0;
                }
            }
        }

        private void lstProducts_KeyDown(object sender, KeyEventArgs e)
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

        private void lstProducts_DoubleClick(object sender, EventArgs e)
        {
            buttonConfirm.PerformClick();
        }

        private void buttonConfirm_Click(object sender, EventArgs e)
        {
            // This is reassigned on every confirm, so confirming with no row selected leaves it
            // null.
            _product_selected = lstProducts.SelectedObject as Products.Product;
            if (_product_selected == null)
            {
                txtFind.Focus();
                return;
            }
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
