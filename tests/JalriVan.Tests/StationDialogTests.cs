using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace JalriVan.Tests
{
    public class StationDialogTests : NetworkTestBase
    {
        static T Find<T>(Form form, string name) where T : Control
        {
            // A missing name throws here and fails the test; true also searches nested containers.
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void OpenUrlSendsTypedAddressToStation()
        {
            var inbox = Inbox(Connect("PC01"));
            var station = new Stations.Station("PC01", "udid-1", "00-1A-2B-3C-4D-5E") { Socket = Next(COMMAND.CONNECT).Item1 };
            using (frmOpenURL frm = new frmOpenURL(station))
            {
                // PerformClick only raises Click when the button can be selected, which needs a
                // visible form.
                frm.Show();
                Find<TextBox>(frm, "txtURL").Text = "http://127.0.0.1/jogos";
                Find<Button>(frm, "btnOpen").PerformClick();
            }
            Assert.Equal("http://127.0.0.1/jogos", Take(inbox, COMMAND.OPEN_URL).Args[0]);
        }

        [Fact]
        public void VolumeControlShowsReportedLevelAndSendsChosenOne()
        {
            var inbox = Inbox(Connect("PC01"));
            var station = new Stations.Station("PC01", "udid-1", "00-1A-2B-3C-4D-5E") { Socket = Next(COMMAND.CONNECT).Item1 };
            using (frmVolumeControl frm = new frmVolumeControl(station, 30))
            {
                frm.Show();
                TrackBar track = Find<TrackBar>(frm, "trackVolume");
                Assert.Equal(30, track.Value);
                track.Value = 75;
                Find<Button>(frm, "btnApply").PerformClick();
            }
            Assert.Equal("75", Take(inbox, COMMAND.SET_VOLUME_CONTROL).Args[0]);
        }

        [Fact]
        public void WakeUpOnLanSendsMagicPacket()
        {
            using (UdpClient listener = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                // Without a timeout, Receive would hang the run if no packet arrives; with it, a
                // SocketException fails the test.
                listener.Client.ReceiveTimeout = 5000;
                // Port 0 above lets the OS pick a free loopback port, and pointing
                // WakeUpOnLan.port at it makes the packet land on this listener.
                WakeUpOnLan.port = ((IPEndPoint)listener.Client.LocalEndPoint).Port;
                WakeUpOnLan.WakeUpWithMacAddress("00-1A-2B-3C-4D-5E");
                IPEndPoint from = null;
                byte[] packet = listener.Receive(ref from);
                byte[] mac = { 0x00, 0x1A, 0x2B, 0x3C, 0x4D, 0x5E };
                // A Wake-on-LAN magic packet is six 0xFF bytes followed by the MAC repeated 16
                // times, 102 bytes in all.
                Assert.Equal(Enumerable.Repeat((byte)0xFF, 6).Concat(Enumerable.Repeat(mac, 16).SelectMany(m => m)), packet);
            }
        }

        [Fact]
        public void ChatViewSendsReplyToStationAndListsIt()
        {
            TestDb.Create();
            var inbox = Inbox(Connect("PC01"));
            var station = new Stations.Station("PC01", "udid-chat", "00-1A-2B-3C-4D-5E") { Socket = Next(COMMAND.CONNECT).Item1 };
            Stations.Instance.ListOfStations.Add(station);
            // The sent reply is listed under this employer's login, which is why the expected row
            // reads "admin:".
            Globals.current_employer = new Employers.Employer(1, "Administrador", "admin", "", "", true);
            try
            {
                using (frmChatView frm = new frmChatView(null, "JOAO", "PC01", "udid-chat"))
                {
                    frm.Show();
                    Find<TextBox>(frm, "txtMessage").Text = "Seu tempo acaba em 5 minutos";
                    Find<Button>(frm, "btnSend").PerformClick();
                    Assert.Equal("Seu tempo acaba em 5 minutos", Take(inbox, COMMAND.NEW_CHAT_MESSAGE).Args[0]);
                    frm.AddMessage("JOAO", "obrigado", false, true);
                    var rows = Find<ListView>(frm, "lstChat").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + ":" + i.SubItems[2].Text);
                    Assert.Equal(new[] { "admin:Seu tempo acaba em 5 minutos", "JOAO:obrigado" }, rows);
                    var chat = ChatMessage.Instance.SelectChatMessage("JOAO", "udid-chat");
                    // The form must hold the very instance stored by ChatMessage, so messages
                    // shown are the stored ones.
                    Assert.Same(chat, frm._ChatItem);
                    Assert.Equal(rows, chat.Messages.Select(m => m.User + ":" + m.Text));
                }
            }
            finally
            {
                // Station and session lists are shared static state, so entries added by a test
                // are removed in finally.
                Stations.Instance.ListOfStations.Remove(station);
                ChatMessage.Instance.DeleteAllMessages();
            }
        }

        [Fact]
        public void AllTimersShowsTimeAndCreditUsedAndTimeLeft()
        {
            DateTime start = DateTime.Now.AddMinutes(-10);
            var session = new Sessions.Session(false, 1, "joao", "joao", "udid-t", "PC01", 0, 6m, 1, start, start, 3m, 0m);
            Sessions.Instance.ListOfUserLogged.Add(session);
            try
            {
                using (frmAllTimers frm = new frmAllTimers())
                {
                    var row = Find<ListView>(frm, "lstTimers").Items[0].SubItems;
                    Assert.Equal(new[] { "PC01", "JOAO", "00:10:00", string.Format(StringsPT.SESSION_END_CREDIT, 1m) }, Enumerable.Range(0, 4).Select(i => row[i].Text));
                    // Remaining time is checked only by prefix because whole seconds may pass
                    // between computing start and filling the list.
                    Assert.StartsWith("00:19:5", row[4].Text);
                }
            }
            finally
            {
                Sessions.Instance.ListOfUserLogged.Remove(session);
            }
        }
    }
}
