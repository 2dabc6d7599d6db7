/*
 * Wraps one SimConnect client connection in a lazily created singleton. It loads variable and
 * title tables from resource text, opens a local or remote connection, and re-raises simulator
 * callbacks as its own events. Connect creates the connection and wires the callbacks, and
 * _SimConnect_OnRecvOpen checks the simulator name and version before it marks the service
 * connected and raises Opened. Data requests go through GetDynamicObject, which resolves a context
 * string to a variable definition and caches one dynamic data object per dataId; later request,
 * stop and send calls reuse that object. Each call that talks to the simulator does nothing, or
 * returns false or 0, while no connection object exists, and most failures are logged and end in
 * CloseSimConnect(true).
 */
using NLog;
using SPAD.neXt.SimConnect;
using SPAD.neXt.SimConnect.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using DataTables = LocalizedResources;

internal partial class SimConnectService : IDisposable
{
    /// <summary>
    /// One row of the variable table built in the constructor: the simulator variable name plus the
    /// units and data type that GetDynamicObject uses to register it.
    /// </summary>
    public class SimVarDefinition
    {
        /// <summary>
        /// The constructor parses only the writable flag; each other field holds its raw text from
        /// the resource line.
        /// </summary>
        public SimVarDefinition(string simVarName, string units, string category, string dataType, string defaultValue, bool isWritable, string comment)
        {
            SimVarName = simVarName;
            Units = units;
            Category = category;
            DataType = dataType;
            DefaultValue = defaultValue;
            IsWritable = isWritable;
            Comment = comment;
        }

        public string SimVarName { get; set; }
        public string Units { get; set; }
        public string Category { get; set; }
        public string DataType { get; set; }
        public string DefaultValue { get; set; }
        public bool IsWritable { get; set; }
        public string Comment { get; set; }
    }

    /// <summary>
    /// One row of the title table built in the constructor, looked up by GetTitle.
    /// </summary>
    public class TitleEntry
    {
        public TitleEntry(string code, string title, bool isActive)
        {
            Code = code;
            Title = title;
            IsActive = isActive;
        }

        public string Code { get; set; }
        public string Title { get; set; }
        public bool IsActive { get; set; }
    }

    /// <summary>
    /// Passed to the simulator as a plain uint request id, and cast back from the id in
    /// assigned-object replies so callers can match the answer to their request.
    /// </summary>
    public enum RequestId : int
    {
        Default = 0,
        Alternate = 1
    }

    /// <summary>
    /// Raw object types from add/remove notifications are cast straight to this enum, so the
    /// numeric values must stay in step with that raw numbering.
    /// </summary>
    public enum SimObjectKind : int
    {
        User = 0,
        All = 1,
        Aircraft = 2,
        Helicopter = 3,
        Boat = 4,
        Ground = 5
    }

    /// <summary>
    /// Callback signatures for the public events declared further down.
    /// </summary>
    public delegate void DataDefinedHandler(string defineId, uint objectId, ISimConnectDynamic e);
    public delegate void FrameRateHandler(float frameRate, float simulationRate);
    public delegate void EventFileNameHandler(uint objectId, uint eventId, string fileName);
    public delegate void ClientEventHandler(uint eventsEnumValue, uint data);
    public delegate void SessionHandler();
    public delegate void DataChangedHandler(uint objectId, ISimConnectDynamic e);
    public delegate void OpenedHandler();
    public delegate void WeatherObservedHandler(RequestId request, string metar);
    public delegate void ObjectAddRemoveHandler(uint objectId, uint eventId, SimObjectKind simObjectType);
    public delegate void AssignedObjectIdHandler(RequestId request, uint objectId);
    public delegate void ConnectionFailedHandler(bool unsupportedVersion);

    /// <summary>
    /// One static logger, shared by the static IsLicenseValid and all instance code.
    /// </summary>
    private static Logger Log = LogManager.GetLogger("SimConnectHandler");

    /// <summary>
    /// Passed as is to license registration in IsLicenseValid.
    /// </summary>
    private static readonly string SIMCONNECT_CLIENT_KEY = "xuQuDESYqixuzBMRwtjwanosMDQU";
    /// <summary>
    /// Applied in Connect before the connection is opened.
    /// </summary>
    private static readonly int SIMCONNECT_CLIENT_MAX_PACKET_SIZE = 8192;
    /// <summary>
    /// Passed together with the notify event id to SetSimConnectClientVersion in local mode during
    /// Connect.
    /// </summary>
    private static readonly Version SIMCONNECT_CLIENT_MINIMUM_PACKATE_QUEUE_VERSION = new Version("1.0.06.0008");
    private static readonly int SIMCONNECT_CLIENT_NOTIFY_EVENT_ID = 5;

    /// <summary>
    /// Backing field for Instance; created on first access and never replaced in the code shown.
    /// </summary>
    private static SimConnectService _SimConnectConnection;

    /// <summary>
    /// The live connection object. Null means there is no connection, and every simulator-facing
    /// method checks it first.
    /// </summary>
    private SPAD.neXt.SimConnect.Interfaces.ISimConnect _SimConnect;

    /// <summary>
    /// Cache of dynamic data objects keyed by dataId. Objects are added by GetDynamicObject and
    /// removed only for TEMP_ ids in StopDataUpdates and for TEMP_CLOUDS in SendDataUpdate.
    /// </summary>
    private Dictionary<string, ISimConnectDynamic> _SimDataObjects;

