using System.Collections.Generic;

namespace JalriVan
{
    /// <summary>
    /// The accounts with a birthday in the month.
    /// </summary>
    public partial class frmReport_Birthdays : frmReport
    {
        public frmReport_Birthdays()
        {
            InitializeComponent();
            keys = new string[] { ServerOC.Default.acc_udid, ServerOC.Default.acc_name, ServerOC.Default.birthday };
        }

        internal override Dictionary<string, object> GetReport()
        {
            // Only the month of dtpStart is sent, so its day and year have no effect on the
            // result.
            return objReports.GetBirthdays(dtpStart.Value.Month);
        }
    }
}
