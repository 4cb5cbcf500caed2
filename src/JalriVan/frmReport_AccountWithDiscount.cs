using System.Collections.Generic;

namespace JalriVan
{
    /// <summary>
    /// The accounts with a discount: the debit window with the discount in its last column, no total.
    /// </summary>
    public partial class frmReport_AccountWithDiscount : frmReport_AccountWithDebit
    {
        public frmReport_AccountWithDiscount()
        {
            InitializeComponent();
            keys = new string[] { ServerOC.Default.acc_udid, ServerOC.Default.acc_name, ServerOC.Default.acc_discount };
            total_key = null;
        }

        internal override Dictionary<string, object> GetReport()
        {
            return objReports.GetAllAccountsWithDiscount();
        }
    }
}
