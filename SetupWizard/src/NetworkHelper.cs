/*
 * Gathers local network identity (IPv4 addresses, MAC addresses and WMI address-to-MAC pairs),
 * sets a static IPv4 address on an adapter chosen by MAC, sends UDP datagrams including
 * Wake-on-LAN packets, and runs a small TCP request/response exchange. Outgoing TCP messages pass
 * through SendTcpFrame and incoming ones through ReceiveTcpPacket, and both ends must use the same
 * FramingMode. Hashed appends a SHA-1 digest and a fixed terminator, Marked appends a newline
 * byte, and Raw sends the bytes unchanged. On the client side, SendTcpRequestAsync leads to
 * OnConnected, which sends one frame, reads one reply and hands it to a callback. On the server
 * side, StartTcpListener leads to OnClientAccepted, which reads one frame and passes it with the
 * client to its callback. Many methods swallow exceptions and return an empty list, null or false
 * instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Management;

class NetworkHelper
{
    public static readonly string  DefaultMessage = "SIMCONNECT2020";
    /// <summary>
    /// Only static members are used; the private constructor stops instances from being created.
    /// </summary>
    private NetworkHelper() { }
    /// <summary>
    /// Resolves the local host name through DNS and keeps only the IPv4 entries, in resolver order,
    /// as dotted strings. A lookup failure gives an empty list rather than an exception.
    /// </summary>
    public static List<string> GetLocalIPv4Addresses()
    {
        List<string> addressList = new List<string>();
        try
        {
            var ipEntries = Dns.GetHostEntry(Dns.GetHostName()).AddressList;
            for (int i = 0; i < ipEntries.Length; i++)
            {
                IPAddress addr = ipEntries[i];
                if (addr.AddressFamily == AddressFamily.InterNetwork)
                {
                    addressList.Add(addr.ToString());
                }
            }
        }
        catch (Exception e)
        {

        }
        return addressList;
    }

    // Returns the first IPv4 address for the host name given.
    public static IPAddress ResolveIPv4Address(string hostName)
    {
        try
        {
            var ipEntries = Dns.GetHostEntry(hostName).AddressList;
            for (int i = 0; i < ipEntries.Length; i++)
            {
                IPAddress addr = ipEntries[i];
                if (addr.AddressFamily == AddressFamily.InterNetwork)
                {
                    return addr;
                }
            }
        }
        catch (Exception e)
        {

        }
        // Reached when DNS fails or the host has only IPv6 entries, so callers must check for
        // null.
        return null;
    }

    /// <summary>
    /// Takes each interface's physical address as PhysicalAddress.ToString renders it (hex digits
    /// with no separators). Only strings exactly MacAddressLength characters long are kept, i.e.
    /// six-byte addresses such as 001122334455. Interfaces with no address give an empty string and
    /// are skipped.
    /// </summary>
    public static List<string> GetMacAddresses()
    {
        List<string> macs = new List<string>();
        try
        {
            NetworkInterface[] niArray = NetworkInterface.GetAllNetworkInterfaces();
            for (int i = 0; i < niArray.Length; i++)
            {
                NetworkInterface ni = niArray[i];
                // The inner try lets one failing interface be skipped without losing the addresses
                // already collected.
                try
                {
                    string physicalAddress = ni.GetPhysicalAddress().ToString();
                    if (!string.IsNullOrEmpty(physicalAddress) && physicalAddress.Length == MacAddressLength)
                    {
                        macs.Add(physicalAddress);
                    }
                }
                catch (Exception e2)
                {

                }
            }
        }
        catch (Exception e)
        {

        }
        return macs;
    }



    /// <summary>
    /// Queries WMI Win32_NetworkAdapterConfiguration and maps every address string of each adapter,
    /// IPv4 and IPv6 alike, to that adapter's MacAddress as WMI reports it. Adapters without
    /// addresses or a MAC are skipped. If two adapters report the same address, the later one wins.
    /// A WMI failure returns whatever was gathered so far.
    /// </summary>
    public static Dictionary<string, string> GetWmiPropertyPairs()
    {
        Dictionary<string, string> dict = new Dictionary<string, string>();
        try
        {
            ManagementObjectSearcher moSearch = new ManagementObjectSearcher("select * from Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moCollection = moSearch.Get();

            foreach (ManagementObject mo in moCollection)
            {
                string[] addresses = mo["IPAddress"] as string[];
                if (addresses == null || mo["MacAddress"] == null) continue;
                foreach (string address in addresses)
                {
                    dict[address] = mo["MacAddress"].ToString();
                }
            }
        }
        catch (Exception)
        {
        }
        return dict;
    }

    /// <summary>
    /// Finds adapters whose MACAddress equals macAddress after ':' and '-' are removed and case is
    /// ignored, so 00-11-22-AA-BB-CC, 00:11:22:aa:bb:cc and 001122AABBCC all match. It then calls
    /// WMI EnableStatic with a single address and mask. Returns true at the first match whose
    /// EnableStatic reports 0; a nonzero result moves on to any further match. No match, or any
    /// exception, gives false.
    /// </summary>
    public static bool EnableStaticIp(String macAddress, String IPAddress, String SubnetMask)
    {
        try
        {
            ManagementClass objMC = new ManagementClass("Win32_NetworkAdapterConfiguration");
            foreach (ManagementObject mo in objMC.GetInstances())
            {
                object mac = mo["MACAddress"];
                if (mac == null || !string.Equals(mac.ToString().Replace(":", "").Replace("-", ""), macAddress.Replace(":", "").Replace("-", ""), StringComparison.OrdinalIgnoreCase)) continue;
                ManagementBaseObject newIP = mo.GetMethodParameters("EnableStatic");
                newIP["SubnetMask"] = new String[] { SubnetMask };
                newIP["IPAddress"] = new String[] { IPAddress };
                ManagementBaseObject setIP = mo.InvokeMethod("EnableStatic", newIP, null);
                if (((UInt32)setIP.Properties["ReturnValue"].Value) == 0)
                {
                    return true;
                }
            }
        }
        catch (Exception) { }
        return false;
    }

    /// <summary>
    /// Builds a Wake-on-LAN magic packet and broadcasts it on the subnet of ipAddress. macAddress
    /// must be 12 hex digits without separators, the form GetMacAddresses returns; any other length
    /// throws ArgumentException.
    /// </summary>
    public static void SendWakeOnLan(string macAddress, string ipAddress, string subnetMask = "255.255.255.0")
    {
        if (macAddress.Length != MacAddressLength) throw new System.ArgumentException("vc is not valid. " + macAddress);
        string[] macOctets = new string[6];
        // Splits the MAC into six two-character hex pairs, e.g. 001122AABBCC gives 00, 11, 22, AA,
        // BB, CC. Non-hex pairs make Convert.ToInt32 throw below.
        for (int i = 0; i < 6; i++)
        {
            macOctets[i] = macAddress.Substring(i * 2, 2);
        }
        // 102 bytes are 6 bytes of 0xFF followed by the six MAC bytes repeated 16 times (6 + 16 ×
        // 6).
        byte[] bytes = new byte[102];
        for (int i = 0; i <= 5; i++)
        {
            bytes[i] = 0xff;
        }
        int temp = 6;
        for (int x = 0; x < 16; x++)
        {
            for (int y = 0; y < 6; y++)
            {
                // Copy x of the MAC starts at offset 6 + 6x, so the last copy (x = 15) fills bytes
                // 96 to 101.
                bytes[temp + x * 6 + y] = (byte)System.Convert.ToInt32(macOctets[y], 16);
            }
        }
        var broadcastAddress = IPAddress.Parse(ipAddress);
        IPAddress mask = IPAddress.Parse(subnetMask);
        IPAddress broadcast = ComputeBroadcastAddress(broadcastAddress, mask);

        // Sent once as a single UDP broadcast datagram to port 3.
        SendUdpPacket(bytes, broadcast, 3);

    }

    /// <summary>
    /// Encodes the string as ASCII, so characters outside ASCII become '?', and sends it as one
    /// datagram.
    /// </summary>
    public static void SendUdpPacket(string data, string ipAddress, int port)
    {
        SendUdpPacket(Encoding.ASCII.GetBytes(data), IPAddress.Parse(ipAddress), port);
    }
    public static void SendUdpPacket(byte[] data, IPAddress ipAddress, int port)
    {
        using (UdpClient client = new UdpClient())
        {
            // Required for the socket to send to a broadcast address such as the one from
            // ComputeBroadcastAddress.
            client.EnableBroadcast = true;
            client.Send(data, data.Length, ipAddress.ToString(), port);
        }


    }

    public static IPAddress ComputeBroadcastAddress(IPAddress address, IPAddress mask)
    {
        byte[] ipAdressBytes = address.GetAddressBytes();
        byte[] subnetMaskBytes = mask.GetAddressBytes();

        if (ipAdressBytes.Length != subnetMaskBytes.Length)
            throw new ArgumentException("Lengths of IP address and subnet mask do not match.");

        byte[] broadcastAddress = new byte[ipAdressBytes.Length];
        for (int i = 0; i < broadcastAddress.Length; i++)
        {
            broadcastAddress[i] = (byte)(ipAdressBytes[i] | (subnetMaskBytes[i] ^ 255));
        }
        return new IPAddress(broadcastAddress);
    }

    /// <summary>
    /// Starts a non-blocking connect and returns at once. The unframed reply, or null on a failure
    /// during connect, send or receive, arrives later through callback on another thread. If
    /// BeginConnect itself throws, callback is not called.
    /// </summary>
    public static void SendTcpRequestAsync(String ipAddress, int port, byte[] message, DataReceivedHandler callback, FramingMode mode = FramingMode.Raw)
    {
        try
        {
            var client = new TcpClient();
            client.SendTimeout = 5000;
            // The short receive timeout bounds each blocking Read inside ReceiveTcpPacket; when it
            // fires, reading ends and the data gathered so far is still unframed and returned.
            client.ReceiveTimeout = 500;
            client.BeginConnect(ipAddress, port, (x) => OnConnected(x, message, callback, mode), client);
        }
        catch (Exception e)
        {
        }

    }
    /// <summary>
    /// The TcpClient comes back through AsyncState. After the request is sent, one reply frame is
    /// read and passed to callback with its framing removed. Callback gets null if the socket is
    /// gone, the connect did not succeed or hash verification fails.
    /// </summary>
    private static void OnConnected(IAsyncResult x, byte[] Data, DataReceivedHandler callback, FramingMode mode)
    {
        try
        {
            TcpClient client = x.AsyncState as TcpClient;
            if (client.Client == null)
            {
                callback(null);
                return;
            }
            if (client.Connected)
            {
                SendTcpFrame(client, Data, mode);
                byte[] packet = ReceiveTcpPacket(client, mode);
                callback(packet);
                client.EndConnect(x);
            }
            else
            {
                callback(null);
            }
        }
        catch (Exception e)
        {
            callback(null);
        }
    }

    public delegate void DataReceivedHandler(byte[] receivedData);



    /// <summary>
    /// Listens on every local interface at port and starts the first asynchronous accept. Returns
    /// the running listener so the caller can stop it, or null if starting fails, for example
    /// because the port is in use.
    /// </summary>
    public static TcpListener StartTcpListener(int port, TcpDataHandler callback, FramingMode mode = FramingMode.Raw)
    {
        try
        {
            TcpListener tcpListener = new TcpListener(IPAddress.Any, port);
            tcpListener.Start();
            tcpListener.BeginAcceptTcpClient(x => OnClientAccepted(x, callback, mode), tcpListener);
            return tcpListener;
        }
        catch (Exception)
        {
        }
        return null;
    }

    public delegate void TcpDataHandler(TcpClient tcpClient, byte[] receivedData);
    /// <summary>
    /// Sets how a TCP message is delimited on the wire, so sender and receiver must agree. A Raw
    /// receiver stops only on timeout or a read error, and a Hashed receiver rejects frames that
    /// lack a valid digest.
    /// </summary>
    public enum FramingMode
    {
        Raw,
        Hashed,
        Marked
    }


    /// <summary>
    /// Re-arms the accept before handling the current client, so further connections are accepted
    /// while this one is being read. Each accepted client gets one framed message read and passed
    /// to callback with the open TcpClient. This method never closes that client. Failures are
    /// dropped silently.
    /// </summary>
    private static void OnClientAccepted(IAsyncResult asyncResult, TcpDataHandler callback, FramingMode mode)
    {
        try
        {
            TcpListener tcpListener = (TcpListener)asyncResult.AsyncState;
            tcpListener.BeginAcceptTcpClient(result => OnClientAccepted(result, callback, mode), tcpListener);

            TcpClient tcpClient = tcpListener.EndAcceptTcpClient(asyncResult);
            tcpClient.SendTimeout = 5000;
            tcpClient.ReceiveTimeout = 1000;
            byte[] receivedData = ReceiveTcpPacket(tcpClient, mode);
            callback(tcpClient, receivedData);
        }
        catch (Exception e)
        {
        }
    }

    /// <summary>
    /// Frames and writes one message. Hashed produces the payload, then its 20-byte SHA-1, then the
    /// UTF-8 terminator; Marked appends one 0x0A byte. Array.Resize replaces only the local
    /// reference, so the caller's array is left unchanged.
    /// </summary>
    public static void SendTcpFrame(TcpClient tcpClient, byte[] packet, FramingMode mode = FramingMode.Raw)
    {
        System.Net.Sockets.NetworkStream nwStream = tcpClient.GetStream();
        switch (mode)
        {
            case FramingMode.Hashed:
                SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider();
                byte[] key = sha1.ComputeHash(packet);
                Array.Resize(ref packet, packet.Length + key.Length);
                Array.Copy(key, 0, packet, packet.Length - key.Length, key.Length);
                byte[] terminator = Encoding.UTF8.GetBytes(PacketTerminator);
                Array.Resize(ref packet, packet.Length + terminator.Length);
                Array.Copy(terminator, 0, packet, packet.Length - terminator.Length, terminator.Length);
                break;
            case FramingMode.Marked:
                Array.Resize(ref packet, packet.Length + 1);
                packet[packet.Length - 1] = 0x0A;
                break;
            case FramingMode.Raw:
            default:
                break;
        }

        nwStream.Write(packet, 0, packet.Length);
        nwStream.Flush();
    }

    /// <summary>
    /// Closing marker of a Hashed frame; the receiver detects it by decoding the tail of its buffer
    /// and comparing the result against this string.
    /// </summary>
    private static readonly string PacketTerminator = "Emp3C0p73r";

    private static readonly int PacketTimeout = 1000; // number of milliseconds to wait for packets to stop
    private static readonly int HashLength = 20; // number of bytes (sha 160 bits)
    /// <summary>
    /// Length of a six-byte MAC written as hex digits without separators.
    /// </summary>
    private static readonly int MacAddressLength = 12;
    /// <summary>
    /// Accumulates reads until one of these happens: a Hashed frame ends with PacketTerminator, a
    /// Marked frame ends with 0x0A, more than PacketTimeout ms pass since the last data, or a read
    /// throws (as on the client's ReceiveTimeout). It then removes the framing. Raw data is
    /// returned as received. A Hashed frame that is too short or whose digest does not match gives
    /// null.
    /// </summary>
    private static byte[] ReceiveTcpPacket(TcpClient tcpClient, FramingMode mode)
    {
        byte[] bytearray = new byte[0];
        try
        {
            Int32 bytesread;
            System.Net.Sockets.NetworkStream nwStream;
            nwStream = tcpClient.GetStream();
            // Each Read fills at most ReceiveBufferSize bytes, and chunks are appended so a
            // message split across several reads is joined.
            byte[] buffer = new byte[tcpClient.ReceiveBufferSize];
            DateTime lastDataTime = DateTime.Now;
            do
            {
                bytesread = nwStream.Read(buffer, 0, buffer.Length);
                if (bytesread > 0)
                {
                    lastDataTime = DateTime.Now;
                    // (re)allocate the buffer space
                    Array.Resize(ref bytearray, bytearray.Length + bytesread);
                    // append this recently read buffer to the packet
                    Array.Copy(buffer, 0, bytearray, bytearray.Length - bytesread, bytesread);
                        // check for termination strings
                        if (mode == FramingMode.Hashed && (bytearray.Length > PacketTerminator.Length) && Encoding.UTF8.GetString(bytearray, bytearray.Length - PacketTerminator.Length, PacketTerminator.Length) == PacketTerminator)
                        {
                            break;
                        }
                        else if (mode == FramingMode.Marked && bytearray[bytearray.Length - 1] == 0x0A)
                        {
                            break;
                        }
                 }
                 // Measured from the last received data, so a steady trickle of data keeps the
                 // loop running.
                 var elapsedSpan = new TimeSpan(DateTime.Now.Ticks - lastDataTime.Ticks);

                 if (elapsedSpan.TotalMilliseconds > PacketTimeout)
                {
                    break; // we've finished
                }

            } while (true);

        }
        catch (Exception e)
        {

        }

        if (bytearray == null)
            return null;

        switch (mode)
        {
            case FramingMode.Hashed:
                // A 1-byte payload makes a frame of 1 + 20 + terminator bytes. Anything no longer
                // than terminator plus hash carries no payload and is rejected.
                if (PacketTerminator.Length + HashLength >= bytearray.Length)
                {
                    bytearray = null;
                    break;
                }

                // truncate the termination, but verify 
                Array.Resize(ref bytearray, bytearray.Length - PacketTerminator.Length);
                // Once the terminator is removed, the last 20 bytes are the sender's digest and
                // everything before them is the payload.
                byte[] hash = new byte[HashLength];
                Array.Copy(bytearray, bytearray.Length - HashLength, hash, 0, HashLength);
                Array.Resize(ref bytearray, bytearray.Length - HashLength);

                SHA1CryptoServiceProvider sha = new SHA1CryptoServiceProvider();
                byte[] mdhash = sha.ComputeHash(bytearray);
                // A single differing byte discards the whole message.
                for (int i = 0; i < hash.Length; i++)
                {
                    if (hash[i] != mdhash[i])
                    {
                        bytearray = null;
                        break;
                    }
                }

                break;
            case FramingMode.Marked:
                // Drops the trailing newline byte that ended the Marked frame.
                Array.Resize(ref bytearray, bytearray.Length - 1);
                break;
            case FramingMode.Raw:
            default:
                break;
        }

        return bytearray;
    }
}
