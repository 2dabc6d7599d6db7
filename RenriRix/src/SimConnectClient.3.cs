/*
 * Wraps one LanreTec SimConnect connection behind a lazily created singleton. The constructor
 * loads simvar and event catalogs from semicolon-separated resource text. Connect hands the work
 * to a thread that creates the connection, wires the library callbacks and starts ReceiveLoop,
 * which pumps one message each time the shared wait handle is signaled. Incoming data is matched
 * back to named data definitions through two dictionaries, one keyed by define id and one by group
 * name, and raised as the class's events. Most action methods return early when no connection
 * object exists and call Disconnect if the library throws; Disconnect, the disposed callback and
 * Close together reset the shared state and stop the listener.
 */
using LanreTec.SimConnect;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

internal partial class SimConnectClient : IDisposable
{
    /// <summary>
    /// Set on the first read of Instance and reused for every later read.
    /// </summary>
    private static SimConnectClient instance;
    private static Logger log = LogManager.GetLogger("FTLogger");

    /// <summary>
    /// Handed unchanged to the library by RegisterLicense.
    /// </summary>
    static readonly string SimConnectLicense = "BGLu1g2c2k+DV0Z6UH7DpmJoeBQ=";

    /// <summary>
    /// Becomes ClientConfig.MaxReceiveSize for each connection that ConnectWorker creates.
    /// </summary>
    private static readonly int MaxSimConnectDataSize = 1140;

    #region classes
    /// <summary>
    /// One named group of datums registered with the library under DefineId. The order of
    /// DatumNames matches the order of the AddToDataDefinition calls, and GetData relies on that
    /// order to name received values. A RequestId of 0 means no request id has been assigned yet.
    /// </summary>
    public class DataDefinition
    {
        public DataDefinition(string name, uint defineId)
        {
            Name = name;
            DefineId = defineId;
        }

        public uint RequestId { get; set; }
        public string Name { get; set; }
        public uint DefineId { get; set; }
        /// <summary>
        /// Stays null after the constructor; AddDatumDefinition sets it to an empty list when it
        /// creates the group.
        /// </summary>
        public List<string> DatumNames { get; set; }
    }

    /// <summary>
    /// One catalog row. Name is the simulator-side name sent to AddToDataDefinition, and DataType
    /// must be the text of a SIMCONNECT_DATATYPE member because AddDatumDefinition parses it with
    /// Enum.Parse.
    /// </summary>
    public class SimVarDefinition
    {
        public SimVarDefinition(string name, string units, string dataType, string category, string alias, bool isWritable, string tag)
        {
            Name = name;
            Units = units;
            DataType = dataType;
            Category = category;
            Alias = alias;
            IsWritable = isWritable;
            Tag = tag;
        }

        public string Name { get; set; }
        public string Units { get; set; }
        public string DataType { get; set; }
        public string Category { get; set; }
        public string Alias { get; set; }
        public bool IsWritable { get; set; }
        public string Tag { get; set; }
    }

    /// <summary>
    /// IsSettable is true only when the row's fourth field is exactly "Number".
    /// </summary>
    public class EventDefinition
    {
        public EventDefinition(string name, string units, bool isSettable)
        {
            Name = name;
            Units = units;
            IsSettable = isSettable;
        }

        public string Name { get; set; }
        public string Units { get; set; }
        public bool IsSettable { get; set; }
    }
    #endregion

    #region properties
    /// <summary>
    /// Keyed by the catalog key in the first field of each row, which can differ from
    /// SimVarDefinition.Name.
    /// </summary>
    public Dictionary<string, SimVarDefinition> SimVarDefinitions;
    public Dictionary<string, EventDefinition> EventDefinitions;

    public string ApplicationName { get; set; }
    public Version ApplicationVersion { get; set; }
    public Version SimConnectVersion { get; set; }
    public Version ClientVersion { get; set; }

    private bool isFsConnected = false;
    #endregion

    private LanreTec.SimConnect.SimConnect Sc;
    /// <summary>
    /// Both maps hold the same DataDefinition objects. This one is keyed by DefineId so incoming
    /// data can be matched to its group; the next is keyed by group name for building requests.
    /// Disconnect and the disposed handler clear both.
    /// </summary>
    private Dictionary<uint, DataDefinition> RequestDictionary = null;
    private Dictionary<string, DataDefinition> RequestVariableDictionary = null;
    /// <summary>
    /// Define id of the initial-position definition registered in OnRecvOpen and written by
    /// SetInitPosition.
    /// </summary>
    private uint DataDefinitionId = 0;
    /// <summary>
    /// Taken from the IdManager on each successful connection and used for the notification group
    /// calls and as the group of transmitted client events.
    /// </summary>
    private uint ClientEventsGroupId = 0;
    private Thread smThread;
    /// <summary>
    /// Auto-reset handle given to SimConnect.Create; ReceiveLoop blocks on it, and Close sets and
    /// disposes it to release the loop.
    /// </summary>
    private EventWaitHandle smEventWaitHandle;
    private Thread NetworkThread;
    /// <summary>
    /// Loop flag for ReceiveLoop: cleared just before the listener starts, set by Disconnect and
    /// the disposed handler.
    /// </summary>
    private bool smClosed;
    private AppState appState = AppState.Instance;

