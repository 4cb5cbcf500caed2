// Replacement for EpServerEngine.cs, written for this program: the listening side, which hands
// every accepted connection to the program's own NetworkServer.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace EpServerEngine.cs
{
    public class TcpNetworkServer
    {
        private TcpListener listener;

        /// <summary>
        /// The port listened on; port 0 asks for a free one, found here after Start.
        /// </summary>
        public int Port { get; private set; }

        public void Start(int port, Action<Socket> accepted)
        {
            listener = new TcpListener(IPAddress.Any, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            TcpListener current = listener;
            Thread thread = new Thread(() =>
            {
                while (true)
                {
                    Socket socket;
                    try
                    {
                        socket = current.AcceptSocket();
                    }
                    catch (SocketException) { return; }
                    catch (ObjectDisposedException) { return; }
                    catch (InvalidOperationException) { return; }
                    // A connection that fails while being taken ends only itself.
                    try
                    {
                        accepted(socket);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                        socket.Close();
                    }
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            if (listener != null)
                listener.Stop();
            listener = null;
        }
    }
}
