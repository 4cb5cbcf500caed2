using System;
using System.Windows.Forms;

namespace JalriVan
{
    /// <summary>
    /// The conversation with a station's user. The operator's reply goes to the station with
    /// NEW_CHAT_MESSAGE and is added to the chat; a chat not yet begun is created by the first reply.
    /// </summary>
    public partial class frmChatView : Form
    {
        private NetworkServer objNetworkServer = NetworkServer.Instance;
        private ChatMessage objChatMessage = ChatMessage.Instance;
        private Stations objStations = Stations.Instance;
        private string login;
        private string station_name;
        private string station_udid;

        public ChatMessage.ChatItem _ChatItem { get; set; }

        public frmChatView(ChatMessage.ChatItem item, string login, string station_name, string station_udid)
        {
            InitializeComponent();
            _ChatItem = item;
            // From the message list only the chat is given: its login and station are the chat's.
            this.login = item != null ? item.Login : login;
            this.station_name = item != null ? item.StationName : station_name;
            this.station_udid = item != null ? item.StationUdid : station_udid;
            Populate();
        }

        public void Populate()
        {
            lblTitle.Text = login + " - " + station_name;
            if (_ChatItem == null)
                return;
            _ChatItem.Read();
            lstChat.SetObjects(_ChatItem.Messages);
        }

        public void AddMessage(string login, string message, bool isme, bool refresh)
        {
            if (_ChatItem == null)
            {
                _ChatItem = objChatMessage.NewMessage(DateTime.Now, station_name, station_udid, this.login, message, isme);
                _ChatItem.Messages[0].User = login;
            }
            else
                _ChatItem.AddMessage(DateTime.Now, login, message, isme);
            if (refresh)
                Populate();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            string message = txtMessage.Text.Trim();
            if (message.Length == 0)
                return;
            Stations.Station station = objStations.GetStation(station_udid);
            if (station == null || station.Socket == null)
            {
                MessageBox.Show("A estação não está conectada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            objNetworkServer.SendMessage(station.Socket, COMMAND.NEW_CHAT_MESSAGE, message);
            AddMessage(Globals.current_employer.Name, message, true, true);
            txtMessage.Clear();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
