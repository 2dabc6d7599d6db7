using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;

/// <summary>
/// Handles the UDP communication with the simulator plugin.
/// Receives subscribed data, passes it on to listeners and sends commands to the plugin.
/// </summary>
class UdpDataClient : IDisposable {
    #region Protected and private fields, constants and properties

    /// <summary>
    /// Backing field for the singleton; it stays null until Instance is first read.
    /// </summary>
    private static UdpDataClient instance;

    /// <summary>
    /// UdpDataClient Singleton
    /// </summary>
    public static UdpDataClient Instance {
        get {
            // The constructor is private and only called here, so every caller shares the same
            // sockets, subscriptions and value tables.
            return instance ?? (instance = new UdpDataClient());
        }
    }

    /// <summary>
    /// Source of the simulation settings that Restart reads to choose between a direct connection
    /// and discovery.
    /// </summary>
    private readonly AppContext assetStore;

    private readonly NLog.Logger logger;

    //Sockets for sending and receiving
    private UdpClient sendClient, receiveClient;

    /// <summary>
    /// Runs ListenForBroadcast; Restart aborts and joins it before starting a new one.
    /// </summary>
    private Thread discoveryThread;
    /// <summary>
    /// Runs ReceiveLoop; started by Connect and aborted and joined by Restart.
    /// </summary>
    private Thread receiveThread;
    /// <summary>
    /// Set only when discovery fell back to the fallback address; in that mode a timed-out or empty
    /// receive in ReceiveLoop raises VersionRejected(false) and ends the loop without raising
    /// ReceiveStopped.
    /// </summary>
    private bool directConnect;
    /// <summary>
    /// Set by Stop and cleared by Restart; the discovery loop and ReceiveLoop both check it to end.
    /// </summary>
    private bool stopping;
    /// <summary>
    /// Filled from the discovery message or from the SIM/PLATFORM_DRIVER value; Stop resets it to
    /// 0.
    /// </summary>
    private int remoteVersion;
    /// <summary>
    /// Version of the connected plugin. <br/>
    /// 0 means: not running.
    /// </summary>
    public int RemoteVersion {
        get {
            return remoteVersion;
        }
        private set {
            remoteVersion = value;
        }
    }

    /// <summary>
    /// Minimum gap in milliseconds between two ResendPending passes, measured from lastSend, which
    /// every sent registration also updates.
    /// </summary>
    private static readonly int ResendInterval = 300;

    /// <summary>
    /// Port which the plugin is listening on and we send commands to
    /// </summary>
    public static readonly int ServerPort = 49006;

    /// <summary>
    /// Multicast configuration
    /// </summary>
    private static readonly string MulticastAddress = "239.255.60.60";

    /// <summary>
    /// Local port the discovery listener binds, with address reuse, to receive the multicast
    /// announcements.
    /// </summary>
    private static readonly int DiscoveryPort = 49003;
    /// <summary>
    /// Discovery gives up after this many milliseconds and falls back to the direct connection.
    /// </summary>
    private static readonly int DiscoveryTimeout = 7000;
    /// <summary>
    /// Any plugin version at or above this value is rejected with VersionRejected(true), both in
    /// discovery and after the first data arrives.
    /// </summary>
    private static readonly int MaxSupportedVersion = 3000;

    /// <summary>
    /// Latest value per group and dataref name; a value is a boxed float, or for arrays the byte
    /// buffer held in arrayBuffers for that name.
    /// </summary>
    private readonly Dictionary<string, Dictionary<string, object>> values;
    /// <summary>
    /// Group name to a map from subscription id to subscription. Ids are unique across all groups
    /// and are what the plugin sends in front of each value. Every method here that reads or
    /// changes it holds its lock.
    /// </summary>
    private readonly Dictionary<string, Dictionary<int, Subscription>> subscriptions;
    /// <summary>
    /// Contains all known datarefs by their name.
    /// </summary>
    private readonly Dictionary<string, DataRefInfo> dataRefs;
    /// <summary>
    /// Contains all known configuration entries by their name.
    /// </summary>
    public Dictionary<string, ConfigEntry> configEntries;
    /// <summary>
    /// Set once the first bootstrap value has arrived and the full dataref table is loaded; Stop,
    /// Restart and the end of ReceiveLoop clear it.
    /// </summary>
    private bool isReady;

    /// <summary>
    /// One byte buffer per array dataref name, sized by ArrayLength; each element value is
    /// truncated to a byte and stored at its index, and that same array instance is what listeners
    /// see in values.
    /// </summary>
    private readonly Dictionary<string, byte[]> arrayBuffers;
    /// <summary>
    /// Ids seen in incoming data while registration is still incomplete; ResendPending skips these,
    /// and nothing is added after registrationComplete is set.
    /// </summary>
    private readonly List<int> receivedIds;
    /// <summary>
    /// Turns true once ResendPending finds nothing unanswered besides the driver entry; after that
    /// array elements are published and ReceiveLoop stops calling ResendPending.
    /// </summary>
    private bool registrationComplete;

    /// <summary>
    /// Time of the last registration sent to the plugin.
    /// </summary>
    private DateTime lastSend;

    public static readonly int ReservedFlag = 0;

    /// <summary>
    /// Returns a snapshot list; later changes made to the table by LoadDataRefs do not show up in
    /// it.
    /// </summary>
    public List<DataRefInfo> GetAllDataRefs() {
        return dataRefs.Values.ToList();
    }

    /// <summary>
    /// Returns null for an unknown name; until LoadDataRefs runs, only the two bootstrap entries
    /// from the constructor are known.
    /// </summary>
    public DataRefInfo FindDataRef(string name) {
        return dataRefs.ContainsKey(name) ? dataRefs[name] : null;
    }

    public List<ConfigEntry> GetAllConfigEntries() {
        return configEntries.Values.ToList();
    }
    /// <summary>
    /// Returns null for an unknown name, which SendCommandByAlias turns into a logged false.
    /// </summary>
    public ConfigEntry FindConfigEntry(string name) {
        return configEntries.ContainsKey(name) ? configEntries[name] : null;
    }

