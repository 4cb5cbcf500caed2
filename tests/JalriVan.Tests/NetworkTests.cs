using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EpServerEngine.cs;
using Station;
using Xunit;

namespace JalriVan.Tests
{
    /// <summary>
    /// Starts NetworkServer on free ports for each test; station stand-ins connect to it.
    /// </summary>
    public abstract class NetworkTestBase : IDisposable
    {
        static readonly BlockingCollection<Tuple<INetworkSocket, Message>> received = new BlockingCollection<Tuple<INetworkSocket, Message>>();
        static bool registered;
        protected readonly NetworkServer server = NetworkServer.Instance;

        protected NetworkTestBase()
        {
            if (!registered)
            {
                server.AddOnReceivedMessageCallBack((s, m) =>
                {
                    if (m.Args != null && m.Args.Contains("falha")) throw new InvalidOperationException();
                    received.Add(Tuple.Create(s, m));
                });
                registered = true;
            }
            while (received.TryTake(out _)) { }
            server.tcp_port = 0;
            server.transfer_port = 0;
            server.StartServer();
        }

        public void Dispose() { server.StopServer(); }

        public static Tuple<INetworkSocket, Message> Next(COMMAND command, INetworkSocket from = null)
        {
            Tuple<INetworkSocket, Message> item;
            while (received.TryTake(out item, 5000))
                if (item.Item2.Command == command && (from == null || item.Item1 == from)) return item;
            throw new TimeoutException(command.ToString());
        }

        public static BlockingCollection<Message> Inbox(StationClient station)
        {
            BlockingCollection<Message> inbox = new BlockingCollection<Message>();
            station.MessageReceived += inbox.Add;
            return inbox;
        }

        public static StationClient Connect(string name, string folder = null)
        {
            StationClient station = new StationClient();
            station.Connect("127.0.0.1", NetworkServer.Instance.tcp_port, NetworkServer.Instance.transfer_port, name, "00-1A-2B-3C-4D-5E", "1.0", folder ?? Path.GetTempPath());
            return station;
        }

        public static Message Take(BlockingCollection<Message> inbox, COMMAND command)
        {
            Message m;
            while (inbox.TryTake(out m, 5000))
                if (m.Command == command) return m;
            throw new TimeoutException(command.ToString());
        }
    }

    public class NetworkTests : NetworkTestBase
    {
        [Fact]
        public void ConnectReachesCallbackWithDataAndAddress()
        {
            Connect("PC01");
            var connect = Next(COMMAND.CONNECT);
            Assert.Equal("PC01", connect.Item2.Data[DATA_LABELS.CONNECT.NAME]);
            Assert.Equal("00-1A-2B-3C-4D-5E", connect.Item2.Data[DATA_LABELS.CONNECT.MAC]);
            Assert.Equal("127.0.0.1", connect.Item1.IPInfo.IPAddress);
        }

        [Fact]
        public void SendMessageReachesItsStationAndBroadcastReachesAll()
        {
            var inbox1 = Inbox(Connect("PC01"));
            var socket1 = Next(COMMAND.CONNECT).Item1;
            var inbox2 = Inbox(Connect("PC02"));
            Next(COMMAND.CONNECT);

            server.SendMessage(socket1, COMMAND.EDIT_COMPUTER_NAME, "PC09");
            server.Broadcast(COMMAND.NEW_SETTINGS, new Dictionary<string, object> { { "start_page", "http://127.0.0.1/" } });

            Assert.Equal("PC09", Take(inbox1, COMMAND.EDIT_COMPUTER_NAME).Args[0]);
            Assert.Equal("http://127.0.0.1/", Take(inbox1, COMMAND.NEW_SETTINGS).Data["start_page"]);
            Assert.Equal("http://127.0.0.1/", Take(inbox2, COMMAND.NEW_SETTINGS).Data["start_page"]);
            Assert.Equal(0, inbox2.Count(m => m.Command == COMMAND.EDIT_COMPUTER_NAME));
        }

        [Fact]
        public void ClosingStationDeliversDisconnectAndFailingCallbackDoesNotEndServer()
        {
            StationClient station = Connect("PC01");
            var socket = Next(COMMAND.CONNECT).Item1;
            station.Send(COMMAND.EDIT_COMPUTER_NAME, "falha");
            station.Send(COMMAND.EDIT_COMPUTER_NAME, "PC05");
            Assert.Equal("PC05", Next(COMMAND.EDIT_COMPUTER_NAME).Item2.Args[0]);

            station.Close();
            Assert.NotNull(Next(COMMAND.DISCONNECT, socket));
        }

        [Fact]
        public void QueuedFileArrivesWholeAtStation()
        {
            string folder = TestDb.NewFolder("station-");
            string file = Path.GetTempFileName();
            byte[] bytes = new byte[100000];
            new Random(1).NextBytes(bytes);
            File.WriteAllBytes(file, bytes);
            StationClient station = Connect("PC01", folder);
            BlockingCollection<string> files = new BlockingCollection<string>();
            station.FileReceived += files.Add;

            server.AddQueueTransfer(Next(COMMAND.CONNECT).Item1, file);

            string got;
            Assert.True(files.TryTake(out got, 5000));
            Assert.Equal(Path.Combine(folder, Path.GetFileName(file)), got);
            Assert.Equal(bytes, File.ReadAllBytes(got));
        }

        [Fact]
        public void QueueingAFileWithoutTransferConnectionSendsNothing()
        {
            TransferManager transfer = new TransferManager();
            transfer.CloseTransferClient();
            Assert.Null(Record.Exception(() => transfer.QueueTransfer(Path.GetTempFileName())));
        }
    }
}
