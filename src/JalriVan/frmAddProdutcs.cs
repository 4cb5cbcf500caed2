using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalriVan
{
    /// <summary>
    /// Creates a product (null) or edits the one given: name, barcode, category, prices, stock and
    /// minimum stock, saved through Products after its name and barcode checks.
    /// </summary>
    public partial class frmAddProdutcs : Form
    {
        private Products objProducts = new Products();
        private Products.Product _product = null;
        private List<Products.Category> ListOfCategories = new List<Products.Category>();

        public frmAddProdutcs(Products.Product product)
        {
            InitializeComponent();
            _product = product;
        }

        private void frmAddProdutcs_Load(object sender, EventArgs e)
        {
            objProducts.PopulateCategories(ListOfCategories);
            cboCategory.Items.AddRange(ListOfCategories.ToArray());
            if (cboCategory.Items.Count > 0) cboCategory.SelectedIndex = 0;

            // A new product is always enabled; only an edit can switch it off.
            chkEnabled.Visible = _product != null;
            if (_product != null)
            {
                this.Text = "Editar produto";
                txtName.Text = Functions.FirstCharToUpper(_product.Name);
                txtBarcode.Text = _product.Barcode;
                txtPricePurchase.Value = _product.Price_Purchase;
                txtPriceSale.Value = _product.Price_Sale;
                txtStock.Value = _product.Stock;
                txtStockMin.Value = _product.Stock_Min;
                chkEnabled.Checked = _product.Enabled;
                foreach (Products.Category category in ListOfCategories)
                {
                    if (category.Id == _product.Category.Id) cboCategory.SelectedItem = category;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int id = _product == null ? -1 : _product.Id;
            string name = txtName.Text.Trim();
            string barcode = txtBarcode.Text.Trim();
            Products.Category category = cboCategory.SelectedItem as Products.Category;

            if (name.Length == 0 || category == null)
            {
                MessageBox.Show("Preencha o nome e a categoria do produto.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtName.Focus();
                return;
            }
            if (barcode.Length > 0 && objProducts.ExistProductBarcode(barcode, id))
            {
                MessageBox.Show("Esse código de barras já existe.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtBarcode.Focus();
                return;
            }
            if (objProducts.ExistProductName(name, id))
            {
                MessageBox.Show("Esse nome já existe.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtName.Focus();
                return;
            }

            bool saved;
            if (_product == null)
                saved = objProducts.New(name, barcode, category.Id, txtPricePurchase.Value, txtPriceSale.Value, (int)txtStock.Value, (int)txtStockMin.Value);
            else
                saved = objProducts.Edit(id, name, barcode, category.Id, txtPricePurchase.Value, txtPriceSale.Value, (int)txtStock.Value, (int)txtStockMin.Value, chkEnabled.Checked);

            if (saved)
                Close();
            else
                MessageBox.Show("O produto não foi salvo.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
