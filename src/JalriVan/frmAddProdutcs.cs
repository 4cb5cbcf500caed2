using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalriVan
{
    /// <summary>
    /// Creates a product (product null) or edits the one given, through Products. A barcode or a
    /// name that another product already uses is refused.
    /// </summary>
    public partial class frmAddProdutcs : Form
    {
        private Products objProducts = new Products();
        private Products.Product product;
        private List<Products.Category> ListOfCategories = new List<Products.Category>();

        public frmAddProdutcs(Products.Product product)
        {
            InitializeComponent();
            this.product = product;
        }

        private void frmAddProdutcs_Load(object sender, EventArgs e)
        {
            objProducts.PopulateCategories(ListOfCategories);
            // Category 1 is the default one that products fall back to.
            int category_id = product == null ? 1 : product.Category.Id;
            foreach (Products.Category category in ListOfCategories)
            {
                cboCategory.Items.Add(category);
                // If no listed category matches, nothing is selected, and saving is refused until
                // one is chosen.
                if (category.Id == category_id)
                    cboCategory.SelectedItem = category;
            }

            // Enabled can only be set when editing, because New takes no enabled flag.
            chkEnabled.Visible = product != null;
            if (product != null)
            {
                txtName.Text = product.Name;
                txtBarcode.Text = product.Barcode;
                txtPricePurchase.Value = product.Price_Purchase;
                txtPriceSale.Value = product.Price_Sale;
                txtStock.Value = product.Stock;
                txtStockMin.Value = product.Stock_Min;
                chkEnabled.Checked = product.Enabled;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            string barcode = txtBarcode.Text.Trim();
            // -1 marks a product not saved yet. The duplicate checks get this id so the product
            // being edited can be told apart from any other.
            int id = product == null ? -1 : product.Id;
            Products.Category category = cboCategory.SelectedItem as Products.Category;

            // The name is trimmed first, so a name of only spaces counts as empty.
            if (name.Length == 0 || category == null)
            {
                MessageBox.Show("Digite o nome e escolha a categoria.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // An empty barcode skips the check, so any number of products may have no barcode.
            if (barcode.Length > 0 && objProducts.ExistProductBarcode(barcode, id))
            {
                MessageBox.Show("Esse código de barras já existe.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (objProducts.ExistProductName(name, id))
            {
                MessageBox.Show("Esse nome já existe.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            bool saved;
            if (product == null)
                saved = objProducts.New(name, barcode, category.Id, txtPricePurchase.Value, txtPriceSale.Value, (int)txtStock.Value, (int)txtStockMin.Value);
            else
                saved = objProducts.Edit(id, name, barcode, category.Id, txtPricePurchase.Value, txtPriceSale.Value, (int)txtStock.Value, (int)txtStockMin.Value, chkEnabled.Checked);

            // On failure the form stays open and the input is kept for another try.
            if (saved)
                Close();
            else
                MessageBox.Show("Erro ao salvar o produto.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
