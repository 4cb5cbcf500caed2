using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using EpServerEngine.cs;
using Newtonsoft.Json;

namespace JalriVan
{
    /// <summary>
    /// The server the stations connect to on tcp_port. Every Message travels as one line of JSON;
    /// the start and the end of a station's connection reach the callbacks as its CONNECT (the
    /// station's first message) and as a DISCONNECT. Files (banners) go over a second connection
    /// that the station opens to transfer_port, sending first one line with the local port of its
    /// message connection, so that the two are paired; TransferManager carries the files on it.
    /// </summary>
    public class NetworkServer
    {
        public static readonly NetworkServer Instance = new NetworkServer();

        // Port 0 takes a free port, written back here when the server starts.
        public int tcp_port = 8000;
        public int transfer_port = 8001;

        private readonly TcpNetworkServer server = new TcpNetworkServer();
        private readonly TcpNetworkServer transferServer = new TcpNetworkServer();
        private readonly List<Action<INetworkSocket, Message>> ListOfCallBacks = new List<Action<INetworkSocket, Message>>();
        private readonly Dictionary<INetworkSocket, TransferManager> ListOfSockets = new Dictionary<INetworkSocket, TransferManager>();
        private readonly Dictionary<string, Socket> ListOfPendingTransfers = new Dictionary<string, Socket>();

        public void AddOnReceivedMessageCallBack(Action<INetworkSocket, Message> callback)
        {
            lock (ListOfCallBacks)
                ListOfCallBacks.Add(callback);
        }

        public void StartServer()
        {
            server.Start(tcp_port, Accepted);
            tcp_port = server.Port;
            transferServer.Start(transfer_port, TransferAccepted);
            transfer_port = transferServer.Port;
        }

        /// <summary>
        /// Stops listening and closes every station's connection; each still delivers its DISCONNECT.
        /// </summary>
        public void StopServer()
        {
            server.Stop();
            transferServer.Stop();
            lock (ListOfSockets)
            {
                foreach (INetworkSocket socket in ListOfSockets.Keys.ToList())
                    socket.Disconnect();
                foreach (Socket socket in ListOfPendingTransfers.Values)
                    socket.Close();
                ListOfPendingTransfers.Clear();
            }
        }

        public void SendMessage(INetworkSocket socket, COMMAND command, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            Send(socket, new Message { Command = command, Args = new List<string> { arg1, arg2, arg3, arg4, arg5 } });
        }

        public void SendMessage(INetworkSocket socket, COMMAND command, string arg)
        {
            Send(socket, new Message { Command = command, Args = new List<string> { arg } });
        }

        public void SendMessage(INetworkSocket socket, COMMAND command, Dictionary<string, object> data)
        {
            Send(socket, new Message { Command = command, Data = data });
        }

        public void Broadcast(COMMAND command, string arg)
        {
            foreach (INetworkSocket socket in Sockets())
                SendMessage(socket, command, arg);
        }

        public void Broadcast(COMMAND command, Dictionary<string, object> data)
        {
            foreach (INetworkSocket socket in Sockets())
                SendMessage(socket, command, data);
        }

        /// <summary>
        /// Sends a file to the station over its transfer connection, waiting a little for that
        /// connection when the station has only just connected.
        /// </summary>
        public void AddQueueTransfer(INetworkSocket socket, string file)
        {
            TransferManager transfer;
            lock (ListOfSockets)
            {
                transfer = ListOfSockets[socket];
                while (transfer.transferClient == null && Monitor.Wait(ListOfSockets, 5000)) { }
            }
            transfer.QueueTransfer(file);
        }

        private void Send(INetworkSocket socket, Message message)
        {
            socket.Send(JsonConvert.SerializeObject(message));
        }

        private List<INetworkSocket> Sockets()
        {
            lock (ListOfSockets)
                return ListOfSockets.Keys.ToList();
        }

        private static string Key(string ip, object port)
        {
            return ip + ":" + port;
        }

        private void Accepted(Socket client)
        {
            TcpNetworkSocket socket = new TcpNetworkSocket(client);
            lock (ListOfSockets)
            {
                ListOfSockets[socket] = new TransferManager();
                string key = Key(socket.IPInfo.IPAddress, socket.IPInfo.Port);
                if (ListOfPendingTransfers.ContainsKey(key))
                {
                    ListOfSockets[socket].CreateTransferClient(ListOfPendingTransfers[key]);
                    ListOfPendingTransfers.Remove(key);
                    Monitor.PulseAll(ListOfSockets);
                }
            }
            Thread thread = new Thread(() => Receive(socket));
            thread.IsBackground = true;
            thread.Start();
        }

        private void Receive(TcpNetworkSocket socket)
        {
            string line;
            while ((line = socket.ReadLine()) != null)
            {
                Message message;
                try
                {
                    message = JsonConvert.DeserializeObject<Message>(line);
                }
                catch (JsonException e)
                {
                    Console.WriteLine(e.Message);
                    continue;
                }
                if (message != null)
                    Deliver(socket, message);
            }
            lock (ListOfSockets)
            {
                ListOfSockets[socket].CloseTransferClient();
                ListOfSockets.Remove(socket);
            }
            socket.Disconnect();
            Deliver(socket, new Message { Command = COMMAND.DISCONNECT, Args = new List<string>() });
        }

        /// <summary>
        /// A callback that fails on a message is reported and the others still get it.
        /// </summary>
        private void Deliver(INetworkSocket socket, Message message)
        {
            List<Action<INetworkSocket, Message>> callbacks;
            lock (ListOfCallBacks)
                callbacks = ListOfCallBacks.ToList();
            foreach (Action<INetworkSocket, Message> callback in callbacks)
            {
                try
                {
                    callback(socket, message);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            }
        }

        private void TransferAccepted(Socket client)
        {
            Thread thread = new Thread(() =>
            {
                // The first line is the local port of the station's message connection.
                StringBuilder port = new StringBuilder();
                byte[] b = new byte[1];
                string key;
                try
                {
                    while (client.Receive(b) == 1 && b[0] != '\n')
                        port.Append((char)b[0]);
                    key = Key(((IPEndPoint)client.RemoteEndPoint).Address.ToString(), port.ToString().Trim());
                }
                catch (SocketException) { client.Close(); return; }
                lock (ListOfSockets)
                {
                    INetworkSocket socket = ListOfSockets.Keys.FirstOrDefault(s => Key(s.IPInfo.IPAddress, s.IPInfo.Port) == key);
                    if (socket != null)
                        ListOfSockets[socket].CreateTransferClient(client);
                    else
                        ListOfPendingTransfers[key] = client;
                    Monitor.PulseAll(ListOfSockets);
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }
    }
}