    /// <summary>
    /// Filled in only after a successful open; until then it keeps its default of 0, and the
    /// notification-group wrappers use it as is.
    /// </summary>
    private uint _SimConnectNotificationGroupID;

    //SimConnect Metafdata
    public Dictionary<string, SimVarDefinition> variableDefinitions;
    /// <summary>
    /// Keyed by the first field of each resource line; see the constructor.
    /// </summary>
    public Dictionary<string, TitleEntry> titleDefinitions;

    private string _AppName;
    private Version _ApplicationVersion;
    private Version _SimConnectVersion;
    private Version _LibraryVersion;
    /// <summary>
    /// Set to true only in _SimConnect_OnRecvOpen, after the name and version checks pass. Also
    /// read by the exception handler to tell an open-time failure from a later one.
    /// </summary>
    private bool _IsConnected;

    /// <summary>
    /// Maps a context string to a variable definition. AI/AVIONICS/ contexts get a copy of a
    /// template with the rest of the context appended to its name; any other context is looked up
    /// directly, and an unknown key throws KeyNotFoundException.
    /// </summary>
    public SimVarDefinition ResolveVariable(string context)
    {
        if (context != "USER/AIRCRAFT/WING_FLAPS" &&
            context.StartsWith("AI/AVIONICS/"))
        {
            // Removes the 12-character "AI/AVIONICS/" prefix. What is left goes through the Replace
            // calls below and is then appended to the template's variable name.
            string fixedContext = context.Substring(12);
            SimVarDefinition simConnectDefiniton;
            // The test runs on the full context, but it finds the same "INPUT_EVENT/" text that
            // remains after the prefix is cut.
            if (context.Contains("INPUT_EVENT/"))
            {
                fixedContext = fixedContext.Replace(".CMD", string.Empty);
                // Deep cloning is required because the append below would otherwise change the
                // shared template in variableDefinitions for all later calls. Example:
                // "AI/AVIONICS/INPUT_EVENT/X.CMD" becomes "INPUT_EVENT/X" and is appended to the
                // INPUT_EVENT template name.
                simConnectDefiniton = ObjectCloner.DeepClone<SimVarDefinition>(variableDefinitions[SimConnectIdentifier.INPUT_EVENT]);
            }
            else
            {
                // Here only ".CMD_" is removed, wherever it occurs. Example:
                // "AI/AVIONICS/COM.CMD_SET" becomes "COM.CMD_SET" after the prefix cut and
                // "COMSET" after this replace.
                fixedContext = fixedContext.Replace(".CMD_", string.Empty);
                simConnectDefiniton = ObjectCloner.DeepClone<SimVarDefinition>(variableDefinitions[SimConnectIdentifier.AIRCRAFT_AVIONICS]);
            }
            simConnectDefiniton.SimVarName += fixedContext;
            return simConnectDefiniton;
        }
        // The WING_FLAPS context also ends up here, since it bypasses the branch above.
        return variableDefinitions[context];
    }

    /// <summary>
    /// Returns null rather than throwing for an unknown level, so callers must check the result.
    /// </summary>
    public TitleEntry GetTitle(string level)
    {
        if (!titleDefinitions.ContainsKey(level))
        {
            Log.Error("Unmapped temperature level!", level);
            return null;
        }
        return titleDefinitions[level];
    }

    public string AppName
    {
        get
        {
            return _AppName;
        }
        set
        {
            _AppName = value;
        }
    }

    public Version ApplicationVersion
    {
        get
        {
            return _ApplicationVersion;
        }
        set
        {
            _ApplicationVersion = value;
        }
    }
    public Version SimConnectVersion
    {
        get
        {
            return _SimConnectVersion;
        }
        set
        {
            _SimConnectVersion = value;
        }
    }
    public Version LibraryVersion
    {
        get
        {
            return _LibraryVersion;
        }
        set
        {
            _LibraryVersion = value;
        }
    }

    /// <summary>
    /// Taken from the AppContext singleton when this object is built. Connect reads simulation
    /// settings from it, and the callback handlers read its shutdown flag.
    /// </summary>
    private AppContext _appContext = AppContext.Instance;

    /// <summary>
    /// Private so that instances come only through Instance. Both tables are filled from resource
    /// text here, so a malformed resource makes the first Instance access throw.
    /// </summary>
    private SimConnectService() : base()
    {
        _SimDataObjects = new Dictionary<string, ISimConnectDynamic>();

        variableDefinitions = new Dictionary<string, SimVarDefinition>();
        // Each line becomes one entry. Field 0 is the key, fields 1 to 7 fill the definition, and
        // the writable flag is true only for the exact lowercase text "true", so "True" reads as
        // false.
        using (System.IO.StringReader textReader = new System.IO.StringReader(DataTables.SimConnectDefinitions))
        {
            string line;
            while ((line = textReader.ReadLine()) != null)
            {
                // A line with fewer than eight fields throws IndexOutOfRangeException here when
                // indexed below. An empty line also throws, because Split returns a single empty
                // field.
                string[] split = line.Split(SimConnectIdentifier.SimConnectDefinitionDelimiter);
                // Dictionary.Add throws on a repeated key, so a key listed twice in the resource
                // stops construction.
                variableDefinitions.Add(split[0], new SimVarDefinition(split[1], split[2], split[3], split[4], split[5], split[6] == "true", split[7]));
            }
        }

        // Uses the same delimiter and the same parsing rules as the variable table, but needs only
        // four fields per line.
        titleDefinitions = new Dictionary<string, TitleEntry>();
        using (System.IO.StringReader textReader = new System.IO.StringReader(DataTables.SimConnectTemperatureLevels))
        {
            string line;
            while ((line = textReader.ReadLine()) != null)
            {
                string[] split = line.Split(SimConnectIdentifier.SimConnectDefinitionDelimiter);
                titleDefinitions.Add(split[0], new TitleEntry(split[1], split[2], split[3] == "true"));
            }
        }
    }

