/*
 * Finds a simulator plugin over UDP, registers for named values from it, keeps their latest
 * readings, and sends values, commands, poses and messages back to it. Start resets all state. It
 * then either connects straight to a configured host and port or runs RunDiscovery on a thread,
 * which listens for a multicast announcement and otherwise falls back to a fixed unicast address.
 * ConnectToPluginV4 opens a sending socket and a receiving socket on the same local endpoint,
 * starts ReceiveLoop and subscribes to two values. ReceiveLoop decodes replies into per-group
 * dictionaries, re-requests values that have not yet arrived until every one has, and raises
 * Ready, SyncCompleted, GroupDataReceived, VersionMismatch or Stopped as the exchange moves on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using NLog;

/// <summary>
/// A single shared instance is used through Instance. Discovery, connection and receiving run on
/// background threads, while the Send and Subscribe methods run on the caller's thread, so the
/// registration table is guarded by a lock.
/// </summary>
internal class MulticastSyncClient : IDisposable
{
    /// <summary>
    /// Receives a group name and that group's live name-to-value dictionary. Values are floats for
    /// scalar variables and byte arrays for array variables once the first sync has completed.
    /// </summary>
    public delegate void DataReceivedHandler(string group, Dictionary<string, object> dataRefs);
    /// <summary>
    /// The argument is true when the plugin reports a rank at or above the minimum. It is false
    /// when, after the unicast fallback, a receive times out or returns nothing.
    /// </summary>
    public delegate void VersionMismatchHandler(bool unsupportedVersion);

    /// <summary>
    /// Created on first access through Instance and reused afterwards.
    /// </summary>
    private static MulticastSyncClient _Instance;
    /// <summary>
    /// Receiving socket. It is bound to the same local endpoint as _DataClient, so replies sent to
    /// the data socket's port are read here by ReceiveLoop.
    /// </summary>
    private UdpClient _AutoConnectCustomLocalhostClient;
    /// <summary>
    /// Sending socket connected to the plugin endpoint. It stays null until ConnectToPluginV4 runs,
    /// and every Send and Subscribe method returns early while it is null.
    /// </summary>
    private UdpClient _DataClient;
    private Thread _DiscoveryThread = null;
    private Thread _ReceiveDataThread = null;
    /// <summary>
    /// Set only just before the unicast fallback in RunDiscovery. While it is set, a receive
    /// timeout in ReceiveLoop is treated as a failed connection instead of being retried.
    /// </summary>
    private bool _DataConnected;
    /// <summary>
    /// Group name to slot number to registration. Slot numbers are unique across all groups, so a
    /// reply key matches at most one group. Guarded by a lock on itself because Subscribe,
    /// UnsubscribeAll, RequestMissingValues and ReceiveLoop all walk it.
    /// </summary>
    private readonly Dictionary<string, Dictionary<int, ValueRegistration>> _DataRefKeys;
    /// <summary>
    /// Group name to variable name to latest value. These inner dictionaries are passed directly to
    /// GroupDataReceived handlers, so handlers see later updates.
    /// </summary>
    private readonly Dictionary<string, Dictionary<string, object>> _ReceivedDataRefs;
    /// <summary>
    /// One byte buffer per variable name, sized to the array's element count. Each arriving element
    /// overwrites one position.
    /// </summary>
    private readonly Dictionary<string, byte[]> _ReceivedDataRefArrayMap;
    /// <summary>
    /// Slots that have appeared in a reply before the first full sync. RequestMissingValues
    /// re-sends registrations for every registered slot not listed here.
    /// </summary>
    private readonly List<int> _DataRefKeysRequested;
    /// <summary>
    /// Set once every registered value except the plugin build number has arrived. After that,
    /// array elements are published and missing-value requests stop.
    /// </summary>
    private bool _SnapshotRequested;
    
    /// <summary>
    /// Command name to definition, loaded from a resource in the constructor and looked up by
    /// SendCommand through FindCommand.
    /// </summary>
    public Dictionary<string, CommandDefinition> commandDefinitions;
    private readonly Dictionary<string, VariableDefinition> _DataRefInfoMap;
    /// <summary>
    /// Checked by the discovery and receive loops. Disconnect sets it and Start clears it, so both
    /// loops end at their next check.
    /// </summary>
    private bool _StopRequested;
    /// <summary>
    /// Time of the last subscription send or re-request round. RequestMissingValues uses it to
    /// space rounds at least 500 ms apart.
    /// </summary>
    private DateTime _RefreshTime;
    private readonly AppContext _ConfigContext = AppContext.Instance;
    private readonly Logger _Logger = LogManager.GetCurrentClassLogger();

    public event Action Ready;
    public event Action SyncCompleted;
    public event Action Stopped;
    public event VersionMismatchHandler VersionMismatch;
    /// <summary>
    /// Raised once per packet for each group that packet changed, and only after IsConnected is
    /// true.
    /// </summary>
    public event DataReceivedHandler GroupDataReceived;
    public static MulticastSyncClient Instance => (_Instance ?? (_Instance = new MulticastSyncClient()));
    /// <summary>
    /// Rank reported by the plugin. It is taken from the discovery announcement, or later from the
    /// SimApi build-number value when it is still 0. Disconnect resets it to 0.
    /// </summary>
    public int LeaderRank { get; private set; }
    /// <summary>
    /// Returns null for an unknown name instead of throwing. A null name still throws from the
    /// dictionary lookup.
    /// </summary>
    public VariableDefinition FindVariable(string b)
    {
        if(_DataRefInfoMap.ContainsKey(b))
        {
            return _DataRefInfoMap[b];
        }
        return null;
    }
    public CommandDefinition FindCommand(string b)
    {
        if(commandDefinitions.ContainsKey(b))
        {
            return commandDefinitions[b];
        }
        return null;
    }

    /// <summary>
    /// Becomes true in ReceiveLoop once the AirVarServer build number has arrived and the rank
    /// check passes. Start, Disconnect and the end of ReceiveLoop clear it.
    /// </summary>
    public bool IsConnected { get; private set; }
    /// <summary>
    /// Destination port for the unicast fallback when no multicast announcement arrives in time.
    /// </summary>
    public static readonly int ServerPort = 49508;
    private static readonly string MulticastAddress = "235.56.78.90";
    /// <summary>
    /// Local port bound, with address reuse, to receive multicast announcements.
    /// </summary>
    private static readonly int AutoConnectPort = 49505;
    /// <summary>
    /// Length of the discovery listening window before the unicast fallback is tried.
    /// </summary>
    private static readonly int UdpTimeoutMs = 1000;

    /// <summary>
    /// Builds the variable and command tables from two comma-separated text resources. There is one
    /// entry per line, and the first field is the lookup key. Duplicate keys or lines with too few
    /// fields throw here, and so does the first access to Instance.
    /// </summary>
    private MulticastSyncClient()
    {
        _DataRefKeys = new Dictionary<string, Dictionary<int, ValueRegistration>>();
        _ReceivedDataRefs = new Dictionary<string, Dictionary<string, object>>();
        _ReceivedDataRefArrayMap = new Dictionary<string, byte[]>();
        _DataRefKeysRequested = new List<int>();
        _DataRefInfoMap = new Dictionary<string, VariableDefinition>();
        using (var reader = new StringReader(LocalizedResources.TextResource57))
        {
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                // Fields are split on every comma with no quoting, so a comma inside a field
                // shifts the positions of all later fields.
                var values = line.Split(',');
                var key = values[0];
                _DataRefInfoMap.Add(key, new VariableDefinition(values[1], values[2], values[3], values[4], values[5], values[6] == "False", values[7]));
            }
        }
        commandDefinitions = new Dictionary<string, CommandDefinition>();
        using (var reader = new StringReader(LocalizedResources.TextResource56))
        {
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                var values = line.Split(',');
                var key = values[0];
                // Only fields 1 and 5 of each command line are kept, as Name and Path.
                commandDefinitions.Add(key, new CommandDefinition(values[1], values[5]));
            }
        }
    }

    /// <summary>
    /// Tears down any earlier connection and starts a new one. Failures are logged and not thrown,
    /// so the caller learns the outcome only through the events.
    /// </summary>
    public void Start()
    {
        try
        {
            _Logger.Debug("AttemptConnect");
            
            // On first use, or after a connection that is still running, this sends unregister
            // requests for every slot and sets the stop flag so the old loops wind down. After an
            // earlier Disconnect it is skipped, because those requests have already been sent.
            if(!_StopRequested)
            {
                // Attempt to close before connectiong to plugin to reset everything.
                Disconnect();
            }
            
            // Closing the receiving socket makes a blocked Receive in the old ReceiveLoop fail, so
            // that thread can finish.
            if (_AutoConnectCustomLocalhostClient != null)
            {
                _AutoConnectCustomLocalhostClient.Close();
                _AutoConnectCustomLocalhostClient = null;
            }
            if (_DataClient != null)
            {
                _DataClient.Close();
                _DataClient = null;
            }
            // Thread.Abort is used so a discovery thread blocked in a long Receive is interrupted
            // before the new one starts. Join waits for it to finish.
            if (_DiscoveryThread != null && _DiscoveryThread.IsAlive)
            {
                _Logger.Info("Aborting _AutoConnectMulticastThread");
                _DiscoveryThread.Abort();
                _DiscoveryThread.Join();
            }

            if (_ReceiveDataThread != null && _ReceiveDataThread.IsAlive)
            {
                _Logger.Info("Aborting _DataThread");
                _ReceiveDataThread.Abort();
                _ReceiveDataThread.Join();
            }
            // All tables and flags return to their initial state, so slot numbering in Subscribe
            // starts again from 0.
            IsConnected = false;
            lock (_DataRefKeys)
            {
                _DataRefKeys.Clear();
            }
            _ReceivedDataRefs.Clear();
            _ReceivedDataRefArrayMap.Clear();
            _DataRefKeysRequested.Clear();
            _SnapshotRequested = false;
            _DataConnected = false;
            // Cleared last, after the old threads are stopped, so the new loops do not exit at
            // once.
            _StopRequested = false;

            ExtendedOptions autoConnect = (ExtendedOptions) _ConfigContext.Simulation.Settings;
            // When the settings are locked, the configured address and port are used directly with
            // no discovery and no unicast fallback. This runs on the caller's thread.
            if (autoConnect.IsLocked)
            {
                _Logger.Debug<string, int>("Using custom host connection: {0} {1}", autoConnect.Name2, autoConnect.Level);

                var ipEndPoint = new IPEndPoint(IPAddress.Parse(autoConnect.Name2), autoConnect.Level);
                ConnectToPluginV4(ipEndPoint);
            }
            else
            {
                _Logger.Debug("Multicast connection");

                // Discovery runs on its own thread because it can block on the multicast socket
                // for many seconds.
                _DiscoveryThread =
                    new Thread(RunDiscovery);
                try
                {
                    _DiscoveryThread.Start();
                }
                catch (Exception ex)
                {
                    _Logger.Error(ex, "Unable to start _AutoConnectMulticastThread");
                }
            }
        }
        catch (Exception ex)
        {
            _Logger.Error(ex, "Unable to connect to ConnBcb");
        }
    }

    /// <summary>
    /// Listens for a plugin announcement on every active IPv4 interface. It connects to the
    /// announced address and port and ends, or ends with VersionMismatch(true) when the rank is too
    /// high. If nothing valid arrives before the window closes, the stop flag is set, or setup
    /// throws, it falls through to the unicast fallback.
    /// </summary>
    public void RunDiscovery()
    {
        try
        {
            var autoConnectMulticast = new UdpClient();
            var localEndpoint = new IPEndPoint(IPAddress.Any, AutoConnectPort);

            // Address reuse lets this listener share the announcement port with other listeners on
            // the same machine.
            autoConnectMulticast.ExclusiveAddressUse = false;
            autoConnectMulticast.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            autoConnectMulticast.Client.Bind(localEndpoint);

            // The elapsed-time check runs only between receives, so one Receive can block for up
            // to this 20-second timeout before the 1000 ms window is checked.
            autoConnectMulticast.Client.ReceiveTimeout = 20000;

            var multicastAddress = IPAddress.Parse(MulticastAddress);

            var interfaces = NetworkInterface.GetAllNetworkInterfaces();

            // The group is joined once per interface that is up and supports IPv4. Each join uses
            // the first IPv4 unicast address of that interface, and interfaces with no IPv4
            // address are skipped.
            foreach (var networkInterface in interfaces)
            {
                if(networkInterface.Supports(NetworkInterfaceComponent.IPv4)
                    && networkInterface.OperationalStatus == OperationalStatus.Up)
                {
                    IPInterfaceProperties adapterProperties = networkInterface.GetIPProperties();
                    UnicastIPAddressInformationCollection uniCast = adapterProperties.UnicastAddresses;
                    IPAddress localAddr = null;
                    foreach (UnicastIPAddressInformation uni in uniCast)
                    {
                        if(uni.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            localAddr = uni.Address;
                            break;
                        }
                    }
                    if(localAddr != null)
                    {
                        autoConnectMulticast.JoinMulticastGroup(multicastAddress, localAddr);
                    }
                }
            }
            // Receive errors inside the loop are logged and the loop goes on. A timeout surfaces
            // as a SocketException and leads to another pass while time remains.
            DateTime startTime = DateTime.Now;

            while((DateTime.Now - startTime).TotalMilliseconds < UdpTimeoutMs
                  && !_StopRequested)
            {
                try
                {
                    var remoteEP = (IPEndPoint) null;
                    var packet = autoConnectMulticast.Receive(ref remoteEP);
                    if(packet.Length == 0)
                    {
                        continue;
                    }
                    
                    using (var memoryStream = new MemoryStream(packet))
                    using (var reader = new BinaryReader(memoryStream))
                    {
                        // Announcement layout: a null-terminated ASCII string and two characters
                        // that are skipped, an ignored Int32, the rank as an Int32, a UInt32
                        // message type and a UInt16 port. A packet that is too short throws
                        // EndOfStreamException, which the general catch logs.
                        BinaryReaderExtensions.ReadNullTerminated(reader, Encoding.ASCII);
                        reader.ReadChar();
                        reader.ReadChar();

                        reader.ReadInt32();
                        LeaderRank = reader.ReadInt32();

                        var OMessage = reader.ReadUInt32();
                        var tcpPort = reader.ReadUInt16();

                        // Only message type 1 is accepted. Other types are logged and listening
                        // continues.
                        if((int) OMessage != 1)
                        {
                            _Logger.Debug<IPAddress, ushort>("Receved unrecognized data on autoConnectMulticast {0} {1}", remoteEP.Address, tcpPort);
                            continue;
                        }

                        _Logger.Debug("Multicast announcement received");
                        _Logger.Debug("Assuming the plugin is installed correctly and connecting");
                        _Logger.Debug("LeaderRank: {0}", LeaderRank);
                        _Logger.Debug<IPAddress, ushort>("Receved plugin connection details from {0}:{1}", remoteEP.Address, tcpPort);

                        // A rank at or above PluginVersionCheck.Minimum_Plugin_Version raises
                        // VersionMismatch(true) and ends discovery without connecting and without
                        // the unicast fallback.
                        if(LeaderRank >= PluginVersionCheck.Minimum_Plugin_Version)
                        {
                            if(VersionMismatch != null)
                            {
                                VersionMismatch(true);
                            }
                            return;
                        }

                        // The plugin's data endpoint is the sender's address with the port taken
                        // from the announcement, not the sender's source port.
                        var dataRefEndPoint = new IPEndPoint(remoteEP.Address, tcpPort);

                        ConnectToPluginV4(dataRefEndPoint);
                        return;
                    }
                }
                catch(ThreadAbortException threadAbort)
                {
                    _Logger.Debug(threadAbort, "Exception disposing AutoConnect");
                }
                catch(SocketException socketException)
                {
                    _Logger.Debug(socketException, "Exception disposing AutoConnect");
                }
                catch(Exception ex)
                {
                    _Logger.Error(ex, "Error in AutoConnectMulticast");
                }
            }
        }
        catch(ThreadAbortException threadAbort)
        {
            _Logger.Debug(threadAbort, "ThreadAbortException disposing AutoConnect");
        }
        catch (SocketException socketException)
        {
            _Logger.Debug(socketException, "SocketException disposing AutoConnect");
        }
        catch (Exception ex)
        {
            _Logger.Error(ex, "Error in AutoConnectMulticast");
        }

        // Reached only when no announcement led to a connection or a version mismatch.
        try
        {
            // Set before connecting, so the new ReceiveLoop treats its first silent 5-second
            // timeout as a failed connection and reports VersionMismatch(false).
            _DataConnected = true;

            var autoConnectUnicast = new IPEndPoint(IPAddress.Parse(NetworkHelper.ProtocolName), ServerPort);

            ConnectToPluginV4(autoConnectUnicast);
        }
        catch(ThreadAbortException threadAbort)
        {
            _Logger.Debug(threadAbort, "ThreadAbortException aborting");
        }
        catch (Exception ex)
        {
            _Logger.Error(ex, "Error in AutoConnectMulticast");
        }        
    }

    /// <summary>
    /// Opens the send and receive sockets for one endpoint, starts ReceiveLoop, then registers for
    /// the AirVarServer and SimAPI values that ReceiveLoop needs to confirm the connection.
    /// Exceptions are logged, so a failure leaves the client unconnected with no event raised.
    /// </summary>
    private void ConnectToPluginV4(IPEndPoint ipEndPoint)
    {
        try
        {
            _DataClient = new UdpClient
                          {
                              ExclusiveAddressUse = false,
                              // Last note here says to set SendTimeout here to prevent thread locks
                              // https://msdn.microsoft.com/en-us/library/system.net.sockets.tcpclient.sendtimeout.aspx
                              Client = {SendTimeout = 500}
                          };
            // Connect on a UDP socket only fixes the default destination and assigns a local port.
            // No packet is exchanged here.
            _DataClient.Connect(ipEndPoint);

            _AutoConnectCustomLocalhostClient = new UdpClient {ExclusiveAddressUse = false};

            _AutoConnectCustomLocalhostClient.Client.SetSocketOption(
                SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);

            // Binding to the data socket's assigned local endpoint, with reuse enabled, lets this
            // second socket receive the plugin's replies to that port.
            _AutoConnectCustomLocalhostClient.Client.Bind(_DataClient.Client.LocalEndPoint);
            // The 5-second receive timeout lets ReceiveLoop regularly check the stop flag and
            // notice when the plugin is silent.
            _AutoConnectCustomLocalhostClient.Client.ReceiveTimeout = 5000;

            // The receive thread starts before the first subscription is sent, so replies to those
            // subscriptions are not missed.
            _ReceiveDataThread = new Thread(ReceiveLoop);
            _ReceiveDataThread.Start();

            // Now that a connection is established send our subscription requests
            Subscribe("AirVarServer", "Aircraft On Ground", 0);
            Subscribe("SimAPI", "camera_state", 10);
        }
        catch (ThreadAbortException threadAbort)
        {
            _Logger.Debug(threadAbort, "ThreadAbortException connecting to plugin");
        }
        catch (SocketException socketException)
        {
            _Logger.Debug(socketException, "SocketException connecting to plugin");
        }
        catch (Exception ex)
        {
            _Logger.Error(ex, "Unable to connect to plugin");
        }
    }

    /// <summary>
    /// Asks the plugin to drop all registrations and signals both loops to stop. Sockets stay open
    /// until the next Start, and ReceiveLoop exits only after its current Receive returns, within
    /// about 5 seconds.
    /// </summary>
    public void Disconnect()
    {
        _Logger.Debug("AttemptDisconnect");

        // Send subscriptions off. We aren't going to wait for a reply that they were received
        UnsubscribeAll();
        LeaderRank = 0;
        // Both loops check this flag, and a later Start skips its own Disconnect call while it is
        // set.
        _StopRequested = true;
        IsConnected = false;
    }

    /// <summary>
    /// Runs on its own thread until the stop flag is set, the receiving socket is closed, or a
    /// version mismatch ends it. Each reply is decoded into _ReceivedDataRefs, the connection and
    /// rank are checked, and events are raised. Only the stop-flag and closed-socket exits raise
    /// Stopped. The two version-mismatch returns do not.
    /// </summary>
    public void ReceiveLoop()
    {
        _Logger.Debug("ReceiveLoop");

        _RefreshTime = DateTime.Now;

        IPEndPoint remoteEndPoint = null;

        // Reused for each packet. It holds the groups the current packet touched, so
        // GroupDataReceived is raised once per group per packet.
        List<string> dataRefGroupsReceived = new List<string>();

        while (!_StopRequested)
        {
            try
            {
                byte[] packet = null;
                try
                {
                    // A receive timeout throws SocketException. The empty catch leaves packet
                    // null, which the check below handles.
                    packet = _AutoConnectCustomLocalhostClient.Receive(ref remoteEndPoint);
                }
                catch (SocketException)
                {
                }
                catch (InvalidOperationException invOpEx)
                {
                    _Logger.Info(invOpEx, "Socket closed while waiting for data");
                    break;
                }
                
                if(packet == null || packet.Length == 0)
                {
                    // Before the unicast fallback, silence is just retried. After it, the first
                    // silent timeout is reported as VersionMismatch(false) and the thread ends
                    // without raising Stopped.
                    if(_DataConnected)
                    {
                        if (VersionMismatch != null)
                        {
                            VersionMismatch(false);
                        }
                        return;
                    }
                    continue;
                }

                dataRefGroupsReceived.Clear();

                using(var memoryStream = new MemoryStream(packet))
                using (var binaryReader = new BinaryReader(memoryStream))
                {
                    var header = BinaryReaderExtensions.ReadNullTerminated(binaryReader, Encoding.ASCII);
                    // Only VarResp and ElemResp replies are decoded. Any other packet is logged as
                    // ASCII text and dropped.
                    if(header != "VarResp" && header != "ElemResp")
                    {
                        _Logger.Debug("DataRef group name {0}", Encoding.ASCII.GetString(packet));
                        continue;
                    }

                    // The body is a run of records. Each is an Int32 slot, followed by a float
                    // when that slot is registered. A truncated record throws
                    // EndOfStreamException, which the outer catch logs as a bad packet. Values
                    // already stored from that packet are kept.
                    while(binaryReader.BaseStream.Position < binaryReader.BaseStream.Length)
                    {
                        var key = binaryReader.ReadInt32();

                        // Until the first full sync, every slot seen is recorded so
                        // RequestMissingValues stops asking for it.
                        if(!_SnapshotRequested && !_DataRefKeysRequested.Contains(key))
                        {
                            _DataRefKeysRequested.Add(key);
                        }

                        lock (_DataRefKeys)
                        {
                            // Slots are unique across groups, so at most one group matches. The
                            // float is read only inside the matching branch.
                            foreach(var groupKeyMapPair in _DataRefKeys)
                            {
                                if(groupKeyMapPair.Value.ContainsKey(key))
                                {
                                    string groupName = groupKeyMapPair.Key;
                                    string dataRefName = _DataRefKeys[groupName][key].VariableName;

                                    float value = binaryReader.ReadSingle();

                                    object receivedDataRef;

                                    // A nonzero ElementCount marks one element of an array
                                    // variable. The float is stored as a byte at ElementIndex in
                                    // the shared buffer for that name. For example, slot 7
                                    // registered as element 2 of a 4-element array turns a value
                                    // of 1.9 into byte 1 at buffer[2].
                                    if(_DataRefKeys[groupName][key].ElementCount > 0)
                                    {
                                        if(!_ReceivedDataRefArrayMap.ContainsKey(dataRefName))
                                        {
                                            _ReceivedDataRefArrayMap.Add(dataRefName,
                                                new byte[_DataRefKeys[groupName][key].ElementCount]);
                                        }
                                        var byteArray = _ReceivedDataRefArrayMap[dataRefName];
                                        byteArray[_DataRefKeys[groupName][key].ElementIndex] = (byte)value;
                                        receivedDataRef = byteArray;
                                        // Before the first full sync, array elements only fill the
                                        // buffer. They are not published, and their group is not
                                        // marked as received.
                                        if(!_SnapshotRequested)
                                        {
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        receivedDataRef = value;
                                    }

                                    // The try blocks mean an Add on a key that already exists is
                                    // ignored.
                                    if(!_ReceivedDataRefs.ContainsKey(groupName))
                                    {
                                        try
                                        {
                                            _ReceivedDataRefs.Add(groupName, new Dictionary<string, object>());
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }

                                    if(_ReceivedDataRefs[groupName].ContainsKey(dataRefName))
                                    {
                                        _ReceivedDataRefs[groupName][dataRefName] = receivedDataRef;
                                    }
                                    else
                                    {
                                        try
                                        {
                                            _ReceivedDataRefs[groupName].Add(dataRefName, receivedDataRef);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }

                                    if(!dataRefGroupsReceived.Contains(groupName))
                                    {
                                        dataRefGroupsReceived.Add(groupName);
                                    }
                                }
                            }
                        }
                    }
                }

                // Once connected, data is forwarded to handlers. Before that, only the
                // AirVarServer build-number check below can complete the connection, and the
                // packet that completes it is not forwarded.
                if(IsConnected)
                {
                    // The rank is filled from the SimAPI value only when neither discovery nor an
                    // earlier packet set it, and only if the value is positive.
                    if(LeaderRank == 0
                        && _ReceivedDataRefs.ContainsKey(PluginVersionCheck.SimApi_GroupName)
                        && _ReceivedDataRefs[PluginVersionCheck.SimApi_GroupName].ContainsKey(PluginVersionCheck.SimApi_PluginBuildNo))
                    {
                        var simApiVersion = (int) (float) _ReceivedDataRefs["SimAPI"]["camera_state"];

                        if(simApiVersion > 0)
                        {
                            LeaderRank = simApiVersion;
                        }
                    }

                    if(GroupDataReceived != null)
                    {
                        foreach(var groupName in dataRefGroupsReceived)
                        {
                            GroupDataReceived(groupName, _ReceivedDataRefs[groupName]);
                        }
                    }
                }
                else if (_ReceivedDataRefs.ContainsKey("AirVarServer")
                         && _ReceivedDataRefs[PluginVersionCheck.AirVarServer_GroupName]
                             .ContainsKey(PluginVersionCheck.AirVarServer_PluginBuildNo))
                {
                    // The first AirVarServer build number confirms the plugin is answering. The
                    // SimAPI value, if it is already present, sets the rank before the
                    // minimum-version check.
                    if (_ReceivedDataRefs.ContainsKey(PluginVersionCheck.SimApi_GroupName)
                        && _ReceivedDataRefs[PluginVersionCheck.SimApi_GroupName].ContainsKey(PluginVersionCheck.SimApi_PluginBuildNo))
                    {
                        var simApiVersion = (int)(float)_ReceivedDataRefs[PluginVersionCheck.SimApi_GroupName][PluginVersionCheck.SimApi_PluginBuildNo];
                        if (simApiVersion > 0)
                        {
                            LeaderRank = simApiVersion;
                        }
                    }

                    _Logger.Debug("Receiving AirVar data early. Assuming v1 plugin backwards compatiblity mode");
                    _Logger.Debug("Didn't receive data from SimApi plugin aircraft might not load with plugin");
                    _Logger.Debug("LeaderRank: {0}", LeaderRank);
                    // A rank at or above the minimum ends the thread here with
                    // VersionMismatch(true). IsConnected stays false and Stopped is not raised.
                    if(LeaderRank >= PluginVersionCheck.Minimum_Plugin_Version)
                    {
                        if(VersionMismatch != null)
                        {
                            VersionMismatch(true);
                        }
                        return;
                    }

                    IsConnected = true;
                    if(Ready != null)
                    {
                        Ready();
                    }
                }

                // Runs after every packet until the first full sync. Its own 500 ms throttle
                // limits how often requests are actually re-sent.
                if(!_SnapshotRequested)
                {
                    RequestMissingValues();
                }
            }
            catch(ThreadAbortException threadAbort)
            {
                _Logger.Debug(threadAbort, "ThreadAbortException disposing ReceiveData");
            }
            catch(EndOfStreamException endOfStreamException)
            {
                _Logger.Debug(endOfStreamException, "EndOfStreamException receiving data, just a bad packet probably");
            }
            catch(Exception ex)
            {
                _Logger.Error(ex, "ReceiveLoop");
            }
        }

        // Reached only through the stop flag or a closed socket.
        IsConnected = false;
        if (this.Stopped != null)
        {
            this.Stopped();
        }
    }

    /// <summary>
    /// Registers one named variable in a group under a new slot number, or under a run of slots for
    /// an array variable, and sends a subscription for each slot. It does nothing when no data
    /// socket exists, when the same name and object id are already in that group, when the name is
    /// unknown, or when its key is empty.
    /// </summary>
    public void Subscribe(string groupName, string dataRefName, int objectId)
    {
        if(_DataClient == null)
        {
            return;
        }

        try
        {
            // Check to see if subscription is already requested
            var dataRefKeyAlreadySubscribedTo = 0;
            // The loop sums the registrations of every group it visits before any return. The
            // result is the total number of slots in use, and the next slot number starts there.
            lock (_DataRefKeys)
            {
                foreach(var subscribedKeyValuePair in _DataRefKeys)
                {
                    dataRefKeyAlreadySubscribedTo += subscribedKeyValuePair.Value.Count;
                    if(subscribedKeyValuePair.Key == groupName)
                    {
                        // Loop through all dataRefs subscribed to in a group
                        foreach(var innerDataRef in subscribedKeyValuePair.Value.Values)
                        {
                            if(innerDataRef.VariableName == dataRefName
                                && innerDataRef.ObjectId == objectId)
                            {
                                return;
                            }
                        }
                    }
                }
            }

            var arraySubscription = FindVariable(dataRefName);
            if(arraySubscription == null)
            {
                return;
            }

            if(String.IsNullOrEmpty(arraySubscription.Key))
            {
                return;
            }

            lock (_DataRefKeys)
            {
                if(!_DataRefKeys.ContainsKey(groupName))
                {
                    _DataRefKeys.Add(groupName, new Dictionary<int, ValueRegistration>());
                }
            }

            // An ArraySpec that starts with "0:" marks an array. The text after the prefix, minus
            // its last character, is the element count, and each element gets its own slot and a
            // key with the suffix ".index.FLOAT32". For example, with 5 slots in use and a spec of
            // "0:4]", the count is 4, and slots 5 to 8 are sent as Key.0.FLOAT32 through
            // Key.3.FLOAT32.
            if(arraySubscription.ArraySpec.StartsWith("0:"))
            {
                var arraySizeString = arraySubscription.ArraySpec.Substring(2);

                arraySizeString = arraySizeString.Substring(0, arraySizeString.Length - 1);

                // A non-numeric count throws FormatException. The general catch logs it, and the
                // group entry added above stays empty.
                var itemcount = Int32.Parse(arraySizeString);

                for(var index = 0 ; index < itemcount ; index++)
                {
                    var packetDataRef = arraySubscription.Key + "." + index + ".FLOAT32";
                    SendDataCommand(packetDataRef, objectId, dataRefKeyAlreadySubscribedTo
                                                             + index);

                    lock (_DataRefKeys)
                    {
                        _DataRefKeys[groupName].Add(dataRefKeyAlreadySubscribedTo + index,
                            new ValueRegistration(dataRefName, objectId, itemcount, index));
                    }
                }
            }
            else
            {
                // A scalar takes exactly one slot, with ElementCount 0 marking it as a scalar for
                // ReceiveLoop.
                SendDataCommand(arraySubscription.Key, objectId, dataRefKeyAlreadySubscribedTo);
                lock (_DataRefKeys)
                {
                    _DataRefKeys[groupName].Add(dataRefKeyAlreadySubscribedTo,
                                            new ValueRegistration(dataRefName, objectId, 0, 0));
                }
            }
        }
        catch(ThreadAbortException threadAbort)
        {
            _Logger.Debug(threadAbort, "Error while subscribing to dataRef");
        }
        catch (Exception ex)
        {
            _Logger.Error(ex, "Error while subscribing to dataRef");
        }
    }

    /// <summary>
    /// At most every 500 ms, re-sends subscriptions for registered slots that no reply has included
    /// yet. When nothing but the plugin build number is still missing, it marks the first full sync
    /// as done and raises SyncCompleted exactly once. For example, a call 300 ms after the last
    /// send returns at once, while a call after 600 ms proceeds.
    /// </summary>
    public void RequestMissingValues()
    {
        // _RefreshTime is also updated by every SendDataCommand, so each send pushes the next
        // re-request round back.
        if ((DateTime.Now - _RefreshTime).TotalMilliseconds < 500.0)
        {
            return;
        }
        _RefreshTime = DateTime.Now;

        var valuesMissing = false;
        var registeredCount = 0;

        lock (_DataRefKeys)
        {
            foreach(var groupKeys in _DataRefKeys)
            {
                foreach (var dataRefKeyPair in groupKeys.Value)
                {
                    // Request any DataRefs that haven't been received yet.
                    if(!_DataRefKeysRequested.Contains(dataRefKeyPair.Key))
                    {
                        // The wire key is rebuilt the same way Subscribe built it, including the
                        // element suffix for array slots.
                        var dataRefKey = FindVariable(dataRefKeyPair.Value.VariableName);
                        var dataRefKeyName = dataRefKey.Key;
                        if(dataRefKeyPair.Value.ElementCount > 0)
                        {
                            dataRefKeyName = dataRefKeyName + "." + dataRefKeyPair.Value.ElementIndex + ".FLOAT32";
                        }

                        SendDataCommand(dataRefKeyName, dataRefKeyPair.Value.ObjectId, dataRefKeyPair.Key);

                        // A missing plugin build number is still requested but does not hold back
                        // SyncCompleted.
                        if(dataRefKeyPair.Value.VariableName != PluginVersionCheck.SimApi_PluginBuildNo)
                        {
                            valuesMissing = true;
                        }
                    }
                }
                registeredCount += groupKeys.Value.Count;
            }
        }

        _Logger.Debug<int, int>("{0} {1}", _DataRefKeysRequested.Count, registeredCount);

        if(valuesMissing || _SnapshotRequested)
        {
            return;
        }

        // Setting this stops the per-packet calls from ReceiveLoop and turns on publishing of
        // array values.
        _SnapshotRequested = true;
        if(SyncCompleted != null)
        {
            SyncCompleted();
        }
    }

    /// <summary>
    /// Builds one fixed 80-byte subscription packet: the ASCII tag, the object id and slot as Int32
    /// values, then the null-terminated key. The unused tail stays zero. A key too long for the
    /// buffer makes the fixed-size MemoryStream throw, and the error is logged, so nothing is sent.
    /// </summary>
    private void SendDataCommand(string dataRefKey, int objectId, int slot)
    {
        try
        {
            var packet = new byte[80];
            using (var memoryStream = new MemoryStream(packet))
            using (var bw = new BinaryWriter(memoryStream))
            {
                BinaryWriterExtensions.WriteNullTerminated(bw, "SSubscribe", Encoding.ASCII);
                bw.Write(objectId);
                bw.Write(slot);
                BinaryWriterExtensions.WriteNullTerminated(bw, dataRefKey, Encoding.ASCII);
            }

            _DataClient.Send(packet, packet.Length);
            // Each send resets the throttle that RequestMissingValues checks.
            _RefreshTime = DateTime.Now;
        }
        catch(SocketException socketException)
        {
            _Logger.Debug(socketException, "SocketException while sending data");
        }
        catch (Exception ex)
        {
            _Logger.Error(ex, "Error sending data");
        }
    }

    /// <summary>
    /// Re-sends every registered slot with object id 0 and then empties the registration table. The
    /// next Subscribe therefore starts numbering slots from 0 again. An unknown variable name would
    /// throw on the null lookup and leave the table uncleared.
    /// </summary>
    public void UnsubscribeAll()
    {
        lock (_DataRefKeys)
        {
            foreach(var groupDataRefKeys in _DataRefKeys)
            {
                foreach(var dataRefPair in groupDataRefKeys.Value)
                {
                    var dataRef = FindVariable(dataRefPair.Value.VariableName);

                    SendDataCommand(dataRef.Key, 0, dataRefPair.Key);
                }
            }

            _DataRefKeys.Clear();
        }
    }

    /// <summary>
    /// Sends one float for a named variable as an SExecAct packet of fixed 66-byte size: the tag,
    /// the float, the null-terminated key, then filler sized from the bytes remaining. Unknown
    /// names are logged and skipped.
    /// </summary>
    public void SendValue(string dataRefName, float value)
    {
        if(_DataClient == null)
        {
            return;
        }

        try
        {
            var definition = FindVariable(dataRefName);
            if(definition == null)
            {
                _Logger.Info("Attempted to execute un-mapped command: - \'{0}\'", dataRefName);
                return;
            }

            var packet = new byte[66];
            using (var memoryStream = new MemoryStream(packet))
            using (var binaryWriter = new BinaryWriter(memoryStream))
            {
                BinaryWriterExtensions.WriteNullTerminated(binaryWriter, "SExecAct", Encoding.ASCII);

                binaryWriter.Write(value);

                BinaryWriterExtensions.WriteNullTerminated(binaryWriter, definition.Key, Encoding.ASCII);

                // The filler length is the buffer length minus the current position, so the
                // padding string is sized to whatever space the key leaves.
                BinaryWriterExtensions.WriteString(binaryWriter,
                    new string((char) 255, (int) (binaryWriter.BaseStream.Length - binaryWriter.BaseStream.Position)),
                    Encoding.ASCII);
            }

            _DataClient.Send(packet, packet.Length);
        }
        catch(SocketException socketException)
        {
            _Logger.Debug(socketException, "SocketException while sending data");
        }
        catch (Exception ex)
        {
            _Logger.Error(ex, "Error sending data");
        }
    }

    /// <summary>
    /// Returns true only when the packet was handed to the socket. It returns false when there is
    /// no connection, the command name is unknown, or the send throws.
    /// </summary>
    public bool SendCommand(string commandName)
    {
        if(_DataClient == null)
        {
            return false;
        }

        try
        {
            var command = FindCommand(commandName);
            if(command == null)
            {
                _Logger.Info("Attempted to execute un-mapped command:- \'{0}\'", commandName);
                return false;
            }

            var packet = new byte[80];
            using (var memoryStream = new MemoryStream(packet))
            using (var bw = new BinaryWriter(memoryStream))
            {
                BinaryWriterExtensions.WriteNullTerminated(bw, "SCommand", Encoding.ASCII);

                // The command's Name field, field 1 of its resource line, is what is sent. Path is
                // not used here.
                BinaryWriterExtensions.WriteString(bw, command.Name, Encoding.ASCII);
            }

            _DataClient.Send(packet, packet.Length);
            return true;
        }
        catch (SocketException ex)
        {
            _Logger.Debug(ex, "Error sending command");
        }
        catch (Exception ex)
        {
            _Logger.Error(ex, "Error sending command");
        }
        return false;
    }

    /// <summary>
    /// Packs a 48-byte SSet packet: the group as Int32, latitude and longitude as doubles, and
    /// pitch converted to radians as a double. Heading, speed and acceleration are narrowed to
    /// floats.
    /// </summary>
    public void SendPose(int dataRefGroup, double lat, double lon, double pitch, double heading,
        double velocityKnots, double accelX)
    {
        if(_DataClient == null)
        {
            return;
        }

        try
        {
            var packet = new byte[48];
            using (var memoryStream = new MemoryStream(packet))
            using (var bw = new BinaryWriter(memoryStream))
            {
                BinaryWriterExtensions.WriteNullTerminated(bw, "SSet", Encoding.ASCII);

                bw.Write(dataRefGroup);
                bw.Write(lat);
                bw.Write(lon);
                bw.Write(pitch * CbcInterfaceHelper.ToRadians);
                bw.Write((float) heading);
                bw.Write((float) velocityKnots);
                bw.Write((float) accelX);
            }

            _DataClient.Send(packet, packet.Length);
        }
        catch(SocketException socketException)
        {
            _Logger.Debug(socketException, "SocketException occurred while sending packet:- SetDataRef");
        }
        catch (Exception ex)
        {
            _Logger.Error(ex, "Error occurred while sending packet:- SetDataRef");
        }
    }

    /// <summary>
    /// Packs an 80-byte SSet packet in this order: Int32 values 2 and 0, the raw ASCII bytes of the
    /// name with no terminator or length prefix, two more zero Int32 values, then five doubles:
    /// latitude, longitude, pitch, heading and accelY.
    /// </summary>
    public void SendStatus(double lat, double lon, double pitch, double heading,
        bool onGround, double velocityKnots, double accelX, double accelY)
    {
        if(_DataClient == null)
        {
            return;
        }

        try
        {
            var packet = new byte[80];
            using (var memoryStream = new MemoryStream(packet))
            using (var bw = new BinaryWriter(memoryStream))
            {
                BinaryWriterExtensions.WriteNullTerminated(bw, "SSet", Encoding.ASCII);

                bw.Write(2);
                bw.Write(0);

                bw.Write(Encoding.ASCII.GetBytes("SET_LATITUDE"));

                bw.Write(0);
                bw.Write(0);

                bw.Write(lat);
                bw.Write(lon);
                bw.Write(pitch);
                bw.Write(heading);
                bw.Write(accelY);
            }

            _DataClient.Send(packet, packet.Length);
        }
        catch(SocketException socketException)
        {
            _Logger.Debug(socketException, "SocketException occurred while sending packet:- SetDataRef");
        }
        catch(Exception ex)
        {
            _Logger.Error(ex, "Error occurred while sending packet:- SetDataRef2");
        }
    }

    /// <summary>
    /// Sends a tagged message with the kind as an Int32 followed by the text. It returns false when
    /// there is no connection or the packet cannot be built or sent, for example when the text
    /// overflows the 80-byte buffer.
    /// </summary>
    public bool SendMessage(string text, MessageKind kind)
    {
        if(_DataClient == null)
        {
            return false;
        }

        try
        {
            var packet = new byte[80];
            using (var memoryStream = new MemoryStream(packet))
            using (var bw = new BinaryWriter(memoryStream))
            {
                BinaryWriterExtensions.WriteNullTerminated(bw, "SMessage", Encoding.ASCII);

                bw.Write((int) kind);

                BinaryWriterExtensions.WriteString(bw, text, Encoding.ASCII);
            }

            _DataClient.Send(packet, packet.Length);
            return true;
        }
        catch(SocketException ex)
        {
            _Logger.Debug(ex, "SocketException while sending message");
        }
        catch (Exception ex)
        {
            _Logger.Error(ex, "Error sending message");
        }

        return false;
    }

    /// <summary>
    /// Sends the unregister requests and signals the loops to stop. Sockets are left open.
    /// </summary>
    public void Dispose()
    {
        Disconnect();
    }

    /// <summary>
    /// One subscribed slot. ElementCount 0 means a scalar value, and a positive count means this
    /// slot carries element ElementIndex of an array of that size.
    /// </summary>
    public class ValueRegistration
    {
        private string _VariableName;
        private int _ObjectId;
        private int _ElementCount;
        private int _ElementIndex;

        public ValueRegistration(string variableName, int objectId, int elementCount = 0, int elementIndex = 0)
        {
            VariableName = variableName;
            ObjectId = objectId;
            ElementCount = elementCount;
            ElementIndex = elementIndex;
        }

        public string VariableName
        {
            get { return _VariableName; }
            set { _VariableName = value; }
        }

        public int ObjectId
        {
            get { return _ObjectId; }
            set { _ObjectId = value; }
        }

        public int ElementCount
        {
            get { return _ElementCount; }
            set { _ElementCount = value; }
        }

        public int ElementIndex
        {
            get { return _ElementIndex; }
            set { _ElementIndex = value; }
        }
    }

    /// <summary>
    /// One row of the variable resource. Key is the name sent on the wire in subscriptions and
    /// SExecAct packets, and ArraySpec is parsed by Subscribe to detect arrays.
    /// </summary>
    public class VariableDefinition
    {
        private string _Key;
        private string _Group;
        private string _ArraySpec;
        private string _Source;
        private string _Label;
        private Boolean _IsLocal;
        private string _Notes;

        public VariableDefinition(string Key, string Group, string ArraySpec, string Source, string Label, Boolean IsLocal, string Notes)
        {
            this.Key = Key;
            this.Group = Group;
            this.ArraySpec = ArraySpec;
            this.Source = Source;
            this.Label = Label;
            this.IsLocal = IsLocal;
            this.Notes = Notes;
        }

        public string Key
        {
            get { return _Key; }
            set { _Key = value; }
        }

        public string Group
        {
            get { return _Group; }
            set { _Group = value; }
        }

        public string ArraySpec
        {
            get { return _ArraySpec; }
            set { _ArraySpec = value; }
        }

        public string Source
        {
            get { return _Source; }
            set { _Source = value; }
        }

        public string Label
        {
            get { return _Label; }
            set { _Label = value; }
        }

        public Boolean IsLocal
        {
            get { return _IsLocal; }
            set { _IsLocal = value; }
        }

        public string Notes
        {
            get { return _Notes; }
            set { _Notes = value; }
        }
    }

    public class CommandDefinition
    {
        private string _name;
        private string _path;

        public CommandDefinition(string name, string path)
        {
            Name = name;
            Path = path;
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }
    }

    /// <summary>
    /// Written as an Int32 right after the SMessage tag by SendMessage.
    /// </summary>
    public enum MessageKind : int
    {
        Ping = 0,
        Subscribe = 1,
        Unsubscribe = 2,
        Acknowledge = 3,
    }
}
