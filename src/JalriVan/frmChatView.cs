using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalriVan
{
    /// <summary>
    /// The conversation with a station's user. The operator's reply goes to the station with
    /// COMMAND.NEW_CHAT_MESSAGE and joins the chat; a chat not begun yet (item null) is made on
    /// the first reply.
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
            // From the messages list only the chat is given.
            this.login = login ?? item.Login;
            this.station_name = station_name ?? item.StationName;
            this.station_udid = station_udid ?? item.StationUdid;
            this.lblUser.Text = this.login + " - " + this.station_name;
            Populate();
        }

        public void Populate()
        {
            // Clearing first lets Populate run again without duplicating rows.
            lstChat.Items.Clear();
            if (_ChatItem == null)
                return;
            foreach (ChatMessage.ChatItem.Message message in _ChatItem.Messages)
                AddRow(message.Date, message.User, message.Text, message.isMe);
            _ChatItem.Read();
        }

        /// <summary>
        /// Lists a message; with save it also joins the chat (the main window then leaves it to
        /// this window).
        /// </summary>
        public void AddMessage(string login, string message, bool isme, bool save)
        {
            if (save)
            {
                if (_ChatItem == null)
                {
                    // The chat is filed under the station's user (this.login), but its first
                    // message must show the sender, so User is overwritten.
                    _ChatItem = objChatMessage.NewMessage(DateTime.Now, station_name, station_udid, this.login, message, isme);
                    _ChatItem.Messages[0].User = login;
                }
                else
                    _ChatItem.AddMessage(DateTime.Now, login, message, isme);
                _ChatItem.Read();
            }
            // The row is listed even when save is false.
            AddRow(DateTime.Now, login, message, isme);
        }

        private void AddRow(DateTime date, string user, string text, bool isme)
        {
            ListViewItem item = new ListViewItem(date.ToString("HH:mm"));
            item.SubItems.Add(user);
            item.SubItems.Add(text);
            item.ForeColor = isme ? Color.Gray : Color.FromArgb(64, 64, 64);
            lstChat.Items.Add(item);
            item.EnsureVisible();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            string message = txtMessage.Text.Trim();
            if (message.Length == 0)
                return;
            Stations.Station station = objStations.GetStation(station_udid);
            // An unknown or unconnected station gets a warning, and the typed text is kept.
            if (station == null || station.Socket == null)
            {
                MessageBox.Show("A estação não está conectada.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The spare fields are filled with separators. The reply joins the chat only after
            // this send, so a refused station leaves nothing recorded.
            objNetworkServer.SendMessage(station.Socket, COMMAND.NEW_CHAT_MESSAGE, message, Globals.CMD_SEPARATOR, Globals.CMD_SEPARATOR, Globals.CMD_SEPARATOR, Globals.CMD_SEPARATOR);
            AddMessage(Globals.current_employer.Login, message, true, true);
            txtMessage.Clear();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