    /// <summary>
    /// Lazily creates the single instance on first read. The null check has no lock, so first
    /// access is expected from one thread.
    /// </summary>
    public static SimConnectService Instance
    {
        get
        {
            if (_SimConnectConnection == null)
            {
                _SimConnectConnection = new SimConnectService();
            }

            return _SimConnectConnection;
        }
    }

    /// <summary>
    /// Each event is raised only from this class's callback handlers; a null check comes before
    /// every raise, so having no subscriber is allowed.
    /// </summary>
    public event AssignedObjectIdHandler ObjectIdAssigned;
    public event DataDefinedHandler DataDefined;
    public event DataChangedHandler DataChanged;
    public event WeatherObservedHandler WeatherObserved;
    public event ClientEventHandler ClientEventReceived;
    public event FrameRateHandler FrameRateUpdated;
    public event ObjectAddRemoveHandler ObjectAddRemoved;
    public event EventFileNameHandler EventFileNamed;
    public event OpenedHandler Opened;
    public event ConnectionFailedHandler ConnectionFailed;
    public event SessionHandler SessionChanged;

    public bool IsConnected
    {
        get
        {
            return _IsConnected;
        }
    }

    /// <summary>
    /// Static, so it can be called before Instance exists. It registers the client key on every
    /// call and returns true only for a SUCCESS result.
    /// </summary>
    public static bool IsLicenseValid()
    {
        LICENSE_RESULT reg = SimConnectManager.RegisterLicense(SIMCONNECT_CLIENT_KEY);
        Log.Debug("SimConnect client registration: " + reg.ToString());
        return reg == LICENSE_RESULT.SUCCESS;
    }

    /// <summary>
    /// Opening is asynchronous. Success is reported later through Opened, and failure either
    /// through ConnectionFailed or by the exception handlers calling CloseSimConnect.
    /// </summary>
    public void Connect()
    {
        Log.Debug("Open SimConnect");

        // Any existing connection is closed before a new one replaces the field, so at most one
        // connection object is held.
        if (_SimConnect != null)
        {
            CloseSimConnect(false);
        }
        try
        {
            _SimConnect = SimConnectManager.CreateSimConnectConnectionObject(null);

            // The handlers are attached before Open is called below, so the open, failure and quit
            // callbacks for this attempt find them already in place.
            _SimConnect.OnRecvOpen += new RecvOpenEventHandler(_SimConnect_OnRecvOpen);
            _SimConnect.OnOpenFailed += new NetworkErrorHandler(_SimConnect_OnOpenFailed);
            _SimConnect.OnRecvQuit += new RecvQuitEventHandler(_SimConnect_OnRecvQuit);
            _SimConnect.OnRecvException += new RecvExceptionEventHandler(_SimConnect_OnRecvException);
            _SimConnect.OnNetworkError += new NetworkErrorHandler(_SimConnect_OnNetworkError);

            _SimConnect.OnRecvEvent += new RecvEventEventHandler(_SimConnect_OnRecvEvent);
            _SimConnect.OnRecvEventFrame += new RecvEventFrameEventHandler(_SimConnect_OnRecvEventFrame);
            _SimConnect.OnRecvAssignedObjectId += new RecvAssignedObjectIdEventHandler(_SimConnect_OnRecvAssignedObjectId);
            _SimConnect.OnRecvWeatherObservation += new RecvWeatherObservationEventHandler(_SimConnect_OnRecvWeatherObservation);
            _SimConnect.OnRecvEventFilename += new RecvEventFilenameEventHandler(_SimConnect_OnRecvEventFilename);
            _SimConnect.OnRecvEventObjectAddremove += new RecvEventObjectAddremoveEventHandler(_SimConnect_OnRecvEventObjectAddremove);


            // The packet size and client version are set on the manager before Open, so they are
            // in force for the connection being opened.
            SimConnectManager.SetMaxPacketize(SIMCONNECT_CLIENT_MAX_PACKET_SIZE);
            SimConnectManager.SetSimConnectClientVersion(SimConnectMode.Local, SIMCONNECT_CLIENT_MINIMUM_PACKATE_QUEUE_VERSION, SIMCONNECT_CLIENT_NOTIFY_EVENT_ID);

            ExtendedEntry settings = (ExtendedEntry)_appContext.Simulation.Settings;
            // A remote connection is used only when it is enabled and a host is given; an empty
            // host falls back to a local connection. The logged format shows Description used as
            // the host and Priority as the port.
            if (settings.IsEnabled &&
                !string.IsNullOrEmpty(settings.Description))
            {
                Log.Debug("CWAP connection to host: {0}:{1}", settings.Description, settings.Priority);
                _SimConnect.Open("LISTENER", settings.Description, settings.Priority);
            }
            else
            {
                Log.Debug("Opening SimConnect local connection.");
                _SimConnect.Open("LISTENER");
            }
        }
        catch (NullReferenceException ex)
        {
            // This case is logged only at debug level and treated as running without a simulator.
            // Like the general catch below, it clears the connection field and reports
            // ConnectionFailed(false).
            Log.Debug(ex, "NullReferenceException occurred: probably no simConnection, continue without connection");
            _SimConnect = null;

            if (ConnectionFailed != null)
            {
                ConnectionFailed(false);
            }

            return;
        }
        catch (Exception ex)
        {
            // Any other exception takes the same path, logged as an error. The connection field is
            // left null, so later calls become no-ops until Connect succeeds.
            Log.Error(ex, "Unknown exception occurred");
            _SimConnect = null;

            if (ConnectionFailed != null)
            {
                ConnectionFailed(false);
            }

            return;
        }
    }

