using System.Collections.Generic;

namespace JalriVan
{
    /// <summary>
    /// The accounts that owe money.
    /// </summary>
    public partial class frmReport_AccountWithDebit : frmReport
    {
        public frmReport_AccountWithDebit()
        {
            InitializeComponent();
            // Order matches the Conta, Nome and Débito columns built in InitializeComponent.
            keys = new string[] { ServerOC.Default.acc_udid, ServerOC.Default.acc_name, ServerOC.Default.acc_debit };
            // The debit field is the one named as the total.
            total_key = ServerOC.Default.acc_debit;
        }

        internal override Dictionary<string, object> GetReport()
        {
            return objReports.GetAllAccountsWithDebit();
        }
    }
}
