using System.Collections.Generic;

namespace JalriVan
{
    /// <summary>
    /// Sales by day in the period: transactions, total, discount, cash, card and account.
    /// </summary>
    public partial class frmReport_TotalSales : frmReport
    {
        public frmReport_TotalSales()
        {
            InitializeComponent();
            keys = new string[] { ServerOC.Default.trans_date, ServerOC.Default.trans_id, ServerOC.Default.trans_total, ServerOC.Default.less, ServerOC.Default.cash, ServerOC.Default.card, ServerOC.Default.account };
            total_key = ServerOC.Default.trans_total;
        }

        internal override Dictionary<string, object> GetReport()
        {
            return objReports.TotalSales(StartDate, FinishDate, EmployerId);
        }
    }
}
