using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Contexts;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Management;
using Timer = System.Windows.Forms.Timer;
using System.Threading;
using System.Runtime.CompilerServices;

/// <summary>
/// Defines different methods for retrieving the computers Ip and Mac adresses.
/// </summary>

internal class NetworkHelper
{
    public enum FrameMode
    {
        None = 0,
        Handshake = 1,
        Delimited = 2,
    }

    public delegate void DataHandler(byte[] receivedData);

    public delegate void ConnectionHandler(TcpClient tcpClient, byte[] receivedData);

    public static readonly string ProtocolName = Translation.FullNameOf.otq;

    private static readonly string EndMarker = Translation.FullNameOf.cSd;

    private static readonly int TimeoutMilliseconds = 10000;

    private static readonly int HashLength = 20;

    private static readonly int MacAddressLength = 12;

    private NetworkHelper() { }

    /// <summary>
    /// Gets local IPv4 addresses.
    /// </summary>
    public static List<string> GetLocalIPv4Addresses()
    {
        List<string> addresses = new List<string>();
        try
        {
            IPHostEntry host = Dns.GetHostEntry(Dns.GetHostName());
            IPAddress[] list = host.AddressList;
            for (int k = 0; k < list.Length; k++)
            {
                IPAddress address = list[k];
                if (address.AddressFamily == (AddressFamily.InterNetwork))
                {
                    addresses.Add(address.ToString());
                }
            }
        }
        catch (Exception) { }

        return addresses;
    }

    /// <summary>
    /// Gets the IPv4 address of a hostname.
    /// </summary>
    /// <param name="hostName">Name of the host.</param>
    public static IPAddress ResolveIPv4Address(string hostName)
    {
        try
        {
            IPHostEntry host = Dns.GetHostEntry(hostName);
            IPAddress[] list = host.AddressList;
            for (int k = 0; k < list.Length; k++)
            {
                IPAddress address = list[k];
                if (address.AddressFamily == (AddressFamily.InterNetwork))
                {
                    return address;
                }
            }
        }
        catch (Exception) { }

        return null;
    }

    /// <summary>
    /// Gets MAC addresses of network interfaces.
    /// </summary>
    public static List<string> GetMacAddresses()
    {
        List<string> addresses = new List<string>();
        try
        {
            NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();
            for (int j = 0; j < interfaces.Length; j++)
            {
                NetworkInterface networkInterface = interfaces[j];
                try
                {
                    string address = networkInterface.GetPhysicalAddress().ToString();
                    if (!string.IsNullOrEmpty(address) && address.Length == MacAddressLength)
                    {
                        addresses.Add(address);
                    }
                }
                catch (Exception) { }
            }
        }
        catch (Exception) { }
        return addresses;
    }

    public static Dictionary<string, string> QueryWmiPairs()
    {
        Dictionary<string, string> pairs = new Dictionary<string, string>();
        try
        {
            ManagementObjectSearcher searcher =
                new ManagementObjectSearcher(Translation.FullNameOf.owC);
            foreach (ManagementObject item in searcher.Get())
            {
                pairs.Add(item[Translation.FullNameOf.yzC].ToString(), item[Translation.FullNameOf.Qvg].ToString());
            }
        }
        catch (Exception) { }
        return pairs;
    }

    public static bool TrySetStaticIp(string b, string i, string j)
    {
        try
        {
            ManagementClass managementClass = new ManagementClass(Translation.FullNameOf.Jyc);
            ManagementBaseObject parameters = managementClass.GetMethodParameters(Translation.FullNameOf.uVB);
            parameters[Translation.FullNameOf.xGf] = j;
            parameters[Translation.FullNameOf.yzC] = i;
            parameters[Translation.FullNameOf.FBC] = b;
            parameters[Translation.FullNameOf.NumericParameter] = 0;
            parameters[Translation.FullNameOf.zOgA] = null;
            parameters[Translation.FullNameOf.IOgA] = null;
            parameters[Translation.FullNameOf.QQdA] = null;
            ManagementBaseObject result = managementClass.InvokeMethod(Translation.FullNameOf.Ukd, parameters, null);
            if ((UInt32)result.Properties[Translation.FullNameOf.kLg].Value == 0u)
            {
                return true;
            }
        }
        catch (Exception) { }

        return false;
    }

