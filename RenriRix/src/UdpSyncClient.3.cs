/*
 * A single shared UDP client finds a server and then exchanges binary request packets with it.
 * Connect either uses a configured address and port or starts a thread that listens for multicast
 * announcements; both paths end in ConnectTo, which opens a connected send socket and a receive
 * socket on the same local port and starts a thread on bpv. Channel and token tables, parsed once
 * from tab-separated resource text, map names to what is written on the wire. Register records
 * each request it sends under a numeric key so ResendStale can resend unanswered keys and
 * FlushPending can send them again with code 0 before clearing. Connect also resets all
 * per-session collections.
 */
using Microsoft.VisualBasic;

using Microsoft.VisualBasic.CompilerServices;
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DataTables = LocalizedResources;

internal partial class UdpSyncClient : IDisposable
{
    // Fields
    private static UdpSyncClient instance;
    /// <summary>
    /// Set by ConnectTo and left null until then; Register and each public Send method return early
    /// while it is null.
    /// </summary>
    private UdpClient sendClient;

    /// <summary>
    /// Bound to the send socket's local endpoint with ReuseAddress, so traffic arriving at the
    /// connected socket's port can be read on a separate socket.
    /// </summary>
    private UdpClient receiveClient;

    /// <summary>
    /// Runs ListenForServer during discovery; Connect aborts and joins it if it is still alive.
    /// </summary>
    private Thread searchThread;
    /// <summary>
    /// Started by ConnectTo on bpv; Connect aborts and joins it before opening a new session.
    /// </summary>
    private Thread listenThread;

    /// <summary>
    /// Starts false, so the first Connect runs Disconnect. Disconnect sets it true, which also ends
    /// the ListenForServer polling loop.
    /// </summary>
    private bool disconnected;
    /// <summary>
    /// Read from the announcement packet during discovery and reset to 0 by Disconnect.
    /// </summary>
    private int currentRevision;
    /// <summary>
    /// Group name to request key to pending entry. Keys are the req numbers sent in each request
    /// packet, and they are the keys ResendStale checks against receivedKeys.
    /// </summary>
    private Dictionary<string, Dictionary<int, PendingMessage>> requests;
    private Dictionary<string, Dictionary<string, object>> values;
    /// <summary>
    /// Filled once by the constructor; Connect does not clear it, so lookups survive reconnects.
    /// </summary>
    public Dictionary<string, ChannelInfo> Channels;
    public Dictionary<string, TokenInfo> Tokens;

    private bool ready;
    private Dictionary<string, byte[]> buffers;

    /// <summary>
    /// Request keys that ResendStale treats as answered; cleared by Connect.
    /// </summary>
    private List<int> receivedKeys;
    /// <summary>
    /// Set by ResendStale when no entry other than the disconnect channel had to be resent; reset
    /// by Connect.
    /// </summary>
    private bool requestsComplete;
    /// <summary>
    /// Time of the last request send or ResendStale pass, used for ResendStale's 50 ms throttle.
    /// </summary>
    private DateTime lastSend;

    // Properties
    public int CurrentRevision
    {
        get { return currentRevision; }
    }

    // Events
    public event ReadyHandler Ready;

    /// <summary>
    /// Raised on the search thread when discovery ends without connecting, or when the announced
    /// revision is 1000 or more.
    /// </summary>
    public event StoppedHandler Stopped;

    public event RestartedHandler Restarted;

    public event DataChangedHandler DataChanged;

    // Methods
    public ChannelInfo FindChannel(string b)
    {
        // Returns null rather than throwing for an unknown name; Register and SendValue stop
        // silently on that null.
        if (!Channels.ContainsKey(b))
        {
            return null;
        }
        return Channels[b];
    }

    /// <summary>
    /// Returns null for an unknown name, which makes SendRemoval log and return false.
    /// </summary>
    public TokenInfo FindToken(string b)
    {
        if (!Tokens.ContainsKey(b))
        {
            return null;
        }
        return Tokens[b];
    }

    public bool IsReady
    {
        get { return ready; }
    }

