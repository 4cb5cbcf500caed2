using System.Collections.Generic;

namespace JalriVan
{
    /// <summary>
    /// The accounts with a discount.
    /// </summary>
    public partial class frmReport_AccountWithDiscount : frmReport
    {
        public frmReport_AccountWithDiscount()
        {
            InitializeComponent();
            keys = new string[] { ServerOC.Default.acc_udid, ServerOC.Default.acc_name, ServerOC.Default.acc_discount };
        }

        internal override Dictionary<string, object> GetReport()
        {
            return objReports.GetAllAccountsWithDiscount();
        }
    }
}
