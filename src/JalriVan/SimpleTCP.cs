/*
 * Declares byte-backed header and queue-type enums and two event delegate types.
 * SocketAcceptedHandler sits outside the namespace.
 */
using System.Net.Sockets;
using System.Collections.Generic;

/// <summary>
/// Event fires when a client connects
/// </summary>
internal delegate void SocketAcceptedHandler(object sender, SocketAcceptedEventArgs e);

namespace JalriVan
{
    /// <summary>
    /// Backed by byte, so each value fits in one byte.
    /// </summary>
    public enum Headers : byte
    {
        Queue = 0,
        Start = 1,
        Stop  = 2,
        Pause = 3,
        Chunk = 4,
    }

    public enum QueueType : byte
    {
        Download = 0,
        Upload   = 1,
    }

    public delegate void TransferEventHandler(object sender, TransferQueue queue);
    public delegate void ConnectCallback(object sender, string error);
}
