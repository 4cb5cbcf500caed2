// Replacement for EpServerEngine.cs, written for this program: the connected station's socket
// that the program's own NetworkServer hands out.
namespace EpServerEngine.cs
{
    /// <summary>
    /// The address of the remote end of a connection.
    /// </summary>
    public class IPInfo
    {
        public IPInfo(string ipAddress)
        {
            IPAddress = ipAddress;
        }

        public string IPAddress { get; private set; }
    }

    /// <summary>
    /// One connection with a station.
    /// </summary>
    public interface INetworkSocket
    {
        IPInfo IPInfo { get; }
    }
}