    public bool IsReady {
        get {
            return isReady;
        }
        private set {
            isReady = value;
        }
    }

    #endregion

    #region Events

    /// <summary>
    /// Raised once per connection, on the receive thread, when the first bootstrap value arrives
    /// and the full dataref table is loaded.
    /// </summary>
    public event Action DataReady;
    /// <summary>
    /// Raised at most once per Restart, from ResendPending, when every registration except the
    /// driver entry has been answered.
    /// </summary>
    public event Action RequestsFlushed;
    /// <summary>
    /// Raised when ReceiveLoop leaves its loop because stopping was set or the socket became
    /// unusable; not raised when it returns after VersionRejected.
    /// </summary>
    public event Action ReceiveStopped;
    /// <summary>
    /// Occurs when the contents of a group changed.
    /// </summary>
    /// <param name="group">The group</param>
    /// <param name="dataRefs">The collection of the datarefs</param>
    public delegate void DataReceivedHandler(string group, Dictionary<string, object> dataRefs);
    /// <summary>
    /// Raised on the receive thread for each group that changed, only while IsReady; the dictionary
    /// passed is the live table, not a copy.
    /// </summary>
    public event DataReceivedHandler DataUpdated;
    /// <summary>
    /// True means the plugin version is at or above MaxSupportedVersion; false means the
    /// direct-connect fallback received no data within the receive timeout.
    /// </summary>
    public event UnsupportedVersionHandler VersionRejected;
    public delegate void UnsupportedVersionHandler(bool unsupportedVersion);

    #endregion

    #region Constructors

    private UdpDataClient() {
        assetStore = AppContext.Instance;
        logger = NLog.LogManager.GetLogger("");
        subscriptions = new Dictionary<string, Dictionary<int, Subscription>>();
        values = new Dictionary<string, Dictionary<string, object>>();
        arrayBuffers = new Dictionary<string, byte[]>();
        receivedIds = new List<int>();
        // Only these two entries exist until LoadDataRefs runs; Connect subscribes them first, and
        // ReceiveLoop waits for their values. The first constructor argument is the Path sent in
        // registrations.
        dataRefs = new Dictionary<string, DataRefInfo>(){
                { "PLATFORM_MOTION", new DataRefInfo("ControlListener", String.Empty, "CONNECT", "CONNECT", String.Empty, true, String.Empty)},
                { "PLATFORM_DRIVER", new DataRefInfo("MotionListener", string.Empty, "REQ_ACTIVE_PLATFORM", "REQ_ACTIVE_PLATFORM", string.Empty, true, string.Empty)},
            };
        configEntries = new Dictionary<string, ConfigEntry>();
        // Each line of the default configuration is split on ';' into name, path and description;
        // a line with fewer than three columns or a repeated name makes the constructor throw.
        using (StringReader reader = new StringReader(DefaultConfig.FyC)) {
            for (string line = reader.ReadLine(); line != null; line = reader.ReadLine()) {
                string[] columns = line.Split(';');
                configEntries.Add(columns[0], new ConfigEntry(columns[1], columns[2]));
            }
        }
    }

