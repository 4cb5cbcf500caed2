using System.Collections.Generic;

namespace JalriVan
{
    /// <summary>
    /// The quantity sold of each product category in the period: the products window by category.
    /// </summary>
    public partial class frmReport_ProductSalesCategory : frmReport_ProductsSales
    {
        public frmReport_ProductSalesCategory()
        {
            InitializeComponent();
            keys = new string[] { ServerOC.Default.id_cat, ServerOC.Default.name_category, ServerOC.Default.total_quantity };
        }

        internal override Dictionary<string, object> GetReport()
        {
            return objReports.GetProductsSalesCategory(StartDate, FinishDate, EmployerId);
        }
    }
}
