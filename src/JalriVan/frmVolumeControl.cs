using System;
using System.Windows.Forms;

namespace JalriVan
{
    /// <summary>
    /// Shows the volume the station reported (GET_VOLUME_CONTROL) and sends the level chosen
    /// back with SET_VOLUME_CONTROL.
    /// </summary>
    public partial class frmVolumeControl : Form
    {
        private NetworkServer objNetworkServer = NetworkServer.Instance;
        private Stations.Station station;

        public frmVolumeControl(Stations.Station station, float volume)
        {
            InitializeComponent();
            this.station = station;
            this.lblStation.Text = station.Name;
            // The cast truncates, e.g. 57.9 gives 57. A value outside the track bar's 0–100 range
            // makes the Value setter throw.
            this.trackVolume.Value = (int)volume;
            this.lblVolume.Text = trackVolume.Value + "%";
        }

        private void trackVolume_Scroll(object sender, EventArgs e)
        {
            lblVolume.Text = trackVolume.Value + "%";
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // The level goes out as a whole percentage in text, with the other four fields left
            // empty.
            objNetworkServer.SendMessage(station.Socket, COMMAND.SET_VOLUME_CONTROL, trackVolume.Value.ToString(), string.Empty, string.Empty, string.Empty, string.Empty);
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
