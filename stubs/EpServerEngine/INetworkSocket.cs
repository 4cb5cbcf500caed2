// Replacement for EpServerEngine.cs, written for this program: the connected station's socket
// that the program's own NetworkServer hands out.
namespace EpServerEngine.cs
{
    /// <summary>
    /// The address of the remote end of a connection.
    /// </summary>
    public class IPInfo
    {
        public IPInfo(string ipAddress, int port)
        {
            IPAddress = ipAddress;
            Port = port;
        }

        public string IPAddress { get; private set; }

        public int Port { get; private set; }
    }

    /// <summary>
    /// One connection with a station.
    /// </summary>
    public interface INetworkSocket
    {
        IPInfo IPInfo { get; }

        /// <summary>
        /// Sends one line of text; a connection already closed sends nothing.
        /// </summary>
        void Send(string line);

        void Disconnect();
    }
}