    private void LoadDataRefs() {
        // Version 20 and above selects the eon table, anything lower, including 0 when no version
        // was seen, selects qLB; example: version 25 picks eon.
        string source = RemoteVersion >= 20 ? DefaultConfig.eon : DefaultConfig.qLB;
        // Clearing also drops the two bootstrap entries, so their names resolve afterwards only if
        // the loaded table contains them again.
        dataRefs.Clear();
        using (StringReader reader = new StringReader(source)) {
            for (string line = reader.ReadLine(); line != null; line = reader.ReadLine()) {
                string[] columns = line.Split(';');
                // The first line for a name wins and later duplicates are skipped; each line needs
                // eight columns, and column 6 equal to "1" marks the entry writable.
                if (!dataRefs.ContainsKey(columns[0])) {
                    dataRefs.Add(columns[0], new DataRefInfo(columns[1], columns[2], columns[3], columns[4], columns[5], columns[6] == "1", columns[7]));
                }
            }
        }
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Closes all connections and connects again.
    /// </summary>
    public void Restart() {
        try {
            logger.Debug("Closing connection");
            // Stop sends the handle-0 unregistrations over the old send socket, so it has to run
            // before that socket is closed below.
            if (!stopping)
                Stop();
            // Closing and nulling both sockets before the threads are aborted makes every send
            // method return early on its null check until Connect runs again.
            if (receiveClient != null) {
                receiveClient.Close();
                receiveClient = null;
            }
            if (sendClient != null) {
                sendClient.Close();
                sendClient = null;
            }
            // Both threads are aborted and joined so that no old loop writes into the state that
            // is cleared next.
            if (discoveryThread != null && discoveryThread.IsAlive) {
                logger.Info("AbortDiscoveryThread");
                discoveryThread.Abort();
                discoveryThread.Join();
            }
            if (receiveThread != null && receiveThread.IsAlive) {
                logger.Info("msg receive AbortReceiveLoopThread");
                receiveThread.Abort();
                receiveThread.Join();
            }

            // All per-connection state is reset here, including stopping, so the new discovery
            // loop and ReceiveLoop do not exit at once.
            IsReady = false;
            lock (subscriptions) subscriptions.Clear();
            values.Clear();
            arrayBuffers.Clear();
            receivedIds.Clear();
            registrationComplete = false;
            directConnect = false;
            stopping = false;
            // When IsLocked is set, Name2 and Level give the address and port to connect to
            // without discovery; an address that IPAddress.Parse rejects throws and the outer
            // catch logs it.
            ExtendedOptions server = (ExtendedOptions)assetStore.Simulation.Settings;
            if (server.IsLocked) {
                logger.Debug("Using manual server, try to connect directly to {0}:{1}", server.Name2, server.Level);
                IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(server.Name2), server.Level);
                Connect(endPoint);
            }
            else {
                logger.Debug("Using discovery process");
                // Discovery runs on its own thread because it can block for up to DiscoveryTimeout
                // before connecting.
                discoveryThread = new Thread(ListenForBroadcast);
                try {
                    discoveryThread.Start();
                }
                catch (Exception ex) {
                    logger.Error(ex, "Failed to start DiscoveryThread");
                }
            }
        }
        catch (Exception ex) {
            logger.Error(ex, "Error while closing the socket");
        }
    }
    /// <summary>
    /// Waits for a discovery message of the plugin and connects to it.
    /// Falls back to a direct connection if none arrives.
    /// </summary>
    public void ListenForBroadcast() {
        try {
            //Receive discovery message
            UdpClient listener = new UdpClient();
            IPEndPoint localEndPoint = new IPEndPoint(IPAddress.Any, DiscoveryPort);
            // Address reuse lets other sockets on the same host bind the discovery port as well.
            listener.ExclusiveAddressUse = false;

            listener.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Client.Bind(localEndPoint);
            // A 300 ms receive timeout keeps the loop turning so the deadline and stopping are
            // re-checked; each timeout arrives as a SocketException caught inside the loop.
            listener.Client.ReceiveTimeout = 300;

            IPAddress multicastAddress = IPAddress.Parse(MulticastAddress);
            // The multicast group is joined on the first IPv4 address of every interface that
            // supports IPv4 and is up, so announcements can arrive on any of those networks.
            foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces()) {
                if (networkInterface.Supports(NetworkInterfaceComponent.IPv4) && networkInterface.OperationalStatus == OperationalStatus.Up) {
                    IPInterfaceProperties properties = networkInterface.GetIPProperties();
                    UnicastIPAddressInformationCollection addresses = properties.UnicastAddresses;
                    IPAddress localAddress = null;
                    foreach (UnicastIPAddressInformation address in addresses) {
                        if (address.Address.AddressFamily == AddressFamily.InterNetwork) {
                            localAddress = address.Address;
                            break;
                        }
                    }
                    if (localAddress != null) {
                        listener.JoinMulticastGroup(multicastAddress, localAddress);
                    }
                }
            }

            DateTime start = DateTime.Now;
            uint messageId;
            ushort port;
            IPEndPoint serverEndPoint;

            while ((DateTime.Now - start).TotalMilliseconds < DiscoveryTimeout && !stopping) {
                try {
                    IPEndPoint sender = null;
                    byte[] message = listener.Receive(ref sender);
                    if (message.Length == 0)
                        continue;

                    using (MemoryStream stream = new MemoryStream(message)) {
                        using (BinaryReader reader = new BinaryReader(stream)) {
                            //Read header
                            BinaryReaderExtensions.ReadNullTerminated(reader, Encoding.ASCII);
                            reader.ReadChar();
                            reader.ReadChar();
                            reader.ReadInt32(); //Content-Length
                            //Read body
                            RemoteVersion = reader.ReadInt32();
                            messageId = reader.ReadUInt32();
                            port = reader.ReadUInt16();
                            // Only message id 1 counts as an announcement; any other id is logged
                            // and listening continues.
                            if (messageId != 1) {
                                logger.Debug("Discovery: msgid not 1 from : {0}:{1}", sender.Address, port);
                                continue;
                            }
                            logger.Debug("Discovery:");
                            logger.Debug("-- Message found");
                            logger.Debug("-- msg.version: {0}", RemoteVersion);
                            logger.Debug("-- msg.from: {0}:{1}", sender.Address, port);
                            // At or above the limit the method returns without connecting and
                            // without the fallback, since the return skips the code after the
                            // loop.
                            if (RemoteVersion >= MaxSupportedVersion) {
                                VersionRejected?.Invoke(true);
                                return;
                            }

                            // The port comes from the message body, while the address is the one
                            // the datagram was sent from.
                            serverEndPoint = new IPEndPoint(sender.Address, port);
                            Connect(serverEndPoint);
                            return;
                        }
                    }
                }
                catch (ThreadAbortException ex) {
                    // On runtimes that support Thread.Abort, a caught ThreadAbortException is
                    // raised again at the end of the catch block, so an abort still ends the
                    // thread.
                    logger.Debug(ex, "-> Discovery thread aborted");
                }
                catch (SocketException ex) {
                    // Receive timeouts land here, and the loop tries again until the deadline or
                    // stopping ends it.
                    logger.Debug(ex, "Discovery");
                }
                catch (Exception ex) {
                    logger.Error(ex, "-> Discovery thread aborted");
                }
            }
        }
        catch (ThreadAbortException ex) {
            logger.Debug(ex, "Discovery");
        }
        catch (SocketException ex) {
            logger.Debug(ex, "Discovery");
        }
        catch (Exception ex) {
            logger.Error(ex, "Discovery");
        }