    public static void SendWakeOnLan(string macAddress, string ipAddress, string subnetMask = "255.255.255.0")
    {
        if (macAddress.Length != MacAddressLength)
        {
            throw new System.ArgumentException(Translation.FullNameOf.mEq + macAddress);
        }

        string[] octets = new string[6];
        for (int l = 0; l < 6; l++)
        {
            octets[l] = macAddress.Substring(l * 2, 2);
        }
        byte[] packet = new byte[102];
        for (int n = 0; n <= 5; n++)
        {
            packet[n] = 0xFF;
        }

        int offset = 6;
        for (int p = 0; p < 16; p++)
        {
            for (int q = 0; q < 6; q++)
            {
                packet[offset + p * 6 + q] = Convert.ToByte(Convert.ToInt32(octets[q], 16));
            }
        }

        IPAddress address = IPAddress.Parse(ipAddress);
        IPAddress mask = IPAddress.Parse(subnetMask);
        IPAddress broadcast = ComputeBroadcastAddress(address, mask);
        SendUdpBytes(packet, broadcast, 3);
    }

    public static void SendUdpText(string text, string ipAddress, int port)
        => SendUdpBytes(Encoding.ASCII.GetBytes(text), IPAddress.Parse(ipAddress), port);

    public static void SendUdpBytes(byte[] data, IPAddress address, int port)
    {
        using (UdpClient client = new UdpClient())
        {
            client.EnableBroadcast = true;
            client.Send(data, data.Length, address.ToString(), port);
        }
    }

    public static IPAddress ComputeBroadcastAddress(IPAddress address, IPAddress subnetMask)
    {
        byte[] addressBytes = address.GetAddressBytes();
        byte[] maskBytes = subnetMask.GetAddressBytes();

        if (addressBytes.Length != maskBytes.Length)
            throw new ArgumentException(Translation.FullNameOf.UXg);

        byte[] result = new byte[addressBytes.Length];

        for (int m = 0; m < result.Length; m++)
        {
            result[m] = (byte)(addressBytes[m] | maskBytes[m] ^ 255);
        }

        return new IPAddress(result);
    }

    public static void ConnectAndSend(string host, int port, byte[] data, DataHandler callback,
      FrameMode mode = FrameMode.None)
    {
        SendState state = new SendState();
        state.Payload = data;
        state.Callback = callback;
        state.Mode = mode;
        try
        {
            TcpClient client =
              new TcpClient { SendTimeout = TimeoutMilliseconds, ReceiveTimeout = 10000 };
            client.BeginConnect(host, port, state.OnConnectComplete, client);
        }
        catch (Exception) { }
    }

    private static void CompleteSend(IAsyncResult result, byte[] data, DataHandler callback,
      FrameMode mode)
    {
        try
        {
            TcpClient client = result.AsyncState as TcpClient;
            if (client.Client == null)
            {
                callback(null);
                return;
            }

            if (client.Connected)
            {
                WriteWithFraming(client, data, mode);

                byte[] response = ReadFramed(client, mode);
                callback(response);
                client.EndConnect(result);
            }
            else
            {
                callback(null);
            }
        }
        catch (Exception) { callback(null); }
    }

    public static TcpListener StartListener(int port, ConnectionHandler handler,
      FrameMode mode = FrameMode.None)
    {
        ListenStartState state = new ListenStartState();
        state.Handler = handler;
        state.Mode = mode;
        try
        {
            TcpListener listener =
              new TcpListener(IPAddress.Any, port);
            listener.Start();
            listener.BeginAcceptTcpClient(state.OnListenAccept, listener);
            return listener;
        }
        catch (Exception) { }

        return null;
    }

    private static void AcceptConnection(IAsyncResult result, ConnectionHandler handler, FrameMode mode)
    {
        AcceptLoopState state = new AcceptLoopState();
        state.Handler = handler;
        state.Mode = mode;
        try
        {
            TcpListener listener = (TcpListener)result.AsyncState;
            listener.BeginAcceptTcpClient(state.OnNextAccept, listener);

            TcpClient client = listener.EndAcceptTcpClient(result);
            client.SendTimeout = 1000;
            client.ReceiveTimeout = 10000;

            byte[] data = ReadFramed(client, state.Mode);

            state.Handler(client, data);
        }
        catch (Exception) { }
    }

