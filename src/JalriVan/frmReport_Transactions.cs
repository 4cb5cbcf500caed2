using System.Collections.Generic;

namespace JalriVan
{
    /// <summary>
    /// The transactions of one type on one day.
    /// </summary>
    public partial class frmReport_Transactions : frmReport
    {
        public frmReport_Transactions()
        {
            InitializeComponent();
            keys = new string[] { ServerOC.Default.trans_date, ServerOC.Default.trans_id, ServerOC.Default.acc_udid, ServerOC.Default.emp_name, ServerOC.Default.trans_total, ServerOC.Default.cash, ServerOC.Default.account };
            total_key = ServerOC.Default.trans_total;
            // Starts on the first item so GetReport never casts -1.
            cboType.SelectedIndex = 0;
        }

        internal override Dictionary<string, object> GetReport()
        {
            // Combo items must follow Transactions.TYPE order, since the selected index is cast
            // directly.
            return objReports.GetTransactions(StartDate, (Transactions.TYPE)cboType.SelectedIndex, EmployerId);
        }
    }
}
