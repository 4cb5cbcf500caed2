using System.Collections.Generic;

namespace JalriVan
{
    /// <summary>
    /// The quantity sold of each product in the period.
    /// </summary>
    public partial class frmReport_ProductsSales : frmReport
    {
        public frmReport_ProductsSales()
        {
            InitializeComponent();
            keys = new string[] { ServerOC.Default.prod_id, ServerOC.Default.name, ServerOC.Default.quantity };
        }

        internal override Dictionary<string, object> GetReport()
        {
            return objReports.GetProductsSales(StartDate, FinishDate, EmployerId);
        }
    }
}