    /// <summary>
    /// A network error is only logged and closed, without raising ConnectionFailed.
    /// </summary>
    void _SimConnect_OnNetworkError(ISimConnect sender, string param)
    {
        Log.Info("SimConnect_OnNetworkError:", param);
        CloseSimConnect(true);
    }

    /// <summary>
    /// Runs when the simulator accepts the connection. It records the application name and the
    /// versions built from the reply's four parts, and only then checks whether the simulator is
    /// accepted.
    /// </summary>
    void _SimConnect_OnRecvOpen(ISimConnect sender, SIMCONNECT_RECV_OPEN data)
    {
        Log.Debug("SimConnect_OnRecvOpen");
        try
        {
            AppName = data.ApplicationName;
            Log.Debug("FSC connected to: ", AppName);

            ApplicationVersion = new Version(data.dwApplicationVersionMajor, data.dwApplicationVersionMinor, data.dwApplicationBuildMajor, data.dwApplicationBuildMinor);
            Log.Debug("With this build: ", ApplicationVersion);

            SimConnectVersion = new Version(data.dwSimConnectVersionMajor, data.dwSimConnectVersionMinor, data.dwSimConnectBuildMajor, data.dwSimConnectBuildMinor);
            Log.Debug("SimConnect version: ", SimConnectVersion);

            Log.Debug("Mode: ", _SimConnect.Mode);

            // The connection is closed when the name contains none of the three accepted
            // substrings. It is also closed for some accepted names whose major version is too
            // high; for example, a name containing "ESP" with major version 2 fails the second
            // test.
            if ((!AppName.Contains("Microsoft Flight Simulator X") &&
                !AppName.Contains("Microsoft Flight Simulator - ") &&
                !AppName.Contains("Steam ")) ||
                (AppName.Contains("ESP") && ApplicationVersion.Major > 1) ||
                (AppName.Contains("FSX / ESP") && ApplicationVersion.Major > 2) ||
                (AppName.Contains("FSX-Acceleration") && ApplicationVersion.Major > 1))
            {
                CloseSimConnect(true);
                return;
            }

            // The group id is fetched before the connected flag is set and Opened is raised, so
            // Opened subscribers can already use the notification-group wrappers.
            _SimConnectNotificationGroupID = SimConnectManager.GetNotificationGroupID();
            _IsConnected = true;

            if (Opened != null)
            {
                Opened();
            }

        }
        catch (Exception ex)
        {
            Log.Error(ex, "Error in SimConnect open action");
        }
    }

    /// <summary>
    /// Reports ConnectionFailed(false) before closing, so subscribers hear of the failure before
    /// CloseSimConnect runs.
    /// </summary>
    void _SimConnect_OnOpenFailed(ISimConnect sender, string param)
    {
        Log.Info("SimConnect_OnOpenFailed:", param);
        if (ConnectionFailed != null)
        {
            ConnectionFailed(false);
        }

        CloseSimConnect(true);
    }

    void _SimConnect_OnRecvQuit(ISimConnect sender, SIMCONNECT_RECV data)
    {
        Log.Debug("SimConnect_OnRecvQuit");
        CloseSimConnect(true);
    }

    /// <summary>
    /// Every exception code is logged, but only code 17 received before the open completed is
    /// handled. It raises ConnectionFailed(true) and closes the connection; after the connection is
    /// open, the same code is only logged.
    /// </summary>
    void _SimConnect_OnRecvException(ISimConnect sender, SIMCONNECT_RECV_EXCEPTION data)
    {
        try
        {
            Log.Info("SimConnect_OnRecvException:" + data.dwException);

            if (!_IsConnected &&
                data.dwException == 17)
            {
                if (ConnectionFailed != null)
                {
                    ConnectionFailed(true);
                }

                CloseSimConnect(true);
            }
            return;
        }
        catch (Exception ex)
        {
            Log.Error(ex, "Error on simconnect exception processing");
        }
    }

    /// <summary>
    /// Maps the raw request id back to RequestId for subscribers. This is the reply to calls such
    /// as CreateNonAtcAircraft, which send the enum as a uint.
    /// </summary>
    void _SimConnect_OnRecvAssignedObjectId(ISimConnect sender, SIMCONNECT_RECV_ASSIGNED_OBJECT_ID data)
    {
        if (ObjectIdAssigned != null)
        {
            try
            {
                if (ObjectIdAssigned != null)
                {
                    ObjectIdAssigned((RequestId)data.dwRequestID, data.dwObjectID);
                }
            }
            catch (Exception ex)
            {
                // Exceptions thrown by subscribers are swallowed here and logged only when the
                // simulation is not shutting down. The other forwarding handlers follow the same
                // pattern.
                if (!_appContext.Simulation.IsShuttingDown)
                {
                    Log.Error(ex, "Error on simobject request processing");
                }
            }
        }
    }