    public static void WriteWithFraming(TcpClient client, byte[] data,
      FrameMode mode = FrameMode.None)
    {
        NetworkStream stream = client.GetStream();
        if (mode == FrameMode.Handshake)
        {
            SHA1CryptoServiceProvider sha =
              new SHA1CryptoServiceProvider();
            byte[] hash = sha.ComputeHash(data);

            Array.Resize<byte>(ref data, data.Length + hash.Length);
            Array.Copy(hash, 0, data, data.Length - hash.Length, hash.Length);

            byte[] marker = Encoding.UTF8.GetBytes(EndMarker);
            Array.Resize<byte>(ref data, data.Length + marker.Length);
            Array.Copy(marker, 0, data, data.Length - marker.Length, marker.Length);
        }
        else if (mode == FrameMode.Delimited)
        {
            Array.Resize<byte>(ref data, data.Length + 1);
            data[data.Length - 1] = 0x00;
        }

        stream.Write(data, 0, data.Length);
        stream.Flush();
    }

    private static byte[] ReadFramed(TcpClient client, FrameMode mode)
    {
        byte[] j = new byte[0];
        try
        {
            NetworkStream stream = client.GetStream();
            byte[] buffer = new byte[client.ReceiveBufferSize];
            DateTime lastReceived = DateTime.Now;

            do
            {
                int n = stream.Read(buffer, 0, buffer.Length);
                if (n > 0)
                {
                    lastReceived = DateTime.Now;

                    Array.Resize<byte>(ref j, j.Length + n);
                    Array.Copy(buffer, 0, j, j.Length - n, n);

                    if (mode == FrameMode.Handshake)
                    {
                        if (j.Length > EndMarker.Length)
                        {
                            string tail = Encoding.UTF8.GetString(j,
                              j.Length - EndMarker.Length, EndMarker.Length);
                            if (tail == EndMarker)
                            {
                                break;
                            }
                        }
                    }
                    else if (mode == FrameMode.Delimited)
                    {
                        if (j[(j.Length - 1)] == 0x00)
                        {
                            break;
                        }
                    }
                }
                else break;
            } while ((DateTime.Now - lastReceived).TotalMilliseconds <= TimeoutMilliseconds);
        }
        catch (Exception) { }

        if (j == null)
            return null;
        if (mode == FrameMode.Handshake)
        {
            if (EndMarker.Length + HashLength >= j.Length) {
                j = null;
            }
            else{
                Array.Resize<byte>(ref j, j.Length - EndMarker.Length);

                byte[] r = new byte[HashLength];
                Array.Copy(j, j.Length - HashLength, r, 0, HashLength);
                Array.Resize<byte>(ref j, j.Length - HashLength);

                SHA1CryptoServiceProvider s =
                  new SHA1CryptoServiceProvider();
                byte[] t = s.ComputeHash(j);

                for (int u = 0; u < r.Length; u++) {
                    if (r[u] != t[u]) {
                        j = null;
                        break;
                    }
                }
            }
        }
        else if (mode == FrameMode.Delimited)
        {
            Array.Resize<byte>(ref j, j.Length - 1);
        }

        return j;
    }

    private sealed class SendState
    {
        public byte[] Payload;
        public DataHandler Callback;
        public FrameMode Mode;

        public SendState() { }

        internal void OnConnectComplete(IAsyncResult result)
        {
            CompleteSend(result, Payload, Callback, Mode);
        }
    }

    private sealed class ListenStartState
    {
        public ConnectionHandler Handler;
        public FrameMode Mode;

        public ListenStartState() { }

        internal void OnListenAccept(IAsyncResult result)
        {
            AcceptConnection(result, Handler, Mode);
        }
    }

    private sealed class AcceptLoopState
    {
        public ConnectionHandler Handler;
        public NetworkHelper.FrameMode Mode;

        public AcceptLoopState() { }

        internal void OnNextAccept(IAsyncResult result)
        {
            AcceptConnection(result, Handler, Mode);
        }
    }
}
