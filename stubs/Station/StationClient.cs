// Stand-in for a client station of the café, written for this program: the station's side of
// the NetworkServer protocol (one line of JSON a Message; files on a second connection).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using EpServerEngine.cs;
using JalriVan;
using Newtonsoft.Json;

namespace Station
{
    public class StationClient
    {
        private TransferClient transfer;
        private TcpNetworkSocket socket;

        /// <summary>
        /// Every message received (PING is answered with PONG first).
        /// </summary>
        public event Action<Message> MessageReceived;

        /// <summary>
        /// The path of every file received whole.
        /// </summary>
        public event Action<string> FileReceived;

        public event Action Disconnected;

        /// <summary>
        /// Connects, sends CONNECT, opens the file connection and starts reading.
        /// </summary>
        public void Connect(string host, int port, int transfer_port, string name, string mac, string version, string output_folder)
        {
            TcpClient client = new TcpClient();
            client.Connect(host, port);
            socket = new TcpNetworkSocket(client.Client);
            IPEndPoint local = (IPEndPoint)client.Client.LocalEndPoint;
            Send(new Message
            {
                Command = COMMAND.CONNECT,
                Data = new Dictionary<string, object>
                {
                    { DATA_LABELS.CONNECT.NAME, name },
                    { DATA_LABELS.CONNECT.LOCAL, name },
                    { DATA_LABELS.CONNECT.MAC, mac },
                    { DATA_LABELS.CONNECT.LOCAL_IP, local.Address.ToString() },
                    { DATA_LABELS.CONNECT.CLIENT_VERSION, version }
                }
            });

            TcpClient files = new TcpClient();
            files.Connect(host, transfer_port);
            files.Client.Send(Encoding.ASCII.GetBytes(local.Port + "\n"));
            transfer = new TransferClient(files.Client) { OutputFolder = output_folder };
            transfer.Complete += (sender, queue) =>
            {
                if (queue.Type == QueueType.Download)
                    FileReceived?.Invoke(queue.Filename);
            };
            transfer.Run();

            Thread thread = new Thread(Receive);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Send(COMMAND command, params string[] args)
        {
            Send(new Message { Command = command, Args = args.ToList() });
        }

        private void Send(Message message)
        {
            socket.Send(JsonConvert.SerializeObject(message));
        }

        public void Close()
        {
            socket.Disconnect();
            transfer.Close();
        }

        private void Receive()
        {
            string line;
            while ((line = socket.ReadLine()) != null)
            {
                Message message = JsonConvert.DeserializeObject<Message>(line);
                if (message.Command == COMMAND.PING)
                    Send(COMMAND.PONG);
                MessageReceived?.Invoke(message);
            }
            Disconnected?.Invoke();
        }
    }
}
