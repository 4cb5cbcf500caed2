using System.Collections.Generic;

namespace JalriVan
{
    /// <summary>
    /// The accounts that used a station on one day.
    /// </summary>
    public partial class frmReport_StationsUsage : frmReport
    {
        public frmReport_StationsUsage()
        {
            InitializeComponent();
            keys = new string[] { ServerOC.Default.acc_udid, ServerOC.Default.register_date, ServerOC.Default.last_login };
            // Items are added in list order, so a combo index is also a ListOfStations index.
            foreach (Stations.Station station in Stations.Instance.ListOfStations)
            {
                cboStations.Items.Add(station.Name);
            }
            if (cboStations.Items.Count > 0) cboStations.SelectedIndex = 0;
        }

        internal override Dictionary<string, object> GetReport()
        {
            // With no station selected (index -1), an empty Udid is sent.
            return objReports.GetStationUsage(StartDate, cboStations.SelectedIndex < 0 ? "" : Stations.Instance.ListOfStations[cboStations.SelectedIndex].Udid);
        }
    }
}