    /// <summary>
    /// Forwards client events with their event id and data value unchanged.
    /// </summary>
    void _SimConnect_OnRecvEvent(ISimConnect sender, SIMCONNECT_RECV_EVENT data)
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
            catch (Exception ex)
            {
                if (!_appContext.Simulation.IsShuttingDown)
                {
                    Log.Error(ex, "Error on simconnect event processing");
                }
            }
        }
    }

    /// <summary>
    /// The object id comes from the notification's data field, and the raw object type is cast to
    /// SimObjectKind.
    /// </summary>
    void _SimConnect_OnRecvEventObjectAddremove(ISimConnect sender, SIMCONNECT_RECV_EVENT_OBJECT_ADDREMOVE data)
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
            catch (Exception ex)
            {
                if (!_appContext.Simulation.IsShuttingDown)
                {
                    Log.Error(ex, "Error on addremoveevent");
                }
            }
        }
    }

    /// <summary>
    /// Adds the variable for context to the cached data object for dataId, creating that object
    /// first if needed, and returns it. Several contexts can share one dataId this way and build up
    /// a single multi-variable object.
    /// </summary>
    public ISimConnectDynamic GetDynamicObject(string dataId, string context)
    {
        // This call is outside the try block, so an unknown non-avionics context throws
        // KeyNotFoundException to the caller.
        SimVarDefinition simConnectDefiniton = ResolveVariable(context);
        // A definition with an empty variable name returns null, and no object is created or
        // cached.
        if (string.IsNullOrEmpty(simConnectDefiniton.SimVarName))
        {
            return null;
        }

        ISimConnectDynamic dynamicObject = null;
        try
        {
            // Each dataId maps to a single cached object, so later calls with the same id add to
            // that object instead of replacing it.
            if (_SimDataObjects.ContainsKey(dataId))
            {
                dynamicObject = _SimDataObjects[dataId];
            }
            else
            {
                // Only this id gets a data structure object; every other id gets a data object.
                if (dataId == "WEATHER_OBSERVATION")
                {
                    dynamicObject = SimConnectManager.CreateSimConnectDataStructure();
                }
                else
                {
                    dynamicObject = SimConnectManager.CreateSimConnectDataObject();

                }
                // The closure captures dataId so that HandleSimObjectDataChange is told which
                // cached object changed.
                dynamicObject.DataChanged += delegate(ISimConnect sender, ISimConnectDynamic simConnectDynamic)
                {
                    HandleSimObjectDataChange(sender, simConnectDynamic, dataId);
                };
                _SimDataObjects.Add(dataId, dynamicObject);
            }

            // The context is the item ID, so calling twice with the same context does not register
            // the variable twice.
            foreach (var dataItem in dynamicObject.DataItems)
            {
                if (dataItem.ID == context)
                {
                    return dynamicObject;
                }
            }

            // Variables typed STRINGV are added as strings without units; all others are added
            // with their units.
            if (simConnectDefiniton.DataType == "STRINGV")
            {
                dynamicObject.AddDataString(context, simConnectDefiniton.SimVarName);
            }
            else
            {
                dynamicObject.AddDataItem(context, simConnectDefiniton.SimVarName, simConnectDefiniton.Units, 0, 0);
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, "Error on register aircraft data request");
        }
        // After a caught exception this may be null, if creation failed, or an object that lacks
        // the requested item.
        return dynamicObject;
    }

    /// <summary>
    /// Returns 0 when not connected, so a 0 result cannot be told apart from a real id that happens
    /// to be 0.
    /// </summary>
    public uint RegisterClientEvent2(string fsEvent)
    {
        if (_SimConnect == null)
        {
            return 0;
        }
        return _SimConnect.RegisterClientEvent(fsEvent);
    }

    public void MapClientEventToSimEvent2(uint eventId, string fsEvent)
    {
        if (_SimConnect == null)
        {
            return;
        }
        _SimConnect.MapClientEventToSimEvent(eventId, fsEvent);
    }

    /// <summary>
    /// Adds the event to the group id obtained in _SimConnect_OnRecvOpen.
    /// </summary>
    public void AddClientEventToNotificationGroup2(uint fSUIPCID, bool Maskable)
    {
        if (_SimConnect == null)
        {
            return;
        }
        _SimConnect.AddClientEventToNotificationGroup(_SimConnectNotificationGroupID, fSUIPCID, Maskable);
    }

    public void ClearNotificationGroup2()
    {
        if (_SimConnect == null)
        {
            return;
        }
        _SimConnect.ClearNotificationGroup(_SimConnectNotificationGroupID);
    }

    /// <summary>
    /// Returns 0 when not connected, as RegisterClientEvent2 does.
    /// </summary>
    public uint SubscribeToSystemEvent2(string simEvent)
    {
        if (_SimConnect == null)
        {
            return 0;
        }

        Log.Debug("Subscribe to event");
        return _SimConnect.SubscribeToSystemEvent(simEvent);
    }

    /// <summary>
    /// Shorthand for StopDataUpdates with request id 0.
    /// </summary>
    public bool StopUpdates(string dataId)
    {
        return StopDataUpdates(0, dataId);
    }

    /// <summary>
    /// Returns false for no connection or an unknown dataId. Objects whose id starts with "TEMP_"
    /// are also dropped from the cache and disposed after stopping, so the next use of that id
    /// builds a new object.
    /// </summary>
    public bool StopDataUpdates(uint requestId, string dataId)
    {
        if (_SimConnect == null)
        {
            return false;
        }
        Log.Debug("Close request data", requestId);

        try
        {
            if (!_SimDataObjects.ContainsKey(dataId))
            {
                return false;
            }

            ISimConnectDynamic simDataObject = _SimDataObjects[dataId];
            simDataObject.StopUpdates(requestId);

            if (dataId.StartsWith("TEMP_"))
            {
                _SimDataObjects.Remove(dataId);
                ((IDisposable)simDataObject).Dispose();
            }

            return true;

        }
        catch (Exception ex)
        {
            Log.Error(ex, "Error close request");
            CloseSimConnect(true);
            return false;
        }
    }
    public bool RequestPeriodicData(string dataId, SIMCONNECT_PERIOD period, uint origin = 0)
    {
        return RequestPeriodicDataForObject(0, dataId, period, origin);
    }
    /// <summary>
    /// Registers the cached object for dataId and requests updates at the given period. An unknown
    /// dataId is built on the spot only for AI/AVIONICS/ ids and rejected otherwise.
    /// </summary>
    public bool RequestPeriodicDataForObject(uint requestId, string dataId, SIMCONNECT_PERIOD period, uint origin = 0)
    {

        if (_SimConnect == null)
        {
            return false;
        }
        Log.Debug("Request SimConnect Data", requestId);

        try
        {
            if (!_SimDataObjects.ContainsKey(dataId))
            {
                // The whole fixed list of contexts below goes into one object under this dataId.
                // The contexts themselves carry no AI/AVIONICS/ prefix, so ResolveVariable looks
                // each one up directly.
                if (dataId.StartsWith("AI/AVIONICS/"))
                {
                    GetDynamicObject(dataId, "USER/AIRCRAFT/1/TYPE");
                    GetDynamicObject(dataId, "USER/AIRCRAFT/1/NAME");
                    GetDynamicObject(dataId, "VALUE/INT32");
                    GetDynamicObject(dataId, "USER/AIRCRAFT/1/VALUE_STRING_VALID");
                    GetDynamicObject(dataId, "VALUE/INT32_VALID");
                    GetDynamicObject(dataId, "NAVRADIO/INSTALLED:");
                    GetDynamicObject(dataId, "NAVRADIO/RADIAL:");
                    GetDynamicObject(dataId, "NAVRADIO/SIGNAL:");
                    GetDynamicObject(dataId, "NAVRADIO/TYPE:");
                    GetDynamicObject(dataId, "NAVRADIO/HAS_GLIDESLOPE:");
                    GetDynamicObject(dataId, "NAVRADIO/INSTALLED_ADF:");
                    GetDynamicObject(dataId, "ADF_BFO_MODE:");
                    GetDynamicObject(dataId, "ADF/DIRECTION:");
                    GetDynamicObject(dataId, "ADF/RELATIVE_BEARING:");
                    GetDynamicObject(dataId, "ADF/SIGNAL:");
                    GetDynamicObject(dataId, "ADF/ANGLE:");
                    GetDynamicObject(dataId, "ADF_CARD/FLAGS:");
                    GetDynamicObject(dataId, "LOCALIZERVALID");
                    GetDynamicObject(dataId, "GLIDESLOPEVALID");
                    GetDynamicObject(dataId, "MARKERVALID");
                    GetDynamicObject(dataId, "TOFROM");
                    GetDynamicObject(dataId, "DMEDISTANCE");
                    GetDynamicObject(dataId, "LOCALIZERINDICATOR");
                }
                else
                {
                    Log.Error("Trying to request undefined data request! (", dataId);
                    return false;
                }
            }

            // The key now exists: either it was already cached or the block above just created it.
            ISimConnectDynamic simDataObject = _SimDataObjects[dataId];

            bool sendOnlyOneChange = false;

            // Avionics objects use tagged updates and ask for only one change per update; every
            // other object has tagging turned off, even if an earlier call had turned it on.
            if (dataId.StartsWith("AI/AVIONICS/"))
            {
                simDataObject.TaggedUpdates = true;
                sendOnlyOneChange = true;
            }
            else
            {
                simDataObject.TaggedUpdates = false;
            }

            // The object is registered with the connection before updates are requested on it.
            _SimConnect.RegisterDynamicObject(simDataObject);

            simDataObject.RequestUpdates(requestId, period, sendOnlyOneChange, 0, origin, 0);

            return true;
        }
        catch (Exception ex)
        {
            Log.Error(ex, "Error on update aircraft data request");
            CloseSimConnect(true);
            return false;
        }
    }

    /// <summary>
    /// Only the TO_FACILITIES id can be built on first use, from its two contexts; any other
    /// uncached id is rejected with false.
    /// </summary>
    public bool RequestDataForObjectType(string dataId, uint requestId, SIMCONNECT_SIMOBJECT_TYPE simObjectType)
    {
        if (_SimConnect == null)
        {
            return false;
        }
        Log.Debug("Request SimConnect Data on simobject type");

        try
        {
            if (!_SimDataObjects.ContainsKey(dataId))
            {

                if (dataId == "TO_FACILITIES")
                {
                    GetDynamicObject(dataId, "FACILITY_DATA_TYPE");
                    GetDynamicObject(dataId, "USER/AIRCRAFT/1/NAME");
                }
                else
                {
                    Log.Error("Trying to request undefined data request! (", dataId);
                    return false;
                }
            }

            ISimConnectDynamic simDataObject = _SimDataObjects[dataId];

            simDataObject.TaggedUpdates = false;

            // Requests data for simobjects of the aircraft type under the caller's request id,
            // using the cached object's definition.
            _SimConnect.RequestDataOnSimObjectType(requestId, SIMCONNECT_SIMOBJECT_TYPE.AIRCRAFT, simDataObject);

            return true;
        }
        catch (Exception ex)
        {
            Log.Error(ex, "Error on update aircraft data request");
            CloseSimConnect(true);
            return false;
        }
    }

    /// <summary>
    /// Unlike RequestPeriodicDataForObject, this neither builds nor registers the object. It uses
    /// request id 0 and does not limit updates to one change.
    /// </summary>
    public bool RequestRepeatedUpdates(string dataId, SIMCONNECT_PERIOD period, uint origin = 0)
    {
        if (_SimConnect == null)
        {
            return false;
        }
        Log.Debug("Request continuous data");

        try
        {
            // The indexer throws for an uncached dataId, and the catch block then closes the whole
            // connection.
            ISimConnectDynamic simDataObject = _SimDataObjects[dataId];

            simDataObject.RequestUpdates(0, period, false, 0, origin, 0);
            return true;
        }
        catch (Exception ex)
        {
            Log.Error(ex, "Error on requesting continuous data");
            CloseSimConnect(true);
            return false;
        }
    }

    /// <summary>
    /// Sends the caller's object with the default flag; the object has to match whatever data
    /// definition the connection expects.
    /// </summary>
    public bool SetUserSimObjectData(object data)
    {
        if (_SimConnect == null)
        {
            return false;
        }

        Log.Debug("Update aircraft data on sim");

        try
        {
            _SimConnect.SetDataOnUserSimObject(SIMCONNECT_DATA_SET_FLAG.DEFAULT, data);
            return true;
        }
        catch (Exception ex)
        {
            Log.Error(ex, "Error sending updated data request to sim");
            CloseSimConnect(true);
            return false;
        }

    }

    /// <summary>
    /// Builds or reuses one object for dataId, holding every key in data, then sets each value and
    /// sends it in one update.
    /// </summary>
    public void SendDataUpdate(Dictionary<string, object> data, uint requestId = 0, string dataId = null)
    {
        if (_SimConnect == null)
        {
            return;
        }

        try
        {
            // A null dataId falls back to "TEMP_", which StopDataUpdates treats as temporary and
            // disposes.
            if (dataId == null)
            {
                dataId = "TEMP_";
            }

            ISimConnectDynamic dynamicObject = null;
            // Every key goes to the same dataId, so each call returns the same cached object and
            // keeping only the last result is enough. With an empty dictionary the object stays
            // null, so the calls below throw and end in the catch.
            foreach (KeyValuePair<string, object> d in data)
            {
                dynamicObject = GetDynamicObject(dataId, d.Key);
            }

            // Values are set only after all keys are registered, so every key exists on the object
            // before SetValue is called.
            foreach (KeyValuePair<string, object> d in data)
            {
                dynamicObject.SetValue(d.Key, d.Value);
            }

            // The object is registered before SendUpdate, in the same order
            // RequestPeriodicDataForObject uses.
            _SimConnect.RegisterDynamicObject(dynamicObject);

            dynamicObject.SendUpdate(requestId);

            // Only this id is removed from the cache after sending, and it is not disposed here,
            // unlike TEMP_ objects stopped in StopDataUpdates.
            if (dataId == "TEMP_CLOUDS")
            {
                _SimDataObjects.Remove(dataId);
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, "Error sending customized data request to sim! (", dataId);
            CloseSimConnect(true);
        }
    }

    /// <summary>
    /// Sends the event through TransmitClientEvent with the parameter, which defaults to 0. Any
    /// failure closes the connection and returns false.
    /// </summary>
    public bool TransmitEvent(string fsEvent, uint eventId, uint eventParam = 0)
    {
        if (_SimConnect == null)
        {
            return false;
        }

        Log.Debug("Transmit client event");

        try
        {
            _SimConnect.TransmitClientEvent(eventId, fsEvent, eventParam);
            return true;
        }
        catch (Exception ex)
        {
            Log.Error(ex, "Error sending client event");
            CloseSimConnect(true);
            return false;
        }
    }

    /// <summary>
    /// Both mode setters return nothing, so callers learn of a failure only through the log and the
    /// closed connection.
    /// </summary>
    public void SetWeatherCustomMode()
    {
        if (_SimConnect == null)
        {
            return;
        }

        Log.Debug("Set weather mode to custom");

        try
        {
            _SimConnect.WeatherSetModeCustom();

        }
        catch (Exception ex)
        {
            Log.Error(ex, "Error sending weather global mode to sim");
            CloseSimConnect(true);
        }
    }
    public void SetWeatherGlobalMode()
    {
        if (_SimConnect == null)
        {
            return;
        }

        Log.Debug("Set weather mode to global");

        try
        {
            _SimConnect.WeatherSetModeGlobal();

        }
        catch (Exception ex)
        {
            Log.Error(ex, "Error sending weather global mode to sim");
            CloseSimConnect(true);
        }
    }
    /// <summary>
    /// Unlike the two mode setters above, this one reports success as a bool.
    /// </summary>
    public bool SetWeatherTheme(string theme)
    {
        if (_SimConnect == null)
        {
            return false;
        }

        Log.Debug("Set weather mode to theme", theme);

        try
        {
            _SimConnect.WeatherSetModeTheme(theme);
            return true;

        }
        catch (Exception ex)
        {
            Log.Error(ex, "Error send weather theme mode to sim (", theme);
            CloseSimConnect(true);
            return false;
        }
    }

    /// <summary>
    /// Passes 0 as the first argument along with the METAR text.
    /// </summary>
    public void SetWeatherObservation(string metar)
    {
        if (_SimConnect == null)
        {
            return;
        }

        try
        {
            _SimConnect.WeatherSetObservation(0, metar);
        }
        catch (Exception ex)
        {
            Log.Error(ex, "Error setting weather observation to sim (", metar);
            CloseSimConnect(true);
            return;
        }

        return;
    }

    /// <summary>
    /// Sends the enum as its numeric request id.
    /// </summary>
    public void RequestNearestStationWeather(RequestId request, double latitude, double longitude)
    {
        if (_SimConnect == null)
        {
            return;
        }

        try
        {
            // The coordinates are narrowed from double to float, which keeps about seven
            // significant digits; for example 47.123456789 becomes about 47.12346.
            _SimConnect.WeatherRequestObservationAtNearestStation((uint)request, (float)latitude, (float)longitude);
        }
        catch (Exception ex)
        {
            Log.Error(ex, "Error requesting weather observation on position");
            CloseSimConnect(true);
            return;
        }

        return;

    }

    public void LoadFlightPlan(string flightPlanPath)
    {
        if (_SimConnect == null)
        {
            return;
        }

        Log.Debug("Set flightplan", flightPlanPath);

        try
        {
            _SimConnect.FlightPlanLoad(flightPlanPath);
            return;
        }
        catch (Exception ex)
        {
            Log.Error(ex, "Error setting flight plan (", flightPlanPath);
            CloseSimConnect(true);
            return;
        }
    }

    /// <summary>
    /// Passes an empty string as the third argument and 0 as the last; title may be null.
    /// </summary>
    public void SaveFlight(string path, string title = null)
    {
        if (_SimConnect == null)
        {
            return;
        }

        Log.Debug("Save flightr", path, title);

        try
        {
            // As in the other wrappers, any exception here closes the connection rather than
            // reaching the caller.
            _SimConnect.FlightSave(path, title, string.Empty, 0);
            return;
        }
        catch (Exception ex)
        {
            Log.Error(ex, "Error saving flight (", path, title);
            CloseSimConnect(true);
            return;
        }
    }
    public void LoadFlight(string path)
    {
        if (_SimConnect == null)
        {
            return;
        }

        Log.Debug("Load flight", path);

        try
        {
            _SimConnect.FlightLoad(path);
            return;
        }
        catch (Exception ex)
        {
            Log.Error(ex, "Load flight", path);
            CloseSimConnect(true);
        }
    }

    /// <summary>
    /// The request enum goes out as a uint. The assigned object id comes back through
    /// _SimConnect_OnRecvAssignedObjectId and the ObjectIdAssigned event, tagged with the same
    /// RequestId.
    /// </summary>
    public void CreateNonAtcAircraft(string title, string tailNumber, SIMCONNECT_DATA_INITPOSITION initPosition, RequestId request)
    {
        if (_SimConnect == null)
        {
            return;
        }

        try
        {
            // Title and tail number are passed through without any checks.
            _SimConnect.AICreateNonATCAircraft(title, tailNumber, initPosition, (uint)request);
        }
        catch (Exception ex)
        {
            Log.Error(ex, "Error requesting ai aircraft creation (", title, tailNumber);
            CloseSimConnect(true);
        }
    }

    /// <summary>
    /// The objectId is normally one reported through ObjectIdAssigned or ObjectAddRemoved.
    /// </summary>
    public void ReleaseAiControl(uint objectId, RequestId request)
    {
        if (_SimConnect == null)
        {
            return;
        }

        try
        {
            _SimConnect.AIReleaseControl(objectId, (uint)request);
        }
        catch (Exception ex)
        {
            Log.Error(ex, "Error requesting ai aircraft release control (", objectId);
            CloseSimConnect(true);
        }
    }

    /// <summary>
    /// Uses the same request id convention as the two AI calls above.
    /// </summary>
    public void RemoveAiObject(uint objectId, RequestId request)
    {
        if (_SimConnect == null)
        {
            return;
        }

        try
        {
            _SimConnect.AIRemoveObject(objectId, (uint)request);
        }
        catch (Exception ex)
        {
            Log.Error(ex, "Error requesting ai aircraft removal (", objectId);
            CloseSimConnect(true);
        }
    }

    /// <summary>
    /// Closes through CloseSimConnect(true), the same path the error handlers take.
    /// </summary>
    public void Dispose()
    {
        CloseSimConnect(true);
    }
}
