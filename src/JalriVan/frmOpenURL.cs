using System;
using System.Windows.Forms;

namespace JalriVan
{
    /// <summary>
    /// The operator types an address and the station opens it (COMMAND.OPEN_URL).
    /// </summary>
    public partial class frmOpenURL : Form
    {
        private NetworkServer objNetworkServer = NetworkServer.Instance;
        private Stations.Station station;

        public frmOpenURL(Stations.Station station)
        {
            InitializeComponent();
            this.station = station;
            this.lblStation.Text = station.Name;
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only address sends nothing and leaves the dialog open.
            if (txtURL.Text.Trim().Length == 0)
                return;
            // The trimmed address goes in the first field, and the other four fields are sent
            // empty.
            objNetworkServer.SendMessage(station.Socket, COMMAND.OPEN_URL, txtURL.Text.Trim(), string.Empty, string.Empty, string.Empty, string.Empty);
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
