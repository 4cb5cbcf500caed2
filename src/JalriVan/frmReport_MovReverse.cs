/*
 * Shows the transactions reversed in the chosen period as a report window: seven result keys fill
 * the columns, and the reversed totals are summed beneath them.
 */
using System.Collections.Generic;

namespace JalriVan
{
    /// <summary>
    /// The transactions reversed in the period, by the operator who reversed them.
    /// </summary>
    public partial class frmReport_MovReverse : frmReport
    {
        public frmReport_MovReverse()
        {
            InitializeComponent();
            // Seven keys fill every ReportRow column, since its array holds exactly seven values;
            // an eighth key would index past it.
            keys = new string[] { ServerOC.Default.trans_date, ServerOC.Default.trans_id, ServerOC.Default.acc_udid, ServerOC.Default.emp_name, ServerOC.Default.trans_total, ServerOC.Default.less, ServerOC.Default.cash };
            total_key = ServerOC.Default.trans_total;
        }

        internal override Dictionary<string, object> GetReport()
        {
            return objReports.GetReverseTransactions(StartDate, FinishDate, EmployerId);
        }
    }
}
