using System.Collections.Generic;

namespace JalriVan
{
    /// <summary>
    /// The print jobs of the period: pages (times copies) and value.
    /// </summary>
    public partial class frmReport_Printers : frmReport
    {
        public frmReport_Printers()
        {
            InitializeComponent();
            // Seven keys for the seven designer columns; keep both lists in step.
            keys = new string[] { ServerOC.Default.trans_date, ServerOC.Default.acc_id, ServerOC.Default.item_amount, ServerOC.Default.item_qnt, ServerOC.Default.trans_id, ServerOC.Default.emp_name, ServerOC.Default.item_profit };
            // The total is summed over item_profit, the last key.
            total_key = ServerOC.Default.item_profit;
        }

        internal override Dictionary<string, object> GetReport()
        {
            return objReports.GetPrinters(StartDate, FinishDate, EmployerId);
        }
    }
}