    /// <summary>
    /// Names that start with TEMPLATE (other than TEMPLATE itself) are built from a template entry.
    /// For example, "TEMPLATE[STRING]FOO" gives the suffix "[STRING]FOO", which becomes "FOO" and
    /// is appended to the "TEMPLATE STRING" entry's Name. Any other name is a direct lookup; an
    /// unknown key or a null name throws, is logged and yields null.
    /// </summary>
    public SimVarDefinition GetSimVarDefinition(string name)
    {
        try
        {
            if (name != "TEMPLATE" && name.StartsWith("TEMPLATE"))
            {
                string suffix = name.Substring("TEMPLATE".Length);
                SimVarDefinition definition;
                // Decided on the whole name, so a template name without "[STRING]" uses the number
                // template whether or not it carries "[NUMBER]".
                if (name.Contains("[STRING]"))
                {
                    suffix = suffix.Replace("[STRING]", string.Empty);
                    definition = ObjectCloner.Clone<SimVarDefinition>(SimVarDefinitions["TEMPLATE STRING"]);
                }
                else
                {
                    suffix = suffix.Replace("[NUMBER]", string.Empty);
                    definition = ObjectCloner.Clone<SimVarDefinition>(SimVarDefinitions["TEMPLATE NUMBER"]);
                }
                // The suffix is appended to the template's Name, so a template Name "X" with
                // suffix "FOO" gives "XFOO".
                definition.Name += suffix;
                return definition;
            }
            return SimVarDefinitions[name];
        }
        catch (Exception e)
        {
            log.Error(e, "Unknown simvar {0}", name);
            return null;
        }
    }

    /// <summary>
    /// A plain catalog lookup by key; an unknown or null name is logged and yields null instead of
    /// throwing.
    /// </summary>
    public EventDefinition GetEventDefinition(string name)
    {
        try
        {
            return EventDefinitions[name];
        }
        catch (Exception e)
        {
            log.Error(e, "Unknown event {0}", name);
            return null;
        }
    }

