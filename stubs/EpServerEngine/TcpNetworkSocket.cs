// Replacement for EpServerEngine.cs, written for this program: a station's connection over a
// plain TCP socket, carrying lines of UTF-8 text.
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace EpServerEngine.cs
{
    public class TcpNetworkSocket : INetworkSocket
    {
        private readonly Socket socket;
        private readonly StreamReader reader;
        private readonly StreamWriter writer;

        public TcpNetworkSocket(Socket socket)
        {
            this.socket = socket;
            IPEndPoint remote = (IPEndPoint)socket.RemoteEndPoint;
            IPInfo = new IPInfo(remote.Address.ToString(), remote.Port);
            NetworkStream stream = new NetworkStream(socket, true);
            reader = new StreamReader(stream, new UTF8Encoding(false));
            writer = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
        }

        public IPInfo IPInfo { get; private set; }

        /// <summary>
        /// The next line received, or null once the connection has ended.
        /// </summary>
        public string ReadLine()
        {
            try
            {
                return reader.ReadLine();
            }
            catch (IOException) { return null; }
            catch (System.ObjectDisposedException) { return null; }
        }

        public void Send(string line)
        {
            lock (writer)
            {
                try
                {
                    writer.WriteLine(line);
                }
                catch (IOException) { }
                catch (System.ObjectDisposedException) { }
            }
        }

        public void Disconnect()
        {
            try
            {
                socket.Shutdown(SocketShutdown.Both);
            }
            catch (SocketException) { }
            catch (System.ObjectDisposedException) { }
            socket.Close();
        }
    }
}