    /// <summary>
    /// Connect reads the endpoint settings through this context.
    /// </summary>
    private AppContext context = AppContext.ox;
    private Logger Log = LogManager.GetLogger("FSUIPC");
    /// <summary>
    /// The group joined on every up IPv4 interface during discovery.
    /// </summary>
    private readonly string multicastAddress = "225.1.2.3";
    private readonly int discoveryPort = 50051;
    /// <summary>
    /// Milliseconds ListenForServer keeps polling before it gives up.
    /// </summary>
    private readonly int discoveryTimeout = 5000;

    /// <summary>
    /// Private, so the only instance comes from Instance. A resource line with fewer than seven
    /// tab-separated fields throws IndexOutOfRangeException, and a repeated key makes Add throw
    /// ArgumentException; either one fails construction.
    /// </summary>
    private UdpSyncClient()
    {
        requests = new Dictionary<string, Dictionary<int, UdpSyncClient.PendingMessage>>();
        values = new Dictionary<string, Dictionary<string, object>>();
        buffers = new Dictionary<string, byte[]>();
        receivedKeys = new List<int>();

        Channels = new Dictionary<string, UdpSyncClient.ChannelInfo>();
        using (StringReader reader = new StringReader(DataTables.gU))
        {
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                string[] items = line.Split('\t');
                // Column 0 is the lookup key and columns 1 to 6 fill the ChannelInfo in order.
                // IsActive is true only when column 5 is exactly "true", case included.
                Channels.Add(items[0], new UdpSyncClient.ChannelInfo(items[1], items[2], items[3], items[4], items[5] == "true", items[6]));
            }
        }

