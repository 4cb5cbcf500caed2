using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;

/// <summary>
/// What SocketAcceptedHandler (SimpleTCP.cs) passes when a client connects.
/// </summary>
public class SocketAcceptedEventArgs : EventArgs
{
}

namespace JalriVan
{
    /// <summary>
    /// One file being sent (Upload) or received (Download) by a TransferClient.
    /// </summary>
    public class TransferQueue
    {
        /// <summary>
        /// An upload's id is numbered from 1 on this client. A download keeps the id the sender
        /// gave it.
        /// </summary>
        internal int ID;
        internal long Length;
        internal long Transferred;
        internal FileStream FS;
        internal TransferClient Client;
        internal bool Running = true;

        public QueueType Type { get; internal set; }

        /// <summary>
        /// The file read (Upload) or written (Download).
        /// </summary>
        public string Filename { get; internal set; }

        /// <summary>
        /// Ends the transfer; an upload not yet finished tells the other end to drop its part.
        /// </summary>
        public void Close()
        {
            // Taken before clearing, so a second Close, or a Close after completion, sends no
            // Stop.
            bool unfinished = Running;
            Running = false;
            if (FS != null)
                FS.Close();
            if (unfinished && Type == QueueType.Upload)
                Client.Send(Headers.Stop, ID, null);
        }
    }

    /// <summary>
    /// Sends and receives files over one socket in packets that start with a Headers byte and the
    /// queue's id: Queue (file name, length), Chunk (byte count, bytes), Stop. A received file is
    /// written to OutputFolder under its own name.
    /// </summary>
    public class TransferClient
    {
        /// <summary>
        /// A 20000-byte file goes out as chunks of 8192, 8192 and 3616 bytes.
        /// </summary>
        private const int CHUNK_SIZE = 8192;
        private readonly Socket socket;
        private readonly BinaryReader reader;
        private readonly BinaryWriter writer;
        private readonly Dictionary<int, TransferQueue> downloads = new Dictionary<int, TransferQueue>();
        private int lastId;

        public event TransferEventHandler Complete;
        public event TransferEventHandler ProgressChanged;
        public event TransferEventHandler Queued;
        public event TransferEventHandler Stopped;
        public event EventHandler Disconnected;

        public string OutputFolder { get; set; }

        public TransferClient(Socket socket)
        {
            this.socket = socket;
            // The stream owns the socket, so closing either one ends the other.
            NetworkStream stream = new NetworkStream(socket, true);
            reader = new BinaryReader(stream);
            writer = new BinaryWriter(stream);
        }

        public void Run()
        {
            Thread thread = new Thread(Receive);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Close()
        {
            // A ReadByte blocked in Receive then throws, and the loop ends by raising
            // Disconnected.
            socket.Close();
        }

        public void QueueTransfer(string file)
        {
            TransferQueue queue = new TransferQueue { Type = QueueType.Upload, Filename = file, Client = this };
            // Opened before an id is taken, so a file that can't be read sends nothing.
            queue.FS = File.OpenRead(file);
            queue.Length = queue.FS.Length;
            queue.ID = Interlocked.Increment(ref lastId);
            // The receiver reads these in the same order: name without folders, then the Int64
            // length.
            Send(Headers.Queue, queue.ID, w => { w.Write(Path.GetFileName(file)); w.Write(queue.Length); });
            Queued?.Invoke(this, queue);
        }

        /// <summary>
        /// Starts sending an upload's chunks on a thread of its own.
        /// </summary>
        public void StartTransfer(TransferQueue queue)
        {
            Thread thread = new Thread(() =>
            {
                byte[] buffer = new byte[CHUNK_SIZE];
                int read;
                try
                {
                    // Running is checked before every read, so Close stops the send after at most
                    // the chunk in flight.
                    while (queue.Running && (read = queue.FS.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        // The lambda runs inside Send before the next read, so reusing the buffer
                        // is sound. A false result means the connection is gone, and Complete is
                        // not raised.
                        if (!Send(Headers.Chunk, queue.ID, w => { w.Write(read); w.Write(buffer, 0, read); }))
                            return;
                        queue.Transferred += read;
                        ProgressChanged?.Invoke(this, queue);
                    }
                }
                // Closed meanwhile (Close, or the connection ended).
                catch (ObjectDisposedException) { return; }
                // False here means Close already ran and closed the stream.
                if (queue.Running)
                {
                    queue.Running = false;
                    queue.FS.Close();
                    Complete?.Invoke(this, queue);
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        internal bool Send(Headers header, int id, Action<BinaryWriter> body)
        {
            try
            {
                // Upload threads and Stop share the writer. The lock keeps each packet's header,
                // id and body together.
                lock (writer)
                {
                    writer.Write((byte)header);
                    writer.Write(id);
                    body?.Invoke(writer);
                    writer.Flush();
                }
                return true;
            }
            catch (IOException) { return false; }
            catch (ObjectDisposedException) { return false; }
        }

        private void Receive()
        {
            try
            {
                while (true)
                {
                    // Only this thread touches downloads, since Finish is called from here alone.
                    Headers header = (Headers)reader.ReadByte();
                    int id = reader.ReadInt32();
                    TransferQueue queue;
                    switch (header)
                    {
                        case Headers.Queue:
                            queue = new TransferQueue { Type = QueueType.Download, ID = id, Client = this };
                            // Folders in the sent name are dropped, so "a/b/c.txt" lands as
                            // OutputFolder\c.txt. An existing file with that name is overwritten.
                            queue.Filename = Path.Combine(OutputFolder, Path.GetFileName(reader.ReadString()));
                            queue.Length = reader.ReadInt64();
                            Directory.CreateDirectory(OutputFolder);
                            queue.FS = File.Create(queue.Filename);
                            downloads[id] = queue;
                            Queued?.Invoke(this, queue);
                            // An empty file gets no chunks, so it is finished right away.
                            if (queue.Length == 0)
                                Finish(queue);
                            break;
                        case Headers.Chunk:
                            byte[] data = reader.ReadBytes(reader.ReadInt32());
                            queue = downloads[id];
                            queue.FS.Write(data, 0, data.Length);
                            queue.Transferred += data.Length;
                            ProgressChanged?.Invoke(this, queue);
                            // >= also ends a download whose chunks overshoot the announced length.
                            if (queue.Transferred >= queue.Length)
                                Finish(queue);
                            break;
                        case Headers.Stop:
                            queue = downloads[id];
                            downloads.Remove(id);
                            // Download type, so no Stop is echoed back. The stream is closed
                            // before the partial file is deleted.
                            queue.Close();
                            File.Delete(queue.Filename);
                            Stopped?.Invoke(this, queue);
                            break;
                    }
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            // A packet that can't be taken ends the connection too.
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            Disconnected?.Invoke(this, EventArgs.Empty);
        }

        private void Finish(TransferQueue queue)
        {
            // After this, a chunk with this id no longer finds a queue.
            downloads.Remove(queue.ID);
            queue.Running = false;
            queue.FS.Close();
            Complete?.Invoke(this, queue);
        }
    }
}