        //If discovery failed, try direct connect
        try {
            // Reached when discovery times out, when stopping ends the loop, or when listener
            // setup throws; directConnect makes ReceiveLoop raise VersionRejected(false) if this
            // address sends nothing in time.
            directConnect = true;
            // The fallback address is parsed from NetworkHelper.ProtocolName and paired with
            // ServerPort.
            IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(NetworkHelper.ProtocolName), ServerPort);
            Connect(endPoint);
        }
        catch (ThreadAbortException ex) {
            logger.Debug(ex, "thread aborted");
        }
        catch (Exception ex) {
            logger.Error(ex, "Discovery: directConnect");
        }
    }

    /// <summary>
    /// Creates sendClient first because Subscribe returns early while it is null, then starts
    /// ReceiveLoop before the bootstrap subscriptions go out.
    /// </summary>
    private void Connect(IPEndPoint endPoint) {
        try {
            sendClient = new UdpClient
            {
                ExclusiveAddressUse = false,
                Client =
                    {
                        SendTimeout = 3000
                    }
            };
            // Connecting the UDP socket fixes its remote endpoint, so later Send calls need no
            // address and Client.Connected turns true, which every send method checks.
            sendClient.Connect(endPoint);

            receiveClient = new UdpClient()
            {
                ExclusiveAddressUse = false
            };
            receiveClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            // Binding to the send socket's local endpoint, with address reuse, lets replies
            // addressed to the sending port arrive on this socket.
            receiveClient.Client.Bind(sendClient.Client.LocalEndPoint);
            // Connected to the same peer, as in UdpSyncClient, so replies reach this socket on Linux too.
            receiveClient.Connect(endPoint);
            // A 3 s timeout makes Receive return regularly so ReceiveLoop can notice stopping.
            receiveClient.Client.ReceiveTimeout = 3000;

            receiveThread = new Thread(ReceiveLoop);
            receiveThread.Start();
            // Handles 10 and 20 are sent with the registrations; ReceiveLoop waits for
            // MOTION/PLATFORM_MOTION before loading the full table and reads the version from
            // SIM/PLATFORM_DRIVER.
            Subscribe("MOTION", "PLATFORM_MOTION", 10);
            Subscribe("SIM", "PLATFORM_DRIVER", 20);
        }
        catch (ThreadAbortException ex) {
            logger.Debug(ex, "_Connect: ThreadAbort");
        }
        catch (SocketException ex) {
            logger.Debug(ex, "_Connect");
        }
        catch (Exception ex) {
            logger.Error(ex, "Connect");
        }
    }
    /// <summary>
    /// Unsubscribes everything and stops receiving.
    /// </summary>
    public void Stop() {
        logger.Debug("Clearing all subscribed groups");
        // Unsubscribing comes first so the handle-0 registrations are sent while sendClient is
        // still open and the table still lists the ids.
        UnsubscribeAll();
        RemoteVersion = 0;
        // stopping ends the receive and discovery loops at their next check; the sockets stay open
        // until Restart closes them.
        stopping = true;
        IsReady = false;
    }
    /// <summary>
    /// Reads messages from the plugin and stores the received values by group.
    /// </summary>
    public void ReceiveLoop() {
        logger.Debug("std connectionThread");
        // Starting the resend timer here holds off the first ResendPending pass for ResendInterval
        // after Connect's own registrations.
        lastSend = DateTime.Now;

        IPEndPoint remoteEndPoint = null;
        List<string> updatedGroups = new List<string>();
        while (!stopping) {
            try {
                byte[] message = null;
                try {
                    //connection closed in Stop()
                    message = receiveClient.Receive(ref remoteEndPoint);
                }
                catch (SocketException) {
                    //ignore, receive timeout
                }
                catch (InvalidOperationException ex) {
                    logger.Info(ex, "Connection lost");
                    break;
                }

                // A null message means the receive timed out; outside direct-connect mode the loop
                // just waits again.
                if (message == null || message.Length == 0) {
                    if (directConnect) {
                        VersionRejected?.Invoke(false);
                        return;
                    }

                    continue;
                }

                // Groups that received at least one value in this datagram, later passed to
                // DataUpdated.
                updatedGroups.Clear();
                using (MemoryStream stream = new MemoryStream(message)) {
                    using (BinaryReader reader = new BinaryReader(stream)) {
                        // The header is five ASCII bytes with trailing zeros trimmed; any other
                        // header is logged and the datagram dropped.
                        string header = BinaryReaderExtensions.ReadString(reader, Encoding.ASCII, 5).TrimEnd('\0');
                        if (header != "LOCL" && header != "APOH") {
                            logger.Debug("Connection Thread: Unknown message header: {0}", Encoding.ASCII.GetString(message));
                            continue;
                        }
                        // The body is a run of records, each a 32-bit id followed by a 32-bit
                        // float; the float is read inside the group loop by the group that holds
                        // the id, relying on ids being unique across groups.
                        while (reader.BaseStream.Position < reader.BaseStream.Length) {
                            int id = reader.ReadInt32();
                            // Ids are recorded only until registration is complete; ResendPending
                            // uses them to skip answered registrations.
                            if (!registrationComplete && !receivedIds.Contains(id))
                                receivedIds.Add(id);

                            lock (subscriptions) {
                                foreach (KeyValuePair<string, Dictionary<int, Subscription>> entry in subscriptions) {
                                    if (!entry.Value.ContainsKey(id)) {
                                        continue;
                                    }
                                    string group = entry.Key;
                                    string name = subscriptions[group][id].DataRefName;
                                    float value = reader.ReadSingle();

                                    object received;
                                    // An ArrayLength of 0 or less marks a scalar, whose float is
                                    // stored boxed as it is.
                                    if (subscriptions[group][id].ArrayLength <= 0)
                                        received = value;
                                    else {//array type
                                        if (!arrayBuffers.ContainsKey(name)) {
                                            arrayBuffers.Add(name, new byte[subscriptions[group][id].ArrayLength]);
                                        }

                                        // Example: element 3 of a 10-long array receiving 7.9
                                        // stores byte 7 at index 3 of that name's buffer.
                                        arrayBuffers[name][subscriptions[group][id].ArrayIndex] = (byte)value;
                                        received = arrayBuffers[name];
                                        // Until registration is complete, array elements only fill
                                        // their buffer and are not published to values or to
                                        // updatedGroups.
                                        if (!registrationComplete)
                                            continue;
                                    }

                                    // The group table and the name entry are created on the first
                                    // value that reaches them.
                                    if (!values.ContainsKey(group)) {
                                        try {
                                            values.Add(group, new Dictionary<string, object>());
                                        }
                                        catch (Exception) {
                                        }
                                    }
                                    if (values[group].ContainsKey(name))
                                        values[group][name] = received;
                                    else {
                                        try {
                                            values[group].Add(name, received);
                                        }
                                        catch (Exception) {
                                        }
                                    }

                                    if (!updatedGroups.Contains(group))
                                        updatedGroups.Add(group);
                                }
                            }
                        }
                    }
                }
                // Once ready, a version still at 0 is taken from the driver value when that is
                // positive, and then each updated group is handed to DataUpdated.
                if (IsReady) {

                    if (RemoteVersion == 0 && values["SIM"].ContainsKey("PLATFORM_DRIVER")) {
                        // The value is stored as a boxed float, so it is unboxed as float before
                        // truncation: 21.7 becomes version 21.
                        int version = (int)(float)values["SIM"]["PLATFORM_DRIVER"];
                        if (version > 0) {
                            RemoteVersion = version;
                        }
                    }

                    if (DataUpdated != null) {
                        foreach (string group in updatedGroups)
                            DataUpdated(group, values[group]);
                    }
                }

                //after first data was received, load all datarefs
                else if (values.ContainsKey("MOTION") && values["MOTION"].ContainsKey("PLATFORM_MOTION")) {
                    // Entered on the first datagram that fills MOTION/PLATFORM_MOTION; the
                    // positive driver value sets the version before the limit check and before
                    // LoadDataRefs picks its table by that version.
                    if (values["SIM"].ContainsKey("PLATFORM_DRIVER")) {
                        int version = (int)(float)values["SIM"]["PLATFORM_DRIVER"];
                        if (version > 0) {
                            RemoteVersion = version;
                        }
                    }

                    logger.Debug("Connection thread: received first data");
                    logger.Debug("Connection thread: first data from sim received");
                    logger.Debug("-- all optional commands enabled: {0}", RemoteVersion);
                    if (RemoteVersion >= MaxSupportedVersion) {
                        VersionRejected?.Invoke(true);
                        return;
                    }

                    // LoadDataRefs runs before IsReady is set, and IsReady then routes later
                    // datagrams to the branch above, so this block runs once per connection.
                    LoadDataRefs();
                    IsReady = true;
                    DataReady?.Invoke();
                }

                //until all subscriptions are answered, register the missing ones again
                if (!registrationComplete)
                    ResendPending();
            }
            catch (ThreadAbortException ex) {
                // Logged here; on runtimes that support aborts the exception is raised again after
                // the catch and ends the thread.
                logger.Debug(ex, "Connection lost");
            }
            catch (ObjectDisposedException ex) {
                //stream or object closed
                logger.Debug(ex, "std connectionThread");
            }
            catch (EndOfStreamException ex) {
                logger.Debug(ex, "unexpected end");
            }
            catch (Exception ex) {
                logger.Error(ex, "std connectionThread");
            }
        }

        // Reached when stopping is set or the receive socket became unusable; the returns inside
        // the loop skip this.
        IsReady = false;
        ReceiveStopped?.Invoke();
    }

    /// <summary>
    /// Subscribes a dataref to the given group
    /// </summary>
    /// <param name="group">The group</param>
    /// <param name="dataRefName">Name of the dataref</param>
    /// <param name="handle">Handle sent with the registration</param>
    public void Subscribe(string group, string dataRefName, int handle) {
        // Nothing is registered before Connect has created the send socket.
        if (sendClient is null)
            return;
        try {
            //Generate unique id across groups
            int baseId = 0;
            lock (subscriptions) {
                foreach (KeyValuePair<string, Dictionary<int, Subscription>> entry in subscriptions) {
                    baseId += entry.Value.Count;
                    if (entry.Key != group)
                        continue;
                    foreach (Subscription subscription in entry.Value.Values) {
                        // A dataref already subscribed in the same group with the same handle is
                        // not registered again.
                        if (subscription.DataRefName == dataRefName && subscription.Handle == handle)
                            //already subscribed
                            return;
                    }
                }
            }

            DataRefInfo info = FindDataRef(dataRefName);
            if (info is null)
                return;
            // Entries without a path cannot be registered and are skipped without a log entry.
            if (string.IsNullOrEmpty(info.Path))
                return;
            lock (subscriptions) {
                if (!subscriptions.ContainsKey(group))
                    subscriptions.Add(group, new Dictionary<int, Subscription>());
            }
            // For a pattern starting with "d2", the text after those two characters minus its last
            // character must parse as the element count: "d28x" gives 8; any other text makes
            // int.Parse throw and the catch logs it.
            if (info.ArrayPattern.StartsWith("d2")) {
                //Arrays are registered element by element
                string size = info.ArrayPattern.Substring(2);
                size = size.Substring(0, size.Length - 1);
                int length = int.Parse(size);

                for (int index = 0; index < length; index++) {
                    // Each element is registered under its own path and id baseId + index, so an
                    // array of 3 at base 5 uses ids 5, 6 and 7, each mapped to a Subscription
                    // carrying its index.
                    string name = info.Path + ".acfarr" + index + "-";
                    SendRegistration(name, handle, baseId + index);

                    lock (subscriptions) {
                        subscriptions[group].Add(baseId + index, new Subscription(dataRefName, handle, length, index));
                    }
                }
            }
            else {
                // A scalar takes the single id baseId.
                SendRegistration(info.Path, handle, baseId);
                lock (subscriptions) {
                    subscriptions[group].Add(baseId, new Subscription(dataRefName, handle));
                }
            }
        }
        catch (ThreadAbortException ex) {
            logger.Debug(ex, "AddGroupCommand");
        }
        catch (Exception ex) {
            logger.Error(ex, "AddGroupCommand");
        }
    }
    /// <summary>
    /// Registers all subscriptions that were not answered yet and notifies listeners when done.
    /// </summary>
    public void ResendPending() {

        // Throttled against lastSend, which every registration also updates, so a pass runs at
        // most once per ResendInterval.
        if ((DateTime.Now - lastSend).TotalMilliseconds < ResendInterval)
            return;
        lastSend = DateTime.Now;

        bool pending = false;
        int total = 0;
        lock (subscriptions) {
            foreach (KeyValuePair<string, Dictionary<int, Subscription>> group in subscriptions) {
                foreach (KeyValuePair<int, Subscription> entry in group.Value) {
                    // Answered ids are not sent again.
                    if (receivedIds.Contains(entry.Key))
                        continue; //already answered

                    DataRefInfo info = FindDataRef(entry.Value.DataRefName);
                    string path = info.Path;
                    if (entry.Value.ArrayLength > 0)//array type
                        path = path + ".acfarr" + entry.Value.ArrayIndex.ToString() + ".";

                    SendRegistration(path, entry.Value.Handle, entry.Key);
                    // The driver entry is still resent while unanswered, but it never holds back
                    // completion.
                    if (entry.Value.DataRefName != "PLATFORM_DRIVER")
                        pending = true;
                }

                // total counts every subscription, answered or not, for the log line below.
                total += group.Value.Count;
            }
        }

        // Logs the number of answered ids against the number of subscriptions.
        logger.Debug("Waiting to register {0} out of {1} parameters", receivedIds.Count, total);

        // Completion is declared only once: when nothing but the driver is pending and it was not
        // already complete, registrationComplete is set, which ends the resends from ReceiveLoop,
        // and RequestsFlushed fires.
        if (pending || registrationComplete)
            return;
        registrationComplete = true;
        RequestsFlushed?.Invoke();
    }
    /// <summary>
    /// Registers a single dataref
    /// </summary>
    /// <param name="path">Path of the dataref</param>
    /// <param name="handle">Handle, 0 unregisters</param>
    /// <param name="id">Id of the subscription</param>
    private void SendRegistration(string path, int handle, int id) {
        try {
            // The datagram is always 4100 bytes: tag, handle, id and the path, with unused bytes
            // left zero; a path that does not fit makes the fixed-size stream throw, and the
            // general catch logs it.
            byte[] data = new byte[4100];

            using (MemoryStream stream = new MemoryStream(data)) {
                using (BinaryWriter writer = new BinaryWriter(stream)) {

                    BinaryWriterExtensions.WriteNullTerminated(writer, "RGRG", Encoding.ASCII);//header
                    writer.Write(handle);
                    writer.Write(id);
                    BinaryWriterExtensions.WriteNullTerminated(writer, path, Encoding.ASCII);//dataref path
                }
            }
            // When the socket is missing or not connected the registration is dropped without a
            // log entry.
            if (sendClient is null || !sendClient.Client.Connected)
                return;
            sendClient.Send(data, data.Length);
            // Updating lastSend here also delays the next ResendPending pass.
            lastSend = DateTime.Now;
        }
        catch (SocketException ex) {
            logger.Debug(ex, "registerCommand");
        }
        catch (ThreadAbortException ex) {
            logger.Debug(ex, "registerCommand");
        }
        catch (Exception ex) {
            logger.Error(ex, "RegisterCommand");
        }
    }
    /// <summary>
    /// Unregisters all registered datarefs.
    /// </summary>
    public void UnsubscribeAll() {
        // Every known id is sent again with handle 0, which tells the plugin to stop sending it;
        // the table is cleared under the same lock.
        lock (subscriptions) {
            foreach (KeyValuePair<string, Dictionary<int, Subscription>> group in subscriptions) {
                foreach (KeyValuePair<int, Subscription> entry in group.Value) {
                    DataRefInfo info = FindDataRef(entry.Value.DataRefName);
                    //Unregister: handle 0
                    SendRegistration(info.Path, 0, entry.Key);
                }
            }
            //Clear all subscriptions since we don't want to receive any more messages
            subscriptions.Clear();
        }
    }

    /// <summary>
    /// Sets the dataref with the given name to a value.
    /// </summary>
    /// <param name="name">Name of the dataref</param>
    /// <param name="value">The value</param>
    public void SetDataRefValue(string name, float value) {
        try {
            // Resolves the name to its path through the dataref table and sends the value with
            // SendFloatValue.
            DataRefInfo info = FindDataRef(name);
            if (info is null) {
                logger.Info("Tried to execute non existing command '{0}'", name);
                return;
            }
            SendFloatValue(info.Path, value);
        }
        catch (Exception ex) {
            logger.Error(ex, "ExecGeneralCommand");
        }
    }

    /// <summary>
    /// Sends a value for the given path.
    /// </summary>
    /// <param name="command">The path</param>
    /// <param name="value">The value</param>
    public void SendFloatValue(string command, float value) {
        if (sendClient is null)
            return;
        try {
            // The datagram is always 15 bytes: tag, float and command, then every remaining byte
            // up to the stream length is filled with char 30; a command too long for the buffer
            // makes the write throw, which the catch logs.
            byte[] data = new byte[15];

            using (MemoryStream stream = new MemoryStream(data)) {
                using (BinaryWriter writer = new BinaryWriter(stream)) {
                    BinaryWriterExtensions.WriteNullTerminated(writer, "EG1", Encoding.ASCII);
                    writer.Write(value);
                    BinaryWriterExtensions.WriteNullTerminated(writer, command, Encoding.ASCII);
                    BinaryWriterExtensions.WriteString(writer, new string((char)30, (int)(writer.BaseStream.Length - writer.BaseStream.Position)), Encoding.ASCII);
                }
            }
            if (sendClient is null || !sendClient.Client.Connected)
                return;
            sendClient.Send(data, data.Length);
        }
        catch (SocketException ex) {
            logger.Debug(ex, "ExecGeneralCommand");
        }
        catch (Exception ex) {
            logger.Error(ex, "ExecGeneralCommand");
        }
    }

    /// <summary>
    /// Sends a value for the given name directly to the given server.
    /// </summary>
    /// <param name="server">Address of the server</param>
    /// <param name="name">The name</param>
    /// <param name="value">The value</param>
    public void SendFloatToHost(string server, string name, float value) {
        try {
            // Uses its own socket to the given address on ServerPort, independent of Connect, so
            // it can send before or without a plugin connection.
            UdpClient client = new UdpClient()
            {
                ExclusiveAddressUse = false,
                Client =
                    {
                        SendTimeout = 5000
                    }
            };

            IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(server), ServerPort);
            client.Connect(endPoint);
            // The datagram is always 29 bytes: tag, float and name, then the rest filled with char
            // 15; a name too long for the buffer makes the write throw, which the catch logs.
            byte[] data = new byte[29];

            using (MemoryStream stream = new MemoryStream(data)) {
                using (BinaryWriter writer = new BinaryWriter(stream)) {
                    BinaryWriterExtensions.WriteNullTerminated(writer, "ASimFirst", Encoding.ASCII);
                    writer.Write(value);
                    BinaryWriterExtensions.WriteNullTerminated(writer, name, Encoding.ASCII);
                    BinaryWriterExtensions.WriteString(writer, new string((char)15, (int)(writer.BaseStream.Length - writer.BaseStream.Position)), Encoding.ASCII);
                }
            }
            if (client is null || !client.Client.Connected)
                return;
            client.Send(data, data.Length);
        }
        catch (SocketException ex) {
            logger.Debug(ex, "ExecGeneralCommand_directconnect");
        }
        catch (Exception ex) {
            logger.Error(ex, "ExecGeneralCommand_directconnect");
        }
    }

    /// <summary>
    /// Sends the command of the configuration entry with the given name.
    /// </summary>
    /// <param name="name">Name of the configuration entry</param>
    public bool SendCommandByAlias(string name) {
        try {
            // Looks the alias up in configEntries and sends its Path with SendCommand; false for
            // an unknown alias or when sending fails.
            ConfigEntry entry = FindConfigEntry(name);
            if (entry is null) {
                logger.Info("Unknown command '{0}'", name);
                return false;
            }
            return SendCommand(entry.Path);
        }
        catch (Exception ex) {
            logger.Error(ex, "ExecGeneralCommand");
        }
        return false;

    }

    /// <summary>
    /// Sends a command with the given name.
    /// </summary>
    /// <param name="command">The command</param>
    public bool SendCommand(string command) {
        if (sendClient is null)
            return false;
        try {
            // The datagram is always 14 bytes with the command text written straight after the tag
            // and unused bytes left zero; a command too long for the buffer throws, so false is
            // returned.
            byte[] data = new byte[14];

            using (MemoryStream stream = new MemoryStream(data)) {
                using (BinaryWriter writer = new BinaryWriter(stream)) {
                    BinaryWriterExtensions.WriteNullTerminated(writer, "EC2", Encoding.ASCII);
                    BinaryWriterExtensions.WriteString(writer, command, Encoding.ASCII);
                }
            }
            if (sendClient is null || !sendClient.Client.Connected)
                return false;
            sendClient.Send(data, data.Length);
            // true only means the datagram was handed to the socket, not that the plugin acted on
            // it.
            return true;
        }
        catch (SocketException ex) {
            logger.Debug(ex, "ExecCommand");
        }
        catch (Exception ex) {
            logger.Error(ex, "ExecCommand");
        }

        return false;
    }
    /// <summary>
    /// Sends a position with attitude.
    /// </summary>
    public void SendPosition(int win, double latitude, double longitude, double altitude, double pitch, double heading, double roll) {
        if (sendClient is null)
            return;
        try {
            // Layout: tag, window, latitude and longitude as doubles, altitude converted to feet
            // as a double, then pitch, heading and roll narrowed to floats.
            byte[] data = new byte[44];

            using (MemoryStream stream = new MemoryStream(data)) {
                using (BinaryWriter writer = new BinaryWriter(stream)) {
                    BinaryWriterExtensions.WriteNullTerminated(writer, "SPO", Encoding.ASCII);
                    writer.Write(win);
                    writer.Write(latitude);
                    writer.Write(longitude);
                    writer.Write(altitude * 3.2808399); //M to F
                    writer.Write((float)pitch);
                    writer.Write((float)heading);
                    writer.Write((float)roll);
                }
            }
            if (sendClient is null || !sendClient.Client.Connected)
                return;
            sendClient.Send(data, data.Length);
        }
        catch (SocketException ex) {
            logger.Debug(ex, "ExecSimposCommand");
        }
        catch (Exception ex) {
            logger.Error(ex, "ExecSimposCommand");
        }
    }

    /// <summary>
    /// Sends a control message with five values.
    /// </summary>
    public void SendControl(int win, double latitude, double longitude, double elevation, double heading, double roll) {
        if (sendClient is null)
            return;
        try {
            // Layout: tag, a fixed int, the window, the 23 ASCII bytes of the plugin name without
            // a terminator, two zero ints, then five doubles.
            byte[] data = new byte[83];

            using (MemoryStream stream = new MemoryStream(data)) {
                using (BinaryWriter writer = new BinaryWriter(stream)) {
                    BinaryWriterExtensions.WriteNullTerminated(writer, "SP1", Encoding.ASCII);
                    writer.Write(707406378);//size,magic
                    writer.Write(win);
                    writer.Write(Encoding.ASCII.GetBytes("SimPositionDriverPlugin"));

                    writer.Write(0);
                    writer.Write(0);
                    writer.Write(latitude);
                    writer.Write(longitude);
                    writer.Write(elevation);
                    writer.Write(heading);
                    writer.Write(roll);
                }
            }
            if (sendClient is null || !sendClient.Client.Connected)
                return;
            sendClient.Send(data, data.Length);
        }
        catch (SocketException ex) {
            logger.Debug(ex, "ExecSimposCommand1");
        }
        catch (Exception ex) {
            logger.Error(ex, "ExecSimposCommand1");
        }
    }

    /// <summary>
    /// Sends a position with latitude, longitude and altitude and the attitude.
    /// </summary>
    public void SendVector(int win, double latitude, double longitude, double altitude, float pitch, float heading, float roll) {
        if (sendClient is null)
            return;
        try {
            // Same field order as SendPosition, but the altitude is sent unconverted and the
            // attitude arrives already as floats.
            byte[] data = new byte[44];

            using (MemoryStream stream = new MemoryStream(data)) {
                using (BinaryWriter writer = new BinaryWriter(stream)) {
                    BinaryWriterExtensions.WriteNullTerminated(writer, "SP2", Encoding.ASCII);
                    writer.Write(win);
                    writer.Write(latitude);
                    writer.Write(longitude);
                    writer.Write(altitude);
                    writer.Write(pitch);
                    writer.Write(heading);
                    writer.Write(roll);

                }
            }
            if (sendClient is null || !sendClient.Client.Connected)
                return;
            sendClient.Send(data, data.Length);
        }
        catch (SocketException ex) {
            logger.Debug(ex, "ExecSimpos2Command");
        }
        catch (Exception ex) {
            logger.Error(ex, "ExecSimpos2Command");
        }
    }
    /// <summary>
    /// Command types for SendCommandWithType.
    /// </summary>
    public enum ServiceCommand {
        /// <summary>
        /// The numeric value is written as a 32-bit int in SendCommandWithType.
        /// </summary>
        None = 0,
        Subscribe = 1,
        Unsubscribe = 2,
        Reset = 3
    }
    /// <summary>
    /// Sends a command together with its type.
    /// </summary>
    /// <param name="command">The command</param>
    /// <param name="type">The type</param>
    public bool SendCommandWithType(string command, ServiceCommand type) {
        if (sendClient is null)
            return false;
        try {
            // The 14 bytes hold the tag, the type as an int and the command, so the room for the
            // command is smaller than in SendCommand; a command that does not fit throws and false
            // is returned.
            byte[] data = new byte[14];

            using (MemoryStream stream = new MemoryStream(data)) {
                using (BinaryWriter writer = new BinaryWriter(stream)) {
                    BinaryWriterExtensions.WriteNullTerminated(writer, "StSet", Encoding.ASCII);
                    writer.Write((int)type);
                    BinaryWriterExtensions.WriteString(writer, command, Encoding.ASCII);
                }
            }
            if (sendClient is null || !sendClient.Client.Connected)
                return false;
            sendClient?.Send(data, data.Length);
            return true;
        }
        catch (SocketException ex) {
            logger.Debug(ex, "ExecStatesetCommand");
        }
        catch (Exception ex) {
            logger.Error(ex, "ExecStatesetCommand");
        }

        return false;
    }

    /// <summary>
    /// Sends a type and a string value.
    /// </summary>
    /// <param name="type">The type</param>
    /// <param name="speed">The value</param>
    public void SendStringValue(int type, string speed) {
        if (sendClient is null)
            return;
        try {
            // The datagram is always 15 bytes: tag, type as an int, then the string; a string too
            // long for the buffer throws and the catch logs it.
            byte[] data = new byte[15];

            using (MemoryStream stream = new MemoryStream(data)) {
                using (BinaryWriter writer = new BinaryWriter(stream)) {
                    BinaryWriterExtensions.WriteNullTerminated(writer, "B8E", Encoding.ASCII);
                    writer.Write(type);
                    BinaryWriterExtensions.WriteString(writer, speed, Encoding.ASCII);
                }
            }
            if (sendClient is null || !sendClient.Client.Connected)
                return;
            sendClient.Send(data, data.Length);
        }
        catch (SocketException ex) {
            logger.Debug(ex, "ExecButtonCommand_ImSpeedSet");
        }
        catch (Exception ex) {
            logger.Error(ex, "ExecButtonCommand_ImSpeedSet");
        }
    }

    /// <summary>
    /// Sends a string together with five values.
    /// </summary>
    public void SendStringWithValues(int action, string button, double vHeave, double vSurge, double vSway, double lRoll, double lPitch) {
        if (sendClient is null)
            return;
        try {
            // The datagram is always 92 bytes: a short part with tag, action and button text, then
            // a second part with a fixed int, the action again, the plugin name, two zero ints and
            // five doubles.
            byte[] data = new byte[92];

            using (MemoryStream stream = new MemoryStream(data)) {
                using (BinaryWriter writer = new BinaryWriter(stream)) {
                    BinaryWriterExtensions.WriteNullTerminated(writer, "B8B", Encoding.ASCII);
                    writer.Write(action);
                    BinaryWriterExtensions.WriteString(writer, button, Encoding.ASCII);
                    // The second part always starts at byte 13, whatever the length of the button
                    // text.
                    writer.BaseStream.Position = 13;
                    writer.Write(707406378); //size,magic
                    writer.Write(action);
                    writer.Write(Encoding.ASCII.GetBytes("SimPositionDriverPlugin"));
                    writer.Write(0);
                    writer.Write(0);
                    writer.Write(vHeave); //heave
                    writer.Write(vSurge); //surge
                    writer.Write(vSway); //sway
                    writer.Write(lRoll); //roll
                    writer.Write(lPitch); //pitch
                }
            }
            if (sendClient is null || !sendClient.Client.Connected)
                return;
            sendClient.Send(data, data.Length);
        }
        catch (SocketException ex) {
            logger.Debug(ex, "ExecButtonCommand_ImSpeedSet");
        }
        catch (Exception ex) {
            logger.Error(ex, "ExecButtonCommand_ImSpeedSet");
        }
    }

    /// <summary>
    /// Stops receiving and unsubscribes everything.
    /// </summary>
    public void Dispose() {
        // Does what Stop does; the sockets are closed and the threads ended only by Restart.
        Stop();
    }
    #endregion

    #region Nested types

    /// <summary>
    /// A subscribed dataref, or one element of a subscribed array.
    /// </summary>
    public class Subscription {
        /// <summary>
        /// Scalars keep ArrayLength 0, which ReceiveLoop treats as non-array; array elements carry
        /// the full length and their own index, which ReceiveLoop uses to place the byte.
        /// </summary>
        public Subscription(string dataRefName, int handle, int arrayLength = 0, int arrayIndex = 0) {
            DataRefName = dataRefName;
            Handle = handle;
            ArrayLength = arrayLength;
            ArrayIndex = arrayIndex;
        }

        public string DataRefName { get; set; }

        public int Handle { get; set; }

        public int ArrayLength { get; set; }

        public int ArrayIndex { get; set; }
    }

    /// <summary>
    /// Description of a known dataref.
    /// </summary>
    public class DataRefInfo {
        /// <summary>
        /// The argument order matches columns 1 to 7 of a table line in LoadDataRefs; Path is what
        /// Subscribe registers and SetDataRefValue sends.
        /// </summary>
        public DataRefInfo(string path, string label, string arrayPattern, string units, string dataType, bool isWritable, string notes) {
            Path = path;
            Label = label;
            ArrayPattern = arrayPattern;
            Units = units;
            DataType = dataType;
            IsWritable = isWritable;
            Notes = notes;
        }

        public string Path { get; set; }

        public string Label { get; set; }

        public string ArrayPattern { get; set; }

        public string Units { get; set; }

        public string DataType { get; set; }

        public bool IsWritable { get; set; }

        public string Notes { get; set; }
    }

    /// <summary>
    /// A configuration entry with its path and description.
    /// </summary>
    public class ConfigEntry {
        /// <summary>
        /// Built from columns 1 and 2 of a default configuration line; Path is what
        /// SendCommandByAlias sends.
        /// </summary>
        public ConfigEntry(string path, string description) {
            Path = path;
            Description = description;
        }

        public string Path { get; set; }

        public string Description { get; set; }
    }

    #endregion
}
