using System.Collections.Generic;

namespace JalriVan
{
    /// <summary>
    /// The ten accounts that paid most in the month.
    /// </summary>
    public partial class frmReport_TopAccounts : frmReport
    {
        public frmReport_TopAccounts()
        {
            InitializeComponent();
            keys = new string[] { ServerOC.Default.acc_udid, ServerOC.Default.total_expense };
            total_key = ServerOC.Default.total_expense;
        }

        internal override Dictionary<string, object> GetReport()
        {
            // The month is zero-padded to two digits, so month 3 is sent as "03".
            return objReports.GetTopAccounts(dtpStart.Value.Month.ToString("00"), dtpStart.Value.Year.ToString());
        }
    }
}
