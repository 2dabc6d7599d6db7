using System;
using System.Net;
using System.Net.Sockets;

/// <summary>
/// Sends one message to a peer and hands its reply (null when there is none) to a callback. Over TCP it
/// goes through NetworkHelper.ConnectAndSend; over UDP one datagram is sent and one reply awaited.
/// </summary>
internal static class NetworkAdapter
{
    private static readonly int ReplyTimeoutMilliseconds = 10000;

    public delegate void SendResponse(byte[] data);

    public enum ProtocolType
    {
        UDP,
        TCP
    }

    public static void SendUdpMessage(string ip, int port, byte[] data, NetworkAdapter.SendResponse callback, NetworkAdapter.ProtocolType protocol)
    {
        if (protocol == NetworkAdapter.ProtocolType.TCP)
        {
            NetworkHelper.ConnectAndSend(ip, port, data, new NetworkHelper.DataHandler(callback));
            return;
        }
        byte[] reply = null;
        try
        {
            using (UdpClient client = new UdpClient())
            {
                client.Client.ReceiveTimeout = ReplyTimeoutMilliseconds;
                client.Send(data, data.Length, ip, port);
                IPEndPoint sender = new IPEndPoint(IPAddress.Any, 0);
                reply = client.Receive(ref sender);
            }
        }
        catch (Exception)
        {
            reply = null;
        }
        callback(reply);
    }
}
