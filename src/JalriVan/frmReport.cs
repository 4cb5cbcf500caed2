using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SQLite.Helper;

namespace JalriVan
{
    /// <summary>
    /// What the eleven report windows share: the period, the operator filter, the list of the
    /// rows a Reports method returns and the total of one of their values. Each window names the
    /// result keys it shows (one a column, in order), the key it totals, and calls its method.
    /// </summary>
    public partial class frmReport : Form
    {
        internal Reports                        objReports = new Reports();
        protected string[]                      keys = new string[0];
        protected string                        total_key;

        private List<int>                       ListOfEmployerIds = new List<int>();
        private List<ReportRow>                 ListOfRows = new List<ReportRow>();

        public frmReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One row of a report: the values of the window's keys, in column order.
        /// </summary>
        public class ReportRow
        {
            private object[] values;

            public object Col0 { get { return values[0]; } }
            public object Col1 { get { return values[1]; } }
            public object Col2 { get { return values[2]; } }
            public object Col3 { get { return values[3]; } }
            public object Col4 { get { return values[4]; } }
            public object Col5 { get { return values[5]; } }
            public object Col6 { get { return values[6]; } }

            public ReportRow(Dictionary<string, object> row, string[] keys)
            {
                values = new object[7];
                for (int i = 0; i < keys.Length; i++)
                {
                    values[i] = row[keys[i]];
                }
            }
        }

        internal virtual Dictionary<string, object> GetReport()
        {
            return new Dictionary<string, object>();
        }

        /// <summary>
        /// -1 is every operator, as the Reports methods take it.
        /// </summary>
        protected int EmployerId
        {
            get { return cboEmployers.SelectedIndex > 0 ? ListOfEmployerIds[cboEmployers.SelectedIndex - 1] : -1; }
        }

        protected DateTime StartDate
        {
            get { return dtpStart.Value.Date; }
        }

        /// <summary>
        /// The finish day is taken whole, to 23:59:59.
        /// </summary>
        protected DateTime FinishDate
        {
            get { return dtpFinish.Value.Date.AddDays(1).AddSeconds(-1); }
        }

        private void frmReport_Load(object sender, EventArgs e)
        {
            lstReport.AlternateRowBackColor = Color.FromArgb(249, 251, 241);

            cboEmployers.Items.Add("Todos os operadores");
            DataSet ds = new SQLiteHelper(Globals.database).GetTable("SELECT id, name FROM employers ORDER BY name");
            foreach (DataTable dt in ds.Tables)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    ListOfEmployerIds.Add(Convert.ToInt32(dr["id"]));
                    cboEmployers.Items.Add(Convert.ToString(dr["name"]).ToUpper());
                }
            }
            cboEmployers.SelectedIndex = 0;

            Populate();
        }

        private void Populate()
        {
            ListOfRows.Clear();
            decimal total = 0;

            foreach (KeyValuePair<string, object> pair in GetReport())
            {
                Dictionary<string, object> row = pair.Value as Dictionary<string, object>;
                ListOfRows.Add(new ReportRow(row, keys));
                if (total_key != null)
                {
                    total += Convert.ToDecimal(row[total_key]);
                }
            }

            lstReport.SetObjects(ListOfRows);

            lblTotal.Text = total_key != null ? String.Format("Total: R$ {0:N2}", total) : String.Format("{0} registro(s)", ListOfRows.Count);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Populate();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