    /// <summary>
    /// Private, so it is reached only through Instance. Simvar rows need at least eight fields and
    /// event rows four. A shorter row, or a key that repeats, throws out of the constructor and
    /// therefore out of the first Instance read.
    /// </summary>
    SimConnectClient()
    {
        // Dictionaries
        RequestDictionary = new Dictionary<uint, DataDefinition>();
        RequestVariableDictionary = new Dictionary<string, DataDefinition>();
        SimVarDefinitions = new Dictionary<string, SimVarDefinition>();
        //Fill simvar request dictionary
        using (System.IO.StringReader reader = new System.IO.StringReader(Resources.SimVarList))
        {
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                string[] fields = line.Split(';');
                // Writable only when the seventh field is exactly "YES"; the comparison is
                // case-sensitive.
                SimVarDefinitions.Add(fields[0], new SimVarDefinition(fields[1], fields[2], fields[3], fields[4], fields[5], fields[6] == "YES", fields[7]));
            }
        }
        //Fill event dictionary
        EventDefinitions = new Dictionary<string, EventDefinition>();
        using (System.IO.StringReader reader = new System.IO.StringReader(Resources.EventList))
        {
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                string[] fields = line.Split(';');
                EventDefinitions.Add(fields[0], new EventDefinition(fields[1], fields[2], fields[3] == "Number"));
            }
        }
    }

    /// <summary>
    /// Builds the client on first access, which also parses both catalogs.
    /// </summary>
    public static SimConnectClient Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new SimConnectClient();
            }
            return instance;
        }
    }

    #region Events
    public delegate void FileNameHandler(uint objectId, uint eventId, string fileName);
    public delegate void ConnectedHandler();
    public delegate void ObjectRequestHandler(ObjectRequestKind request, uint objectId);
    public delegate void ClientEventHandler(uint eventsEnumValue, uint data);
    public delegate void VersionMismatchHandler(bool unsupportedVersion);
    public delegate void WeatherObservationHandler(ObjectRequestKind request, string metar);
    public delegate void EventFrameHandler(float frameRate, float simulationRate);
    public delegate void RawDataHandler(uint defineId, byte[] data);
    public delegate void DataByTypeHandler(string defineId, uint objectId, Dictionary<string, object> data, uint currentNumber, uint maxNumber);
    public delegate void DataReceivedHandler(string defineId, uint objectId, Dictionary<string, object> data);
    public delegate void ClosedHandler();
    public delegate void ObjectAddRemoveHandler(uint objectId, uint eventId, SimObjectKind simObjectType);

    /// <summary>
    /// Cast to Enum or uint and sent as the request id of weather and AI calls.
    /// </summary>
    public enum ObjectRequestKind : int
    {
        Primary = 0,
        Secondary = 1,
    }

    /// <summary>
    /// Built by a direct cast from the library's object type in the add/remove handler, so only the
    /// numeric values link the two.
    /// </summary>
    public enum SimObjectKind : int
    {
        User = 0,
        All = 1,
        Aircraft = 2,
        Helicopter = 3,
        Boat = 4,
        Ground = 5,
    }

    #region inbound
    public event ObjectRequestHandler ObjectRequestReceived;
    public event DataReceivedHandler DataReceived;
    public event DataByTypeHandler DataByTypeReceived;
    public event WeatherObservationHandler WeatherObservationReceived;
    public event ClientEventHandler ClientEventReceived;
    public event EventFrameHandler EventFrameReceived;
    public event ObjectAddRemoveHandler ObjectAddRemoved;
    public event FileNameHandler FilenameReceived;
    public event RawDataHandler RawDataReceived;
    public event ConnectedHandler Connected;
    public event VersionMismatchHandler VersionMismatch;
    public event ClosedHandler Closed;
    #endregion
    #endregion

    /// <summary>
    /// Becomes true only after OnRecvOpen accepts the simulator version, not when the connection
    /// object is created.
    /// </summary>
    public bool IsConnected
    {
        get
        {
            return isFsConnected;
        }
    }

    /// <summary>
    /// If a connection object exists and is open, Connected is raised again and nothing else
    /// happens. A connection that exists but is not open is torn down first. The actual connect
    /// runs on smThread, so this returns before the outcome, which arrives as Connected or as
    /// VersionMismatch(false).
    /// </summary>
    public void Connect()
    {
        log.Debug("Connect()");
        if (Sc != null)
        {
            if (isFsConnected)
            {
                if (Connected != null)
                {
                    Connected();
                }
                return;
            }
            else
            {
                Disconnect(true);
            }
        }
        if (smThread != null && smThread.IsAlive)
        {
            log.Info("smThread found. Aborting...");
            smThread.Abort();
            smThread.Join();
        }
        smThread = new Thread(ConnectWorker);
        try
        {
            smThread.Start();
        }
        catch (Exception e)
        {
            log.Error(e, "Exception: ");
        }
    }

    /// <summary>
    /// Runs on smThread: builds the client config from the selected connection setting, creates the
    /// connection and starts the listener. Any failure ends with Sc null and
    /// VersionMismatch(false).
    /// </summary>
    public void ConnectWorker()
    {
        log.Debug("SmWork");
        if (Sc != null)
        {
            Disconnect();
        }
        try
        {
            ClientConfig config = new ClientConfig();
            config.MaxReceiveSize = MaxSimConnectDataSize;
            // FS2004 is also the result for FSX, FSX_SE and any simulator value the switch does
            // not list.
            SimulatorType simType = SimulatorType.FS2004;
            // If the selected connection is not a LocalItem, the cast throws and the outer catch
            // reports the failure.
            var setting = (LocalItem)appState.Settings.SelectedConnection;
            switch (setting.Simulator)
            {
                case Config.FsVersion.FS2004:
                case Config.FsVersion.FSX:
                case Config.FsVersion.FSX_SE:
                    simType = SimulatorType.FS2004;
                    break;
                case Config.FsVersion.P3DV4:
                    simType = SimulatorType.P3DV4;
                    break;
                case Config.FsVersion.ESP:
                case Config.FsVersion.P3DV1:
                    // Caught by the outer catch, so these simulators end in
                    // VersionMismatch(false).
                    throw new NotSupportedException();
            }

            // Network is used only when it is enabled and an address is set; otherwise the local
            // protocol is used regardless of the port.
            if (setting.UseNetwork && !string.IsNullOrEmpty(setting.Address))
            {
                log.Debug("Using network address {0} port {1}", setting.Address, setting.Port);
                config.Address = setting.Address;
                config.Port = setting.Port.ToString();
                config.Protocol = Protocol.IPv4;
            }
            else
            {
                log.Debug("Using IPC Address");
                config.Protocol = Protocol.Local;
            }

            // A fresh handle for each attempt; the previous one is released only through Close.
            smEventWaitHandle = new EventWaitHandle(false, EventResetMode.AutoReset);
            try
            {
                Sc = LanreTec.SimConnect.SimConnect.Create("RenriRix", IntPtr.Zero, 0, smEventWaitHandle, config, simType);

                // Handlers are attached before the listener starts, because messages are only
                // dispatched from ReceiveLoop's ReceiveMessage calls.
                Sc.OnRecvOpen += SmSimConnect_OnRecvOpen;
                Sc.OnRecvQuit += smSimConnect_OnRecvQuit;
                Sc.OnRecvException += SmSimConnect_OnRecvException;
                Sc.OnRecvEvent += smSimConnect_OnRecvEvent;
                Sc.OnRecvEventFrame += smSimConnect_OnRecvEventFrame;
                Sc.OnRecvSimobjectData += smSimConnect_OnRecvSimobjectData;
                Sc.OnRecvSimobjectDataBytype += smSimConnect_OnRecvSimobjectDataBytype;
                Sc.OnRecvAssignedObjectId += smSimConnect_OnRecvAssignedObjectId;
                Sc.OnRecvWeatherObservation += smSimConnect_OnRecvWeatherObservation;
                Sc.OnRecvEventFilename += smSimConnect_OnRecvEventFilename;
                Sc.OnRecvEventObjectAddremove += smSimConnect_OnRecvEventObjectAddremove;
                Sc.OnRecvClientData += smSimConnect_OnRecvClientData;
                Sc.OnDisposed += smSimConnect_OnDisposed;
                Sc.OnInternalError += smSimConnect_OnInternalError;
                ClientEventsGroupId = Sc.IdManager.GetNextGroupId();
                // Must be cleared before the thread starts; otherwise ReceiveLoop would see the
                // value left by an earlier Disconnect and exit at once.
                smClosed = false;
                // Start listener thread
                NetworkThread = new Thread(ReceiveLoop);
                NetworkThread.Start();
                // Returning here keeps a successful connect from reaching the failure reset below.
                return;
            }
            catch (Exception e)
            {
                log.Debug("No SimConnect found ({0})", e.Message);
            }
        }
        catch (ThreadAbortException tae)
        {
            log.Info(tae, "SmWork was aborted!");
        }
        catch (Exception ex)
        {
            log.Error(ex, "Exception in SMWork");
        }
        // Reached only on failure: a creation error, an abort, an unsupported simulator or a bad
        // setting.
        Sc = null;
        if (VersionMismatch != null)
        {
            VersionMismatch(false);
        }
    }

    /// <summary>
    /// Listener thread working routine
    /// </summary>
    public void ReceiveLoop()
    {
        log.Info("NetworkThread start");
        while (!smClosed)
        {
            try
            {
                smEventWaitHandle.WaitOne();
            }
            catch (ObjectDisposedException)
            {
                break;
            }
            if (Sc != null)
            {
                try
                {
                    Sc.ReceiveMessage();
                }
                catch (Exception e)
                {
                    log.Info(e, "Exception in ReceiveMessage");
                }
            }
        }
    }

    /// <summary>
    /// Static, so it can be called before any connection or Instance exists; it returns the
    /// library's result.
    /// </summary>
    public static bool RegisterLicense()
    {
        return LanreTec.SimConnect.SimConnect.RegisterLicense(SimConnectLicense);
    }

    /// <summary>
    /// Runs when the library reports the connection disposed. It stops the listener, releases the
    /// handle through Close, empties both request maps, clears the connected flag and raises
    /// Closed. Any exception is logged rather than passed to the library.
    /// </summary>
    private void smSimConnect_OnDisposed(object sender, EventArgs e)
    {
        log.Debug("SimConnect is disposed...");
        try
        {
            smClosed = true;
            Close();
            RequestDictionary.Clear();
            RequestVariableDictionary.Clear();
            isFsConnected = false;
            if (Closed != null)
            {
                Closed();
            }
        }
        catch (Exception ex)
        {
            log.Error(ex, "Exception ");
        }
    }

    /// <summary>
    /// Any internal library error ends the connection.
    /// </summary>
    private void smSimConnect_OnInternalError(LanreTec.SimConnect.SimConnect sc, Exception e)
    {
        log.Info(e, "SimConnect Internal Error...");
        Disconnect(true);
    }

    /// <summary>
    /// The order matters: smClosed is set first so the listener exits on its next wake-up, and the
    /// maps are emptied so define ids from the old connection match nothing. Sc is set to null
    /// last, which makes every action method return early. The wait handle stays alive until Close.
    /// </summary>
    public void Disconnect(bool dispose = true)
    {
        smClosed = true;
        RequestDictionary.Clear();
        RequestVariableDictionary.Clear();
        isFsConnected = false;
        if (Sc != null)
        {
            Sc.Dispose();
            Sc = null;
            log.Debug("Dispose is active...");
        }
    }

    #region NetworkReceiveMessageHandlers
    /// <summary>
    /// Records the simulator name and versions, then drops the connection for old releases. For
    /// example, a name containing "Prepar3D" with major version 4 is rejected, while 5 passes; FSX
    /// needs 10 and ESP needs 3. A name containing none of the three always passes. Only an
    /// accepted connection gets the initial-position definition, the connected flag and the
    /// Connected event.
    /// </summary>
    private void SmSimConnect_OnRecvOpen(LanreTec.SimConnect.SimConnect sc, SIMCONNECT_RECV_OPEN data)
    {
        log.Debug("OnRecvOpen");
        try
        {
            ApplicationName = data.szApplicationName;
            log.Debug("Connected to {0}", ApplicationName);
            ApplicationVersion = new Version((int)data.dwApplicationVersionMajor, (int)data.dwApplicationVersionMinor, (int)data.dwApplicationBuildMajor, (int)data.dwApplicationBuildMinor);
            log.Debug("ApplicationVersion = {0}", ApplicationVersion);
            SimConnectVersion = new Version((int)data.dwSimConnectVersionMajor, (int)data.dwSimConnectVersionMinor, (int)data.dwSimConnectBuildMajor, (int)data.dwSimConnectBuildMinor);
            log.Debug("SimVersion = {0}", SimConnectVersion);
            if ((ApplicationName.Contains("FSX") || ApplicationName.Contains("Prepar3D") || ApplicationName.Contains("ESP")) &&
                ((ApplicationName.Contains("FSX") && ApplicationVersion.Major < 10) ||
                 (ApplicationName.Contains("Prepar3D") && ApplicationVersion.Major < 5) ||
                 (ApplicationName.Contains("ESP") && ApplicationVersion.Major < 3)))
            {
                Disconnect();
                return;
            }

            // Registered before Connected is raised, so SetInitPosition has a valid define as soon
            // as listeners react.
            DataDefinitionId = Sc.IdManager.GetNextDefineId();
            Sc.AddToDataDefinition(DataDefinitionId, "Initial Position", null, SIMCONNECT_DATATYPE.INITPOSITION, 0f, SimConnect.SIMCONNECT_UNUSED);
            isFsConnected = true;

            if (Connected != null)
            {
                Connected();
            }
        }
        catch (Exception ex)
        {
            log.Error(ex, "Exception");
        }
    }

    private void smSimConnect_OnRecvQuit(LanreTec.SimConnect.SimConnect sc, SIMCONNECT_RECV data)
    {
        log.Debug("OnRecvQuit");
        Disconnect();
    }

    /// <summary>
    /// Only two exception codes change state: 30 while not yet connected raises
    /// VersionMismatch(true) and disconnects, and 12 after connecting disconnects. All other codes
    /// are only logged.
    /// </summary>
    private void SmSimConnect_OnRecvException(LanreTec.SimConnect.SimConnect sc, SIMCONNECT_RECV_EXCEPTION data)
    {
        try
        {
            log.Info("OnRecvException: " + data.dwException);
            if (!isFsConnected && data.dwException == 30)
            {
                // Version mismatch
                if (VersionMismatch != null)
                {
                    VersionMismatch(true);
                }
                Disconnect();
            }
            else if (isFsConnected && data.dwException == 12)
            {
                log.Info("Network sender tries to send invalid message. Intentially disconnecting...");
                Disconnect();
            }
        }
        catch (Exception e)
        {
            log.Error(e, "Exception" );
        }
    }

    /// <summary>
    /// Messages that arrive after Disconnect, or for define ids absent from RequestDictionary (for
    /// example a TAGGED group removed by StopDataRequestById), are dropped. Otherwise the values
    /// are named through GetData and raised with the group name in place of a numeric define id.
    /// </summary>
    private void smSimConnect_OnRecvSimobjectData(LanreTec.SimConnect.SimConnect sc, SIMCONNECT_RECV_SIMOBJECT_DATA data)
    {
        try
        {
            if (Sc == null)
            {
                return;
            }
            if (!RequestDictionary.ContainsKey(data.dwDefineID))
            {
                log.Debug("Received unknown data...");
                return;
            }
            DataDefinition request = RequestDictionary[data.dwDefineID];
            Dictionary<string, object> values = GetData(request, data.dwFlags, (object[])data.dwData);
            if (DataReceived != null)
            {
                DataReceived(request.Name, data.dwObjectID, values);
            }
        }
        catch (Exception e)
        {
            log.Error(e, "Exception ");
        }
    }

    /// <summary>
    /// Same matching as the per-object handler, and it also passes the entry number and the total
    /// count that the library reports for the batch.
    /// </summary>
    private void smSimConnect_OnRecvSimobjectDataBytype(LanreTec.SimConnect.SimConnect sc, SIMCONNECT_RECV_SIMOBJECT_DATA_BYTYPE data)
    {
        try
        {
            if (Sc == null)
            {
                return;
            }
            if (!RequestDictionary.ContainsKey(data.dwDefineID))
            {
                log.Debug("Received unknown data...");
                return;
            }
            DataDefinition request = RequestDictionary[data.dwDefineID];
            Dictionary<string, object> values = GetData(request, data.dwFlags, (object[])data.dwData);
            if (DataByTypeReceived != null)
            {
                DataByTypeReceived(request.Name, data.dwObjectID, values, data.dwentrynumber, data.dwoutof);
            }
        }
        catch (Exception ex)
        {
            log.Error(ex, "Exception ");
        }
    }

    /// <summary>
    /// Tagged replies hold a StructDatum array in dwData[0], and each DatumId indexes DatumNames; a
    /// repeated id overwrites the earlier value. Untagged replies hold positional values, so
    /// DatumNames [REQUEST_ID, TITLE] with values [7, "X"] give {REQUEST_ID: 7, TITLE: "X"}. If
    /// fewer values arrive than names, the exception is logged and the entries built so far are
    /// returned.
    /// </summary>
    private Dictionary<string, object> GetData(DataDefinition request, SIMCONNECT_DATA_REQUEST_FLAG Flag, object[] dwData)
    {
        Dictionary<string, object> result = new Dictionary<string, object>();
        try
        {
            if (Flag.HasFlag(SIMCONNECT_DATA_REQUEST_FLAG.TAGGED))
            {
                StructDatum[] Tagged = (StructDatum[])dwData[0];
                foreach (StructDatum item in Tagged)
                {
                    string datumName = request.DatumNames[(int)item.DatumId];
                    if (result.ContainsKey(datumName))
                    {
                        result[datumName] = item.Datum;
                    }
                    else
                    {
                        result.Add(datumName, item.Datum);
                    }
                }
            }
            else
            {
                object[] values = (object[])dwData[0];
                for (int i = 0; i < request.DatumNames.Count; i++)
                {
                    result.Add(request.DatumNames[i], values[i]);
                }
            }
        }
        catch (Exception e)
        {
            log.Error(e, "Exception");
        }
        return result;
    }

    /// <summary>
    /// Exceptions thrown by subscribers are caught here so they do not reach the library. They are
    /// logged unless the application is closing.
    /// </summary>
    private void smSimConnect_OnRecvEvent(LanreTec.SimConnect.SimConnect sc, SIMCONNECT_RECV_EVENT data)
    {
        if (ClientEventReceived != null)
        {
            try
            {
                if (ClientEventReceived != null)
                {
                    ClientEventReceived(data.uEventID, data.dwData);
                }
            }
            catch (Exception e)
            {
                if (!appState.Settings.IsClosing)
                {
                    log.Error(e, "Exception in OnRecvEvent handler");
                }
            }
        }
    }

    /// <summary>
    /// The add/remove payload is raised as the object id, and the object type is cast to
    /// SimObjectKind.
    /// </summary>
    private void smSimConnect_OnRecvEventObjectAddremove(LanreTec.SimConnect.SimConnect sc, SIMCONNECT_RECV_EVENT_OBJECT_ADDREMOVE data)
    {
        if (ObjectAddRemoved != null)
        {
            try
            {
                if (ObjectAddRemoved != null)
                {
                    ObjectAddRemoved(data.dwData, data.uEventID, (SimObjectKind)data.eObjType);
                }
            }
            catch (Exception e)
            {
                if (!appState.Settings.IsClosing)
                {
                    log.Error(e, "Exception in OnRecvEventObjectAddremove handler");
                }
            }
        }
    }

    /// <summary>
    /// Raises the payload, the event id and the file name; subscriber exceptions are handled as in
    /// the other event handlers.
    /// </summary>
    private void smSimConnect_OnRecvEventFilename(LanreTec.SimConnect.SimConnect sc, SIMCONNECT_RECV_EVENT_FILENAME data)
    {
        if (FilenameReceived != null)
        {
            try
            {
                if (FilenameReceived != null)
                {
                    FilenameReceived(data.dwData, data.uEventID, data.szFileName);
                }
            }
            catch (Exception e)
            {
                if (!appState.Settings.IsClosing)
                {
                    log.Error(e, "Exception in OnRecvEventFilename handler");
                }
            }
        }
    }

    #endregion

    #region Simconnect actions

    /// <summary>
    /// Adds one simvar to a named group. On the group's first use it creates the group with a new
    /// define id and registers it in both maps. It returns null without a connection or for an
    /// unknown simvar, and returns the group unchanged when the simvar is already in it.
    /// </summary>
    public DataDefinition AddDatumDefinition(string variableGroup, string simvarname)
    {
        if (Sc == null) return null;

        SimVarDefinition var = GetSimVarDefinition(simvarname);
        if (var == null || string.IsNullOrEmpty(var.Name))
        {
            return null;
        }

        DataDefinition request = null;
        try
        {
            uint epsilon;
            if (RequestVariableDictionary.ContainsKey(variableGroup))
            {
                // existing request
                request = RequestVariableDictionary[variableGroup];
            }
            else
            {
                // Create new request
                uint requestId = Sc.IdManager.GetNextDefineId();
                request = new DataDefinition(variableGroup, requestId);
                request.DatumNames = new List<string>();
                RequestDictionary.Add(requestId, request);
                RequestVariableDictionary.Add(variableGroup, request);
            }
            if (request.DatumNames.Contains(simvarname))
            {
                return request;
            }
            // Appended before the library call so that Count - 1 is this datum's index. In a
            // TAGGED group the third datum therefore gets datum id 2, which GetData maps back to
            // its name.
            request.DatumNames.Add(simvarname);
            epsilon = SimConnect.SIMCONNECT_UNUSED;
            if (variableGroup.StartsWith("TAGGED"))
            {
                epsilon = (uint)(request.DatumNames.Count - 1);
            }
            try
            {
                // A DataType text that is not a SIMCONNECT_DATATYPE member makes Enum.Parse throw;
                // the outer catch logs it and still returns the group.
                Sc.AddToDataDefinition(request.DefineId, var.Name, var.Units, (LanreTec.SimConnect.SIMCONNECT_DATATYPE)Enum.Parse(typeof(LanreTec.SimConnect.SIMCONNECT_DATATYPE), var.DataType), 0.0f, epsilon);
            }
            catch (NullReferenceException)
            {
            }
        }
        catch (Exception e)
        {
            log.Error(e, "Exception");
        }
        return request;
    }

    /// <summary>
    /// Returns 0 without a connection, so 0 means no event was mapped. Otherwise the new event id
    /// is mapped to the named simulator event; library exceptions reach the caller.
    /// </summary>
    public uint CreateClientEvent(string name)
    {
        if (Sc == null) return 0;
        uint result = Sc.IdManager.GetNextEventId();
        Sc.MapClientEventToSimEvent(result, name);
        return result;
    }

    /// <summary>
    /// Uses the group id taken at connect time, so it only applies to the current connection.
    /// </summary>
    public void AddEventToNotificationGroup(uint eventId, bool masked)
    {
        if (Sc == null) return;
        Sc.AddClientEventToNotificationGroup(ClientEventsGroupId, eventId, masked);
    }

    public void ClearNotificationGroup()
    {
        if (Sc == null) return;
        Sc.ClearNotificationGroup(ClientEventsGroupId);
    }

    /// <summary>
    /// The returned id comes back as uEventID in ClientEventReceived when the system event fires.
    /// </summary>
    public uint SubscribeToSystemEvent(string name)
    {
        if (Sc == null) return 0;
        log.Debug("RequestSystemEvent");
        uint result = Sc.IdManager.GetNextEventId();
        Sc.SubscribeToSystemEvent(result, name);
        return result;
    }

    /// <summary>
    /// Object id 0 is used as the default target object.
    /// </summary>
    public bool StopDataRequest(string name)
    {
        return StopDataRequestById(0, name);
    }

    /// <summary>
    /// Returns false for a group that was never requested. Otherwise the request's period is set to
    /// NEVER. A TAGGED group is also removed from both maps, so the next request rebuilds it with a
    /// new define id; other groups are kept and can be restarted.
    /// </summary>
    public bool StopDataRequestById(uint anotherObjectId, string name)
    {
        if (Sc == null)
        {
            return false;
        }
        log.Debug($"ClearDataRequest {anotherObjectId}");
        try
        {
            if (!RequestVariableDictionary.ContainsKey(name))
            {
                return false;
            }
            RequestDataForDefinition(anotherObjectId, name, SIMCONNECT_PERIOD.NEVER);
            if (name.StartsWith("TAGGED"))
            {
                DataDefinition request = RequestVariableDictionary[name];
                RequestDictionary.Remove(request.DefineId);
                RequestVariableDictionary.Remove(name);
            }
            return true;
        }
        catch (Exception e)
        {
            log.Error(e, "Exception");
            Disconnect();
            return false;
        }
    }

    /// <summary>
    /// Targets object id 0 by default.
    /// </summary>
    public bool RequestData(string name, SIMCONNECT_PERIOD period, uint epsilon = 0)
    {
        return RequestDataForDefinition(0, name, period, epsilon);
    }

    /// <summary>
    /// A group unknown by name is built only when its name starts with TAGGED, from a fixed set of
    /// 21 simvars; any other unknown name is rejected. The request id is assigned once per group
    /// and reused, so a later call with another period changes the same request. Library exceptions
    /// disconnect and return false.
    /// </summary>
    public bool RequestDataForDefinition(uint anotherObjectId, string name, SIMCONNECT_PERIOD period, uint epsilon = 0)
    {
        if (Sc == null)
        {
            return false;
        }
        log.Debug($"RequestData {anotherObjectId}...");
        try
        {
            if (!RequestVariableDictionary.ContainsKey(name))
            {
                if (name.StartsWith("TAGGED"))
                {
                    AddDatumDefinition(name, "REQUEST_ID");
                    AddDatumDefinition(name, "STRUCT_SIM_OBJECT_CLASS");
                    AddDatumDefinition(name, "CATEGORY");
                    AddDatumDefinition(name, "TITLE");
                    AddDatumDefinition(name, "ATC_MODEL");
                    AddDatumDefinition(name, "ATC_ID");
                    AddDatumDefinition(name, "ATC_TYPE");
                    AddDatumDefinition(name, "EXIT_LIST");
                    AddDatumDefinition(name, "ATC_AIRLINE");
                    AddDatumDefinition(name, "ATC_FLIGHT_NUMBER");
                    AddDatumDefinition(name, "NUMBER_OF_PASSENGERS");
                    AddDatumDefinition(name, "GROUND_ALTITUDE");
                    AddDatumDefinition(name, "IS_ON_GROUND");
                    AddDatumDefinition(name, "VELOCITY_WORLD_Y");
                    AddDatumDefinition(name, "PLANE_LATITUDE");
                    AddDatumDefinition(name, "PLANE_LONGITUDE");
                    AddDatumDefinition(name, "SIMULATION_RATE");
                    AddDatumDefinition(name, "SIM_ON_GROUND");
                    AddDatumDefinition(name, "SIM_ON_GROUND EX1");
                    AddDatumDefinition(name, "SIM_ON_GROUND EX2");
                    AddDatumDefinition(name, "SIM_ON_GROUND EX3");
                }
                else
                {
                    log.Error("Request for unknown data id: {0}", name);
                    return false;
                }
            }
            DataDefinition request = RequestVariableDictionary[name];
            if (request.RequestId == 0)
            {
                request.RequestId = Sc.IdManager.GetNextRequestId();
            }
            SIMCONNECT_DATA_REQUEST_FLAG flag = SIMCONNECT_DATA_REQUEST_FLAG.DEFAULT;
            // Only names starting with TAGGED_DIST ask for tagged replies; every other group is
            // requested with the default flag.
            if (name.StartsWith("TAGGED_DIST"))
            {
                flag = SIMCONNECT_DATA_REQUEST_FLAG.TAGGED;
            }
            Sc.RequestDataOnSimObject(request.RequestId, request.DefineId, anotherObjectId, period, flag, 0, epsilon, 0);
            return true;
        }
        catch (Exception e)
        {
            log.Error(e, "Exception");
            Disconnect();
            return false;
        }
    }

    /// <summary>
    /// Only SESSION_HOST can be built on demand. The request always goes out with request id 0 and
    /// SIMCONNECT_SIMOBJECT_TYPE.USER, and replies come back through OnRecvSimobjectDataBytype,
    /// matched by define id.
    /// </summary>
    public bool RequestDataOnSimObjectType(string name, uint radius, SIMCONNECT_SIMOBJECT_TYPE type)
    {
        if (Sc == null)
        {
            return false;
        }
        log.Debug("RequestData...");
        try
        {
            if (!RequestVariableDictionary.ContainsKey(name))
            {
                if (name == "SESSION_HOST")
                {
                    AddDatumDefinition(name, "REQUEST_ID");
                    AddDatumDefinition(name, "TITLE");
                }
                else
                {
                    log.Error("Request for unknown data id: {0}", name);
                    return false;
                }
            }
            DataDefinition request = RequestVariableDictionary[name];
            Sc.RequestDataOnSimObjectType(0, request.DefineId, radius, SIMCONNECT_SIMOBJECT_TYPE.USER);
            return true;
        }
        catch (Exception e)
        {
            log.Error(e, "Exception");
            Disconnect();
            return false;
        }
    }

    /// <summary>
    /// Writes to the user object through the initial-position define created in OnRecvOpen.
    /// </summary>
    public bool SetInitPosition(SIMCONNECT_DATA_INITPOSITION value)
    {
        if (Sc == null)
        {
            return false;
        }
        log.Debug("SetDataVariablegeneral");
        try
        {
            Sc.SetDataOnSimObject(DataDefinitionId, SimConnect.SIMCONNECT_OBJECT_ID_USER, SIMCONNECT_DATA_SET_FLAG.DEFAULT, value);
            return true;
        }
        catch (Exception e)
        {
            log.Error(e, "Exception");
            Disconnect();
            return false;
        }
    }

    /// <summary>
    /// Without a name, the values go to a group called AutoReleased. After the write, that group's
    /// definition is cleared and it is removed from the name map, so the next call builds a new
    /// define. A named group is kept and grows as new keys arrive. For example, {TITLE, UNKNOWN}
    /// sends only the TITLE value.
    /// </summary>
    public void SetData(Dictionary<string, object> valueList, uint anotherObjectId = 0, string anotherObjectName = null)
    {
        if (Sc == null)
        {
            return;
        }
        try
        {
            var nextItem = anotherObjectName ?? "AutoReleased";
            DataDefinition request = null;
            var known = new List<object>();
            foreach (var item in valueList)
            {
                // Datums are added in dictionary order and SetDataOnSimObject receives the values of
                // the added keys in that same order, so the two must stay aligned; unknown keys are
                // skipped, and a key already in a named group keeps its earlier position instead. If
                // no key is added, request stays null and the write throws, which ends in Disconnect.
                var added = AddDatumDefinition(nextItem, item.Key);
                if (added == null) continue;
                request = added;
                known.Add(item.Value);
            }
            Sc.SetDataOnSimObject(request.DefineId, anotherObjectId, SIMCONNECT_DATA_SET_FLAG.DEFAULT, known.ToArray());
            if (nextItem == "AutoReleased")
            {
                Sc.ClearDataDefinition(request.DefineId);
                RequestVariableDictionary.Remove(nextItem);
            }
        }
        catch (Exception e)
        {
            log.Error(e, "Exception {0}", anotherObjectName ?? "AutoReleased");
            Disconnect();
        }
    }

    /// <summary>
    /// Binds a client data area name to the caller's enum id; a library error disconnects.
    /// </summary>
    public void MapClientDataName(string name, Enum id)
    {
        if (Sc == null)
        {
            return;
        }
        try
        {
            Sc.MapClientDataNameToID(name, id);
        }
        catch (Exception e)
        {
            log.Error(e, "Exception {0}", name);
            Disconnect();
        }
    }

    /// <summary>
    /// Adds one block of the given size at offset 0 to the client data definition.
    /// </summary>
    public void AddClientDataDefinition(Enum id, int size)
    {
        if (Sc == null)
        {
            return;
        }
        try
        {
            Sc.AddToClientDataDefinition(id, 0, size, 0, 0);
        }
        catch (Exception e)
        {
            log.Error(e, "Exception");
            Disconnect();
        }
    }

    /// <summary>
    /// Passes zero for the three trailing numeric arguments after the flags.
    /// </summary>
    public void RequestClientData(Enum clientDataAreaID, Enum requestID, Enum defineID, SIMCONNECT_CLIENT_DATA_PERIOD period, SIMCONNECT_CLIENT_DATA_REQUEST_FLAG flags)
    {
        if (Sc == null)
        {
            return;
        }
        try
        {
            Sc.RequestClientData(clientDataAreaID, requestID, defineID, period, flags, 0, 0, 0);
        }
        catch (Exception e)
        {
            log.Error(e, "Exception");
            Disconnect();
        }
    }

    /// <summary>
    /// The library call always receives 0 in the position after the flags.
    /// </summary>
    public void SetClientData(Enum clientDataAreaID, Enum defineID, SIMCONNECT_CLIENT_DATA_SET_FLAG flags, object value, int offset = 0)
    {
        if (Sc == null)
        {
            return;
        }
        try
        {
            Sc.SetClientData(clientDataAreaID, defineID, flags, 0, value);
        }
        catch (Exception e)
        {
            log.Error(e, "Exception");
            Disconnect();
        }
    }

    /// <summary>
    /// Sent with the connect-time client group and GROUPID_IS_PRIORITY. Returns false without a
    /// connection or after a library error, which also disconnects.
    /// </summary>
    public bool TransmitClientEvent(uint eventID, uint data, uint anotherObjectId = 0)
    {
        if (Sc == null)
        {
            return false;
        }
        log.Debug($"writeSimEvent: {anotherObjectId}");
        try
        {
            Sc.TransmitClientEvent(data, eventID, anotherObjectId, ClientEventsGroupId, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
            return true;
        }
        catch (Exception e)
        {
            log.Error(e, "Exception");
            Disconnect();
            return false;
        }
    }

    /// <summary>
    /// Switches the simulator to custom weather; a library error disconnects.
    /// </summary>
    public void SetWeatherModeCustom()
    {
        if (Sc == null)
        {
            return;
        }
        log.Debug("WeatherSetModeCustom called");
        try
        {
            Sc.WeatherSetModeCustom();
        }
        catch (Exception e)
        {
            log.Error(e, "Exception ");
            Disconnect();
        }
    }

    /// <summary>
    /// Switches the simulator to global weather; a library error disconnects.
    /// </summary>
    public void SetWeatherModeGlobal()
    {
        if (Sc == null)
        {
            return;
        }
        log.Debug("WeatherSetModeGlobal called");
        try
        {
            Sc.WeatherSetModeGlobal();
        }
        catch (Exception e)
        {
            log.Error(e, "Exception ");
            Disconnect();
        }
    }

    /// <summary>
    /// Returns true only if the library accepts the call; any exception disconnects and returns
    /// false.
    /// </summary>
    public bool SetWeatherModeTheme(string presetname)
    {
        if (Sc == null)
        {
            return false;
        }
        log.Debug("WeatherSetModeTheme: [{0}]" ,presetname);
        try
        {
            Sc.WeatherSetModeTheme(presetname);
            return true;
        }
        catch (Exception e)
        {
            log.Error(e, "Give up trying to call WeatherSetModeTheme: [{0}]", presetname);
            Disconnect();
            return false;
        }
    }

    /// <summary>
    /// The observation is sent with 0 as its first argument; a library error disconnects.
    /// </summary>
    public void SetWeatherObservation(string data)
    {
        if (Sc == null)
        {
            return;
        }
        try
        {
            Sc.WeatherSetObservation(0, data);
        }
        catch (Exception e)
        {
            log.Error(e, "Exception {0}", data);
            Disconnect();
        }
    }

    /// <summary>
    /// Latitude and longitude are narrowed from double to float, and the request kind is cast to
    /// Enum and sent as the request id.
    /// </summary>
    public void RequestWeatherObservationAtNearestStation(ObjectRequestKind type, double latitude, double longitude)
    {
        if (Sc == null)
        {
            return;
        }
        try
        {
            Sc.WeatherRequestObservationAtNearestStation((Enum)type, (float)latitude, (float)longitude);
        }
        catch (Exception e)
        {
            log.Error(e, "Exception ");
            Disconnect();
        }
    }

    /// <summary>
    /// The file name is passed to FlightPlanLoad unchanged; a library error disconnects.
    /// </summary>
    public void LoadFlightPlan(string fileName)
    {
        if (Sc == null)
        {
            return;
        }
        log.Debug("FlightPlanLoad: {0}", fileName);
        try
        {
            Sc.FlightPlanLoad(fileName);
        }
        catch (Exception e)
        {
            log.Error(e, "Exception {0}", fileName);
            Disconnect();
        }
    }

    /// <summary>
    /// Saves with an empty description and 0 as the last argument; title may be null.
    /// </summary>
    public void SaveFlight(string fileName, string title = null)
    {
        if (Sc == null)
        {
            return;
        }
        log.Debug("FlightSave: {fileName} {title}", fileName, title);
        try
        {
            Sc.FlightSave(fileName, title, string.Empty, 0);
        }
        catch (Exception e)
        {
            log.Error(e, "Exception {0} {1}", fileName, title);
            Disconnect();
        }
    }

    /// <summary>
    /// The file name is passed to FlightLoad unchanged; a library error disconnects.
    /// </summary>
    public void LoadFlight(string fileName)
    {
        if (Sc == null)
        {
            return;
        }
        log.Debug("FlightLoad: {0}", fileName);
        try
        {
            Sc.FlightLoad(fileName);
        }
        catch (Exception e)
        {
            log.Error(e, "Exception {0}", fileName);
            Disconnect();
        }
    }

    /// <summary>
    /// The request kind is cast to Enum and sent as the request id of the creation call.
    /// </summary>
    public void CreateNonAtcAircraft(string title, string tailNumber, SIMCONNECT_DATA_INITPOSITION initPos, ObjectRequestKind type)
    {
        if (Sc == null)
        {
            return;
        }
        try
        {
            Sc.AICreateNonATCAircraft(title, tailNumber, initPos, (Enum)type);
        }
        catch (Exception e)
        {
            log.Error(e, "Exception {0} {1}", title, tailNumber);
            Disconnect();
        }
    }

    /// <summary>
    /// Unlike the other AI calls, the request kind is cast to uint here.
    /// </summary>
    public void ReleaseAiControl(uint objectId, ObjectRequestKind type)
    {
        if (Sc == null)
        {
            return;
        }
        try
        {
            Sc.AIReleaseControl(objectId, (uint)type);
        }
        catch (Exception e)
        {
            log.Error(e, "Exception {0}", objectId);
            Disconnect();
        }
    }

    /// <summary>
    /// The object is removed with the request kind, cast to Enum, as the request id.
    /// </summary>
    public void RemoveAiObject(uint objectId, ObjectRequestKind simObjectType)
    {
        if (Sc == null)
        {
            return;
        }
        try
        {
            Sc.AIRemoveObject(objectId, (Enum)simObjectType);
        }
        catch (Exception e)
        {
            log.Error(e, "Exception {0}", objectId);
            Disconnect();
        }
    }
    #endregion

    /// <summary>
    /// Disconnect runs first so smClosed is already set when Close wakes the listener, and the loop
    /// then exits.
    /// </summary>
    public void Dispose()
    {
        Disconnect(true);
        Close();
    }

    /// <summary>
    /// Set comes before Dispose so that a ReceiveLoop blocked on the handle wakes and checks
    /// smClosed. The field keeps the disposed handle, so a repeated Close raises
    /// ObjectDisposedException, which is ignored.
    /// </summary>
    private void Close()
    {
        if (smEventWaitHandle != null)
        {
            try
            {
                smEventWaitHandle.Set();
                smEventWaitHandle.Dispose();
            }
            catch (ObjectDisposedException)
            {
            }
        }
    }
}
