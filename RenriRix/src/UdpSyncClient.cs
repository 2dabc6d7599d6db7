/*
 * Maintains a UDP link to a simulator plug-in. It finds the server by multicast discovery or uses
 * a fixed address, subscribes to data channels by request id, decodes float replies into per-group
 * value tables, and sends fixed-layout command packets. Restart tears down any previous link, then
 * either connects directly to a locked endpoint from the simulation settings or starts
 * DiscoverServer on its own thread; both paths end in ConnectTo, which opens the send and receive
 * sockets, starts ReceiveLoop and subscribes the two status channels. pendingRequests is the lock
 * shared by the subscribing, resending and receiving threads, and stopped, set by ResetState and
 * cleared by Restart, ends both background loops. CheckIdle, each time it is called, resends
 * unanswered subscriptions.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;

internal partial class UdpSyncClient : IDisposable
{
    /// <summary>
    /// Minimum gap in milliseconds between CheckIdle passes. SendClientEvent also moves lastSend,
    /// so any subscription traffic postpones the next pass.
    /// </summary>
    private static readonly int IdleCheckIntervalMs = 2000;
    /// <summary>
    /// Port of the fallback server endpoint and of the host SendOneShot sends to.
    /// </summary>
    public static readonly int ServerPort = 31416;
    /// <summary>
    /// Multicast group joined on each up IPv4 interface during discovery.
    /// </summary>
    private static readonly string MulticastAddress = "235.0.0.77";
    /// <summary>
    /// Local port bound, with address reuse, to receive discovery announcements.
    /// </summary>
    private static readonly int DiscoveryPort = 31415;
    /// <summary>
    /// Total time DiscoverServer waits for a usable announcement before it falls back to the fixed
    /// address.
    /// </summary>
    private static readonly int DiscoveryTimeoutMs = 8000;
    /// <summary>
    /// An announced ReplyLevel at or above this value raises VersionMismatch instead of connecting.
    /// </summary>
    private static readonly int MinUnsupportedVersion = 34;
    public static readonly int ProtocolVersion = 0;

    private readonly AppContext appContext;

    private readonly Logger logger;

    /// <summary>
    /// Single instance, created on the first read of Instance.
    /// </summary>
    private static UdpSyncClient instance;
    /// <summary>
    /// Connected send socket. It is null until ConnectTo runs and again after Restart or Dispose,
    /// and each Send method returns early while it is null.
    /// </summary>
    private UdpClient sendClient;
    /// <summary>
    /// Bound to the send socket's local endpoint so replies to subscriptions arrive here; only
    /// ReceiveLoop reads from it.
    /// </summary>
    private UdpClient receiveClient;
    private Thread discoveryThread;
    private Thread receiveThread;
    private bool usingFallback;
    /// <summary>
    /// Set by ResetState and cleared by Restart; ReceiveLoop and DiscoverServer poll it to stop.
    /// </summary>
    private bool stopped;
    /// <summary>
    /// Level announced by the server during discovery. ResetState sets it back to 0, and
    /// LoadChannels reads it to pick a channel table.
    /// </summary>
    private int replyLevel;

    /// <summary>
    /// Group name to channel id to last received value, which is a boxed float or, for STRING
    /// channels, the channel's byte array. ReceiveLoop writes it under the pendingRequests lock.
    /// </summary>
    private readonly Dictionary<string, Dictionary<string, object>> groupData;
    /// <summary>
    /// Group name to request id to subscription. It also serves as the lock for acknowledged,
    /// buffers and groupData in ReceiveLoop. Ids are unique across groups because Subscribe derives
    /// each one from the total count.
    /// </summary>
    private readonly Dictionary<string, Dictionary<int, PendingRequest>> pendingRequests;
    /// <summary>
    /// Channel id to address and format. It starts with two built-in entries, and LoadChannels
    /// replaces it on the first reply.
    /// </summary>
    private readonly Dictionary<string, ChannelInfo> channels;
    /// <summary>
    /// Target id to name and endpoint, filled once from a resource table in the constructor.
    /// </summary>
    public Dictionary<string, TargetInfo> Targets;

    private bool isActive;
    /// <summary>
    /// Per channel, the byte array assembled from STRING element replies; its length equals the
    /// element count.
    /// </summary>
    private readonly Dictionary<string, byte[]> buffers;
    /// <summary>
    /// Ids seen in any reply; CheckIdle skips these when resending. Restart clears it, ClearPending
    /// does not.
    /// </summary>
    private readonly List<int> acknowledged;
    /// <summary>
    /// Makes BecameIdle fire at most once until the next Restart.
    /// </summary>
    private bool idleNotified;
    /// <summary>
    /// Time of the last successful subscription send or of the last CheckIdle pass.
    /// </summary>
    private DateTime lastSend;

    ///<returns>インスタンスは1つだけ。</returns>
    public static UdpSyncClient Instance
    {
        get
        {
            // The constructor parses the target table, so a malformed table makes this getter
            // throw.
            return instance ?? (instance = new UdpSyncClient());
        }
    }

    public int ReplyLevel
    {
        get
        {
            return replyLevel;
        }
        private set
        {
            replyLevel = value;
        }
    }

    public event Action Connected;

    public event Action BecameIdle;

    public event Action StatusChanged;
    public event VersionMismatchHandler VersionMismatch;
    public event GroupDataHandler GroupDataReceived;

    /// <summary>
    /// Returns a new list on each call, but the ChannelInfo objects are the same ones the table
    /// holds.
    /// </summary>
    public List<ChannelInfo> GetChannels()
    {
        return channels.Values.ToList();
    }

    /// <summary>
    /// Returns null for an unknown id; Subscribe and SendChannelValue turn that into an early
    /// return.
    /// </summary>
    public ChannelInfo FindChannel(string channelId)
    {
        if (channels.ContainsKey(channelId))
        {
            return channels[channelId];
        }
        return null;
    }

    public List<TargetInfo> GetTargets()
    {
        return Targets.Values.ToList();
    }

    /// <summary>
    /// Returns null for an unknown id, which TryConnectTarget reports as false.
    /// </summary>
    public TargetInfo FindTarget(string targetId)
    {
        if (Targets.ContainsKey(targetId))
        {
            return Targets[targetId];
        }
        return null;
    }

    /// <summary>
    /// Set by the first reply in ReceiveLoop; cleared by Restart, by ResetState and when the loop
    /// ends.
    /// </summary>
    public bool IsActive
    {
        get
        {
            return isActive;
        }
        private set
        {
            isActive = value;
        }
    }

    private UdpSyncClient()
    {
        appContext = AppContext.Instance;
        logger = LogManager.GetLogger("Den.Dev.Orz.UdpClient");
        pendingRequests = new Dictionary<string, Dictionary<int, PendingRequest>>();
        groupData = new Dictionary<string, Dictionary<string, object>>();
        buffers = new Dictionary<string, byte[]>();
        acknowledged = new List<int>();
        // The built-in entries use the channel name as the address. This lets the two status
        // subscriptions made by ConnectTo be sent before LoadChannels has run. Crashed gets the
        // Boolean range.
        channels = new Dictionary<string, ChannelInfo>
        {
            {
                "AircraftLoaded",
                new ChannelInfo("AircraftLoaded", "", "", "", "", true, "")
            },
            {
                "Crashed",
                new ChannelInfo("Crashed", "", "Boolean", "", "", true, "")
            }
        };
        Targets = new Dictionary<string, TargetInfo>();

        // Each line of the target table is tab-separated as id, name, endpoint. A line with fewer
        // than three fields, or a repeated id, throws here, and the exception leaves the
        // constructor.
        using (StringReader reader = new StringReader(LocalizedResources.Text178))
        {
            string line;

            while ((line = reader.ReadLine()) != null)
            {
                var fields = line.Split('\t');
                Targets.Add(fields[0], new TargetInfo(fields[1], fields[2]));
            }
        }
    }

    private void LoadChannels()
    {
        // A ReplyLevel of 34 or more selects Text182. ResetState leaves ReplyLevel at 0, so a
        // locked-endpoint connection, which skips discovery, uses Text179.
        string channelTable = ReplyLevel >= 34 ? LocalizedResources.Text182 : LocalizedResources.Text179;
        // Clearing drops the two built-in entries; they come back only if the loaded table lists
        // them.
        channels.Clear();

        using (StringReader reader = new StringReader(channelTable))
        {
            string line;

            while ((line = reader.ReadLine()) != null)
            {
                string[] fields = line.Split('\t');

                // When an id repeats, the first line wins. Each line needs seven tab fields: id,
                // address (also used as the label), range, options, source, an enabled flag
                // written as 1, and extra.
                if (!channels.ContainsKey(fields[0]))
                {
                    channels.Add(fields[0], new ChannelInfo(fields[1], fields[1], fields[2], fields[3], fields[4], fields[5] == "1", fields[6]));
                }
            }
        }
    }

    /// <summary>
    /// Tears down the previous link and then reconnects. Any exception is logged and not rethrown.
    /// </summary>
    public void Restart()
    {
        try
        {
            logger.Debug("「UdpClient.OTA」");

            // ResetState must run while sendClient is still open so that ClearPending's packets
            // can go out. It also sets stopped, which lets the old loops end.
            if (!stopped)
            {
                //既に有効化されている場合はシャットダウン
                ResetState();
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

            // Abort and Join ensure no old loop is still running when the shared state below is
            // cleared and stopped goes back to false.
            if (discoveryThread != null && discoveryThread.IsAlive)
            {
                logger.Info("「mLA.UdpClient.TBA」");
                discoveryThread.Abort();
                discoveryThread.Join();
            }

            if (receiveThread != null && receiveThread.IsAlive)
            {
                logger.Info("「qTA.UdpClient.TBA」");
                receiveThread.Abort();
                receiveThread.Join();
            }

            // Clearing IsActive makes the next first reply run LoadChannels and raise Connected
            // again.
            IsActive = false;

            lock (pendingRequests)
            {
                pendingRequests.Clear();
            }

            groupData.Clear();
            buffers.Clear();
            acknowledged.Clear();
            idleNotified = false;
            usingFallback = false;
            // stopped must be false before the new threads start, or their loops would exit at
            // once.
            stopped = false;

            // The settings object is cast to ExtendedOptions. IsLocked selects a fixed endpoint,
            // with Name2 parsed as the IP address and Level used as the port.
            ExtendedOptions options = (ExtendedOptions)appContext.Simulation.Settings;

            if (options.IsLocked)
            {
                logger.Debug("「{0}:{1}」", options.Name2, options.Level);
                IPEndPoint ipEndPoint = new IPEndPoint(IPAddress.Parse(options.Name2), options.Level);
                ConnectTo(ipEndPoint);
            }
            else
            {
                logger.Debug("「ﾗ㓋㓚㓛ガガ掝攍暲」");
                // Discovery runs on its own thread because it can block for up to
                // DiscoveryTimeoutMs.
                discoveryThread = new Thread(DiscoverServer);

                try
                {
                    discoveryThread.Start();
                }
                catch (Exception ex)
                {
                    logger.Error(ex, "8㓜⑩㓝");
                }
            }
        }
        catch (Exception ex)
        {
            logger.Error(ex, "呵ｹ攄攃全涒流走呵");
        }
    }

    /// <summary>
    /// Listens for multicast announcements and connects to the first one whose kind is 1. Leaving
    /// the loop, whether by timeout or because stopped was set, leads to the fixed fallback address
    /// below, and so does a setup failure. Only the two return statements skip the fallback.
    /// </summary>
    public void DiscoverServer()
    {
        try
        {
            UdpClient udpClient = new UdpClient();
            IPEndPoint ipEndPoint = new IPEndPoint(IPAddress.Any, DiscoveryPort);
            // Address reuse lets other listeners on this host bind the same discovery port.
            udpClient.ExclusiveAddressUse = false;
            udpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            udpClient.Client.Bind(ipEndPoint);
            // The one-second timeout makes Receive throw regularly, so the loop can recheck the
            // deadline and stopped.
            udpClient.Client.ReceiveTimeout = 1000;
            IPAddress address = IPAddress.Parse(MulticastAddress);
            NetworkInterface[] allNetworkInterfaces = NetworkInterface.GetAllNetworkInterfaces();

            // Joins the group once for each interface that is up and supports IPv4, using that
            // interface's first IPv4 unicast address. Interfaces without one are skipped.
            foreach (var networkInterface in allNetworkInterfaces)
            {
                if (networkInterface.Supports(NetworkInterfaceComponent.IPv4) && networkInterface.OperationalStatus == OperationalStatus.Up)
                {
                    var ipProperties = networkInterface.GetIPProperties();
                    var unicastIPAddressInformationCollection = ipProperties.UnicastAddresses;
                    IPAddress localAddress = null;

                    foreach (var unicastIPAddressInformation in unicastIPAddressInformationCollection)
                    {
                        if (unicastIPAddressInformation.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            localAddress = unicastIPAddressInformation.Address;
                            break;
                        }
                    }

                    if (localAddress != null)
                    {
                        udpClient.JoinMulticastGroup(address, localAddress);
                    }
                }
            }

            DateTime now = DateTime.Now;

            // The deadline is measured from after the joins. With 8000 ms and a 1000 ms receive
            // timeout, about eight receive attempts fit before the fallback.
            while ((DateTime.Now - now).TotalMilliseconds < DiscoveryTimeoutMs && !stopped)
            {
                try
                {
                    IPEndPoint replySender = null;
                    byte[] reply = udpClient.Receive(ref replySender);

                    if (reply.Length == 0)
                    {
                        continue;
                    }

                    using (MemoryStream input = new MemoryStream(reply))
                    {
                        using (BinaryReader binaryReader = new BinaryReader(input))
                        {
                            // Announcement layout: a null-terminated ASCII string, then two chars
                            // and an int32 that are skipped, then the level, the kind and the
                            // server's port.
                            BinaryReaderExtensions.ReadNullTerminated(binaryReader, System.Text.Encoding.ASCII);
                            binaryReader.ReadChar();
                            binaryReader.ReadChar();
                            binaryReader.ReadInt32();
                            // ReplyLevel is stored from every announcement, including ones later
                            // ignored because of their kind.
                            ReplyLevel = binaryReader.ReadInt32();
                            uint replyKind = binaryReader.ReadUInt32();
                            ushort replyPort = binaryReader.ReadUInt16();

                            // Only kind 1 leads to a connection. Other announcements are logged
                            // and the wait continues under the same deadline.
                            if (replyKind != 1)
                            {
                                logger.Debug("「ヘか跳化:{0}、255.0」", replySender.Address, replyPort);
                                continue;
                            }

                            logger.Debug("「FATの谄」");
                            logger.Debug("「****************************************」");
                            logger.Debug("「WasM攂:{0}」", ReplyLevel);
                            logger.Debug("「WasM攃:{0}、255.0」", replySender.Address, replyPort);

                            // For example, an announced level of 34 raises VersionMismatch(true)
                            // and returns, so neither a connection nor the fallback follows; level
                            // 33 connects.
                            if (ReplyLevel >= MinUnsupportedVersion)
                            {
                                VersionMismatch?.Invoke(true);
                                return;
                            }

                            // Connects to the sender's address but uses the port carried in the
                            // announcement, not the sender's source port.
                            ConnectTo(new IPEndPoint(replySender.Address, replyPort));
                            return;
                        }
                    }
                }
                catch (ThreadAbortException ex)
                {
                    logger.Debug(ex, "「ウ㕔㰙㕚㕚㰙㔚霙隖㓛チ㘙トヂゼ易充対盪仙㕔」");
                    continue;
                }
                catch (SocketException ex)
                {
                    // Receive timeouts arrive here as SocketException and just repeat the wait.
                    logger.Debug(ex, "「敦将」");
                    continue;
                }
                catch (Exception ex)
                {
                    logger.Error(ex, "「けどけ流走け」");
                    continue;
                }
            }
        }
        catch (ThreadAbortException ex)
        {
            logger.Debug(ex, "「ぜど❻まぷ撤󦺥けた流走け」");
        }
        catch (SocketException ex)
        {
            logger.Debug(ex, "「齅梎」");
        }
        catch (Exception ex)
        {
            logger.Error(ex, "「齅梎」");
        }

        try
        {
            // The fallback address comes from NetworkHelper.ProtocolName and must parse as an IP
            // address; a parse failure is logged by the general catch.
            usingFallback = true;
            IPEndPoint ipEndPoint = new IPEndPoint(IPAddress.Parse(NetworkHelper.ProtocolName), ServerPort);
            ConnectTo(ipEndPoint);
        }
        catch (ThreadAbortException ex)
        {
            logger.Debug(ex, "「ゼガ充善仙ゼコʸ」");
        }
        catch (Exception ex)
        {
            logger.Error(ex, "「㘙㘛㕔㕚㕚㕔トゲゲ流走け」");
        }
    }

    /// <summary>
    /// Called from Restart for a locked endpoint and from DiscoverServer otherwise, so it runs on
    /// either the caller's thread or the discovery thread.
    /// </summary>
    private void ConnectTo(IPEndPoint endPoint)
    {
        try
        {
            // Connecting the send socket fixes its local port, which the receive socket then
            // shares. The send timeout is 1000 ms.
            sendClient = new UdpClient
            {
                ExclusiveAddressUse = false,

                Client =
                {
                    SendTimeout = 1000
                }
            };

            sendClient.Connect(endPoint);

            receiveClient = new UdpClient
            {
                ExclusiveAddressUse = false
            };

            receiveClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, optionValue: true);
            // ReuseAddress must be set before this bind. The send socket's LocalEndPoint is
            // assigned only because sendClient.Connect has already bound it implicitly.
            receiveClient.Client.Bind(sendClient.Client.LocalEndPoint);
            // Connected to the same peer, so that replies reach this socket on Linux too, where
            // the connected send socket would otherwise take them.
            receiveClient.Connect(endPoint);
            // The 2000 ms timeout bounds how long ReceiveLoop waits before it rechecks stopped.
            receiveClient.Client.ReceiveTimeout = 2000;

            // The thread starts before subscribing, so replies to the first requests already have
            // a reader.
            receiveThread = new Thread(ReceiveLoop);

            receiveThread.Start();

            // AircraftLoaded goes to a group of the same name with sequence 0, and Crashed goes to
            // group CrashReset with sequence -1. After a reconnect these use the previously loaded
            // table, because Restart keeps channels.
            Subscribe("AircraftLoaded", "AircraftLoaded", 0);
            Subscribe("CrashReset", "Crashed", -1);
        }
        catch (ThreadAbortException ex)
        {
            logger.Debug(ex, "「䔲泤け」");
        }
        catch (SocketException ex)
        {
            logger.Debug(ex, "「䔲泤け」");
        }
        catch (Exception ex)
        {
            logger.Error(ex, "「齅水流走け」");
        }

    }

    /// <summary>
    /// Receive loop of the plug-in link, started by ConnectTo. A reply is a null-terminated ASCII
    /// header followed by records of an int32 request id and a float32 value. Each value is stored
    /// under the channel of its pending request in that request's group; a STRING sub-request puts
    /// its value as one byte at its position in the channel's byte array. The first reply marks the
    /// link active, loads the channel table for the module's ReplyLevel and raises Connected; a
    /// later change of AircraftLoaded raises StatusChanged. GroupDataReceived is raised once per
    /// updated group and reply. Receive timeouts only repeat the wait; the loop ends once stopped is
    /// set or the socket is closed.
    /// </summary>
    private void ReceiveLoop()
    {
        // Reused across messages and cleared for each one, so each group is reported once per
        // reply.
        List<string> updatedGroups = new List<string>();

        while (!stopped)
        {
            try
            {
                IPEndPoint remoteEndPoint = null;
                byte[] message = null;

                try
                {
                    message = receiveClient.Receive(ref remoteEndPoint);
                }
                catch (SocketException)
                {
                    // receive timeout
                }

                // A timeout leaves message null. Empty datagrams are skipped as well, so neither
                // one marks the link active.
                if (message == null || message.Length == 0)
                {
                    continue;
                }

                updatedGroups.Clear();
                bool statusChanged = false;

                using (MemoryStream input = new MemoryStream(message))
                {
                    using (BinaryReader binaryReader = new BinaryReader(input))
                    {
                        // The header string is read and discarded.
                        BinaryReaderExtensions.ReadNullTerminated(binaryReader, Encoding.ASCII);

                        // Records are 8 bytes, and trailing bytes fewer than 8 are ignored; for
                        // example, a 15-byte body after the header yields one record.
                        while (binaryReader.BaseStream.Length - binaryReader.BaseStream.Position >= 8)
                        {
                            int id = binaryReader.ReadInt32();
                            float value = binaryReader.ReadSingle();

                            lock (pendingRequests)
                            {
                                // Every id in a reply counts as answered, even one with no pending
                                // request, and CheckIdle then stops resending it.
                                if (!acknowledged.Contains(id))
                                {
                                    acknowledged.Add(id);
                                }

                                foreach (KeyValuePair<string, Dictionary<int, PendingRequest>> item in pendingRequests)
                                {
                                    PendingRequest request;

                                    if (!item.Value.TryGetValue(id, out request))
                                    {
                                        continue;
                                    }

                                    object received = value;

                                    // For a STRING sub-request, Index is the element count and
                                    // Total is its position. The channel's buffer is reallocated
                                    // whenever its length differs from the count, which drops
                                    // earlier bytes. For example, count 16, position 3 and value
                                    // 65.0 store byte 65 at offset 3.
                                    if (request.Index > 0)
                                    {
                                        if (!buffers.ContainsKey(request.ChannelId) || buffers[request.ChannelId].Length != request.Index)
                                        {
                                            buffers[request.ChannelId] = new byte[request.Index];
                                        }

                                        // The float is cast to byte, so each element carries one
                                        // character code. The value stored for the channel is the
                                        // buffer itself, the same array object every time.
                                        buffers[request.ChannelId][request.Total] = (byte)value;
                                        received = buffers[request.ChannelId];
                                    }

                                    if (!groupData.ContainsKey(item.Key))
                                    {
                                        groupData.Add(item.Key, new Dictionary<string, object>());
                                    }

                                    object previous;

                                    // StatusChanged needs an earlier value, so the first
                                    // AircraftLoaded value in a group is only stored. Boxed floats
                                    // compare by value: 0 followed by 1 sets the flag, while 1
                                    // followed by 1 does not.
                                    if (request.ChannelId == "AircraftLoaded" && groupData[item.Key].TryGetValue(request.ChannelId, out previous) && !previous.Equals(received))
                                    {
                                        statusChanged = true;
                                    }

                                    groupData[item.Key][request.ChannelId] = received;

                                    if (!updatedGroups.Contains(item.Key))
                                    {
                                        updatedGroups.Add(item.Key);
                                    }
                                }
                            }
                        }
                    }
                }

                // Any non-empty reply, even one without records, activates the link. On that first
                // reply StatusChanged is not raised, even if the flag was set.
                if (!IsActive)
                {
                    IsActive = true;
                    // The table is loaded now, once discovery has set ReplyLevel, and before
                    // Connected, so handlers see the full table.
                    LoadChannels();
                    Connected?.Invoke();
                }
                else if (statusChanged)
                {
                    StatusChanged?.Invoke();
                }

                // Handlers run on this receive thread, outside the lock, and get the live
                // dictionary that later replies keep updating.
                foreach (string group in updatedGroups)
                {
                    GroupDataReceived?.Invoke(group, groupData[group]);
                }
            }
            catch (ThreadAbortException ex)
            {
                logger.Debug(ex, "UdpSyncClient receive loop aborted");
            }
            catch (ObjectDisposedException ex)
            {
                logger.Debug(ex, "UdpSyncClient receive socket closed");
                break;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "UdpSyncClient receive loop");
            }
        }

        // Reached once stopped is seen or the socket is closed.
        IsActive = false;
    }

    /// <summary>
    /// Stops the link without closing sockets. ClearPending runs while sendClient can still send,
    /// and stopped makes both loops end at their next check, within one receive timeout.
    /// </summary>
    public void ResetState()
    {
        logger.Debug("「WasMの天宙DIP迹」");

        ClearPending();

        ReplyLevel = 0;
        stopped = true;
        IsActive = false;
    }

    /// <summary>
    /// Registers a request for a channel in a group and sends it. It does nothing before ConnectTo,
    /// for an unknown channel or an empty address, or when the group already holds that channel
    /// with the same sequence. The same channel and sequence in another group is sent again under a
    /// new id.
    /// </summary>
    public void Subscribe(string group, string channelId, int sequence)
    {
        if (sendClient == null)
        {
            return;
        }

        try
        {
            // After the loop, nextId holds the number of pending requests across all groups, and it
            // becomes the next request id. Ids start again at 0 once ClearPending empties the
            // table.
            int nextId = 0;

            // Example: groups holding 2 requests and 1 request give nextId 3.
            lock (pendingRequests)
            {
                foreach (KeyValuePair<string, Dictionary<int, PendingRequest>> groupEntry in pendingRequests)
                {
                    nextId += groupEntry.Value.Count;

                    if (!(groupEntry.Key != group))
                    {
                        foreach (PendingRequest value in groupEntry.Value.Values)
                        {
                            if (value.ChannelId == channelId && value.Sequence == sequence)
                            {
                                return;
                            }
                        }
                    }
                }
            }

            // The channel must exist in the current table; before the first reply, only the
            // built-in entries do.
            ChannelInfo channel = FindChannel(channelId);

            if (channel == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(channel.Address))
            {
                return;
            }

            lock (pendingRequests)
            {
                // The group is created before sending, so the Add calls below always find it.
                if (!pendingRequests.ContainsKey(group))
                {
                    pendingRequests.Add(group, new Dictionary<int, PendingRequest>());
                }
            }


            if (channel.Range.StartsWith("STRING"))
            {
                // The text after "STRING" loses its last character and must then parse as an int.
                // For example, "STRING16" followed by one closing character gives 16 requests with
                // ids nextId to nextId+15 and addresses "<Address>:0:string" to "<Address>:15:string".
                string countText = channel.Range.Substring(6);
                countText = countText.Substring(0, countText.Length - 1);
                // A range whose middle part is not a number makes int.Parse throw before any
                // request is sent, and the error is logged.
                int elementCount = int.Parse(countText);

                for (int k = 0; k < elementCount; k++)
                {
                    string elementAddress = channel.Address + ":" + k + ":string";
                    SendClientEvent(elementAddress, sequence, nextId + k);

                    lock (pendingRequests)
                    {
                        // The element count goes into Index and k into Total; ReceiveLoop and
                        // CheckIdle rely on this order.
                        pendingRequests[group].Add(nextId + k, new PendingRequest(channelId, sequence, elementCount, k));
                    }
                }
            }
            else
            {
                // Non-STRING channels take one id and keep Index at 0, which ReceiveLoop reads as
                // a plain float.
                SendClientEvent(channel.Address, sequence, nextId);

                lock (pendingRequests)
                {
                    pendingRequests[group].Add(nextId, new PendingRequest(channelId, sequence));
                }
            }
        }
        catch (ThreadAbortException ex)
        {
            logger.Debug(ex, "「協RRA迹」");
        }
        catch (Exception ex)
        {
            logger.Error(ex, "「−NIIRIII,IIRI:{0}、{1}、{2}」");
        }
    }

    /// <summary>
    /// Resends every subscription no reply has acknowledged, at most once per IdleCheckIntervalMs
    /// since the last send. It raises BecameIdle once, when nothing other than AircraftLoaded is
    /// still waiting.
    /// </summary>
    public void CheckIdle()
    {
        if ((DateTime.Now - lastSend).TotalMilliseconds < IdleCheckIntervalMs)
        {
            return;
        }

        // lastSend moves before resending, and each successful resend moves it again.
        lastSend = DateTime.Now;

        bool resentOther = false;
        int pendingCount = 0;

        lock (pendingRequests)
        {
            foreach (KeyValuePair<string, Dictionary<int, PendingRequest>> groupEntry in pendingRequests)
            {
                foreach (KeyValuePair<int, PendingRequest> requestEntry in groupEntry.Value)
                {
                    if (acknowledged.Contains(requestEntry.Key))
                    {
                        continue;
                    }

                    ChannelInfo channel = FindChannel(requestEntry.Value.ChannelId);
                    string address = channel.Address;

                    // STRING sub-requests are rebuilt with their position, which reproduces the
                    // address Subscribe sent, such as "<Address>:3:string" for position 3.
                    if (requestEntry.Value.Index > 0)
                    {
                        address = address + ":" + requestEntry.Value.Total + ":string";
                    }

                    SendClientEvent(address, requestEntry.Value.Sequence, requestEntry.Key);

                    // An unanswered AircraftLoaded does not hold back BecameIdle, so the event can
                    // fire before the plug-in has answered that channel.
                    if (requestEntry.Value.ChannelId != "AircraftLoaded")
                    {
                        resentOther = true;
                    }
                }

                // pendingCount counts all requests, answered or not, and is only logged.
                pendingCount += groupEntry.Value.Count;
            }
        }

        logger.Debug("「{0}、{1}」", acknowledged.Count, pendingCount);

        // Example: if requests 0 and 1 are both acknowledged, or only AircraftLoaded is
        // outstanding, the first pass raises BecameIdle. Any other outstanding request defers it
        // to a later pass.
        if (resentOther || idleNotified)
        {
            return;
        }

        idleNotified = true;
        BecameIdle?.Invoke();
    }

    /// <summary>
    /// Builds and sends one ADDCLIENTEVENT packet made of the header, sequence, request id and
    /// address. Subscribe and CheckIdle pass the caller's sequence, while ClearPending passes 0 for
    /// the same id.
    /// </summary>
    private void SendClientEvent(string address, int sequence, int requestId)
    {
        try
        {
            // The packet is at least 30 bytes, because Send uses the packet length rather than the
            // number of bytes written. The packet is sized so that a longer address still fits, and
            // any bytes after the address stay zero.
            byte[] packet = new byte[Math.Max(30, 24 + Encoding.ASCII.GetByteCount(address))];

            // Example: a 3-byte address gives max(30, 27) = 30 bytes, made of 15 bytes of header
            // string, 4 each for sequence and id, 4 for the address and its terminator, and 3 zero
            // bytes. A 10-byte address gives 34 bytes.
            using (MemoryStream output = new MemoryStream(packet))
            {
                using (BinaryWriter binaryWriter = new BinaryWriter(output))
                {
                    BinaryWriterExtensions.WriteNullTerminated(binaryWriter, "ADDCLIENTEVENT", System.Text.Encoding.ASCII);
                    binaryWriter.Write(sequence);
                    binaryWriter.Write(requestId);
                    BinaryWriterExtensions.WriteNullTerminated(binaryWriter, address, System.Text.Encoding.ASCII);
                }
            }

            // The packet is built first. If the send socket is missing or unconnected, the packet
            // is dropped without an error and lastSend stays unchanged.
            if (sendClient == null || !sendClient.Client.Connected)
            {
                return;
            }

            sendClient.Send(packet, packet.Length);
            lastSend = DateTime.Now;
        }
        catch (SocketException ex)
        {
            logger.Debug(ex, "「IRRIIQ IIRI気⑩隍厊I都遜匣気」");
        }
        catch (ThreadAbortException ex)
        {
            logger.Debug(ex, "「ぜど❻まぷ撤󦺥⑩迹」");
        }
        catch (Exception ex)
        {
            logger.Error(ex, "「天宙IRRIIQ迹」");
        }
    }

    /// <summary>
    /// Sends sequence 0 for every pending id under its channel's base address, then empties the
    /// table, so the next Subscribe starts numbering at 0 again. The lock is held while sending.
    /// </summary>
    public void ClearPending()
    {
        lock (pendingRequests)
        {
            foreach (KeyValuePair<string, Dictionary<int, PendingRequest>> groupEntry in pendingRequests)
            {
                foreach (KeyValuePair<int, PendingRequest> requestEntry in groupEntry.Value)
                {
                    ChannelInfo channel = FindChannel(requestEntry.Value.ChannelId);
                    SendClientEvent(channel.Address, 0, requestEntry.Key);
                }
            }

            pendingRequests.Clear();
        }
    }

    /// <summary>
    /// A name containing "+" is split at its first "!": the part before it selects the channel, and
    /// the rest, "!" included, is appended to the address. For example, "Flaps!+2" looks up "Flaps"
    /// and sends to "&lt;Address&gt;!+2". A "+" without any "!" makes Substring throw, and the
    /// error is logged. A name without "+" is looked up whole.
    /// </summary>
    public void SendChannelValue(string channelName, float value)
    {
        try
        {
            string lookupName = channelName;
            string addressSuffix = string.Empty;

            if (channelName.Contains("+"))
            {
                int bangIndex = channelName.IndexOf("!");
                lookupName = channelName.Substring(0, bangIndex);
                addressSuffix = channelName.Substring(bangIndex);
            }

            ChannelInfo channel = FindChannel(lookupName);

            if (channel == null)
            {
                logger.Info("「@{0}」", lookupName);
                return;
            }

            SendFloatValue(channel.Address + addressSuffix, value);
        }
        catch (Exception ex)
        {
            logger.Error(ex, "「GV」");
        }
    }

    /// <summary>
    /// Sends a fixed 54-byte TRANSMITCLIENTEVENT packet: 20 bytes of header string, the float, the
    /// null-terminated address, and filler up to 54 bytes. An address longer than 29 bytes does not
    /// fit the fixed buffer, and the write throws inside the general catch.
    /// </summary>
    public void SendFloatValue(string address, float value)
    {
        if (sendClient == null)
        {
            return;
        }

        try
        {
            byte[] packet = new byte[54];

            using (MemoryStream output = new MemoryStream(packet))
            {
                using (BinaryWriter binaryWriter = new BinaryWriter(output))
                {
                    BinaryWriterExtensions.WriteNullTerminated(binaryWriter, "TRANSMITCLIENTEVENT", System.Text.Encoding.ASCII);
                    binaryWriter.Write(value);
                    BinaryWriterExtensions.WriteNullTerminated(binaryWriter, address, System.Text.Encoding.ASCII);
                    BinaryWriterExtensions.WriteString(binaryWriter, new string((char)0, (int)(54 - binaryWriter.BaseStream.Position)), System.Text.Encoding.ASCII);
                }
            }

            if (sendClient == null || !sendClient.Client.Connected)
            {
                return;
            }

            sendClient.Send(packet, packet.Length);
        }
        catch (SocketException ex)
        {
            logger.Debug(ex, "「16隍厊I都遜元送迹」");
        }
        catch (Exception ex)
        {
            logger.Error(ex, "「齅晣IᡛҊSՍ需叱迹」");
        }
    }

    /// <summary>
    /// Sends one 15-byte XML packet to hostAddress at ServerPort through a new socket with a 10 ms
    /// send timeout, apart from the current link. Layout: 4 bytes of header, the float, the
    /// null-terminated name, then char 250 repeated to the end. A name of up to 6 bytes fits.
    /// </summary>
    public void SendOneShot(string hostAddress, string name, float value)
    {
        try
        {
            UdpClient udpClient = new UdpClient
            {
                ExclusiveAddressUse = false,

                Client =
                {
                    SendTimeout = 10
                }
            };

            // IPAddress.Parse throws on a malformed host address, and the general catch logs it.
            IPEndPoint ipEndPoint = new IPEndPoint(IPAddress.Parse(hostAddress), ServerPort);
            udpClient.Connect(ipEndPoint);
            byte[] packet = new byte[15];

            using (MemoryStream output = new MemoryStream(packet))
            {
                using (BinaryWriter binaryWriter = new BinaryWriter(output))
                {
                    BinaryWriterExtensions.WriteNullTerminated(binaryWriter, "XML", System.Text.Encoding.ASCII);
                    binaryWriter.Write(value);
                    BinaryWriterExtensions.WriteNullTerminated(binaryWriter, name, System.Text.Encoding.ASCII);
                    BinaryWriterExtensions.WriteString(binaryWriter, new string((char)250, (int)(binaryWriter.BaseStream.Length - binaryWriter.BaseStream.Position)), System.Text.Encoding.ASCII);
                }
            }

            if (udpClient == null || !udpClient.Client.Connected)
            {
                return;
            }

            udpClient.Send(packet, packet.Length);
        }
        catch (SocketException ex)
        {
            logger.Debug(ex, "「らへ、鵞力で、$仙KFSΆ膊ら離ナ滘ΜΕυ≒りぱわη蚸コ座将」");
        }
        catch (Exception ex)
        {
            logger.Error(ex, "「IRRII盉觶最■」");
        }
    }

    /// <summary>
    /// Resolves a target id from the resource table and sends its name through SendNameQuery. It
    /// returns false for an unknown id, when nothing was sent, or on an error.
    /// </summary>
    public bool TryConnectTarget(string targetId)
    {
        try
        {
            TargetInfo target = FindTarget(targetId);

            if (target == null)
            {
                logger.Info("「ぢ哿＞{0}」", targetId);
                return false;
            }

            return SendNameQuery(target.Name);
        }
        catch (Exception ex)
        {
            logger.Error(ex, "「GVIRRII⒣迹」");
        }

        return false;
    }

    /// <summary>
    /// Sends EXTERNCOMMAND followed by the name in a fixed 21-byte packet, of which the header
    /// string takes 14 bytes, and returns true only after Send returns. A name too long for the
    /// remaining bytes makes the write into the fixed buffer throw, and false is returned.
    /// </summary>
    public bool SendNameQuery(string name)
    {
        if (sendClient == null)
        {
            return false;
        }

        try
        {
            byte[] packet = new byte[21];

            using (MemoryStream output = new MemoryStream(packet))
            {
                using (BinaryWriter binaryWriter = new BinaryWriter(output))
                {
                    BinaryWriterExtensions.WriteNullTerminated(binaryWriter, "EXTERNCOMMAND", System.Text.Encoding.ASCII);
                    BinaryWriterExtensions.WriteString(binaryWriter, name, System.Text.Encoding.ASCII);
                }
            }

            if (sendClient == null || !sendClient.Client.Connected)
            {
                return false;
            }

            sendClient.Send(packet, packet.Length);
            return true;
        }
        catch (SocketException ex)
        {
            logger.Debug(ex, "「逡價嚁斬巨IRRIぢ緂IRRII盉觶最■」");
        }
        catch (Exception ex)
        {
            logger.Error(ex, "「GV/RHLWC盉觶最■」");
        }

        return false;
    }

    /// <summary>
    /// Packs an ACCELEROMETER packet that fills all 54 bytes: 14 bytes of header string, the int, i
    /// and j as doubles, k multiplied by the constant and written as a double, and l, m and n
    /// narrowed to floats (14+4+24+12).
    /// </summary>
    public void SendTransform(int b, double i, double j, double k, double l, double m, double n)
    {
        if (sendClient == null)
        {
            return;
        }

        try
        {
            byte[] packet = new byte[54];

            using (MemoryStream output = new MemoryStream(packet))
            {
                using (BinaryWriter binaryWriter = new BinaryWriter(output))
                {
                    BinaryWriterExtensions.WriteNullTerminated(binaryWriter, "ACCELEROMETER", System.Text.Encoding.ASCII);
                    binaryWriter.Write(b);
                    binaryWriter.Write(i);
                    binaryWriter.Write(j);
                    binaryWriter.Write(k * 0.01745329238474369);
                    binaryWriter.Write((float)l);
                    binaryWriter.Write((float)m);
                    binaryWriter.Write((float)n);
                }
            }

            if (sendClient == null || !sendClient.Client.Connected)
            {
                return;
            }

            sendClient.Send(packet, packet.Length);
        }
        catch (SocketException ex)
        {
            logger.Debug(ex, "「GV迹IRRIぢ眄盉觶」");
        }
        catch (Exception ex)
        {
            logger.Error(ex, "「GV迹IRRIぢ眄盉觶」");
        }
    }

    /// <summary>
    /// Packs a SIMOBJECT packet that fills exactly 74 bytes: 10 bytes of header string, the int 1,
    /// version, the 8 ASCII bytes of AIRPLANE, two zero ints and five doubles (10+4+4+8+8+40).
    /// </summary>
    public void SendPosition(int version, double latitude, double longitude, double height, double heading, double speed)
    {
        if (sendClient == null)
        {
            return;
        }

        try
        {
            byte[] packet = new byte[74];

            using (MemoryStream output = new MemoryStream(packet))
            {
                using (BinaryWriter binaryWriter = new BinaryWriter(output))
                {
                    BinaryWriterExtensions.WriteNullTerminated(binaryWriter, "SIMOBJECT", System.Text.Encoding.ASCII);
                    binaryWriter.Write(1);
                    binaryWriter.Write(version);
                    // BinaryWriter.Write(byte[]) writes the raw bytes with no length prefix and no
                    // terminator.
                    binaryWriter.Write(Encoding.ASCII.GetBytes("AIRPLANE"));
                    binaryWriter.Write(0);
                    binaryWriter.Write(0);
                    binaryWriter.Write(latitude);
                    binaryWriter.Write(longitude);
                    binaryWriter.Write(height);
                    binaryWriter.Write(heading);
                    binaryWriter.Write(speed);
                }
            }

            if (sendClient == null || !sendClient.Client.Connected)
            {
                return;
            }

            sendClient.Send(packet, packet.Length);
        }
        catch (SocketException ex)
        {
            logger.Debug(ex, "「天宙無椆迹IRRIぢ眄盉觶」");
        }
        catch (Exception ex)
        {
            logger.Error(ex, "「無椆迹IRRIぢ眄盉觶」");
        }
    }

    /// <summary>
    /// Packs a GRAVITY packet that fills exactly 48 bytes: 8 bytes of header string, version, three
    /// doubles and three floats (8+4+24+12).
    /// </summary>
    public void SendVector(int version, double latitude, double longitude, double height, float heading, float pitch, float bank)
    {
        if (sendClient == null)
        {
            return;
        }

        try
        {
            byte[] packet = new byte[48];

            using (MemoryStream output = new MemoryStream(packet))
            {
                using (BinaryWriter binaryWriter = new BinaryWriter(output))
                {
                    BinaryWriterExtensions.WriteNullTerminated(binaryWriter, "GRAVITY", System.Text.Encoding.ASCII);
                    binaryWriter.Write(version);
                    binaryWriter.Write(latitude);
                    binaryWriter.Write(longitude);
                    binaryWriter.Write(height);
                    binaryWriter.Write(heading);
                    binaryWriter.Write(pitch);
                    binaryWriter.Write(bank);
                }
            }

            if (sendClient == null || !sendClient.Client.Connected)
            {
                return;
            }

            sendClient.Send(packet, packet.Length);
        }
        catch (SocketException ex)
        {
            logger.Debug(ex, "「少芍乫﨑浈介」IRRIぢqd今男尓焰屭沄");
        }
        catch (Exception ex)
        {
            logger.Error(ex, "「天宙IRRIぢ眄盉觶」");
        }
    }

    /// <summary>
    /// Packs a SETMODE packet of 8 bytes of header string, the kind as an int, and then fileName.
    /// It is sized at 12 bytes plus the file name's ASCII byte count, with a minimum of 22, and the
    /// method returns true once Send has been called.
    /// </summary>
    public bool SendStatus(string fileName, MessageKind kind)
    {
        if (sendClient == null)
        {
            return false;
        }

        try
        {
            byte[] packet = new byte[Math.Max(22, 12 + Encoding.ASCII.GetByteCount(fileName))];

            using (MemoryStream output = new MemoryStream(packet))
            {
                using (BinaryWriter binaryWriter = new BinaryWriter(output))
                {
                    BinaryWriterExtensions.WriteNullTerminated(binaryWriter, "SETMODE", System.Text.Encoding.ASCII);
                    binaryWriter.Write((int)kind);
                    BinaryWriterExtensions.WriteString(binaryWriter, fileName, System.Text.Encoding.ASCII);
                }
            }

            if (sendClient == null || !sendClient.Client.Connected)
            {
                return false;
            }

            sendClient?.Send(packet, packet.Length);
            return true;
        }
        catch (SocketException ex)
        {
            logger.Debug(ex, "「磛㵟FS㓙ヂゼo道」");
        }
        catch (Exception ex)
        {
            logger.Error(ex, "「天指Od天IRRIIQSETMODE编硟」");
        }

        return false;
    }

    /// <summary>
    /// Packs a SETSLAVE packet sized as exactly the 9-byte header string, the 4-byte version and
    /// the text's ASCII bytes, with no minimum length.
    /// </summary>
    public void SendTextCommand(int version, string text)
    {
        if (sendClient == null)
        {
            return;
        }

        try
        {
            byte[] packet = new byte[13 + Encoding.ASCII.GetByteCount(text)];

            using (MemoryStream output = new MemoryStream(packet))
            {
                using (BinaryWriter binaryWriter = new BinaryWriter(output))
                {
                    BinaryWriterExtensions.WriteNullTerminated(binaryWriter, "SETSLAVE", System.Text.Encoding.ASCII);
                    binaryWriter.Write(version);
                    BinaryWriterExtensions.WriteString(binaryWriter, text, System.Text.Encoding.ASCII);
                }
            }

            if (sendClient == null || !sendClient.Client.Connected)
            {
                return;
            }

            sendClient.Send(packet, packet.Length);
        }
        catch (SocketException ex)
        {
            logger.Debug(ex, "「磛㵟KFS㓙易彐曪範高乚屭沄」");
        }
        catch (Exception ex)
        {
            logger.Error(ex, "「SETSLAVE编硟」");
        }
    }

    /// <summary>
    /// Packs a 94-byte SIMOBJECTAPP packet. After 13 bytes of header string and b, the station id
    /// starts at offset 17, and the position is then forced to 30; anything the id wrote from
    /// offset 30 on is overwritten. From 30 on, the layout repeats SendPosition's body with b as
    /// the version and DRONE_01 as the type: 30+4+4+8+8+40 = 94.
    /// </summary>
    public void SendDetailed(int b, string stationId, double j, double k, double l, double m, double n)
    {
        if (sendClient == null)
        {
            return;
        }

        try
        {
            byte[] packet = new byte[94];

            using (MemoryStream output = new MemoryStream(packet))
            {
                using (BinaryWriter binaryWriter = new BinaryWriter(output))
                {
                    BinaryWriterExtensions.WriteNullTerminated(binaryWriter, "SIMOBJECTAPP", System.Text.Encoding.ASCII);
                    binaryWriter.Write(b);
                    BinaryWriterExtensions.WriteString(binaryWriter, stationId, System.Text.Encoding.ASCII);
                    binaryWriter.BaseStream.Position = 30L;
                    binaryWriter.Write(1);
                    binaryWriter.Write(b);
                    binaryWriter.Write(Encoding.ASCII.GetBytes("DRONE_01"));
                    binaryWriter.Write(0);
                    binaryWriter.Write(0);
                    binaryWriter.Write(j);
                    binaryWriter.Write(k);
                    binaryWriter.Write(l);
                    binaryWriter.Write(m);
                    binaryWriter.Write(n);
                }
            }

            if (sendClient == null || !sendClient.Client.Connected)
            {
                return;
            }

            sendClient.Send(packet, packet.Length);
        }
        catch (SocketException ex)
        {
            logger.Debug(ex, "「磛㵟KFS㓙易彐曪範高乚屭沄」");
        }
        catch (Exception ex)
        {
            logger.Error(ex, "「磛㵟KFS㓙易彐曪範高乚屭沄」");
        }
    }

    public void Dispose()
    {
        // ResetState runs first while the send socket is still open; threads and sockets are then
        // closed.
        ResetState();

        if (discoveryThread != null && discoveryThread.IsAlive)
        {
            discoveryThread.Abort();
            discoveryThread.Join();
        }

        if (receiveThread != null && receiveThread.IsAlive)
        {
            receiveThread.Abort();
            receiveThread.Join();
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
    }

    /// <summary>
    /// Written as its int value in SETMODE packets, from 0 for Unspecified to 3 for Tertiary in
    /// declaration order.
    /// </summary>
    public enum MessageKind
    {
        Unspecified,
        Primary,
        Secondary,
        Tertiary
    }

    /// <summary>
    /// One outstanding subscription. For STRING sub-requests, Subscribe stores the element count in
    /// Index and the element's position in Total; plain requests leave both at 0.
    /// </summary>
    public class PendingRequest
    {
        public PendingRequest(string channelId, int sequence, int index = 0, int total = 0)
        {
            ChannelId = channelId;
            Sequence = sequence;
            Index = index;
            Total = total;
        }

        public string ChannelId { get; set; }

        public int Sequence { get; set; }

        public int Index { get; set; }

        public int Total { get; set; }
    }

    /// <summary>
    /// Built by the constructor for the two built-in channels and by LoadChannels from a table
    /// line. Subscribe reads Address and checks Range for a STRING prefix.
    /// </summary>
    public class ChannelInfo
    {
        public ChannelInfo(string address, string label, string range, string options, string source, bool enabled, string extra)
        {
            Address = address;
            Label = label;
            Range = range;
            Options = options;
            Source = source;
            Enabled = enabled;
            Extra = extra;
        }

        public string Address { get; set; }

        public string Label { get; set; }

        public string Range { get; set; }

        public string Options { get; set; }

        public string Source { get; set; }

        public bool Enabled { get; set; }

        public string Extra { get; set; }
    }

    /// <summary>
    /// Name is the text SendNameQuery sends for a target.
    /// </summary>
    public class TargetInfo
    {
        public TargetInfo(string name, string endpoint)
        {
            Name = name;
            Endpoint = endpoint;
        }

        public string Name { get; set; }

        public string Endpoint { get; set; }
    }

    /// <summary>
    /// Receives the group name and the live value dictionary of that group.
    /// </summary>
    public delegate void GroupDataHandler(string group, Dictionary<string, object> dataRefs);

    /// <summary>
    /// DiscoverServer passes true when the announced level reaches MinUnsupportedVersion.
    /// </summary>
    public delegate void VersionMismatchHandler(bool unsupportedVersion);
}
