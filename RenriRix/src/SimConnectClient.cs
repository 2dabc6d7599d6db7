/*
 * Wraps one SimConnect session with a flight simulator behind a lazily created singleton that
 * loads its variable and setting catalogs from resource text when constructed. Connect starts a
 * background thread running OpenConnection, which picks the simulator type and transport from the
 * application settings, creates the SimConnect object, attaches the receive callbacks and starts
 * ReceiveLoop, which waits on a shared auto-reset handle and pumps messages. OnRecvOpen finishes
 * the handshake, registers the initial-position definition and raises Connected; the other
 * callbacks turn simulator messages into this class's events. Data requests use named define
 * groups held in two dictionaries, one keyed by define id and one by name, which AddDatum fills
 * and Close clears. Most public calls return early when no SimConnect object exists and close the
 * connection when the library throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using LanreTec.SimConnect;
using NLog;

using System.Runtime.InteropServices;
using System.Threading;

using System.IO;
using System.Security.Cryptography.X509Certificates;

using LanreTec.SimConnect.Prepar3D;


partial class SimConnectClient : IDisposable
{
    private static readonly Logger Log = LogManager.GetCurrentClassLogger();

    // SimConnect许可证
    private static readonly string LicenseKey = "SIMCONNECT-LICENSE-KEY-PLACEHOLDER";

    // 最大接收大小
    private static readonly int MaxReceiveSize = 65536;

    // 单例
    private static SimConnectClient _instance;
    /// <summary>
    /// Built on first read and reused afterwards. The private constructor parses both catalogs, so
    /// a malformed or duplicate resource line throws out of this getter and leaves _instance unset
    /// for the next attempt.
    /// </summary>
    public static SimConnectClient Instance
    {
        get { return _instance ?? (_instance = new SimConnectClient()); }
    }

    // SimConnect实例
    private SimConnect _simConnect;

    // 初始位置定义的Id
    private uint _initPositionDefineId;

    // 定义组类型
    public class DataDefinition
    {
        /// <summary>
        /// One named define group. DefineId identifies the SimConnect data definition, DatumNames
        /// lists the names given to AddDatum in the order they were added, and RequestId stays 0
        /// until RequestDataCore assigns one.
        /// </summary>
        public DataDefinition(string name, uint id)
        {
            DatumName = name;
            DefineId = id;
        }

        private uint _requestId;
        public uint RequestId
        {
            get { return _requestId; }
            set { _requestId = value; }
        }

        private string _name;
        public string DatumName
        {
            get { return _name; }
            set { _name = value; }
        }

        private uint _id;
        public uint DefineId
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Null until AddDatum sets a new list. For panel groups, position i is also the datum id
        /// sent to SimConnect, so ExtractData depends on entries never being reordered or removed
        /// while a request is active.
        /// </summary>
        private List<string> _simvarNames;
        public List<string> DatumNames
        {
            get { return _simvarNames; }
            set { _simvarNames = value; }
        }
    }

    // 定义组
    private readonly Dictionary<uint, DataDefinition> _defineGroupsById;
    /// <summary>
    /// Both maps hold the same DataDefinition objects. AddDatum inserts into both, RemoveRequest
    /// removes panel groups from both, SetData removes only the by-name entry of its temporary
    /// group, and Close clears both.
    /// </summary>
    private readonly Dictionary<string, DataDefinition> _defineGroupsByName;

    // 接收消息线程
    private Thread _backgroundThread;
    /// <summary>
    /// Auto-reset, so each WaitOne in ReceiveLoop consumes one signal. ReleaseEventHandle sets it
    /// one last time to wake the loop before disposing it.
    /// </summary>
    private EventWaitHandle _eventHandle;

    // 变量和事件的线程
    private Thread _receiveThread;
    /// <summary>
    /// Set by Close and cleared in OpenConnection just before a new receive thread starts.
    /// ReceiveLoop reads it only after WaitOne returns, so setting it alone does not stop a thread
    /// that is blocked waiting.
    /// </summary>
    private bool _stopBackgroundTasks;

    // 事件组ID，具有相同GroupId的事件放在相同的组中
    private uint _simEventsGroupId;

    // 模拟器的版本
    public string SimulatorName { get; set; }
    /// <summary>
    /// AppVersion and SimConnectVersion are filled from the open message in OnRecvOpen and stay
    /// null until a connection first opens. Close does not reset them.
    /// </summary>
    public Version AppVersion { get; set; }
    public Version SimConnectVersion { get; set; }

    // 一些类型
    public enum ObjectKind
    {
        /// <summary>
        /// OnRecvEventObjectAddremove casts the received object type number to this enum, so each
        /// member's value has to match that number.
        /// </summary>
        Aircraft = 0,
        Helicopter = 1,
        Boat = 2,
        GroundVehicle = 3,
        Human = 4,
        Animal = 5
    };

    // 站点类型
    public enum StationKind
    {
        /// <summary>
        /// Besides naming station kinds, these values serve as the SimConnect request id in the
        /// weather and AI calls. OnRecvWeatherObservation and OnRecvAssignedObjectId cast the
        /// replies back to StationKind.
        /// </summary>
        Airport = 0,
        Heliport = 1
    }

    // 变量定义
    public class SimVariable
    {
        /// <summary>
        /// Built from one comma-separated catalog line. DataType must be a SIMCONNECT_DATATYPE
        /// member name because AddDatum parses it with Enum.Parse. DatumName is the string sent to
        /// SimConnect and can differ from the dictionary key the entry is stored under.
        /// </summary>
        public SimVariable(string datumName, string units, string dataType, string precision, string category, bool isSettable, string alias)
        {
            DatumName = datumName;
            Units = units;
            DataType = dataType;
            Precision = precision;
            Category = category;
            IsSettable = isSettable;
            Alias = alias;
        }

        public string DatumName { get; set; }
        public string Units { get; set; }
        public string DataType { get; set; }
        public string Precision { get; set; }
        public string Category { get; set; }
        public bool IsSettable { get; set; }
        public string Alias { get; set; }
    }

    // 设置定义
    public class SimSetting
    {
        /// <summary>
        /// Built from one semicolon-separated catalog line. IsWritable is true only when the fourth
        /// field is exactly "1".
        /// </summary>
        public SimSetting(string settingName, string units, bool isWritable)
        {
            SettingName = settingName;
            Units = units;
            IsWritable = isWritable;
        }

        public string SettingName { get; set; }
        public string Units { get; set; }
        public bool IsWritable { get; set; }
    }

    // 简单变量名字典
    private readonly Dictionary<string, SimVariable> _variables;
    /// <summary>
    /// Returns a new list on each call, so callers may change the list without touching the
    /// catalog; the SimVariable objects in it are still the shared ones.
    /// </summary>
    public List<SimVariable> ListVariables()
    {
        return _variables.Values.ToList();
    }

    /// <summary>
    /// Plain names, and "none", are looked up directly. Names starting with "attitude." are built
    /// from a cloned template plus a suffix. For "attitude.3.degrees", Substring(9) drops the nine
    /// characters of "attitude." and leaves "3.degrees". Then ".degrees" is removed and "3" is
    /// appended to the DatumName of a copy of the obG.huA entry. Names containing "radians" use the
    /// obG.Et entry instead. A missing key, or a null name (StartsWith throws), is logged and
    /// yields null.
    /// </summary>
    public SimVariable ResolveVariable(string simvarName)
    {
        try
        {
            // 添加一下自动大小姿态的支持
            if (simvarName == "none" || !simvarName.StartsWith("attitude."))
            {
                return _variables[simvarName];
            }
            else
            {
                var idBefore = simvarName.Substring(9);
                SimVariable varDefine;

                if (simvarName.Contains("radians"))
                {
                    // radians
                    idBefore = idBefore.Replace(".radians", string.Empty);
                    // The template is deep-cloned so that appending the suffix does not change the
                    // shared catalog entry for later lookups.
                    varDefine = ObjectCloner.DeepClone<SimVariable>(_variables[obG.Et]);
                }
                else
                {
                    // degrees
                    idBefore = idBefore.Replace(".degrees", string.Empty);
                    varDefine = ObjectCloner.DeepClone<SimVariable>(_variables[obG.huA]);
                }

                varDefine.DatumName += idBefore;
                return varDefine;
            }
        }
        catch (Exception e)
        {
            Log.Error(e, "Error getting simvar Define with Name '{0}'", simvarName);
            return null;
        }
    }

    // 规定名字典
    private readonly Dictionary<string, SimSetting> _settings;
    /// <summary>
    /// Like ListVariables, this returns a fresh list over the shared SimSetting objects.
    /// </summary>
    public List<SimSetting> ListSettings()
    {
        return _settings.Values.ToList();
    }

    /// <summary>
    /// Unknown names throw KeyNotFoundException and a null name throws ArgumentNullException. Both
    /// are caught, logged and returned as null.
    /// </summary>
    public SimSetting GetSetting(string evName)
    {
        try
        {
            return _settings[evName];
        }
        catch (Exception e)
        {
            Log.Error(e, "Error getting event Define with Name '{0}'", evName);
            return null;
        }
    }

    /// <summary>
    /// Supplies the connection settings read in OpenConnection and the IsShuttingDown flag that
    /// silences handler errors while the application closes.
    /// </summary>
    private readonly AppContext _context = AppContext.Instance;

    /// <summary>
    /// Fills the catalogs. Each line of LocalizedResources.Text112 splits on commas into eight
    /// fields: field 0 is the lookup key and field 6 equal to "True" marks the variable settable.
    /// Each line of Text111 splits on semicolons into key, name, units and writable flag. A line
    /// with too few fields throws IndexOutOfRangeException and a repeated key throws
    /// ArgumentException. Both escape the constructor.
    /// </summary>
    private SimConnectClient()
    {
        _defineGroupsById = new Dictionary<uint, DataDefinition>();
        _defineGroupsByName = new Dictionary<string, DataDefinition>();

        _variables = new Dictionary<string, SimVariable>();
        using (var reader = new StringReader(LocalizedResources.Text112))
        {
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                var lineArr = line.Split(',');

                // Fields 1 to 7 feed the SimVariable constructor in order. The comparison with
                // "True" is case-sensitive, so "true" reads as not settable.
                _variables.Add(lineArr[0],
                    new SimVariable(
                        lineArr[1],
                        lineArr[2],
                        lineArr[3],
                        lineArr[4],
                        lineArr[5],
                        lineArr[6] == "True",
                        lineArr[7])
                        );
            }
        }

        _settings = new Dictionary<string, SimSetting>();
        using (var reader = new StringReader(LocalizedResources.Text111))
        {
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                var lineArr = line.Split(';');
                // Only the exact text "1" marks a setting writable; "True" or "yes" give false.
                _settings.Add(lineArr[0], new SimSetting(lineArr[1], lineArr[2], lineArr[3] == "1"));
            }
        }
    }

    #region Events

    // This event is triggered when a new object is added to the simulation and the requested simulation object information is available.
    // The event is unavailable for FSX multiplayer.
    public event ObjectAssignedHandler ObjectAssigned;
    /// <summary>
    /// objectId is the id the simulator assigned. request is the StationKind passed to
    /// CreateAircraft, cast back from the reply's request id.
    /// </summary>
    public delegate void ObjectAssignedHandler(StationKind request, uint objectId);

    // Provides data for DataReceived event
    public event SimObjectDataHandler DataReceived;
    /// <summary>
    /// The first argument carries the group's name (DatumName), not the numeric define id. The data
    /// keys are the names callers passed to AddDatum.
    /// </summary>
    public delegate void SimObjectDataHandler(string defineId, uint objectId, Dictionary<string, object> data);

    // This event is generated when any weather data becomes available via the WeatherRequestObservation function.
    public event WeatherObservationHandler WeatherReceived;
    /// <summary>
    /// request echoes the StationKind given to RequestWeatherAtStation or RequestWeatherAtNearest,
    /// and metar is the text as received.
    /// </summary>
    public delegate void WeatherObservationHandler(StationKind request, string metar);

    // This event is triggered when a SimConnect object is being parsed back in response to the SIMCONNECT_RECV_ID_SIMOBJECT_BYTYPE data request
    // for a queryable facility object type 
    public event SimObjectDataByTypeHandler DataByTypeReceived;
    /// <summary>
    /// currentNumber and maxNumber are the reply's entry number and total entry count, passed on
    /// unchanged so subscribers can tell when the last object has arrived.
    /// </summary>
    public delegate void SimObjectDataByTypeHandler(string defineId, uint objectId, Dictionary<string, object> data, uint currentNumber, uint maxNumber);

    // Provides the frame rate and the simulation rate
    public event FrameRateHandler FrameRateReceived;
    public delegate void FrameRateHandler(float frameRate, float simulationRate);

    // Occurs when an event is received
    public event ClientEventHandler ClientEventReceived;
    /// <summary>
    /// eventsEnumValue can be compared with the ids returned by SubscribeToSystemEvent or
    /// MapClientEvent; data is the event's dwData.
    /// </summary>
    public delegate void ClientEventHandler(uint eventsEnumValue, uint data);

    // Occurs when an AddRemove event is received
    public event EventObjectHandler ObjectAddRemoved;
    /// <summary>
    /// The parameter order differs from the reply fields: objectId comes from the reply's dwData
    /// and eventId from its uEventID.
    /// </summary>
    public delegate void EventObjectHandler(uint objectId, uint eventId, ObjectKind simObjectType);

    // This event is generated when data is received from a client data area.
    public event ClientDataHandler ClientDataReceived;
    /// <summary>
    /// data is the byte array that OnRecvClientData unwraps from the reply's first data item.
    /// </summary>
    public delegate void ClientDataHandler(uint defineId, byte[] data);

    // Event handler arguments for the OnFileNameReceived event
    public event EventFilenameHandler FilenameReceived;
    /// <summary>
    /// objectId comes from the reply's dwData and eventId from uEventID, in the same order as
    /// EventObjectHandler.
    /// </summary>
    public delegate void EventFilenameHandler(uint objectId, uint eventId, string fileName);

    /// <summary>
    /// True only between a successful OnRecvOpen and the next Close or OnDisposed. Connect uses it
    /// to decide whether the current SimConnect object can be reused.
    /// </summary>
    public bool IsConnected { get; private set; }

    // This event is triggered when the connection with the simulator is made successfully
    public event Action Connected;

    // Unsupported simulator version
    public event VersionHandler VersionUnsupported;
    /// <summary>
    /// Raised with false when the settings are missing or setup fails in OpenConnection. Raised
    /// with true when a create-object failure arrives before the connection opened.
    /// </summary>
    public delegate void VersionHandler(bool unsupportedVersion);

    // This event is triggered when the connection with the simulator lost
    public event Action Disconnected;
    #endregion

    #region Connection

    /// <summary>
    /// Connect to simulator
    /// </summary>
    public void Connect()
    {      
        Log.Debug("Connecting");
        // An open connection is reused: subscribers get Connected again and no thread starts. A
        // SimConnect object that exists but never reached OnRecvOpen is closed first.
        if (_simConnect != null)
        {
            if (IsConnected)
            {
                if (Connected != null) Connected();
                return;
            }

            Close(); // if connection exists we close it first
        }

        // Only one connection thread is kept. Abort raises ThreadAbortException inside
        // OpenConnection, which logs it, and Join waits until that thread has ended before a new
        // one is created.
        if (_backgroundThread != null && _backgroundThread.IsAlive)
        {
            Log.Info("Previous backgroundthread found and alive, aborting...");
            _backgroundThread.Abort();
            _backgroundThread.Join();
        }

        // OpenConnection runs off the caller's thread, so Connect returns before the outcome is
        // known. Results arrive later through Connected or VersionUnsupported.
        _backgroundThread = new Thread(OpenConnection);
        try
        {
            _backgroundThread.Start();
        }
        catch (Exception e)
        {
            Log.Error(e, "Failed to start background thread");
        }
    }

    /// <summary>
    /// Connect to simulator
    /// </summary>
    public void OpenConnection()
    {
        Log.Debug("Run connection thread...");

        // Drops any previous SimConnect object and its define groups before new ids are issued.
        if (_simConnect != null)
        {
            Close(false);
        }
        try
        {
            // Without ExtendedEntry settings there is nothing to connect to, so subscribers get
            // VersionUnsupported(false) and the thread ends.
            if (!(_context.Simulation.Settings is ExtendedEntry))
            {
                Log.Info("Simulator not connected");
                if (VersionUnsupported != null) VersionUnsupported(false);
                return;
            }
            var mConfig = new ClientConfig { MaxReceiveSize = MaxReceiveSize };
            // FSX_SP2 remains the type for any Header value the switch below does not list.
            var simType = SimulatorType.FSX_SP2;

            var xdata = (ExtendedEntry)_context.Simulation.Settings;
            // Categories 1, 2, 6 and 7 select Prepar3Dv4_1, Category3 selects Prepar3Dv3_4 and
            // Category4 selects Prepar3Dv2_5. Category5 and the enum's default value throw
            // NotSupportedException, which the outer catch logs before the failure tail raises
            // VersionUnsupported(false).
            switch (xdata.Header)
            {
                case InstallPathFinder.SearchCategory.Category1:
                case InstallPathFinder.SearchCategory.Category2:
                case InstallPathFinder.SearchCategory.Category6:
                case InstallPathFinder.SearchCategory.Category7:
                    simType = SimulatorType.Prepar3Dv4_1;
                    break;
                case InstallPathFinder.SearchCategory.Category3:
                    simType = SimulatorType.Prepar3Dv3_4;
                    break;
                case InstallPathFinder.SearchCategory.Category4:
                    simType = SimulatorType.Prepar3Dv2_5;
                    break;
                case default(InstallPathFinder.SearchCategory):
                case InstallPathFinder.SearchCategory.Category5:
                    throw new NotSupportedException();
            }

            // A remote link is used only when IsEnabled is set and Description is non-empty.
            // Description becomes the host and Priority, turned to text, the port over IPv4.
            // Otherwise a local named pipe is used.
            if (xdata.IsEnabled && !string.IsNullOrEmpty(xdata.Description))
            {
                Log.Debug("remote host: {0}, port: {1}", xdata.Description, xdata.Priority);
                mConfig.Address = xdata.Description;
                mConfig.Port = xdata.Priority.ToString();
                mConfig.Protocol = Protocol.IPv4;
            }
            else
            {
                Log.Debug("Using default mConfig");
                mConfig.Protocol = Protocol.Pipe;
            }

            // Created before SimConnect.Create receives it. ReceiveLoop waits on this same
            // instance and ReleaseEventHandle disposes it.
            _eventHandle = new EventWaitHandle(false, EventResetMode.AutoReset);

            // 检查SimConnect签名
            if (!IsSimConnectSigned())
            {
                // A failed signature check is reported but does not stop the connection attempt.
                ErrorReporter.Report(ErrorCode.InvalidSignature, "");
            }
            // Both integrity calls run before the SimConnect object is created, and neither result
            // is checked here, so they do not gate the connection.
            AssemblyIntegrity.ReportIfTampered("", null);
            AssemblyIntegrity.StartBackgroundCheck("");

            try
            {
                // A failure while creating the object or attaching handlers is logged at debug
                // level only. It then falls through to the shared tail that nulls _simConnect and
                // raises VersionUnsupported(false).
                _simConnect = SimConnect.Create(
                    "RenriRix",
                    IntPtr.Zero,
                    0,
                    _eventHandle, mConfig, simType);

                // 添加一堆事件处理
                _simConnect.OnRecvOpen += OnRecvOpen;
                // Handlers are attached right after creation and before the receive thread starts,
                // so they are in place before the first message is pumped.
                _simConnect.OnRecvQuit += OnRecvQuit;
                _simConnect.OnRecvException += OnRecvException;

                _simConnect.OnRecvEvent += OnRecvEvent;
                _simConnect.OnRecvEventFrame += OnRecvEventFrame;

                _simConnect.OnRecvSimobjectData += OnRecvSimobjectData;
                _simConnect.OnRecvSimobjectDataBytype += OnRecvSimobjectDataBytype;

                _simConnect.OnRecvAssignedObjectId += OnRecvAssignedObjectId;
                _simConnect.OnRecvWeatherObservation += OnRecvWeatherObservation;
                _simConnect.OnRecvEventFilename += OnRecvEventFilename;
                _simConnect.OnRecvEventObjectAddremove += OnRecvEventObjectAddremove;
                _simConnect.OnRecvClientData += OnRecvClientData;
                _simConnect.OnDisposed += OnDisposed;
                _simConnect.OnInternalError += OnInternalError;

                // Fetched once per connection and shared by AddEventToGroup, ClearGroup,
                // TransmitEvent and SendClientEvent.
                _simEventsGroupId = _simConnect.IdManager.GetNextGroupId();

                // Cleared just before the new loop starts. Any earlier Close left it set, and the
                // new ReceiveLoop would otherwise exit on its first wake-up.
                _stopBackgroundTasks = false;
                _receiveThread = new Thread(ReceiveLoop);
                _receiveThread.Start();
                // Success returns here; every failure path reaches the tail after the catch
                // blocks.
                return;
            }
            catch (Exception ex)
            {
                Log.Debug("Connect exception: {0}", ex.Message);
            }
        }
        catch (ThreadAbortException ex)
        {
            // An Abort from Connect lands here; the failure tail below still runs unless the abort
            // is rethrown when this block exits.
            Log.Info(ex, "Thread Aborted");
        }
        catch (Exception ex)
        {
            Log.Error(ex, "Connect exception:");
        }

        // Shared failure tail: the reference is dropped so later calls see no connection, and
        // subscribers learn that the attempt failed.
        _simConnect = null;
        if (VersionUnsupported != null) VersionUnsupported(false);
    }

    /// <summary>
    /// 接收消息循环
    /// </summary>
    public void ReceiveLoop()
    {
        Log.Info("======================= Simconnect dispatching thread started");

        // The flag is checked only after each wake-up. Stopping therefore needs Close to set the
        // flag and a signal on the handle, which ReleaseEventHandle provides.
        while (!_stopBackgroundTasks)
        {
            try
            {
                _eventHandle.WaitOne();                
            }
            catch (ObjectDisposedException)
            {
                // A disposed handle ends the loop at once, whatever the flag says.
                break;
            }

            // Another thread can null _simConnect between the wake-up and this check, for example
            // through Close; the signal is then used up without receiving.
            if (_simConnect != null)
            {
                try
                {
                    _simConnect.ReceiveMessage();
                }
                catch (Exception e)
                {
                    // Receive errors are logged and the loop keeps waiting instead of closing the
                    // connection.
                    Log.Info(e, "!!!! ReceiveMessage exception !!!!");
                }
            }
        }
    }

    /// <summary>
    /// 注册许可证
    /// </summary>
    /// <returns></returns>
    public static bool RegisterLicense()
    {
        // Static, so it can run before Instance is created. The library's result is returned
        // unchanged.
        return SimConnect.RegisterLicense(LicenseKey);
    }

    private void OnInternalError(SimConnect simConnect, Exception exception)
    {
        // Any internal library error closes the connection, which clears the define groups and
        // sets the stop flag for ReceiveLoop.
        Log.Info(exception, "SimConnect Internal Error!");
        Close();
    }

    /// <summary>
    /// Disconnect from simconnect
    /// </summary>
    public void Close(bool internalDisconnect = true)
    {
        // The flag is set first so ReceiveLoop exits on its next wake-up. The groups are dropped
        // because their define and request ids belong to this SimConnect object. Both steps run
        // even when _simConnect is already null.
        _stopBackgroundTasks = true;

        _defineGroupsById.Clear();
        _defineGroupsByName.Clear();

        IsConnected = false;

        if (_simConnect == null) return;

        // The object is disposed before the field is nulled. Every other method tests the field
        // for null to detect a closed connection.
        _simConnect.Dispose();
        _simConnect = null;

        Log.Debug("Disconnected");
    }

    /// <summary>
    /// Reads the Authenticode certificate of the loaded SimConnect wrapper assembly and compares
    /// its serial number string with a fixed value. Then it hashes the UTF-8 issuer bytes, folds
    /// the hash into a small integer and requires it to equal 331. Any exception, such as
    /// CreateFromSignedFile failing on an unsigned file, returns false.
    /// </summary>
    private static bool IsSimConnectSigned()
    {
        try
        {
            var certificate = X509Certificate.CreateFromSignedFile(typeof(SimConnect).Assembly.Location);

            if (certificate.GetSerialNumberString() != "2E2E352E39363032352E32")
                return false;

            // hash is a uint, so in the default unchecked context the shifts and additions wrap
            // modulo 2^32 instead of throwing.
            uint hash = 0;
            // This creates an hash of the issuer string on 32 bit.
            var issuer = System.Text.Encoding.UTF8.GetBytes(certificate.Issuer);
            for (var i = 0; i < issuer.Length; i++)
            {
                // Do an Hash of all the chars of the issuer
                hash += issuer[i];
                hash += (hash << 10);
                hash ^= (hash >> 6);
            }
            hash += (hash << 3);
            hash ^= (hash >> 11);
            hash += (hash << 15);

            // Return X safely (zero can lead to "division by zero exception")
            var x = (int)(hash % 661);
            if (x != 0 && 2147483647 / x > 1)
                x = x * (4 / x);
            if (x == 661)
                x = x - 1;

            return (x == 331);
        }
        catch (Exception)
        {
            return false;
        }
    }

    #endregion

    #region SimConnect handlers. Only for internal use.

    // Updated simulator name
    private void OnRecvOpen(SimConnect sender, SIMCONNECT_RECV_OPEN data)
    {
        Log.Debug("SimConnect Open");
        try
        {
            // Name and versions are stored before the licence check, which reads SimulatorName and
            // AppVersion.Major. A null name would throw inside Contains and end here, logged,
            // without connecting.
            SimulatorName = data.szApplicationName;
            Log.Debug("SimConnect Sim Title '{0}'", SimulatorName);

            AppVersion = new Version((int)data.dwApplicationVersionMajor, (int)data.dwApplicationVersionMinor, (int)data.dwApplicationBuildMajor, (int)data.dwApplicationBuildMinor);
            Log.Debug("SimConnect Sim Version {0}", AppVersion);

            SimConnectVersion = new Version((int)data.dwSimConnectVersionMajor, (int)data.dwSimConnectVersionMinor,
                          (int)data.dwSimConnectBuildMajor, (int)data.dwSimConnectBuildMinor);
            Log.Debug("SimConnect Build {0}", SimConnectVersion);

            // Without a license only some simulator versions are supported
            if (!LicenseValidator.IsLicensed())
            {
                // Because && binds tighter than ||, the first clause closes when the name contains
                // none of the five product strings. Each later clause closes a known product whose
                // Major version is above its limit. For example, "Prepar3D v4" with Major 4
                // passes, since 4 is not above 27.
                if (!SimulatorName.Contains("FSX") && !SimulatorName.Contains("Prepar3D") && !SimulatorName.Contains("P3D") && !SimulatorName.Contains("Flight Simulator X") && !SimulatorName.Contains("Lockheed Martin")
                  || (SimulatorName.Contains("Flight Simulator X Steam Edition") && AppVersion.Major > 6)
                  || (SimulatorName.Contains("Prepar3D v2") && AppVersion.Major > 10)
                  || (SimulatorName.Contains("Prepar3D v3") && AppVersion.Major > 1)
                  || (SimulatorName.Contains("Prepar3D v4") && AppVersion.Major > 27)
                  || (SimulatorName.Contains("Prepar3D v5") && AppVersion.Major > 28))
                {
                    // Returning before IsConnected is set means Connected is never raised for a
                    // rejected simulator.
                    Close();
                    return;
                }
            }

            // The INITPOSITION definition is registered once per connection, and SetInitPosition
            // writes through this id.
            _initPositionDefineId = _simConnect.IdManager.GetNextDefineId();
            _simConnect.AddToDataDefinition(_initPositionDefineId, "STRUCT INITPOSITION", null,
                SIMCONNECT_DATATYPE.INITPOSITION, 0.0f, LanreTec.SimConnect.SimConnect.SIMCONNECT_UNUSED);

            // Coming last, these ensure subscribers only see a connection whose init-position
            // definition exists. Any exception above leaves IsConnected false.
            IsConnected = true;
            if (Connected != null) Connected();
        }
        catch (Exception e)
        {
            Log.Error(e, "Error: ");
        }
    }

    // Frame event: passes on the frame rate and the simulation rate
    private void OnRecvEventFrame(SimConnect sender, SIMCONNECT_RECV_EVENT_FRAME data)
    {
        // The early return skips work when nobody listens. A subscriber's exception is logged
        // unless the application is shutting down, and it does not close the connection.
        if (FrameRateReceived == null) return;
        try
        {
            FrameRateReceived?.Invoke(data.fFrameRate, data.fSimSpeed);
        }
        catch (Exception e)
        {
            if (!_context.Simulation.IsShuttingDown)
                Log.Error(e, "SimConnect_OnRecvEventFrame exception: ");
        }
    }

    // The library disposed its handle: the connection is gone
    private void OnDisposed(object sender, EventArgs e)
    {
        Log.Debug("SimConnect disposed");
        try
        {
            // Cleared before notifying, so a Disconnected subscriber that calls Connect starts a
            // fresh attempt instead of just getting Connected again.
            IsConnected = false;
            Disconnected?.Invoke();
        }
        catch (Exception ex)
        {
            Log.Error(ex, "SimConnect_OnDisposed exception: ");
        }
    }

    // Simulator disconnected
    private void OnRecvQuit(SimConnect sender, SIMCONNECT_RECV data)
    {
        Log.Debug("SimConnect Quit");
        // The simulator ending the session is handled like any other close: groups are cleared and
        // the receive loop is told to stop.
        Close();
    }

    // Simulator exception
    private void OnRecvException(SimConnect sender, SIMCONNECT_RECV_EXCEPTION data)
    {
        try
        {
            Log.Info("SimConnect_OnRecvException " + data.dwException);

            // When error happens while connecting, we wanna try again (it's often
            // because of connecting before the Sim is ready).
            if (!IsConnected && data.dwException == (uint)SIMCONNECT_EXCEPTION.CREATE_OBJECT_FAILED)
            {
                // true tells subscribers that the simulator refused object creation during setup,
                // unlike the false raised by OpenConnection's own failures.
                if (VersionUnsupported != null) VersionUnsupported(true);
                Close();
            }
            else if (IsConnected && data.dwException == (uint)SIMCONNECT_EXCEPTION.ERROR)
            {
                // A generic ERROR after the connection opened also closes it. Any other exception
                // code, or these codes in the other connection state, is only logged.
                Log.Info("Does not support occured");
                Close();
            }
        }
        catch (Exception e)
        {
            Log.Error(e, "SimConnect_OnRecvException exception: ");
        }
    }

    // simvar变化
    private void OnRecvSimobjectData(SimConnect sender, SIMCONNECT_RECV_SIMOBJECT_DATA data)
    {
        try
        {
            // Replies arriving after Close are ignored. So are replies for define ids no longer in
            // _defineGroupsById, such as panel groups removed by RemoveRequest.
            var simConnect = _simConnect;
            if (simConnect == null) return;
            // Find corresponding data structure
            if (!_defineGroupsById.ContainsKey(data.dwDefineID))
            {
                Log.Debug("Cannot find corresponding data structure");
                return;
            }

            var defineGroup = _defineGroupsById[data.dwDefineID];

            // ExtractData returns null only after it has already closed the connection, so nothing
            // is raised for a malformed reply.
            var extractedData = ExtractData(defineGroup, data.dwFlags, data.dwData);
            if (extractedData != null)
            {
                if (DataReceived != null)
                    DataReceived(defineGroup.DatumName, data.dwObjectID, extractedData);
            }
        }
        catch (Exception e)
        {
            Log.Error(e, "SimConnect_OnRecvSimobjectData exception: ");
        }
    }

    // simvar数据获取
    private void OnRecvSimobjectDataBytype(SimConnect sender, SIMCONNECT_RECV_SIMOBJECT_DATA_BYTYPE data)
    {
        try
        {
            // Same lookup as OnRecvSimobjectData; the extra entry number and count let subscribers
            // detect the last reply of a by-type request.
            var simConnect = _simConnect;
            if (simConnect == null) return;
            // Find corresponding data structure
            if (!_defineGroupsById.ContainsKey(data.dwDefineID))
            {
                Log.Debug("Cannot find corresponding data structure");
                return;
            }

            var defineGroup = _defineGroupsById[data.dwDefineID];
            var extractedData = ExtractData(defineGroup, data.dwFlags, data.dwData);
            if (extractedData != null)
            {
                if (DataByTypeReceived != null)
                    DataByTypeReceived(defineGroup.DatumName, data.dwObjectID, extractedData, data.dwentrynumber, data.dwoutof);
            }
        }
        catch (Exception e)
        {
            Log.Error(e, "SimConnect_OnRecvSimobjectData exception: ");
        }
    }

    /// <summary>
    /// Turns a reply into a name-to-value dictionary keyed by the group's DatumNames. Tagged
    /// replies carry StructDatum entries whose DatumId is the index AddDatum gave in panel groups,
    /// so DatumId 2 maps to DatumNames[2]. Untagged replies are positional and need at least
    /// DatumNames.Count values. Any cast or index failure closes the connection and returns null.
    /// </summary>
    private Dictionary<string, object> ExtractData(DataDefinition defineGroup, SIMCONNECT_DATA_REQUEST_FLAG flags, object[] data)
    {
        var r = new Dictionary<string, object>();
        try
        {
            if (flags.HasFlag(SIMCONNECT_DATA_REQUEST_FLAG.TAGGED))
            {
                var taggedData = (StructDatum[])data[0];
                foreach (var t in taggedData)
                {
                    // convert DatumId to Name
                    var key = defineGroup.DatumNames[(int)t.DatumId];

                    // A repeated DatumId keeps the last value, where Add would throw.
                    if(r.ContainsKey(key))
                    {
                        r[key] = t.Datum;
                    }
                    else
                    {
                        r.Add(key, t.Datum);
                    }
                }
            }
            else
            {
                var untaggedData = (object[])data[0];
                for (var i = 0; i < defineGroup.DatumNames.Count; i++)
                {
                    r.Add(defineGroup.DatumNames[i], untaggedData[i]);
                }
            }
        }
        catch (Exception e)
        {
            Log.Error(e, "Caught exception");
            Close();
            return null;
        }

        return r;
    }


    // Fires when AI_CreateNonATCAircraft,  AI_CreateParkedATCAircraft, AI_CreateSimulatedObject, AI_CreateEnrouteATCAircraftEx11,AI_CreateParkedATCAircraftEx1 finish.
    private void OnRecvAssignedObjectId(SimConnect sender, SIMCONNECT_RECV_ASSIGNED_OBJECT_ID data)
    {
        // The reply's request id is cast back to StationKind, matching the value CreateAircraft
        // sent.
        if (ObjectAssigned == null) return;
        try
        {
            ObjectAssigned?.Invoke((StationKind)data.dwRequestID, data.dwObjectID);
        }
        catch (Exception e)
        {
            if (!_context.Simulation.IsShuttingDown)
                Log.Error(e, "SimConnect_OnRecvAssignedObjectId exception: ");
        }
    }

    // Weather stations
    private void OnRecvWeatherObservation(SimConnect sender, SIMCONNECT_RECV_WEATHER_OBSERVATION data)
    {
        if (WeatherReceived == null) return;
        try
        {
            // The request id is cast back to the StationKind that the weather request call sent.
            WeatherReceived?.Invoke((StationKind)data.dwRequestID, data.szMetar);
        }
        catch (Exception e)
        {
            if (!_context.Simulation.IsShuttingDown)
                Log.Error(e, "SimConnect_OnRecvWeatherObservation exception: ");
        }
    }

    // Notification from subscribed system events
    private void OnRecvEvent(SimConnect sender, SIMCONNECT_RECV_EVENT data)
    {
        if (ClientEventReceived == null) return;
        try
        {
            // Delivers the event id and its dwData; the id matches one returned earlier by
            // SubscribeToSystemEvent or MapClientEvent.
            ClientEventReceived?.Invoke(data.uEventID, data.dwData);
        }
        catch (Exception e)
        {
            if (!_context.Simulation.IsShuttingDown)
                Log.Error(e, "SimConnect_OnRecvEvent exception: ");
        }
    }

    // Fires when an object is added or removed
    private void OnRecvEventObjectAddremove(SimConnect sender, SIMCONNECT_RECV_EVENT_OBJECT_ADDREMOVE data)
    {
        if (ObjectAddRemoved == null) return;
        try
        {
            // The cast to ObjectKind does not validate the number, so a type above 5 arrives as an
            // unnamed ObjectKind value instead of failing.
            ObjectAddRemoved?.Invoke(data.dwData, data.uEventID, (ObjectKind)data.eObjType);
        }
        catch (Exception e)
        {
            if (!_context.Simulation.IsShuttingDown)
                Log.Error(e, "SimConnect_OnRecvEventObjectAddRemove exception: ");
        }
    }

    // Receiving data from ClientData
    void OnRecvClientData(SimConnect sender, SIMCONNECT_RECV_CLIENT_DATA data)
    {
        if (ClientDataReceived == null) return;

        try
        {
            // The payload is unwrapped two levels: dwData[0] is an object[] whose first element is
            // the byte array. Any other shape throws InvalidCastException, which is logged.
            ClientDataReceived?.Invoke(data.dwDefineID, (byte[])((object[])data.dwData[0])[0]);
        }
        catch (Exception e)
        {
            if (!_context.Simulation.IsShuttingDown)
                Log.Error(e, "SimConnect_OnRecvClientData exception: ");
        }
    }

    // Receives a filename
    private void OnRecvEventFilename(SimConnect sender, SIMCONNECT_RECV_EVENT_FILENAME data)
    {
        if (FilenameReceived == null) return;
        try
        {
            // dwData is passed as objectId and uEventID as eventId, in the order
            // EventFilenameHandler declares.
            FilenameReceived?.Invoke(data.dwData, data.uEventID, data.szFileName);
        }
        catch (Exception e)
        {
            if (!_context.Simulation.IsShuttingDown)
                Log.Error(e, "SimConnect_OnRecvEventFilename exception: ");
        }
    }
    #endregion

    /// <summary>
    /// You have to add simvar to a group in order to remove it
    /// </summary>
    public DataDefinition AddDatum(string groupName, string simvarName)
    {
        // Returns null when there is no connection or the name does not resolve; in both cases no
        // group is created.
        if (_simConnect == null || _simConnect.IdManager == null) return null;

        // Get Simvar from list
        var variable = ResolveVariable(simvarName);

        if (variable == null || string.IsNullOrEmpty(variable.DatumName))
        {
            return null;
        }

        DataDefinition group = null;

        try
        {
            // Get from already existing list
            if (_defineGroupsByName.ContainsKey(groupName))
            {
                group = _defineGroupsByName[groupName];
            }
            else
            {
                // Add it
                var id = _simConnect.IdManager.GetNextDefineId();
                // A new group gets a fresh define id and goes into both maps at once, so replies
                // (looked up by id) and callers (looked up by name) share the same object.
                group = new DataDefinition(groupName, id) { DatumNames = new List<string>() };
                _defineGroupsById.Add(id, group);
                _defineGroupsByName.Add(groupName, group);
            }

            // If datadefinition already existing, dont do anything
            if (group.DatumNames.Contains(simvarName))
                return group;

            // The caller's name, not variable.DatumName, is stored, so reply dictionaries use the
            // key the caller passed, e.g. "attitude.3.degrees" rather than the cloned SimConnect
            // name.
            group.DatumNames.Add(simvarName);

            var datum = SimConnect.SIMCONNECT_UNUSED;

            if (groupName.StartsWith("panel-"))
            {
                // For panel groups the datum id equals the new entry's index: the first datum gets
                // 0 and the thirtieth gets 29. ExtractData uses these ids to map tagged values
                // back. Other groups send SIMCONNECT_UNUSED and are read positionally.
                datum = (uint)group.DatumNames.Count - 1;
            }

            try
            {                
                // An unknown DataType name makes Enum.Parse throw ArgumentException. The outer
                // catch logs it and the group is still returned.
                _simConnect.AddToDataDefinition
                                (
                                group.DefineId,
                                variable.DatumName,
                                null == variable.Units ? null : variable.Units,
                                (SIMCONNECT_DATATYPE)Enum.Parse(typeof(SIMCONNECT_DATATYPE), variable.DataType),
                                0.0f,
                                datum
                            );
            }
            catch (NullReferenceException)
            {
            }

        }
        catch (Exception e)
        {
            Log.Error(e, "Exception when adding simvar to group");
        }
        return group;
    }

    /// <summary>
    /// Maps a Sim Event name (found in MS SimConnect documentation.doc) to a client event id for using on a notification group
    /// </summary>
    /// <param name="evName"></param>
    /// <returns></returns>
    public uint MapClientEvent(string evName)
    {
        // 0 means no connection. Otherwise each call takes a new event id, so mapping the same
        // name twice gives two different ids.
        if (_simConnect == null || _simConnect.IdManager == null) return 0;

        var u = _simConnect.IdManager.GetNextEventId();
        _simConnect.MapClientEventToSimEvent(u, evName);
        return u;
    }

    /// <summary>
    /// 添加事件到通知组
    /// </summary>
    public void AddEventToGroup(uint simConnectClientEventId, bool s3)
    {
        // Does nothing when disconnected. The event joins the connection's single notification
        // group, with s3 passed through as the third argument.
        _simConnect?.AddClientEventToNotificationGroup(_simEventsGroupId, simConnectClientEventId, s3);
    }

    /// <summary>
    /// 清除通知组
    /// </summary>
    public void ClearGroup()
    {
        // Empties the shared group that AddEventToGroup fills and TransmitEvent and
        // SendClientEvent send through.
        _simConnect?.ClearNotificationGroup(_simEventsGroupId);
    }

    /// <summary>
    /// 向sim订阅接受simconnect_recv_event事件
    /// </summary>
    public uint SubscribeToSystemEvent(string evName)
    {
        if (_simConnect == null || _simConnect.IdManager == null) return 0;

        Log.Debug("Subscribe to System Event");
        // Notifications for the returned id arrive through OnRecvEvent as ClientEventReceived; a
        // return of 0 means there was no connection.
        var u = _simConnect.IdManager.GetNextEventId();
        _simConnect.SubscribeToSystemEvent(u, evName);

        return u;
    }

    /// <summary>
    /// 取消订阅SimEven事件
    /// </summary>
    public bool RemoveSubscription(string groupName)
    {
        // Stops the data request for groupName on object 0 by delegating to RemoveRequest.
        return RemoveRequest(0, groupName);
    }

    /// <summary>
    /// 取消订阅
    /// </summary>
    public bool RemoveRequest(uint simConnectDataId, string groupName)
    {
        if (_simConnect == null) return false;

        Log.Debug("Refresh data with data id {0}", simConnectDataId);

        try
        {
            // Unknown groups return false without touching SimConnect. Known groups are stopped by
            // re-requesting with PERIOD.NEVER under their stored RequestId. Only panel groups are
            // then forgotten; others keep their define and request ids for a later RequestData.
            if (!_defineGroupsByName.ContainsKey(groupName)) return false;

            // Stop the periodic request
            RequestDataCore(simConnectDataId, groupName, SIMCONNECT_PERIOD.NEVER, 0);

            // Remove only temporary groups named by a panel path
            if (!groupName.StartsWith("panel-"))
                return true;

            var group = _defineGroupsByName[groupName];

            // After removal, later replies for this define id are dropped in OnRecvSimobjectData,
            // and the next panel request with this name builds the group again with new ids.
            _defineGroupsById.Remove(group.DefineId);
            _defineGroupsByName.Remove(groupName);

            return true;
        }
        catch (Exception e)
        {
            Log.Error(e, "Exception when stopping periodical refresh.");
            Close();
            return false;
        }
    }

    /// <summary>
    /// Request data from SimConnect for a specified group Period
    /// </summary>
    /// <param name="period">SIMCONNECT_PERIOD</param>
    /// <param name="offset">Requested epoch, offset is the data delay.</param>
    /// <returns></returns>
    public bool RequestData(string groupName, SIMCONNECT_PERIOD period, uint offset = 0)
    {
        // Requests on object 0 through RequestDataCore, the same object RemoveSubscription stops.
        return RequestDataCore(0, groupName, period, offset);
    }

    /// <summary>
    /// Request data from SimConnect for a specified group on the given object
    /// </summary>
    /// <param name="id">Object id</param>
    /// <param name="groupName"></param>
    /// <param name="period"></param>
    /// <param name="offset">Requested epoch, offset is the data delay.</param>
    /// <returns></returns>
    public bool RequestDataCore(uint id, string groupName, SIMCONNECT_PERIOD period, uint offset = 0)
    {
        // Returns false without a connection. An unknown non-panel group is logged and returns
        // false, while an unknown panel group is first filled with a fixed set of thirty
        // variables.
        if (_simConnect == null || _simConnect.IdManager == null) return false;

        Log.Debug("Refresh data with data id {0}", id);

        try
        {
            // Create a define group only for panel-event variables
            if (!_defineGroupsByName.ContainsKey(groupName))
            {
                // Special groups
                if (groupName.StartsWith("panel-"))
                {
                    // Each AddDatum call creates the group on its first success and gives datum
                    // ids 0, 1, 2… in this order. Names that fail to resolve are skipped, which
                    // shifts the ids of the names after them.
                    AddDatum(groupName, obG.Vnd);
                    AddDatum(groupName, "NAV FREQUENCY BY INDEX:1");
                    AddDatum(groupName, obG.Gqx);
                    AddDatum(groupName, obG.Vmq);
                    AddDatum(groupName, obG.pbB);
                    AddDatum(groupName, obG.bfA);
                    AddDatum(groupName, obG.hHB);
                    AddDatum(groupName, obG.uaB);
                    AddDatum(groupName, obG.Jrq);
                    AddDatum(groupName, obG.qIB);
                    AddDatum(groupName, obG.iKD);
                    AddDatum(groupName, obG.GVw);
                    AddDatum(groupName, obG.vEx);
                    AddDatum(groupName, obG.nCA);
                    AddDatum(groupName, obG.sYA);
                    AddDatum(groupName, obG.tlD);
                    AddDatum(groupName, obG.Uns);
                    AddDatum(groupName, obG.qMB);
                    AddDatum(groupName, obG.dIA);
                    AddDatum(groupName, obG.etC);
                    AddDatum(groupName, obG.nLE);
                    AddDatum(groupName, obG.ZLx);
                    AddDatum(groupName, obG.mXy);
                    AddDatum(groupName, obG.xcq);
                    AddDatum(groupName, obG.vtB);
                    AddDatum(groupName, obG.Galy);
                    AddDatum(groupName, obG.Gakw);
                    AddDatum(groupName, obG.tuA);
                    AddDatum(groupName, obG.wlD);
                    AddDatum(groupName, obG.iVA);
                }
                else
                {
                    Log.Error("Group not found : ", groupName);
                    return false;
                }
            }

            // The request id is assigned on the first request and reused afterwards, so later
            // calls, including RemoveRequest's PERIOD.NEVER call, address the same request.
            var group = _defineGroupsByName[groupName];

            // Request Id
            if (group.RequestId == 0)
                group.RequestId = _simConnect.IdManager.GetNextRequestId();

            // Should use tagged data in request for panel groups
            var flags = default(SIMCONNECT_DATA_REQUEST_FLAG);
            // TAGGED matches the per-index datum ids that only panel groups get in AddDatum. Other
            // groups are requested untagged and decoded by position.
            if (groupName.StartsWith("panel-"))
            {
                flags = SIMCONNECT_DATA_REQUEST_FLAG.TAGGED;
            }

            // Request data at period
            _simConnect.RequestDataOnSimObject(
                                group.RequestId,
                                group.DefineId,
                                id,
                                period,
                                flags,
                                0, // origin
                                offset,
                                0); // interval
            return true;
        }
        catch (Exception e)
        {
            Log.Error(e, "Exception when setting periodical refresh.");
            Close();
            return false;
        }
    }



    /// <summary>
    /// Request data for a Simobject type
    /// </summary>
    public bool RequestObjectType(string groupName, uint id, SIMCONNECT_SIMOBJECT_TYPE type)
    {
        if (_simConnect == null) return false;

        Log.Debug("Request data by type");

        try
        {
            // Only "radios" is created on demand, with two NAV variables. Lacking the panel-
            // prefix, its datums use SIMCONNECT_UNUSED and its replies are decoded by position.
            if (!_defineGroupsByName.ContainsKey(groupName))
            {
                // Special groups
                if (groupName == "radios")
                {
                    AddDatum(groupName, "NAV ID BY INDEX:1");
                    AddDatum(groupName, "NAV FREQUENCY BY INDEX:1");
                }
                else
                {
                    Log.Error("Group not found : ", groupName);
                    return false;
                }
            }

            var group = _defineGroupsByName[groupName];
            // Passes the USER object id constant first and id unchanged as the third argument.
            // Replies reach DataByTypeReceived through OnRecvSimobjectDataBytype.
            _simConnect.RequestDataOnSimObjectType((uint)SIMCONNECT_OBJECT_ID.USER, group.DefineId, id, type);

            return true;
        }
        catch (Exception e)
        {
            Log.Error(e, "Exception when setting periodical refresh.");
            Close();
            return false;
        }
    }



    /// <summary>
    /// Sets the initial position of the user aircraft
    /// </summary>
    public bool SetInitPosition(SIMCONNECT_DATA_INITPOSITION pos)
    {
        // Writes through the INITPOSITION definition that OnRecvOpen registered. Before that runs,
        // _initPositionDefineId is still 0.
        if (_simConnect == null) return false;

        Log.Debug("Setting initposition");

        try
        {
            _simConnect.SetDataOnSimObject(
               _initPositionDefineId,
               (uint)SIMCONNECT_OBJECT_ID.USER,
               0,
               pos);

            return true;
        }
        catch (Exception e)
        {
            Log.Error(e, "Exception when setting data on simobject.");
            Close();
            return false;
        }
    }



    /// <summary>
    /// This fonction writes data directly on the sim, bypassing panel gauges. This might not
    /// work for all vars.
    /// </summary>
    /// <param name="data">Dictionary containing a variable name and value</param>
    /// <param name="objectId">0 being the user aircraft. A non-zero value identifies an object as returned either in a SIMCONNECT_RECV_ID_ASSIGNED_OBJECT_ID structure.</param>
    /// <param name="groupName">Optional group name, otherwise data will be written permanently on sim until change</param>
    public void SetData(Dictionary<string, object> data, uint objectId = 0, string groupName = null)
    {
        if (_simConnect == null) return;

        try
        {
            // Without a group name a temporary "tempDefinition" group is built, written and torn
            // down within this call.
            if (groupName == null)
                groupName = "tempDefinition";

            DataDefinition group = null;
            var values = new List<object>();
            // Unknown keys are skipped together with their values. If no key is known, group is
            // null and nothing is written.
            foreach (var simvar in data)
            {
                var added = AddDatum(groupName, simvar.Key);
                if (added == null) continue;
                // Each accepted key adds one value in the same order, so the array sent lines up
                // with a group that starts empty.
                group = added;
                values.Add(simvar.Value);
            }

            if (group != null)
                _simConnect.SetDataOnSimObject(
                    group.DefineId,
                    objectId,
                    0,
                    values.ToArray());

            // Only remove temporary data definitions
            if (groupName != "tempDefinition")
                return;

            // The temporary definition is cleared in SimConnect and its name freed, so the next
            // call creates a new define id instead of appending to this one.
            if (group != null)
                _simConnect.ClearDataDefinition(group.DefineId);

            _defineGroupsByName.Remove(groupName);
        }
        catch (Exception e)
        {
            Log.Error(e, "Exception when setting data on '{0}' simobject.", groupName);
            Close();
        }
    }

    /// <summary>
    /// 直接绕过模拟器皮肤设置变量（写入内核）
    /// </summary>
    public bool SetOneValue(string id, string units, string valueType, object value)
    {
        // Uses a one-shot definition: a fresh define id gets one datum at AUTO offset, the value
        // is written to the USER object, and the definition is cleared. An invalid valueType makes
        // Enum.Parse throw, and the method returns false. Unlike most writers here, a failure
        // leaves the connection open.
        if (_simConnect == null || _simConnect.IdManager == null) return false;

        try
        {
            // Gets a definition
            var defineId = _simConnect.IdManager.GetNextDefineId();

            try
            {
                _simConnect.AddToDataDefinition(defineId, id, units,
                            (SIMCONNECT_DATATYPE)Enum.Parse(typeof(SIMCONNECT_DATATYPE), valueType), 0, (uint)SIMCONNECT_CLIENTDATAOFFSET.AUTO);
            }
            catch(NullReferenceException)
            {
            }
            
            // Set data
            var data = new object[] { value };
            _simConnect.SetDataOnSimObject(defineId,
                    (uint)SIMCONNECT_OBJECT_ID.USER, 0, data);

            // Clear the data definition
            _simConnect.ClearDataDefinition(defineId);

            return true;
        }
        catch (Exception e)
        {
            Log.Error(e, "Error sending variable to the sim");
            return false;
        }
    }

    #region Datasharing

    /// <summary>
    /// The client-data wrappers below all do nothing when disconnected and close the connection if
    /// the library throws.
    /// </summary>
    public void MapClientDataName(string evName, Enum clientDataId)
    {
        if (_simConnect == null) return;

        try
        {
            _simConnect.MapClientDataNameToID(evName, clientDataId);
        }
        catch (Exception e)
        {
            Log.Error(e, "Exception when setting datasharing '{0}'.", evName);
            Close();
        }
    }

    // Add a definition
    public void AddClientDataDefinition(Enum definitionId, int size)
    {
        if (_simConnect == null) return;

        try
        {
            // Adds one datum of size bytes at offset 0 of the client data definition.
            _simConnect.AddToClientDataDefinition(definitionId, 0, size, 0.0f, 0);
        }
        catch (Exception e)
        {
            Log.Error(e, "Exception when setting clientdefinition.");
            Close();
        }
    }

    public void RequestClientData(Enum clientDataId, Enum requestId, Enum definitionId, SIMCONNECT_CLIENT_DATA_PERIOD period, SIMCONNECT_CLIENT_DATA_REQUEST_FLAG flags)
    {
        if (_simConnect == null) return;

        try
        {
            // Replies arrive through OnRecvClientData and are raised as ClientDataReceived with
            // the define id.
            _simConnect.RequestClientData(clientDataId, requestId, definitionId, period, flags, 0, 0, 0);
        }
        catch (Exception e)
        {
            Log.Error(e, "Exception when requesting clientdata.");
            Close();
        }
    }

    public void SetClientData(Enum clientDataId, Enum definitionId, SIMCONNECT_CLIENT_DATA_SET_FLAG flags, object data, int i = 0)
    {
        if (_simConnect == null) return;

        try
        {
            _simConnect.SetClientData(clientDataId, definitionId, flags, 0, data);
        }
        catch (Exception e)
        {
            Log.Error(e, "Exception when SetClientData.");
            Close();
        }
    }

    #endregion

    /// <summary>
    /// Fires a Sim event
    /// </summary>
    public bool TransmitEvent(uint objectId, uint eventId, uint dwData = 0)
    {
        if (_simConnect == null) return false;

        Log.Debug("TransmitEvent");

        try
        {
            // Sends through the connection's shared notification group with the
            // GROUPID_IS_PRIORITY flag. A failure closes the connection and returns false.
            _simConnect.TransmitClientEvent(eventId,
                objectId,
                dwData,
                _simEventsGroupId,
                SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);

            return true;
        }
        catch (Exception e)
        {
            Log.Error(e, "Exception occurred when transmitting event");
            Close();
            return false;
        }
    }


    /// <summary>
    /// 快速传递模拟器事件
    /// </summary>
    public bool SendClientEvent(string evName, uint dwData = 0)
    {
        if (_simConnect == null || _simConnect.IdManager == null) return false;

        try
        {
            // Maps a fresh event id to evName, sends it once to object 0, then removes it from the
            // shared group. Each call consumes a new event id, and failures return false without
            // closing.
            var eventId = _simConnect.IdManager.GetNextEventId();
            _simConnect.MapClientEventToSimEvent(eventId, evName);
            _simConnect.TransmitClientEvent(0,
                eventId,
                dwData,
                _simEventsGroupId,
                SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);

            _simConnect.RemoveClientEvent(_simEventsGroupId, eventId);
            return true;
        }
        catch (Exception e)
        {
            Log.Error(e, "Exception when sendsimconnectmessage");
        }

        return false;
    }

    /// <summary>
    /// 设置自定义气象模式
    /// </summary>
    public void SetWeatherCustom()
    {
        if (_simConnect == null) return;

        Log.Debug("Set weather MODE_CUSTOM");

        try
        {
            // Failures here, as in SetWeatherGlobal, are logged and close the connection.
            _simConnect.WeatherSetModeCustom();
        }
        catch (Exception e)
        {
            Log.Error(e, "Exception when weathersetmodecustom");
            Close();
        }
    }

    /// <summary>
    /// 设置全局气象模式
    /// </summary>
    public void SetWeatherGlobal()
    {
        if (_simConnect == null) return;

        Log.Debug("Set weather MODE_GLOBAL");

        try
        {
            _simConnect.WeatherSetModeGlobal();
        }
        catch (Exception e)
        {
            Log.Error(e, "Exception when weathersetmodeglobal");
            Close();
        }
    }

    /// <summary>
    /// 设置模拟器气象主题
    /// </summary>
    public bool SetWeatherTheme(string themeName)
    {
        if (_simConnect == null) return false;

        Log.Debug("Set weather theme {0}", themeName);

        try
        {
            // Returns true once the library accepts the theme name; a failure closes the
            // connection and returns false.
            _simConnect.WeatherSetModeTheme(themeName);
            return true;
        }
        catch (Exception e)
        {
            Log.Error(e, "Exception when WeatherSetModeTheme style '{0}'.", themeName);
            Close();
            return false;
        }
    }

    /// <summary>
    /// 将METAR发送到模拟器，设置气象观察。
    /// </summary>
    public void SetWeatherObservation(string metar)
    {
        if (_simConnect == null) return;

        try
        {
            // The METAR text is passed as given with 0 as the first argument.
            _simConnect.WeatherSetObservation(0, metar);
        }
        catch (Exception e)
        {
            Log.Error(e, "Exception when 'SimConnect_WeatherSetObservation ({0})'.", metar);
            Close();
        }
    }

    /// <summary>
    /// 从指定气象站请求一次气象观察。
    /// </summary>
    public void RequestWeatherAtStation(StationKind requestId, string metar)
    {
        if (_simConnect == null) return;

        try
        {
            // requestId's numeric value is the request id echoed in WeatherReceived. A
            // NullReferenceException is ignored without closing; any other error closes.
            _simConnect.WeatherRequestObservationAtStation((uint)requestId, metar);
        }
        catch (NullReferenceException)
        {
        }
        catch (Exception e)
        {
            Log.Error(e, "Exception when weatherrequestobservationatstation '{0}'.", metar);
            Close();
        }
    }

    /// <summary>
    /// 请求距离指定纬度/经度最近的气象站的气象数据。 此功能仅适用于模拟器中预先预设的那些气象站（而不是在气象站工作室中创建的气象站）。
    /// </summary>
    public void RequestWeatherAtNearest(StationKind requestId, double lat, double lon)
    {
        if (_simConnect == null) return;

        try
        {
            // lat and lon are narrowed to float. The request id is echoed back in WeatherReceived,
            // and errors are handled as in RequestWeatherAtStation.
            _simConnect.WeatherRequestObservationAtNearestStation(requestId, (float)lat, (float)lon);
        }
        catch (NullReferenceException)
        {
        }
        catch (Exception e)
        {
            Log.Error(e, "Exception when weatherrequestobservationatnaereststation.");
            Close();
        }
    }

    /// <summary>
    /// 调整动态天气更新中天气动态计算之间的持续时间。比如值2意味着每隔两秒更新一次
    /// </summary>
    public void SetWeatherUpdateRate(int seconds)
    {
        if (_simConnect == null) return;

        try
        {
            // seconds is cast to uint, so in an unchecked context -1 becomes 4294967295.
            _simConnect.WeatherSetDynamicUpdateRate((uint)seconds);
        }
        catch (NullReferenceException)
        {
        }
        catch (Exception e)
        {
            Log.Error(e, "Exception when WeatherSetDynamicUpdateRate.");
            Close();
        }
    }

    /// <summary>
    /// 设置相机的相对位置和姿态
    /// </summary>
    public void MoveCamera(double verticalOffset, double latitudeOffset, double longitudeOffset, double r, double p, double y)
    {
        if (_simConnect == null) return;

        Log.Debug("setcamera", verticalOffset, latitudeOffset, longitudeOffset, r, p, y);

        try
        {
            // All six values are narrowed from double to float before being sent.
            _simConnect.CameraSetRelative6DOF(
                (float)verticalOffset,
                (float)latitudeOffset,
                (float)longitudeOffset,
                (float)r,
                (float)p,
                (float)y);
        }
        catch (Exception e)
        {
            Log.Error(e, "Exception when setting camera '{0}','{1}','{2}','{3}','{4}','{5}'.",
                verticalOffset, latitudeOffset, longitudeOffset, r, p, y);

            Close();
        }
    }

    /// <summary>
    /// 装载飞行计划
    /// </summary>
    public void LoadFlightPlan(string filePath)
    {
        if (_simConnect == null) return;

        Log.Debug("SimConnect_FlightPlanLoad {0}", filePath);

        try
        {
            // The path is passed as given; a failure closes the connection.
            _simConnect.FlightPlanLoad(filePath);
        }
        catch (Exception e)
        {
            Log.Error(e, "Exception when SimConnect_FlightPlanLoad'{0}'.", filePath);
            Close();
        }
    }

    /// <summary>
    /// 保存飞行
    /// </summary>
    public void SaveFlight(string time, string simTitle = null)
    {
        if (_simConnect == null) return;

        Log.Debug("flightsave {0} {1}", time, simTitle);
        try
        {
            // time and simTitle are passed through with an empty third argument and 0 as the last.
            _simConnect.FlightSave(time, simTitle, string.Empty, 0);
        }
        catch (Exception e)
        {
            Log.Error(e, "Exception when SimConnect_FlightSave '{0}' '{1}'.", time, simTitle);
            Close();
        }
    }

    /// <summary>
    /// 加载飞行
    /// </summary>
    public void LoadFlight(string saveFileName)
    {
        if (_simConnect == null) return;

        Log.Debug("SimConnect_FlightLoad {0}", saveFileName);

        try
        {
            // The save file name is passed as given; a failure closes the connection.
            _simConnect.FlightLoad(saveFileName);
        }
        catch (Exception e)
        {
            Log.Error(e, "Exception when SimConnect_SimConnect_FlightLoad '{0}'.", saveFileName);
            Close();
        }
    }

    /// <summary>
    /// 创建AI
    /// </summary>
    /// <param name="acType">飞机的类型</param>
    /// <param name="tail">机尾号</param>
    /// <param name="initpos"></param>
    /// <param name="requestId"></param>
    public void CreateAircraft(string acType, string tail, SIMCONNECT_DATA_INITPOSITION initpos, StationKind requestId)
    {
        if (_simConnect == null) return;

        try
        {
            // requestId comes back through ObjectAssigned once the simulator assigns the new
            // object's id.
            _simConnect.AICreateNonATCAircraft(acType, tail, initpos, requestId);
        }
        catch (Exception e)
        {
            Log.Error(e, "Exception when AICreateEnrouteATCAircraft '{0}' '{1}'.", acType, tail);
            Close();
        }
    }

    /// <summary>
    /// 释放AI控制
    /// </summary>
    public void ReleaseAiControl(uint objectId, StationKind requestId)
    {
        if (_simConnect == null) return;

        try
        {
            // The StationKind is sent as a plain uint request id.
            _simConnect.AIReleaseControl(objectId, (uint)requestId);
        }
        catch (Exception e)
        {
            Log.Error(e, "Exception when AIReleaseControl '{0}'.", objectId);
            Close();
        }
    }

    /// <summary>
    /// 清除AI
    /// </summary>
    public void RemoveAiObject(uint objectId, StationKind requestId)
    {
        if (_simConnect == null) return;

        try
        {
            // Errors are logged with the object id and close the connection, as in
            // ReleaseAiControl.
            _simConnect.AIRemoveObject(objectId, requestId);
        }
        catch (Exception e)
        {
            Log.Error(e, "Exception when AIRemoveObject '{0}'.", objectId);
            Close();
        }
    }

    /// <summary>
    /// P3D ChangeVehicle
    /// </summary>
    public void ChangeVehicle(string pathName)
    {
        if (_simConnect == null) return;

        try
        {
            // Only a SimConnectP3Dv1_4 instance offers ChangeVehicle. For any other type the call
            // is logged and skipped without closing.
            var simConnectP3Dv1_4 = _simConnect as SimConnectP3Dv1_4;

            if (simConnectP3Dv1_4 != null)
            {
                simConnectP3Dv1_4.ChangeVehicle(pathName);
            }
            else
            {
                Log.Info("ChangeVehicle is only supported in P3D v1.4");
            }
        }
        catch (Exception e)
        {
            Log.Error(e, "Exception when SimConnect_ChangeVehicle '{0}'. ", pathName);
            Close();
        }
    }

    ///<summary>
    ///释放SimConnect对象，关闭SimConnect连接。
    ///</summary>
    public void Dispose()
    {
        // Close runs first so the stop flag is set and SimConnect is disposed. ReleaseEventHandle
        // then signals the handle, so a ReceiveLoop blocked in WaitOne wakes, sees the flag and
        // exits.
        Close();
        ReleaseEventHandle();
    }

    /// <summary>
    /// The field is never nulled, so a second call reaches Set on a disposed handle; the
    /// ObjectDisposedException that follows is ignored. Before the first OpenConnection the handle
    /// is null and nothing happens.
    /// </summary>
    private void ReleaseEventHandle()
    {
        if (_eventHandle == null) return;

        try
        {
            _eventHandle.Set();
            _eventHandle.Dispose();
        }
        catch (ObjectDisposedException)
        {
        }
    }
}
