using System.Linq;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace JalriVan.Tests
{
    public class StationDialogTests
    {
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
