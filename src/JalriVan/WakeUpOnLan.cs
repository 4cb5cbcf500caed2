using System;
using System.Linq;
using System.Net.Sockets;

namespace JalriVan
{
    /// <summary>
    /// Wakes a station by sending the wake-on-LAN magic packet for its MAC address.
    /// </summary>
    public static class WakeUpOnLan
    {
        // Where the packet goes: the LAN's broadcast address (255.255.255.255) in a café; 127.0.0.1
        // here, so that nothing is sent outside this machine.
        public static string address = "127.0.0.1";
        public static int port = 9;

        /// <summary>
        /// The packet is 6 bytes 0xFF, then the 6 bytes of the MAC address 16 times; the address
        /// may be written with or without separators (00-1A-2B-3C-4D-5E, 00:1A:..., 001A2B...).
        /// </summary>
        public static void WakeUpWithMacAddress(string mac)
        {
            string hex = new string(mac.Where(Uri.IsHexDigit).ToArray());
            byte[] packet = new byte[6 + 16 * 6];
            for (int i = 0; i < 6; i++)
                packet[i] = 0xFF;
            for (int i = 6; i < packet.Length; i++)
                packet[i] = Convert.ToByte(hex.Substring((i - 6) % 6 * 2, 2), 16);

            using (UdpClient client = new UdpClient())
            {
                client.EnableBroadcast = true;
                client.Send(packet, packet.Length, address, port);
            }
        }
    }
}