        Tokens = new Dictionary<string, UdpSyncClient.TokenInfo>();
        // Each token line maps column 0 to the token text in column 1; any further columns are
        // ignored.
        using (StringReader reader = new StringReader(DataTables.M8))
        {
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                string[] items = line.Split('\t');
                Tokens.Add(items[0], new UdpSyncClient.TokenInfo(items[1]));
            }
        }
    }

    public static UdpSyncClient Instance
    {
        get
        {
            // The instance is created on first access and then reused.
            if (UdpSyncClient.instance == null)
            {
                UdpSyncClient.instance = new UdpSyncClient();
            }
            return UdpSyncClient.instance;
        }
    }

    // Methods

    public void Connect()
    {
        try
        {
            Log.Debug("Connect");
            // Disconnect runs FlushPending while the old send socket is still open, so old
            // requests go out with code 0 before the sockets are closed below. On the very first
            // call requests is empty, so nothing is sent.
            if (!disconnected)
            {
                Disconnect();
            }
            if (receiveClient != null)
            {
                receiveClient.Close();
                receiveClient = null;
            }
            if (sendClient != null)
            {
                sendClient.Close();
                sendClient = null;
            }
            // Abort followed by Join waits until the old thread has exited before the shared
            // collections are cleared below.
            if (searchThread != null && searchThread.IsAlive)
            {
                Log.Info("IPCManager - Abort SearchThread Thread");
                searchThread.Abort();
                searchThread.Join();
            }
            if (listenThread != null && listenThread.IsAlive)
            {
                Log.Info("IPCManager - Abort Listen Thread");
                listenThread.Abort();
                listenThread.Join();
            }
            // Per-session state is reset so keys and values from an earlier server don't carry
            // into the new one.
            this.ready = false;
            requests.Clear();
            values.Clear();
            buffers.Clear();
            receivedKeys.Clear();
            this.requestsComplete = false;
            // Must be false before discovery starts, or ListenForServer's loop would exit at once.
            this.disconnected = false;

            EndpointSettings config = (EndpointSettings)context.FH.ErB;
            // When clC is set, the client connects straight to the configured address and port;
            // otherwise discovery runs on its own thread.
            if (config.clC)
            {
                Log.Debug("Connect: {0}:{1:F0}", config.QCB, config.eyw);
                // A malformed address makes IPAddress.Parse throw FormatException, which the outer
                // catch logs, and no connection is made.
                IPEndPoint endpoint = new IPEndPoint(IPAddress.Parse(config.QCB), config.eyw);
                ConnectTo(endpoint);
            }
            else
            {
                Log.Debug("Connect: Broadcast");
                searchThread = new Thread(new ThreadStart(ListenForServer));
                try
                {
                    searchThread.Start();
                }
                catch (Exception exc)
                {
                    Log.Error(exc, "Connect");
                }

            }
        }
        catch (Exception exc)
        {
            Log.Error(exc, "Connect");
        }
    }

    /// <summary>
    /// Listens on the discovery port for one announcement and connects to its sender. Returns after
    /// ConnectTo without raising Stopped. Raises Stopped when the revision is 1000 or more, when
    /// the timeout passes, or after an exception outside the loop.
    /// </summary>
    public void ListenForServer()
    {
        try
        {

            UdpClient client = new UdpClient();
            IPEndPoint any = new IPEndPoint(IPAddress.Any, discoveryPort);
            client.ExclusiveAddressUse = false;
            // ReuseAddress lets this socket bind the discovery port even while another socket
            // already holds it.
            client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            client.Client.Bind(any);
            // The 250 ms timeout makes Receive throw SocketException regularly, so the loop can
            // recheck the elapsed time and the disconnected flag. Those exceptions are logged at
            // debug level.
            client.Client.ReceiveTimeout = 250;

            IPAddress multicastGroup = IPAddress.Parse(multicastAddress);

            var interfaces = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
            foreach (var networkInterface in interfaces)
            {
                if (networkInterface.Supports(System.Net.NetworkInformation.NetworkInterfaceComponent.IPv4) && networkInterface.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up)
                {
                    var properties = networkInterface.GetIPProperties();
                    var adresses = properties.UnicastAddresses;
                    IPAddress local = null;
                    // Only the first IPv4 unicast address of each interface is used to join the
                    // group; interfaces without one are skipped.
                    foreach (var adress in adresses)
                    {
                        if (adress.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        {
                            local = adress.Address;
                            break;
                        }
                    }
                    if (local != null)
                    {
                        client.JoinMulticastGroup(multicastGroup, local);
                    }
                }
            }

            DateTime start = DateTime.Now;
            // With a 5000 ms timeout, polling stops about 5 s after start even if packets keep
            // failing to parse.
            while ((DateTime.Now - start).TotalMilliseconds < discoveryTimeout && !disconnected)
            {
                try
                {
                    string installPath;
                    char majorVersion;
                    char build;
                    int minorVersion;
                    IPEndPoint ep = null;
                    byte[] data = client.Receive(ref ep);
                    if (data.Length == 0)
                    {
                        continue;
                    }
                    string s = System.Text.Encoding.ASCII.GetString(data);
                    using (var ms = new System.IO.MemoryStream(data))
                    {
                        using (var reader = new System.IO.BinaryReader(ms))
                        {
                            installPath = PacketReader.HxA(reader, System.Text.Encoding.ASCII);
                            majorVersion = reader.ReadChar();
                            build = reader.ReadChar();
                            minorVersion = reader.ReadInt32();
                            currentRevision = reader.ReadInt32();
                            uint appId = reader.ReadUInt32();
                            ushort port = reader.ReadUInt16();
                            string fsName = PacketReader.HxA(reader, System.Text.Encoding.ASCII);

                            Log.Debug("========================");
                            Log.Debug("Simulator: ");
                            Log.Debug("Connect ac: {0}", currentRevision);
                            Log.Debug("From {0} on Port: {1:F0}", ep.Address, port);
                            // For example, a revision of 999 connects, while 1000 raises Stopped
                            // and ends discovery without connecting.
                            if (currentRevision >= 1000)
                            {
                                if (Stopped != null)
                                {
                                    Stopped();
                                }
                                return;
                            }
                            // Uses the port carried in the packet, not the sender's source port.
                            IPEndPoint remote = new IPEndPoint(ep.Address, port);
                            ConnectTo(remote);
                            return;
                        }
                    }

                }
                catch (ThreadAbortException terminationProblem)
                {
                    Log.Debug(terminationProblem, "Connect");
                }
                catch (SocketException exc)
                {
                    Log.Debug(exc, "Connect: {0}");
                }
                catch (Exception exc)
                {
                    Log.Error(exc, "Connect: {0}");
                }

            }
        }
        catch (ThreadAbortException terminationProblem)
        {
            Log.Debug(terminationProblem, "UDPConnect aborted");
        }
        catch (SocketException exc)
        {
            Log.Debug(exc, "UDPConnect: {0}");
        }
        catch (Exception exc)
        {
            Log.Error(exc, "UDPConnect: {0}");
        }
        // Reached when the timeout passes or after an exception caught by the outer handlers.
        if (Stopped != null)
        {
            Stopped();
        }
    }

    /// <summary>
    /// The send socket's Connect fixes the remote endpoint, so later Send calls need no address.
    /// Once the listener thread is started, two channels are registered with indexes 0 and 1. If
    /// either channel name is missing from the table or has an empty payload, Register skips it
    /// silently.
    /// </summary>
    private void ConnectTo(IPEndPoint serverEP)
    {
        try
        {
            sendClient = new UdpClient();
            sendClient.ExclusiveAddressUse = false;
            sendClient.Client.SendTimeout = 250;
            sendClient.Connect(serverEP);
            receiveClient = new UdpClient();
            receiveClient.ExclusiveAddressUse = false;
            receiveClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            // sendClient.Connect has already given the send socket an ephemeral local port. The
            // receive socket binds that same endpoint, which works only because of ReuseAddress.
            receiveClient.Client.Bind(sendClient.Client.LocalEndPoint);
            receiveClient.Client.ReceiveTimeout = 5000;
            listenThread = new Thread(new ThreadStart(bpv));
            listenThread.Start();
            // Register returns at once while sendClient is null, so these calls must follow socket
            // creation.
            Register("_FSUIPC_WideFSUIPCProtocol", "Aircraft.AltitudeMSL.Feet", 0);
            Register("_FSUIPC_WideFSUIPCProtocol", "WideServer.Client.Disconnect", 1);

        }
        catch (Exception exc)
        {
            Log.Error(exc, "Connect: {0}");
        }
    }

    /// <summary>
    /// Flushes pending requests before setting the flag. It does not close the sockets; Connect
    /// does that on the next call.
    /// </summary>
    public void Disconnect()
    {
        Log.Debug("Disconnect");
        FlushPending();
        currentRevision = 0;
        disconnected = true;
    }

    /// <summary>
    /// Returns without sending if this group already holds an entry with the same channel name and
    /// index. Otherwise n ends as the total entry count over all groups and becomes the first new
    /// key. For example, groups holding 2 and 3 entries give key 5.
    /// </summary>
    public void Register(string group, string dataRef, int index)
    {
        if (sendClient == null) { return; }
        try
        {
            int n = 0;
            foreach (KeyValuePair<string, Dictionary<int, PendingMessage>> item in requests)
            {
                n += item.Value.Count;
                if (item.Key == group)
                {
                    foreach (var req in item.Value.Values)
                    {
                        if (req.GroupName == dataRef && req.Code == index)
                        {
                            return;
                        }
                    }

                }
            }
            ChannelInfo channel = this.FindChannel(dataRef);
            if (channel == null)
            {
                return;
            }
            // A channel with an empty payload gets no request and no entry.
            if (String.IsNullOrEmpty(channel.Payload))
            {
                return;
            }
            if (!requests.ContainsKey(group))
            {
                requests.Add(group, new Dictionary<int, PendingMessage>());
            }
            // The text after "string", minus its last character, must parse as an int. For
            // example, "string4]" gives "4]", then "4", which sends keys n to n+3 with payload
            // suffixes [i0] to [i3]. Text that does not parse throws FormatException, which is
            // logged.
            if (channel.Pattern.StartsWith("string"))
            {
                string strSize = channel.Pattern.Substring(6);
                strSize = strSize.Substring(0, strSize.Length - 1);
                int iString = int.Parse(strSize);
                for (int i = 0; i < iString; i = i + 1)
                {
                    string realDataRef = channel.Payload + "[" + "i" + i.ToString() + "]";
                    this.SendRequest(realDataRef, index, (n + i));
                    // Storing the element count and position lets ResendStale rebuild the same
                    // suffixed name for this key.
                    requests[group].Add((n + i), new PendingMessage(dataRef, index, iString, i));
                }
            }
            else
            {
                // Any other pattern sends one request under key n with Total 0.
                this.SendRequest(channel.Payload, index, n);
                requests[group].Add(n, new PendingMessage(dataRef, index, 0, 0));
            }

        }
        catch (Exception exc)
        {
            Log.Error(exc, "AddRequest");
        }
    }

    /// <summary>
    /// Runs at most once per 50 ms. It resends every entry whose key is not in receivedKeys, using
    /// the same name, code and key. Entries exist only for channels found at Register time, so
    /// FindChannel here returns a channel.
    /// </summary>
    public void ResendStale()
    {
        if ((DateTime.Now - lastSend).TotalMilliseconds < 50)
        {
            return;
        }
        // Set before sending; each SendRequest also sets it, so the next pass waits 50 ms from the
        // last send.
        lastSend = DateTime.Now;
        bool hasString = false;
        int n = 0;

        foreach (KeyValuePair<string, Dictionary<int, PendingMessage>> item in requests)
        {
            foreach (KeyValuePair<int, PendingMessage> req in item.Value)
            {
                if (!receivedKeys.Contains(req.Key))
                {
                    var channel = this.FindChannel(req.Value.GroupName);
                    var fiename = channel.Payload;
                    // A Total above zero marks one element of a string channel, which needs its
                    // [iN] suffix again.
                    if (req.Value.Total > 0)
                    {
                        fiename = channel.Payload + "[" + "i" + req.Value.Index + "]";
                    }
                    this.SendRequest(fiename, req.Value.Code, req.Key);
                    if (req.Value.GroupName != "WideServer.Client.Disconnect")
                    {
                        hasString = true;
                    }
                }
            }
            // n counts all entries, answered or not, for the log line.
            n += item.Value.Count;
        }
        Log.Debug("Let's send data : {0}/{1}", receivedKeys.Count, n);
        // Also true when nothing was resent at all, for example when every key is in receivedKeys.
        if (!hasString)
        {
            this.requestsComplete = true;
        }

    }

    /// <summary>
    /// Writes into a fixed 100-byte array: the protocol name through PacketWriter.kp, the index and
    /// key as little-endian Int32 values, then the name. All 100 bytes are sent, and any unused
    /// tail stays zero. If the contents would exceed 100 bytes, the MemoryStream throws
    /// NotSupportedException, which is logged, and nothing is sent.
    /// </summary>
    private void SendRequest(string s, int index, int req)
    {
        try
        {
            byte[] arrBytes = new byte[100];
            using (var ms = new System.IO.MemoryStream(arrBytes))
            {
                using (var writer = new System.IO.BinaryWriter(ms))
                {
                    PacketWriter.kp(writer, "_FSUIPC_WideFSUIPCProtocol", System.Text.Encoding.ASCII);
                    writer.Write(index);
                    writer.Write(req);
                    PacketWriter.kp(writer, s, System.Text.Encoding.ASCII);
                }
            }
            this.sendClient.Send(arrBytes, arrBytes.Length);
            this.lastSend = DateTime.Now;
        }
        catch (SocketException exc)
        {
            Log.Debug(exc, "SendHold");
        }
        catch (Exception exc)
        {
            Log.Error(exc, "SendHold");
        }
    }

    /// <summary>
    /// Sends each entry again with code 0 under its key, then empties requests. receivedKeys is
    /// left untouched, and Connect clears it.
    /// </summary>
    public void FlushPending()
    {
        foreach (KeyValuePair<string, Dictionary<int, PendingMessage>> item in requests)
        {
            foreach (KeyValuePair<int, PendingMessage> req in item.Value)
            {
                var channel = this.FindChannel(req.Value.GroupName);
                this.SendRequest(channel.Payload, 0, req.Key);
            }
        }
        requests.Clear();
    }

    /// <summary>
    /// Builds a fixed 44-byte packet: a name, the float value, the channel payload, then padding.
    /// Content longer than 44 bytes throws NotSupportedException, which is logged, and nothing is
    /// sent.
    /// </summary>
    public void SendValue(string dataref, float value)
    {


        if (sendClient == null) { return; }
        try
        {
            var channel = this.FindChannel(dataref);
            if (channel == null)
            {
                // An unknown name is logged at Info level and dropped.
                Log.Info("PIDERequest {0} not in data", dataref);
                return;
            }
            byte[] arrBytes = new byte[44];
            using (var ms = new System.IO.MemoryStream(arrBytes))
            {
                using (var writer = new System.IO.BinaryWriter(ms))
                {
                    PacketWriter.kp(writer, "_FSUIPC_WideFSUIPCProtocol.0.0", System.Text.Encoding.ASCII);
                    writer.Write(value);
                    PacketWriter.kp(writer, channel.Payload, System.Text.Encoding.ASCII);
                    // Length minus Position is the number of bytes still free in the 44-byte
                    // buffer. A string of that many NUL characters is passed to mnB.
                    PacketWriter.mnB(writer, new string('\0', (int)(writer.BaseStream.Length - writer.BaseStream.Position)), System.Text.Encoding.ASCII);
                }
            }
            this.sendClient.Send(arrBytes, arrBytes.Length);
        }
        catch (SocketException exc)
        {
            Log.Debug(exc, "PIDerequest");
        }
        catch (Exception exc)
        {
            Log.Error(exc, "PIDerequest");
        }
    }

    /// <summary>
    /// Returns true only when the packet was handed to the socket. It returns false when not
    /// connected, when the token is unknown, or after a logged exception.
    /// </summary>
    public bool SendRemoval(string dataref)
    {

        if (sendClient == null) { return false; }
        try
        {
            TokenInfo ld = this.FindToken(dataref);
            if (ld == null)
            {
                Log.Info("PIDETriggerRequest {0} not in data", dataref);
                return false;
            }
            // The packet holds the protocol name followed by the token text.
            byte[] arrBytes;
            using (var ms = new System.IO.MemoryStream())
            {
                using (var writer = new System.IO.BinaryWriter(ms))
                {
                    PacketWriter.kp(writer, "_FSUIPC_WideFSUIPCProtocol", System.Text.Encoding.ASCII);
                    PacketWriter.mnB(writer, ld.Token, System.Text.Encoding.ASCII);
                }
                // MemoryStream.ToArray still works after the writer has closed the stream, so the
                // bytes are taken here.
                arrBytes = ms.ToArray();
            }
            this.sendClient.Send(arrBytes, arrBytes.Length);
            return true;
        }
        catch (SocketException exc)
        {
            Log.Debug(exc, "PIDETriggerRequest");
        }
        catch (Exception exc)
        {
            Log.Error(exc, "PIDETriggerRequest");
        }
        return false;
    }

    /// <summary>
    /// Layout is the name, ac as Int32, longitude and latitude as doubles, altitude as a double,
    /// then heading, pitch and bank narrowed to floats.
    /// </summary>
    public void SendPose(int ac, double longitude, double latitude, int altitude, double heading, double pitch, double bank)
    {

        if (sendClient == null) { return; }
        try
        {
            // The buffer grows to fit every field written below.
            byte[] arr;
            using (var ms = new System.IO.MemoryStream())
            {
                using (var w = new System.IO.BinaryWriter(ms))
                {
                    PacketWriter.kp(w, "_FSUIPC_WideFSUIPCProtocol", System.Text.Encoding.ASCII);
                    w.Write(ac);
                    w.Write(longitude);
                    w.Write(latitude);
                    // The int is promoted to double before scaling; for example, 100 becomes
                    // 328.084.
                    w.Write((double)(altitude * 3.28084));
                    w.Write((float)heading);
                    w.Write((float)pitch);
                    w.Write((float)bank);
                }
                arr = ms.ToArray();
            }
            this.sendClient.Send(arr, arr.Length);
        }
        catch (SocketException exc)
        {
            Log.Debug(exc, "PositionMessage");
        }
        catch (Exception exc)
        {
            Log.Error(exc, "PositionMessage");
        }
    }

    /// <summary>
    /// Writes longitude after latitude, the reverse of SendPose's order.
    /// </summary>
    public void SendTransform(double latitude, double longitude, double altitude, double amsl, bool onGround, double heading, double pitch, double bank)
    {

        if (sendClient == null) { return; }
        try
        {
            byte[] arr;
            using (var ms = new System.IO.MemoryStream())
            {
                using (var w = new System.IO.BinaryWriter(ms))
                {
                    PacketWriter.kp(w, "_FSUIPC_WideFSUIPCProtocol", System.Text.Encoding.ASCII);
                    w.Write(6);
                    w.Write(0);
                    // BinaryWriter.Write(byte[]) writes the four ASCII bytes raw, with no length
                    // prefix.
                    w.Write(System.Text.Encoding.ASCII.GetBytes("User"));
                    w.Write(0);
                    w.Write(0);
                    w.Write(latitude);
                    w.Write(longitude);
                    w.Write(altitude);
                    w.Write(amsl);
                    w.Write(bank);
                }
                arr = ms.ToArray();
            }
            this.sendClient.Send(arr, arr.Length);
        }
        catch (SocketException exc)
        {
            Log.Debug(exc, "PositionMessage");
        }
        catch (Exception exc)
        {
            Log.Error(exc, "PositionMessage");
        }
    }

    /// <summary>
    /// Returns true when the packet was handed to the socket, and false when not connected or after
    /// a logged exception.
    /// </summary>
    public bool SendMessage(string callbackName, MessageKind action)
    {

        if (sendClient == null) { return false; }
        try
        {
            // The packet grows to fit the protocol name, the int and the callback name.
            byte[] arrBytes;
            using (var ms = new System.IO.MemoryStream())
            {
                using (var writer = new System.IO.BinaryWriter(ms))
                {
                    PacketWriter.kp(writer, "_FSUIPC_WideFSUIPCProtocol.0.0", System.Text.Encoding.ASCII);
                    // The enum is written as its Int32 value, for example 3 for Broadcast.
                    writer.Write((int)action);
                    PacketWriter.mnB(writer, callbackName, System.Text.Encoding.ASCII);
                }
                arrBytes = ms.ToArray();
            }
            this.sendClient.Send(arrBytes, arrBytes.Length);
            return true;
        }
        catch (SocketException exc)
        {
            Log.Debug(exc, "GenericWideMessage");
        }
        catch (Exception exc)
        {
            Log.Error(exc, "GenericWideMessage");
        }
        return false;
    }

    /// <summary>
    /// Runs Disconnect, which flushes pending requests and sets the disconnected flag.
    /// </summary>
    public void Dispose()
    {
        this.Disconnect();
    }

    /// <summary>
    /// GroupName holds the channel name given to Register, and Code the index sent with it. Total
    /// is the element count for string patterns and 0 otherwise, and Index is the element position.
    /// </summary>
    public class PendingMessage
    {
        // Fields
        private string groupName;
        private int code;
        private int total;
        private int index;

        public PendingMessage(string b, int c, int e = 0, int f = 0)
        {
            GroupName = b;
            Code = c;
            Total = e;
            Index = f;
        }

        public string GroupName
        {
            get { return groupName; }
            set { groupName = value; }
        }

        public int Code
        {
            get { return code; }
            set { code = value; }
        }

        public int Total
        {
            get { return total; }
            set { total = value; }
        }

        public int Index
        {
            get { return index; }
            set { index = value; }
        }
    }

    /// <summary>
    /// Built from one resource line. Payload is the name sent on the wire, and Register checks
    /// Pattern for a "string" prefix.
    /// </summary>
    public class ChannelInfo
    {
        // Fields
        private string payload;
        private string pattern;
        private string owner;
        private string label;
        private bool isActive;
        private string description;

        public ChannelInfo(string b, string c, string e, string f, bool g, string h)
        {
            Payload = b;
            Pattern = c;
            Owner = e;
            Label = f;
            IsActive = g;
            Description = h;
        }

        public string Payload
        {
            get { return payload; }
            set { payload = value; }
        }

        public string Pattern
        {
            get { return pattern; }
            set { pattern = value; }
        }

        public string Owner
        {
            get { return owner; }
            set { owner = value; }
        }

        public string Label
        {
            get { return label; }
            set { label = value; }
        }

        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }
    }

    /// <summary>
    /// Holds the text that SendRemoval writes after the protocol name.
    /// </summary>
    public class TokenInfo
    {
        // Fields
        private string token;

        public TokenInfo(string b)
        {
            Token = b;
        }

        public string Token
        {
            get { return token; }
            set { token = value; }
        }
    }

    // Other
    public delegate void ReadyHandler();
    public delegate void RestartedHandler();
    public enum MessageKind : int
    {
        Default = 0,
        Request = 1,
        Response = 2,
        Broadcast = 3
    }
    public delegate void StoppedHandler();
    public delegate void DataChangedHandler(string group, Dictionary<string, object> dataRefs);
}
