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
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void OpenUrlSendsTypedAddressToStation()
        {
            var inbox = Inbox(Connect("PC01"));
            var station = new Stations.Station("PC01", "udid-1", "00-1A-2B-3C-4D-5E") { Socket = Next(COMMAND.CONNECT).Item1 };
            using (frmOpenURL frm = new frmOpenURL(station))
            {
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
        public void ChatViewSendsReplyToStationAndListsIt()
        {
            TestDb.Create();
            Globals.current_employer = new Employers.Employer(2, "Carla", "carla", "", "", true);
            var inbox = Inbox(Connect("PC01"));
            var station = new Stations.Station("PC01", "udid-chat", "00-1A-2B-3C-4D-5E") { Socket = Next(COMMAND.CONNECT).Item1 };
            Stations.Instance.ListOfStations.Add(station);
            try
            {
                using (frmChatView frm = new frmChatView(null, "ANA", "PC01", "udid-chat"))
                {
                    frm.Show();
                    Find<TextBox>(frm, "txtMessage").Text = "Faltam 5 minutos";
                    Find<Button>(frm, "btnSend").PerformClick();
                    frm.AddMessage("ANA", "Obrigada", false, true);

                    var rows = Find<ListView>(frm, "lstChat").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + ": " + i.SubItems[2].Text);
                    Assert.Equal(new[] { "Carla: Faltam 5 minutos", "ANA: Obrigada" }, rows);
                    Assert.Same(frm._ChatItem, ChatMessage.Instance.SelectChatMessage("ANA", "udid-chat"));
                }
                Assert.Equal("Faltam 5 minutos", Take(inbox, COMMAND.NEW_CHAT_MESSAGE).Args[0]);
            }
            finally
            {
                Stations.Instance.ListOfStations.Remove(station);
                ChatMessage.Instance.DeleteAllMessages();
            }
        }

        [Fact]
        public void AllTimersShowsTimeUsedCreditUsedAndTimeLeft()
        {
            // 3.00 of credit at 6.00 an hour is 30 minutes; 10 used, 20 left.
            var session = new Sessions.Session(false, 7, "ana", "Ana", "udid-7", "PC-07", 0, 6m, 1,
                DateTime.Now.AddMinutes(-10), DateTime.Now, 3m, 0m, 1m);
            Sessions.Instance.ListOfUserLogged.Add(session);
            try
            {
                using (frmAllTimers frm = new frmAllTimers())
                {
                    frm.Show();
                    var row = Find<ListView>(frm, "lstTimers").Items.Cast<ListViewItem>().Single().SubItems;
                    Assert.Equal(new[] { "PC-07", "ANA", "1,00" }, new[] { row[0].Text, row[1].Text, row[3].Text.Replace('.', ',') });
                    Assert.InRange(TimeSpan.Parse(row[2].Text), TimeSpan.FromMinutes(10), TimeSpan.FromMinutes(10.1));
                    Assert.InRange(TimeSpan.Parse(row[4].Text), TimeSpan.FromMinutes(19.9), TimeSpan.FromMinutes(20));
                }
            }
            finally
            {
                Sessions.Instance.ListOfUserLogged.Remove(session);
            }
        }

        [Fact]
        public void WakeUpOnLanSendsMagicPacket()
        {
            using (UdpClient listener = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                listener.Client.ReceiveTimeout = 5000;
                WakeUpOnLan.port = ((IPEndPoint)listener.Client.LocalEndPoint).Port;
                WakeUpOnLan.WaKeUpWithMacAddress("00-1A-2B-3C-4D-5E");
                IPEndPoint from = null;
                byte[] packet = listener.Receive(ref from);
                byte[] mac = { 0x00, 0x1A, 0x2B, 0x3C, 0x4D, 0x5E };
                Assert.Equal(Enumerable.Repeat((byte)0xFF, 6).Concat(Enumerable.Repeat(mac, 16).SelectMany(m => m)), packet);
            }
        }
    }
}
