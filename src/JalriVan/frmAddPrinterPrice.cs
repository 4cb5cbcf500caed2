using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace JalriVan
{
    /// <summary>
    /// Picks a printer and takes its colour and black-and-white page prices. printer_name stays
    /// empty when the operator cancels, which the caller reads as nothing to add.
    /// </summary>
    public partial class frmAddPrinterPrice : Form
    {
        public string printer_name = "";
        public decimal color_price = 0;
        public decimal black_price = 0;

        public frmAddPrinterPrice()
        {
            InitializeComponent();
        }

        private void frmAddPrinterPrice_Load(object sender, EventArgs e)
        {
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                cboPrinters.Items.Add(printer);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cboPrinters.Text.Trim().Length == 0)
            {
                MessageBox.Show("Escolha uma impressora.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboPrinters.Focus();
                return;
            }

            printer_name = cboPrinters.Text.Trim();
            color_price = txtColorPrice.Value;
            black_price = txtBlackPrice.Value;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            printer_name = "";
            Close();
        }
    }
}
