/*
 * Connects this program to a flight simulator through the SimConnect library and turns its
 * messages into plain .NET events. A shared instance is created lazily; its constructor loads
 * catalogues of variables and events from text tables. Connect starts RunConnection on a
 * background thread, which opens the session and starts ReceiveLoop; that loop wakes on
 * messageEvent and pumps one message per wake into the private OnRecv handlers. Data definitions
 * are built lazily by name and cached twice, by id and by name, and both caches are cleared on
 * every disconnect. Callers should wait for Connected before registering definitions or requesting
 * data, and many operations call Disconnect when the simulator call throws.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using LanreTec.SimConnect;
using NLog;
using LanreTec.SimConnect.Prepar3D;

internal partial class SimConnectClient : IDisposable
{
    /// <summary>
    /// Shared application context. Its connection settings choose the simulator kind and transport,
    /// its vPA.etp value decides whether OnRecvOpen checks the application name, and its Ggd flag
    /// decides whether exceptions thrown by event subscribers are logged.
    /// </summary>
    private readonly AppContext appContext = AppContext.Ol;
    /// <summary>
    /// Backing field for Shared, filled on first access. The constructor is private, so this is the
    /// only instance the class makes itself.
    /// </summary>
    private static SimConnectClient instance;
    /// <summary>
    /// Current session, or null when there is none. Methods that send anything to the simulator
    /// test it first and quietly return false, 0, null or nothing while it is null.
    /// </summary>
    private SimConnect simConnect;
    /// <summary>
    /// Maps the define id carried by incoming data back to its definition. AddDataDefinition keeps
    /// it in step with definitionsByName, and it is cleared on disconnect because define ids belong
    /// to one session.
    /// </summary>
    private readonly Dictionary<uint, SimDataDefinition> definitionsById;
    private readonly Dictionary<string, SimDataDefinition> definitionsByName;
    /// <summary>
    /// Variable catalogue keyed by the first column of each table row. It is filled once in the
    /// constructor and only read after that.
    /// </summary>
    private readonly Dictionary<string, SimVariableInfo> variables;
    /// <summary>
    /// Event catalogue keyed by the first column of each table row; filled once in the constructor.
    /// </summary>
    private readonly Dictionary<string, SimEventInfo> simEvents;
    /// <summary>
    /// Notification group id taken from the id manager in RunConnection, so each new session gets
    /// its own. Events are added to it, cleared from it, and transmitted with it.
    /// </summary>
    private uint groupId;
    /// <summary>
    /// Define id for the aircraft position, registered in OnRecvOpen with the INITPOSITION type and
    /// used only by SetPosition.
    /// </summary>
    private uint positionDefineId;
    private Thread connectThread;
    /// <summary>
    /// Auto-reset handle given to the session when it is created. ReceiveLoop blocks on it, and
    /// each signal lets exactly one ReceiveMessage call through.
    /// </summary>
    private EventWaitHandle messageEvent;
    private Thread receiveThread;
    /// <summary>
    /// Stop request for ReceiveLoop. The loop reads it only after WaitOne returns, so the thread
    /// ends only once the handle is also signalled or disposed, which DisposeMessageEvent does.
    /// </summary>
    private bool stopReceiving;

    private static readonly Logger logger =
        LogManager.GetLogger((Module1.rh<string>(3630022743u)));
    private string applicationName;
    private Version applicationVersion;
    private Version simConnectVersion;
    private static readonly string licenseKey =
        (Module1.rb<string>(4284094315u));
    /// <summary>
    /// Passed as MaxReceiveSize in every ClientConfig built by RunConnection.
    /// </summary>
    private static readonly int maxReceiveSize = Module1.rj<int>(2903276470u);
    private bool isConnected;

    /// <summary>
    /// Lazy accessor for the shared client. The first call runs the constructor, so an unreadable
    /// catalogue row makes this getter throw.
    /// </summary>
    public static SimConnectClient Shared
    {
        get { return instance ?? (instance = new SimConnectClient()); }
    }

    /// <summary>
    /// Returns a new list on every call. Adding to or removing from it leaves the catalogue
    /// unchanged, but the entries are the same SimVariableInfo objects the catalogue holds.
    /// </summary>
    public List<SimVariableInfo> ListSimVariables()
    {
        return variables.Values.ToList();
    }

    /// <summary>
    /// Turns a requested name into catalogue data. Most names are looked up as they are. A name
    /// that starts with a given prefix, and is not one excluded exact string, is instead built from
    /// one of two base entries with a suffix appended. Any failure returns null after logging: an
    /// unknown key, a null name (StartsWith throws), or a name too short for the Substring offset.
    /// </summary>
    public SimVariableInfo ResolveVariable(string name)
    {
        try
        {
            if (name != (Module1.rj<string>(4031509625u)) && name.StartsWith(Module1.rb<string>(2069529301u)))
            {
                // The suffix is whatever follows the fixed offset. If the name is shorter than
                // that offset, Substring throws and the catch returns null.
                var suffix = name.Substring(Module1.rj<int>(3816555429u));
                SimVariableInfo variable;
                // The marker in the name picks which base catalogue entry is used. It is also
                // stripped from the suffix, so only the remaining part is appended to the base
                // variable name.
                if (name.Contains(Module1.rb<string>(1727474307u)))
                {
                    suffix = suffix.Replace((Module1.rn<string>(4201683521u)), string.Empty);
                    variable = InstanceFactory.dU<SimVariableInfo>(variables[(Module1.rh<string>(998632774u))]);
                }
                else
                {
                    suffix = suffix.Replace((Module1.rj<string>(3779801515u)), string.Empty);
                    variable = InstanceFactory.dU<SimVariableInfo>(variables[(Module1.ro<string>(729239635u))]);
                }

                // The appended result becomes the simulator variable name that AddDataDefinition
                // passes to AddToDataDefinition. Fields, however, keeps the name the caller asked
                // for.
                variable.VariableName += suffix;
                return variable;
            }

            // Exact lookup. An unknown name throws KeyNotFoundException, which the catch turns
            // into a logged null.
            return variables[name];
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.ro<string>(716175149u)), name);
            return null;
        }
    }

    public List<SimEventInfo> ListSimEvents()
    {
        return simEvents.Values.ToList();
    }

    /// <summary>
    /// Catalogue lookup that returns null for an unknown name, and also for a null name, where the
    /// dictionary throws ArgumentNullException and the catch handles it.
    /// </summary>
    public SimEventInfo GetSimEvent(string name)
    {
        try
        {
            return simEvents[name];
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.rh<string>(3645471880u)), name);
            return null;
        }
    }

    /// <summary>
    /// Filled from the open message in OnRecvOpen and checked there against the accepted
    /// application names.
    /// </summary>
    public string ApplicationName
    {
        get { return applicationName; }
        set { applicationName = value; }
    }

    /// <summary>
    /// Built from the four application version parts of the open message. Its Major part is
    /// compared with the per-name limits in OnRecvOpen.
    /// </summary>
    public Version ApplicationVersion
    {
        get { return applicationVersion; }
        set { applicationVersion = value; }
    }

    /// <summary>
    /// Built from the four SimConnect version parts of the open message. It is stored and logged
    /// only.
    /// </summary>
    public Version SimConnectVersion
    {
        get { return simConnectVersion; }
        set { simConnectVersion = value; }
    }

    /// <summary>
    /// Builds the empty definition caches and parses both catalogue tables line by line. A variable
    /// row needs at least eight separated fields, and an event row at least four. A shorter row
    /// throws IndexOutOfRangeException, and a repeated key makes Dictionary.Add throw
    /// ArgumentException; neither is caught, so construction and Shared fail.
    /// </summary>
    private SimConnectClient()
    {
        definitionsById = new Dictionary<uint, SimDataDefinition>();

        definitionsByName = new Dictionary<string, SimDataDefinition>();

        variables = new Dictionary<string, SimVariableInfo>();
        using (var sr = new System.IO.StringReader(SimDataTables.eKb))
        {
            string lineOfText;
            while ((lineOfText = sr.ReadLine()) != null)
            {
                // Column order for a variable row: key, variable name, units, data type, category,
                // description, settable flag, note. Only an exact match of the seventh column with
                // the fixed string makes IsSettable true. For example, a row whose seventh column
                // is anything else gives false.
                var sa = lineOfText.Split((char) Module1.rh<int>(4039596290u));
                variables.Add(sa[0],
                    new SimVariableInfo(sa[1], sa[2],
                        sa[3], sa[4],
                        sa[5], sa[6] == (Module1.rh<string>(961150418u)),
                        sa[7]));
            }
        }

        // Column order for an event row: key, name, description, system-event flag. The fourth
        // column sets IsSystemEvent only on an exact match.
        simEvents = new Dictionary<string, SimEventInfo>();
        using (var sr = new System.IO.StringReader(SimDataTables.knc))
        {
            string lineOfText;
            while ((lineOfText = sr.ReadLine()) != null)
            {
                var sa = lineOfText.Split((char) Module1.rj<int>(1203666857u));
                simEvents.Add(sa[0],
                    new SimEventInfo(sa[1], sa[2],
                        sa[3] == (Module1.rj<string>(3558560409u))));
            }
        }
    }

    public

        event
            RequestCompletedHandler
            RequestCompleted;

    /// <summary>
    /// Raised by OnRecvSimObjectData with the definition name, the object id and the parsed values.
    /// </summary>
    public

        event
            SimDataHandler
            SimDataReceived;

    /// <summary>
    /// Raised by OnRecvSimObjectDataByType. It carries the same values plus the entry number and
    /// the total count of the batch.
    /// </summary>
    public

        event
            SimDataByTypeHandler
            SimDataByTypeReceived;

    public

        event
            MetarHandler
            MetarReceived;

    /// <summary>
    /// Raised by OnRecvEvent with the event id and the data word of a mapped or subscribed event.
    /// </summary>
    public

        event
            ClientEventHandler
            ClientEventReceived;

    public

        event
            FrameRateHandler
            FrameRateUpdated;

    /// <summary>
    /// Raised by OnRecvObjectAddRemove for object add or remove notifications.
    /// </summary>
    public

        event
            ObjectEventHandler
            ObjectEventReceived;

    /// <summary>
    /// Raised by OnRecvEventFilename with the object id, the event id and the file name.
    /// </summary>
    public

        event
            FilenameReceivedHandler
            FilenameReceived;

    /// <summary>
    /// Raised by OnRecvClientData with the define id and the raw bytes.
    /// </summary>
    public

        event
            ClientDataHandler
            ClientDataReceived;

    /// <summary>
    /// Raised with true only from OnRecvException, when an unrecognised-id exception arrives before
    /// the session is accepted. It is raised with false when the settings are of the wrong type or
    /// the session could not be created.
    /// </summary>
    public

        event
            UnsupportedVersionHandler
            UnsupportedVersion;

    /// <summary>
    /// Raised from OnRecvOpen once the simulator has passed the name and version check. Connect
    /// also raises it again right away if the session is already connected.
    /// </summary>
    public
        event

            Action Connected;

    /// <summary>
    /// Raised only from OnDisposed. Disconnect itself does not raise it.
    /// </summary>
    public
        event Action
            Disconnected;

    /// <summary>
    /// Set true only at the end of a successful OnRecvOpen. It is set false by Disconnect and
    /// OnDisposed.
    /// </summary>
    public bool IsConnected
    {
        get { return isConnected; }
        private set { isConnected = value; }
    }

    /// <summary>
    /// Starts a connection attempt without waiting for it. An existing connected session only
    /// re-raises Connected. An unconnected session is torn down first. Any earlier connect thread
    /// that is still running is stopped before a new RunConnection thread starts. The outcome
    /// arrives later through Connected or UnsupportedVersion.
    /// </summary>
    public void Connect()
    {
        logger.Debug(Module1.rb<string>(4027800832u));
        if (simConnect != null)
        {
            if (IsConnected)
            {
                if (Connected != null)
                    Connected();
                return;
            }

            Disconnect();
        }

        if (connectThread != null && connectThread.IsAlive)
        {
            logger.Info((Module1.rb<string>(2150980168u)));
            // Join after Abort waits until the old thread has really ended, so two RunConnection
            // calls never run at the same time. The aborted thread logs the ThreadAbortException
            // in its own catch.
            connectThread.Abort();
            connectThread.Join();
        }

        connectThread = new Thread(RunConnection);
        try
        {
            connectThread.Start();
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.rj<string>(1051190403u)));
        }
    }

    /// <summary>
    /// Body of the connect thread. It picks the simulator type and transport from the settings,
    /// creates the session, wires every library callback, takes a group id and starts the receive
    /// thread. It does not mark the session as connected; that waits for OnRecvOpen. Any failure
    /// after the settings check ends at the bottom, with simConnect reset to null and
    /// UnsupportedVersion(false) raised.
    /// </summary>
    public void RunConnection()
    {
        logger.Debug((Module1.rj<string>(1874090141u)));

        if (simConnect != null)
        {
            Disconnect(false);
        }

        try
        {
            // Without ConnectionSettings there is nothing to connect with. This early return
            // raises UnsupportedVersion(false) itself and skips the shared failure path.
            if (!(appContext.E8c.EVc is ConnectionSettings))
            {
                logger.Info((Module1.rh<string>(1883927675u)));
                if (UnsupportedVersion != null)
                    UnsupportedVersion(false);
                return;
            }

            var config = new ClientConfig {MaxReceiveSize = maxReceiveSize};
            // MSFS is the default for every kind not listed below. For example, kind Tc maps to
            // FSX, and kind zh maps to XPL.
            var simt = SimulatorType.MSFS;
            var settings = (ConnectionSettings) appContext.E8c.EVc;
            switch (settings.nlB)
            {
                case Simulators.SimulatorKind.rC:
                case Simulators.SimulatorKind.BIA:
                case Simulators.SimulatorKind.Q0B:
                    simt = SimulatorType.P3Dv4_or_FSX_SE;
                    break;
                case Simulators.SimulatorKind.Tc:
                    simt = SimulatorType.FSX;
                    break;
                case Simulators.SimulatorKind.zh:
                    simt = SimulatorType.XPL;
                    break;
                case Simulators.SimulatorKind.bm:
                case Simulators.SimulatorKind.yOA:
                    // These two kinds throw. The outer catch logs the exception, and control falls
                    // through to the failure path, which raises UnsupportedVersion(false).
                    throw new NotSupportedException();
            }

            // A network connection is used only when Mi is set and og holds an address. Then og
            // becomes the address and cUc the port over IPv4; otherwise a local pipe is used.
            if (settings.Mi && !string.IsNullOrEmpty(settings.og))
            {
                logger.Debug((Module1.rj<string>(1924138981u)), settings.og, settings.cUc);
                config.Address = settings.og;
                config.Port = settings.cUc.ToString();
                config.Protocol = Protocol.IPv4;
            }
            else
            {
                logger.Debug((Module1.ro<string>(2550735442u)));
                config.Protocol = Protocol.Pipe;
            }

            // A new handle is made for each attempt, because DisposeMessageEvent may already have
            // disposed the previous one.
            messageEvent = new EventWaitHandle(false, EventResetMode.AutoReset);

            try
            {
                // The handle is passed to the session and ReceiveLoop waits on it. Every callback
                // is attached before the receive thread starts, so no message is dispatched before
                // its handler is in place.
                simConnect = SimConnect.Create((Module1.rn<string>(2916968434u)), IntPtr.Zero, 0, messageEvent, config, simt);
                simConnect.OnRecvOpen += OnRecvOpen;
                simConnect.OnRecvQuit += OnRecvQuit;
                simConnect.OnRecvException += OnRecvException;
                simConnect.OnRecvEvent += OnRecvEvent;
                simConnect.OnRecvEventFrame += APd;
                simConnect.OnRecvSimobjectData += OnRecvSimObjectData;
                simConnect.OnRecvSimobjectDataBytype += OnRecvSimObjectDataByType;
                simConnect.OnRecvAssignedObjectId += gac;
                simConnect.OnRecvWeatherObservation += T9b;
                simConnect.OnRecvEventFilename += OnRecvEventFilename;
                simConnect.OnRecvEventObjectAddremove += OnRecvObjectAddRemove;
                simConnect.OnRecvClientData += OnRecvClientData;
                simConnect.OnDisposed += OnDisposed;
                simConnect.OnInternalError += OnInternalError;

                // Taken per session, because ids from an earlier session's id manager do not apply
                // to the new one.
                groupId = simConnect.IdManager.GetNextGroupId();

                // The flag is reset before the thread starts. Otherwise a true left over from an
                // earlier disconnect would make the new loop stop after its first wake.
                stopReceiving = false;
                receiveThread = new Thread(ReceiveLoop);
                receiveThread.Start();

                // The success path returns here so it does not reach the failure reset below.
                return;
            }
            catch (Exception ex)
            {
                // A creation failure is logged at debug level only. It then falls through to the
                // same null reset and UnsupportedVersion(false) as the outer catches.
                logger.Debug((Module1.rj<string>(729511020u)), ex.Message);
            }
        }
        catch (ThreadAbortException ex)
        {
            logger.Info(ex, (Module1.rh<string>(927567966u)));
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.rb<string>(3432174286u)));
        }

        // Shared failure path, reached from the inner catch and from both outer catches.
        simConnect = null;
        if (UnsupportedVersion != null)
            UnsupportedVersion(false);
    }

    /// <summary>
    /// Runs on its own thread for the life of a session. Each wake of messageEvent leads to one
    /// ReceiveMessage call, which dispatches to the OnRecv handlers. Exceptions from ReceiveMessage
    /// are logged and the loop goes on. The loop ends when stopReceiving is seen after a wake, or
    /// when the handle has been disposed.
    /// </summary>
    public void ReceiveLoop()
    {
        logger.Info((Module1.rh<string>(2895487792u)));

        while (!stopReceiving)
        {
            try
            {
                // WaitOne on a disposed handle throws ObjectDisposedException. That is one of the
                // two ways the loop ends.
                messageEvent.WaitOne();
            }
            catch (ObjectDisposedException)
            {
                break;
            }

            if (simConnect != null)
            {
                try
                {
                    simConnect.ReceiveMessage();
                }
                catch (Exception ex)
                {
                    logger.Info(ex, (Module1.rn<string>(4145610525u)));
                }
            }
        }
    }

    /// <summary>
    /// Static, so it can run before the shared instance exists. It passes the stored key to the
    /// library and returns the library's answer.
    /// </summary>
    public static bool RegisterLicense()
    {
        return SimConnect.RegisterLicense(licenseKey);
    }

    /// <summary>
    /// Library callback for the end of a session. It stops the loop, signals and disposes the
    /// handle so a thread blocked in WaitOne wakes, clears the define caches and clears
    /// IsConnected. This is the only place that raises Disconnected.
    /// </summary>
    private void OnDisposed(object sender, EventArgs e)
    {
        logger.Debug((Module1.rn<string>(3526266654u)));
        try
        {
            stopReceiving = true;
            DisposeMessageEvent();

            definitionsById.Clear();
            definitionsByName.Clear();

            IsConnected = false;

            if (Disconnected != null)
                Disconnected();
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.ro<string>(347831780u)));
        }

        return;
    }

    /// <summary>
    /// Any internal library error drops the whole session.
    /// </summary>
    private void OnInternalError(SimConnect sender, Exception error)
    {
        logger.Info(error, (Module1.rb<string>(751014923u)));
        Disconnect();
    }

    /// <summary>
    /// Resets the client side first, then releases the session. Clearing the caches even when there
    /// is no session means a stale define id or request id from a previous session is never reused.
    /// The notify argument does not change anything in this method.
    /// </summary>
    public void Disconnect(bool notify = true)
    {
        stopReceiving = true;

        definitionsById.Clear();
        definitionsByName.Clear();

        IsConnected = false;
        if (simConnect == null)
        {
            return;
        }

        // simConnect is reset only after Dispose returns, so every guard that tests it stays in
        // step with the session's real state.
        simConnect.Dispose();
        simConnect = null;
        logger.Debug((Module1.ro<string>(1077778172u)));
    }

    /// <summary>
    /// Handles the simulator's open reply. It records the application name and both versions, and
    /// rejects simulators that fail the name and version check. It then registers the position
    /// definition and only after that marks the session connected and raises Connected. Exceptions
    /// are logged, and IsConnected then stays false.
    /// </summary>
    private void OnRecvOpen(SimConnect sender, SIMCONNECT_RECV_OPEN data)
    {
        logger.Debug((Module1.ro<string>(4072580483u)));

        try
        {
            ApplicationName = data.szApplicationName;

            logger.Debug((Module1.rj<string>(2126189609u)), ApplicationName);

            ApplicationVersion = new Version((int) data.dwApplicationVersionMajor, (int) data.dwApplicationVersionMinor,
                (int) data.dwApplicationBuildMajor, (int) data.dwApplicationBuildMinor);
            logger.Debug((Module1.rb<string>(785704351u)), ApplicationVersion);

            SimConnectVersion = new Version((int) data.dwSimConnectVersionMajor, (int) data.dwSimConnectVersionMinor,
                (int) data.dwSimConnectBuildMajor, (int) data.dwSimConnectBuildMinor);
            logger.Debug((Module1.rj<string>(3862223388u)), SimConnectVersion);

            // The name and version check applies only when the configured simulator kind is
            // neither of the two P3D values.
            if (appContext.E8c.vPA.etp != Ieo.P3D &&
                appContext.E8c.vPA.etp != Ieo.Lockheed_Martin_Prepar3D_v4)
            {
                // Because && binds tighter than ||, the session is rejected when the name contains
                // none of the first four strings, or when it matches one of the four name and
                // limit pairs and Major exceeds that limit. For example, a name containing the
                // third paired string with Major 2 is rejected, because 2 > 1.
                if (!ApplicationName.Contains((Module1.ro<string>(3574008460u))) &&
                    !ApplicationName.Contains((Module1.ro<string>(3707607287u))) &&
                    !ApplicationName.Contains((Module1.rn<string>(757398321u))) &&
                    !ApplicationName.Contains((Module1.rn<string>(1044809542u))) ||
                    ApplicationName.Contains((Module1.rn<string>(1105531990u))) && ApplicationVersion.Major > Module1.rj<int>(3333010881u) ||
                    ApplicationName.Contains((Module1.rb<string>(2880678347u))) && ApplicationVersion.Major > Module1.rh<int>(555843888u) ||
                    ApplicationName.Contains((Module1.rh<string>(3024768207u))) && ApplicationVersion.Major > 1 ||
                    ApplicationName.Contains((Module1.ro<string>(738933948u))) && ApplicationVersion.Major > Module1.rb<int>(4253619944u))
                {
                    Disconnect();
                    return;
                }
            }

            // The position definition is rebuilt for each session, because Disconnect does not
            // keep define ids.
            positionDefineId = simConnect.IdManager.GetNextDefineId();

            // uint.MaxValue goes in the last argument, the datum id that is not used for tagging.
            // SetPosition later sends the whole INITPOSITION structure through this definition.
            simConnect.AddToDataDefinition(positionDefineId, (Module1.rn<string>(1830119738u)), null, SIMCONNECT_DATATYPE.INITPOSITION, Module1.rn<float>(3164834768u), uint.MaxValue);

            IsConnected = true;
            if (Connected != null)
                Connected();
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.rj<string>(411737852u)));
        }
    }

    /// <summary>
    /// The simulator quitting ends the session through the normal teardown.
    /// </summary>
    private void OnRecvQuit(SimConnect sender, SIMCONNECT_RECV data)
    {
        logger.Debug(Module1.ro<string>(2003275648u));
        Disconnect();
    }

    /// <summary>
    /// Only two exception codes change state. An unrecognised id before acceptance reports
    /// UnsupportedVersion(true) and disconnects. A version mismatch while connected disconnects.
    /// Every other code is only logged.
    /// </summary>
    private void OnRecvException(SimConnect sender, SIMCONNECT_RECV_EXCEPTION data)
    {
        try
        {
            logger.Info((Module1.rb<string>(3530605471u)) + data.dwException);
            if (!IsConnected && data.dwException == SIMCONNECT_EXCEPTION.UNRECOGNIZED_ID)
            {
                if (UnsupportedVersion != null)
                    UnsupportedVersion(true);
                Disconnect();
            }
            else if (IsConnected && data.dwException == SIMCONNECT_EXCEPTION.VERSION_MISMATCH)
            {
                logger.Info((Module1.rb<string>(345440400u)));
                Disconnect();
            }
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.rh<string>(4204156342u)));
        }
    }

    /// <summary>
    /// Turns data for a single object into a SimDataReceived event. Data is dropped when there is
    /// no session or when the define id is no longer cached, as after CancelDataRequest removed it
    /// or after a disconnect. It is also dropped when ParseData fails; that failure has already
    /// disconnected.
    /// </summary>
    private void OnRecvSimObjectData(SimConnect sender, SIMCONNECT_RECV_SIMOBJECT_DATA data)
    {
        try
        {
            if (simConnect == null)
            {
                return;
            }

            if (!definitionsById.ContainsKey(data.dwDefineID))
            {
                logger.Debug(Module1.ro<string>(3010114007u));
                return;
            }

            SimDataDefinition definition = definitionsById[data.dwDefineID];

            var values = ParseData(definition, data.dwFlags, (object[]) data.dwData);
            if (values == null)
            {
                return;
            }

            if (SimDataReceived != null)
                SimDataReceived(definition.Name, data.dwObjectID, values);

            return;
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.rh<string>(2404064534u)));
        }
    }

    /// <summary>
    /// Same steps as OnRecvSimObjectData, for requests by object type. The event also passes
    /// dwentrynumber and dwoutof, so subscribers can tell where they are in the batch.
    /// </summary>
    private void OnRecvSimObjectDataByType(SimConnect sender, SIMCONNECT_RECV_SIMOBJECT_DATA_BYTYPE data)
    {
        try
        {
            if (simConnect == null)
            {
                return;
            }

            if (!definitionsById.ContainsKey(data.dwDefineID))
            {
                logger.Debug(Module1.rn<string>(4271137049u));
                return;
            }

            SimDataDefinition definition = definitionsById[data.dwDefineID];

            var values = ParseData(definition, data.dwFlags, (object[]) data.dwData);
            if (values == null)
            {
                return;
            }

            if (SimDataByTypeReceived != null)
                SimDataByTypeReceived(definition.Name, data.dwObjectID, values, data.dwentrynumber, data.dwoutof);

            return;
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.ro<string>(2511541984u)));
        }
    }

    /// <summary>
    /// Turns a raw data block into a map from requested names to values. Tagged data carries datum
    /// ids, which are used as indexes into definition.Fields. Untagged data is matched to Fields by
    /// position. Any failure, such as a wrong cast or a short array, disconnects the whole session
    /// and returns null.
    /// </summary>
    private Dictionary<string, object> ParseData(SimDataDefinition definition, SIMCONNECT_DATA_REQUEST_FLAG flags, object[] rawData)
    {
        var data = new Dictionary<string, object>();

        try
        {
            // With the tagged and changed flags, only the fields that changed arrive. The map may
            // then hold a subset, for example only Fields[2] when only that value changed.
            if (flags.HasFlag(SIMCONNECT_DATA_REQUEST_FLAG.TAGGED))
            {
                var simc = (StructDatum[]) rawData[0];
                foreach (var simd in simc)
                {
                    // The datum id is the field index that AddDataDefinition assigned. For
                    // example, the third field added has id 2 and maps back to Fields[2].
                    var tag = definition.Fields[(int) simd.DatumId];
                    if (data.ContainsKey(tag))
                    {
                        // If a datum id appears twice in one block, the later value wins and no
                        // exception is thrown.
                        data[tag] = simd.Datum;
                    }
                    else
                    {
                        data.Add(tag, simd.Datum);
                    }
                }
            }
            else
            {
                // Untagged data must hold at least as many values as Fields in the same order. For
                // example, with three fields and two values, structData[2] throws and the catch
                // disconnects.
                var structData = (object[]) rawData[0];
                for (var i = 0; i < definition.Fields.Count; i++)
                {
                    data.Add(definition.Fields[i], structData[i]);
                }
            }
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.ro<string>(3094825063u)));
            Disconnect();
            return null;
        }

        return data;
    }

    /// <summary>
    /// Nothing happens without a subscriber. An exception thrown by the subscriber is caught here,
    /// so it never reaches ReceiveMessage. It is logged only while Ggd is false.
    /// </summary>
    private void OnRecvEvent(SimConnect sender, SIMCONNECT_RECV_EVENT data)
    {
        if (ClientEventReceived == null)
            return;
        try
        {
            ClientEventReceived(data.uEventID, data.dwData);
        }
        catch (Exception ex)
        {
            if (!appContext.E8c.Ggd)
            {
                logger.Error(ex, (Module1.rh<string>(497375514u)));
            }
        }
    }

    /// <summary>
    /// Forwards object add and remove notifications. Subscriber exceptions are handled as in
    /// OnRecvEvent.
    /// </summary>
    private void OnRecvObjectAddRemove(SimConnect sender, SIMCONNECT_RECV_EVENT_OBJECT_ADDREMOVE data)
    {
        if (ObjectEventReceived == null)
            return;
        try
        {
            ObjectEventReceived(data.dwData, data.uEventID, data.eObjType);
        }
        catch (Exception ex)
        {
            if (!appContext.E8c.Ggd)
            {
                logger.Error(ex, (Module1.rb<string>(3493285211u)));
            }
        }
    }

    /// <summary>
    /// dwData is nested: its first element is an object array whose first element is the byte
    /// array. A block of any other shape throws an invalid cast, which is caught like a subscriber
    /// exception.
    /// </summary>
    private void OnRecvClientData(SimConnect sender, SIMCONNECT_RECV_CLIENT_DATA data)
    {
        if (ClientDataReceived == null)
            return;
        try
        {
            ClientDataReceived(data.dwDefineID, (byte[]) ((object[]) ((object[]) data.dwData)[0])[0]);
        }
        catch (Exception ex)
        {
            if (!appContext.E8c.Ggd)
            {
                logger.Error(ex, (Module1.rj<string>(2443962777u)));
            }
        }
    }

    /// <summary>
    /// Forwards file name events. Subscriber exceptions are handled as in OnRecvEvent.
    /// </summary>
    private void OnRecvEventFilename(SimConnect sender, SIMCONNECT_RECV_EVENT_FILENAME data)
    {
        if (FilenameReceived == null)
            return;
        try
        {
            FilenameReceived(data.dwData, data.uEventID, data.szFileName);
        }
        catch (Exception ex)
        {
            if (!appContext.E8c.Ggd)
            {
                logger.Error(ex, (Module1.rh<string>(849684355u)));
            }
        }
    }

    /// <summary>
    /// Adds one variable to a named definition and creates the definition on first use, with a new
    /// define id that is cached by id and by name. A name already in Fields returns the definition
    /// unchanged, so it is never registered twice. The method returns null when there is no session
    /// or the name does not resolve. Fields keeps the requested name, so parsed data is keyed by
    /// what the caller asked for.
    /// </summary>
    public SimDataDefinition AddDataDefinition(string definitionName, string variableName)
    {
        if (simConnect == null || simConnect.IdManager == null)
        {
            return null;
        }

        var variable = ResolveVariable(variableName);
        if (variable == null || string.IsNullOrEmpty(variable.VariableName))
        {
            return null;
        }

        SimDataDefinition variableDefine = null;

        try
        {
            if (definitionsByName.ContainsKey(definitionName))
            {
                variableDefine = definitionsByName[definitionName];
            }
            else
            {
                var defineId = simConnect.IdManager.GetNextDefineId();
                variableDefine = new SimDataDefinition(definitionName, defineId) {Fields = new List<string>()};

                definitionsById.Add(defineId, variableDefine);
                definitionsByName.Add(definitionName, variableDefine);
            }

            if (variableDefine.Fields.Contains(variableName))
            {
                return variableDefine;
            }

            // The name goes into Fields before the simulator call. If Enum.Parse rejects the
            // catalogue's data type, the outer catch logs it and the definition is still returned
            // with this name listed.
            variableDefine.Fields.Add(variableName);

            // Untagged by default. Definitions with the given name prefix use the field's index as
            // datum id, which ParseData needs for tagged data. For example, the first field added
            // gets 0.
            var epsilon = uint.MaxValue;
            if (definitionName.StartsWith((Module1.ro<string>(2470145921u))))
            {
                epsilon = (uint) (variableDefine.Fields.Count - 1);
            }

            try
            {
                simConnect.AddToDataDefinition(variableDefine.DefineId, variable.VariableName, variable.Units,
                    (SIMCONNECT_DATATYPE) Enum.Parse(typeof(SIMCONNECT_DATATYPE), variable.DataType), Module1.rj<float>(2488529121u), epsilon);
            }
            catch (NullReferenceException)
            {
            }
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.rb<string>(3150501425u)));
        }

        return variableDefine;
    }

    /// <summary>
    /// Gives the sim event a new client event id on each call, so mapping one name twice yields two
    /// ids. Returns 0 when there is no session.
    /// </summary>
    public uint MapClientEvent(string eventName)
    {
        if (simConnect == null || simConnect.IdManager == null)
        {
            return 0;
        }

        var eventId = simConnect.IdManager.GetNextEventId();

        simConnect.MapClientEventToSimEvent(eventId, eventName);
        return eventId;
    }

    /// <summary>
    /// Adds the event to this session's group, taken in RunConnection.
    /// </summary>
    public void AddEventToGroup(uint eventId, bool maskable)
    {
        if (simConnect != null)
        {
            simConnect.AddClientEventToNotificationGroup(groupId, eventId, maskable);
        }
    }

    public void ClearGroup()
    {
        if (simConnect != null)
        {
            simConnect.ClearNotificationGroup(groupId);
        }
    }

    /// <summary>
    /// Takes a new event id and subscribes it to the named system event. Notifications come back
    /// through OnRecvEvent with that id. Returns 0 when there is no session.
    /// </summary>
    public uint SubscribeSystemEvent(string eventName)
    {
        if (simConnect == null || simConnect.IdManager == null)
        {
            return 0;
        }

        logger.Debug((Module1.ro<string>(3352328404u)));

        var eventId = simConnect.IdManager.GetNextEventId();
        simConnect.SubscribeToSystemEvent(eventId, eventName);
        return eventId;
    }

    /// <summary>
    /// Cancels the request for object 0, the id RequestData uses.
    /// </summary>
    public bool StopDataRequest(string definitionName)
    {
        return CancelDataRequest(0, definitionName);
    }

    /// <summary>
    /// Cancels by re-issuing the request with period NEVER, which works because the definition
    /// keeps its RequestId. For names with the given prefix, the definition is also dropped from
    /// both caches, so late data for it is ignored and a later request builds it again. It returns
    /// false for an unknown definition.
    /// </summary>
    public bool CancelDataRequest(uint objectId, string definitionName)
    {
        if (simConnect == null)
        {
            return false;
        }

        logger.Debug((Module1.rj<string>(3367887829u)), objectId);

        try
        {
            if (!definitionsByName.ContainsKey(definitionName))
            {
                return false;
            }

            RequestDataWithId(objectId, definitionName, SIMCONNECT_PERIOD.NEVER);

            if (definitionName.StartsWith((Module1.ro<string>(10571330u))))
            {
                var inputValue = definitionsByName[definitionName];
                definitionsById.Remove(inputValue.DefineId);
                definitionsByName.Remove(definitionName);
            }

            return true;
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.rj<string>(3920084658u)));
            Disconnect();
            return false;
        }
    }

    /// <summary>
    /// Requests data for object 0 under the named definition.
    /// </summary>
    public bool RequestData(string definitionName, SIMCONNECT_PERIOD period, uint interval = 0u)
    {
        return RequestDataWithId(0u, definitionName, period, interval);
    }

    /// <summary>
    /// Starts or changes the periodic request for a definition. A definition that is not cached is
    /// built here only for names with a given prefix, from a fixed list of thirty variables; any
    /// other unknown name logs and returns false. If none of the thirty names resolves, the lookup
    /// below throws and the catch disconnects.
    /// </summary>
    public bool RequestDataWithId(uint objectId, string definitionName, SIMCONNECT_PERIOD period, uint interval = 0u)
    {
        if (simConnect == null || simConnect.IdManager == null)
        {
            return false;
        }

        logger.Debug((Module1.rb<string>(1553673810u)), objectId);

        try
        {
            if (!definitionsByName.ContainsKey(definitionName))
            {
                if (definitionName.StartsWith((Module1.rh<string>(4270117578u))))
                {
                    AddDataDefinition(definitionName, (Module1.rb<string>(4276424047u)));
                    AddDataDefinition(definitionName, (Module1.ro<string>(2226539478u)));
                    AddDataDefinition(definitionName, (Module1.rj<string>(122040144u)));
                    AddDataDefinition(definitionName, (Module1.rh<string>(2621989388u)));
                    AddDataDefinition(definitionName, (Module1.rb<string>(2927399756u)));
                    AddDataDefinition(definitionName, (Module1.rn<string>(2104467265u)));
                    AddDataDefinition(definitionName, (Module1.ro<string>(4198068771u)));
                    AddDataDefinition(definitionName, (Module1.rj<string>(3695669292u)));
                    AddDataDefinition(definitionName, (Module1.rn<string>(3420078474u)));
                    AddDataDefinition(definitionName, (Module1.rj<string>(764471276u)));
                    AddDataDefinition(definitionName, (Module1.rh<string>(1115990814u)));
                    AddDataDefinition(definitionName, (Module1.ro<string>(3588656720u)));
                    AddDataDefinition(definitionName, (Module1.rj<string>(2883024289u)));
                    AddDataDefinition(definitionName, (Module1.rj<string>(1237224813u)));
                    AddDataDefinition(definitionName, (Module1.rn<string>(363798920u)));
                    AddDataDefinition(definitionName, (Module1.rn<string>(1452721356u)));
                    AddDataDefinition(definitionName, (Module1.rj<string>(1586247701u)));
                    AddDataDefinition(definitionName, (Module1.rh<string>(2691615807u)));
                    AddDataDefinition(definitionName, (Module1.rb<string>(267895751u)));
                    AddDataDefinition(definitionName, (Module1.rh<string>(385674730u)));
                    AddDataDefinition(definitionName, (Module1.rh<string>(703239572u)));
                    AddDataDefinition(definitionName, (Module1.rn<string>(2436148929u)));
                    AddDataDefinition(definitionName, (Module1.rh<string>(1468299655u)));
                    AddDataDefinition(definitionName, (Module1.rb<string>(2316108308u)));
                    AddDataDefinition(definitionName, (Module1.rh<string>(3303923867u)));
                    AddDataDefinition(definitionName, (Module1.ro<string>(3565522240u)));
                    AddDataDefinition(definitionName, (Module1.ro<string>(3953629916u)));
                    AddDataDefinition(definitionName, (Module1.rb<string>(689135176u)));
                    AddDataDefinition(definitionName, (Module1.rb<string>(4033751258u)));
                    AddDataDefinition(definitionName, (Module1.rb<string>(1786996519u)));
                }
                else
                {
                    logger.Error((Module1.rh<string>(3108682216u)), definitionName);
                    return false;
                }
            }

            SimDataDefinition simObject = definitionsByName[definitionName];
            // The request id is taken once per definition and then reused. A new period or a
            // cancel therefore replaces the same request and does not start a second one.
            if (simObject.RequestId == 0)
            {
                simObject.RequestId = simConnect.IdManager.GetNextRequestId();
            }

            var value = SIMCONNECT_DATA_REQUEST_FLAG.DEFAULT;
            // Definitions with this prefix ask for changed-only, tagged data, which ParseData
            // decodes by datum id.
            if (definitionName.StartsWith((Module1.rb<string>(2056819597u))))
            {
                value = SIMCONNECT_DATA_REQUEST_FLAG.CHANGED | SIMCONNECT_DATA_REQUEST_FLAG.TAGGED;
            }

            // Origin and limit are 0. interval is passed through from the caller.
            simConnect.RequestDataOnSimObject(simObject.RequestId, simObject.DefineId, objectId, period, value, 0u, interval, 0);

            return true;
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.rn<string>(599720745u)));
            Disconnect();
            return false;
        }
    }

    /// <summary>
    /// Asks for one batch of data from objects within the radius. It arrives through
    /// OnRecvSimObjectDataByType. Only one exact definition name is built here when missing, with
    /// two fields; any other unknown name logs and returns false.
    /// </summary>
    public bool RequestDataByType(string definitionName, uint radius, SIMCONNECT_SIMOBJECT_TYPE objectType)
    {
        if (simConnect == null)
        {
            return false;
        }

        logger.Debug((Module1.rj<string>(3407145658u)));

        try
        {
            if (!definitionsByName.ContainsKey(definitionName))
            {
                if (definitionName == (Module1.rh<string>(2867701017u)))
                {
                    AddDataDefinition(definitionName, (Module1.rh<string>(1456238859u)));
                    AddDataDefinition(definitionName, (Module1.rj<string>(2962467581u)));
                }
                else
                {
                    logger.Error((Module1.rn<string>(251587076u)), definitionName);
                    return false;
                }
            }

            SimDataDefinition simObject = definitionsByName[definitionName];
            simConnect.RequestDataOnSimObjectType(0u, simObject.DefineId, radius,
                (SIMCONNECT_SIMOBJECT_TYPE) Module1.rh<int>(3050719376u));

            return true;
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.rn<string>(433754420u)));
            Disconnect();
            return false;
        }
    }


    /// <summary>
    /// Moves object 0 using the INITPOSITION definition registered in OnRecvOpen.
    /// </summary>
    public bool SetPosition(SIMCONNECT_DATA_INITPOSITION position)
    {
        if (simConnect == null)
        {
            return false;
        }

        logger.Debug((Module1.rn<string>(2777565617u)));
        try
        {
            simConnect.SetDataOnSimObject(positionDefineId, 0u, SIMCONNECT_DATA_SET_FLAG.DEFAULT, position);
            return true;
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.rn<string>(2247264604u)));
            Disconnect();
            return false;
        }
    }


    /// <summary>
    /// Writes the given values through a named definition, with a default name when none is given.
    /// Keys that do not resolve are skipped, so the values array holds only values whose key was
    /// added. The array is positional, so it matches the definition only when the keys come in the
    /// order the fields were first added. For example, keys A then B, with B unresolvable, send one
    /// value for one field.
    /// </summary>
    public void SetData(Dictionary<string, object> values, uint objectId = 0u, string definitionName = null)
    {
        if (simConnect == null)
        {
            return;
        }

        try
        {
            if (definitionName == null)
            {
                definitionName = (Module1.rj<string>(3970133498u));
            }

            SimDataDefinition inputValue = null;
            var known = new List<object>();

            foreach (var entry in values)
            {
                var added = AddDataDefinition(definitionName, entry.Key);
                if (added == null) continue;
                inputValue = added;
                known.Add(entry.Value);
            }

            // inputValue is the definition returned for the last resolved key. If no key resolved,
            // nothing is sent.
            if (inputValue != null)
            {
                simConnect.SetDataOnSimObject(inputValue.DefineId, objectId, SIMCONNECT_DATA_SET_FLAG.DEFAULT, known.ToArray());
            }

            // Only for this one definition name is the definition cleared on the simulator and
            // removed from the name cache afterwards. The next call then builds it again from the
            // new keys.
            if (definitionName != (Module1.rb<string>(2914638983u)))
            {
                return;
            }

            if (inputValue != null)
            {
                simConnect.ClearDataDefinition(inputValue.DefineId);
            }

            definitionsByName.Remove(definitionName);
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.rh<string>(1405353618u)), definitionName);
            Disconnect();
        }
    }

    /// <summary>
    /// One-shot write. A new define id holds just this variable; one value is sent to object 0 and
    /// the definition is cleared. The cached definitions are left alone, and a failure returns
    /// false without disconnecting.
    /// </summary>
    public bool WriteSimVariable(string variableName, string units, string dataType, object value)
    {
        if (simConnect == null || simConnect.IdManager == null)
        {
            return false;
        }

        try
        {
            var defineId = simConnect.IdManager.GetNextDefineId();

            try
            {
                simConnect.AddToDataDefinition(defineId, variableName, units,
                    (SIMCONNECT_DATATYPE) Enum.Parse(typeof(SIMCONNECT_DATATYPE), dataType), Module1.rj<float>(2488529121u), uint.MaxValue);
            }
            catch (NullReferenceException)
            {
            }

            var data = new[] {value};

            simConnect.SetDataOnSimObject(defineId, 0u, SIMCONNECT_DATA_SET_FLAG.DEFAULT, data);
            simConnect.ClearDataDefinition(defineId);
            return true;
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.rn<string>(8697284u)));
            return false;
        }
    }

    /// <summary>
    /// Binds a client data area name to the caller's enum id. Later client data calls refer to that
    /// id.
    /// </summary>
    public void MapClientDataName(string clientDataName, Enum clientDataId)
    {
        if (simConnect == null)
        {
            return;
        }

        try
        {
            simConnect.MapClientDataNameToID(clientDataName, clientDataId);
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.rb<string>(2030529229u)), clientDataName);
            Disconnect();
        }
    }

    /// <summary>
    /// Defines a client data block of size bytes at offset 0.
    /// </summary>
    public void AddClientDataDefinition(Enum defineId, int size)
    {
        if (simConnect == null)
        {
            return;
        }

        try
        {
            simConnect.AddToClientDataDefinition(defineId, 0, size, Module1.rh<float>(2168439674u), 0u);
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.rb<string>(325100458u)));
            Disconnect();
        }
    }

    /// <summary>
    /// Requests client data. Results arrive through OnRecvClientData as raw bytes.
    /// </summary>
    public void RequestClientData(Enum clientDataId, Enum requestId, Enum defineId, SIMCONNECT_CLIENT_DATA_PERIOD period,
        SIMCONNECT_CLIENT_DATA_REQUEST_FLAG flags)
    {
        if (simConnect == null)
        {
            return;
        }

        try
        {
            simConnect.RequestClientData(clientDataId, requestId, defineId, period, flags, 0u, 0u, 0u);
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.rj<string>(970819477u)));
            Disconnect();
        }
    }

    /// <summary>
    /// Writes data into a client data area under the given define id.
    /// </summary>
    public void SetClientData(Enum clientDataId, Enum defineId, SIMCONNECT_CLIENT_DATA_SET_FLAG flags, object data, int size = 0)
    {
        if (simConnect == null)
        {
            return;
        }

        try
        {
            simConnect.SetClientData(clientDataId, defineId, flags, 0u, data);
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.ro<string>(3783040236u)));
            Disconnect();
        }
    }

    /// <summary>
    /// Sends an already mapped event id to the given object, using the group field of this session
    /// and the priority flag.
    /// </summary>
    public bool TransmitEvent(uint eventId, uint objectId, uint data = 0u)
    {
        if (simConnect == null)
        {
            return false;
        }

        logger.Debug((Module1.ro<string>(1130452322u)));
        try
        {
            const SIMCONNECT_EVENT_FLAG flags = SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY;
            simConnect.TransmitClientEvent(objectId, eventId, data, groupId, flags);
            return true;
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.rb<string>(803635689u)));
            Disconnect();
            return false;
        }
    }

    /// <summary>
    /// Maps the name to a new event id, sends it to object 0 and then removes it from the group.
    /// Each call therefore uses a new id. A failure returns false without disconnecting.
    /// </summary>
    public bool SendClientEvent(string eventName, uint data = 0u)
    {
        if (simConnect == null || simConnect.IdManager == null)
        {
            return false;
        }

        try
        {
            const SIMCONNECT_EVENT_FLAG flags = SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY;
            var eventId = simConnect.IdManager.GetNextEventId();
            simConnect.MapClientEventToSimEvent(eventId, eventName);

            simConnect.TransmitClientEvent(0u, eventId, data, groupId, flags);
            simConnect.RemoveClientEvent(groupId, eventId);
            return true;
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.ro<string>(3284468213u)));
            return false;
        }
    }

    /// <summary>
    /// Switches the simulator's weather to custom mode.
    /// </summary>
    public void SetWeatherCustom()
    {
        if (simConnect == null)
        {
            return;
        }

        logger.Debug((Module1.rh<string>(4123257532u)));

        try
        {
            simConnect.WeatherSetModeCustom();
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.ro<string>(4183836717u)));
            Disconnect();
        }
    }

    /// <summary>
    /// Switches the simulator's weather to global mode.
    /// </summary>
    public void SetWeatherGlobal()
    {
        if (simConnect == null)
        {
            return;
        }

        logger.Debug((Module1.rh<string>(309879492u)));

        try
        {
            simConnect.WeatherSetModeGlobal();
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.rj<string>(1263104408u)));
            Disconnect();
        }
    }

    /// <summary>
    /// Applies the named weather theme and returns true if the call did not throw.
    /// </summary>
    public bool SetWeatherTheme(string themeName)
    {
        if (simConnect == null)
        {
            return false;
        }

        logger.Debug((Module1.rb<string>(3303233188u)), themeName);

        try
        {
            simConnect.WeatherSetModeTheme(themeName);
            return true;
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.rb<string>(2536214749u)), themeName);
            Disconnect();
            return false;
        }
    }

    /// <summary>
    /// Sends a METAR observation with request id 0.
    /// </summary>
    public void SetWeatherObservation(string metar)
    {
        if (simConnect == null)
        {
            return;
        }

        try
        {
            simConnect.WeatherSetObservation(0u, metar);
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.ro<string>(895707780u)), metar);
            Disconnect();
        }
    }

    /// <summary>
    /// The RequestKind value is used as the request id: Primary is 0 and Secondary is 1.
    /// </summary>
    public void RequestStationWeather(RequestKind request, string station)
    {
        if (simConnect == null)
        {
            return;
        }

        try
        {
            simConnect.WeatherRequestObservationAtStation((uint) request, station);
        }
        catch (NullReferenceException)
        {
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.rj<string>(4176090341u)), station);
            Disconnect();
        }
    }

    /// <summary>
    /// Latitude and longitude are narrowed to float before they are sent.
    /// </summary>
    public void RequestNearestWeather(RequestKind request, double latitude, double longitude)
    {
        if (simConnect == null)
        {
            return;
        }

        try
        {
            simConnect.WeatherRequestObservationAtNearestStation(request, (float) latitude, (float) longitude);
        }
        catch (NullReferenceException)
        {
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.rh<string>(3208460625u)));
            Disconnect();
        }
    }

    /// <summary>
    /// A negative rate wraps when cast to uint; for example, -1 becomes uint.MaxValue.
    /// </summary>
    public void SetWeatherUpdateRate(int rate)
    {
        if (simConnect == null)
        {
            return;
        }

        try
        {
            simConnect.WeatherSetDynamicUpdateRate((uint) rate);
        }
        catch (NullReferenceException)
        {
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.rj<string>(2981462380u)));
            Disconnect();
        }
    }

    /// <summary>
    /// All six offsets are narrowed from double to float for the camera call.
    /// </summary>
    public void SetCameraOffset(double deltaX, double deltaY, double deltaZ, double pitch, double bank, double heading)
    {
        if (simConnect == null)
        {
            return;
        }

        logger.Debug((Module1.rh<string>(477707510u)), deltaX, deltaY, deltaZ, pitch, bank, heading);
        try
        {
            simConnect.CameraSetRelative6DOF((float) deltaX, (float) deltaY, (float) deltaZ, (float) pitch, (float) bank, (float) heading);
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.rb<string>(2101810125u)), deltaX, deltaY, deltaZ, pitch, bank, heading);
            Disconnect();
        }
    }

    public void LoadFlightPlan(string fileName)
    {
        if (simConnect == null)
        {
            return;
        }

        logger.Debug((Module1.rh<string>(2865985786u)), fileName);

        try
        {
            simConnect.FlightPlanLoad(fileName);
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.rb<string>(3608696714u)), fileName);
            Disconnect();
        }
    }

    /// <summary>
    /// Saves with an empty description and flags 0. title may be null.
    /// </summary>
    public void SaveFlight(string fileName, string title = null)
    {
        if (simConnect == null)
        {
            return;
        }

        logger.Debug((Module1.ro<string>(1055435579u)), fileName, title);
        try
        {
            simConnect.FlightSave(fileName, title, string.Empty, 0u);
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.rb<string>(1614784735u)), fileName, title);
            Disconnect();
        }
    }

    public void LoadFlight(string fileName)
    {
        if (simConnect == null)
        {
            return;
        }

        logger.Debug((Module1.ro<string>(459088014u)), fileName);
        try
        {
            simConnect.FlightLoad(fileName);
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.rj<string>(725604805u)), fileName);
            Disconnect();
        }
    }

    /// <summary>
    /// The RequestKind value is the request id for the create call, so a second create of the same
    /// kind reuses that id.
    /// </summary>
    public void CreateAiAircraft(string containerTitle, string tailNumber, SIMCONNECT_DATA_INITPOSITION position, RequestKind request)
    {
        if (simConnect == null)
        {
            return;
        }

        try
        {
            simConnect.AICreateNonATCAircraft(containerTitle, tailNumber, position, request);
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.rb<string>(2778887538u)), containerTitle, tailNumber);
            Disconnect();
        }
    }

    public void ReleaseAiControl(uint objectId, RequestKind request)
    {
        if (simConnect == null)
        {
            return;
        }

        try
        {
            simConnect.AIReleaseControl(objectId, (uint) request);
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.rb<string>(1073458767u)), objectId);
            Disconnect();
        }
    }

    public void RemoveAiObject(uint objectId, RequestKind request)
    {
        if (simConnect == null)
        {
            return;
        }

        try
        {
            simConnect.AIRemoveObject(objectId, request);
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.rh<string>(3583452669u)), objectId);
            Disconnect();
        }
    }

    /// <summary>
    /// Only sessions of the P3D v1.4 type can change vehicle. Any other session type only logs at
    /// info level.
    /// </summary>
    public void ChangeVehicle(string vehicleTitle)
    {
        if (simConnect == null)
        {
            return;
        }

        try
        {
            SimConnectP3Dv1_4 p3d = simConnect as SimConnectP3Dv1_4;
            if (p3d != null)
                p3d.ChangeVehicle(vehicleTitle);
            else
                logger.Info((Module1.rj<string>(2934392121u)));
        }
        catch (Exception ex)
        {
            logger.Error(ex, (Module1.ro<string>(905402093u)), vehicleTitle);
            Disconnect();
        }
    }

    /// <summary>
    /// Tears down the session and then signals and disposes the handle. A ReceiveLoop that is still
    /// waiting then wakes and stops.
    /// </summary>
    public void Dispose()
    {
        Disconnect();
        DisposeMessageEvent();
    }

    /// <summary>
    /// Set comes before Dispose, so a thread blocked in WaitOne wakes and does not wait forever.
    /// The field is not reset to null, so a second call reaches Set on a disposed handle, and the
    /// empty catch absorbs the ObjectDisposedException.
    /// </summary>
    private void DisposeMessageEvent()
    {
        if (messageEvent == null)
        {
            return;
        }

        try
        {
            messageEvent.Set();
            messageEvent.Dispose();
        }
        catch (ObjectDisposedException)
        {
        }
    }

    /// <summary>
    /// One named group of variables registered under a single define id. The order of Fields is the
    /// datum index used by ParseData. A RequestId of 0 means no request has been made yet.
    /// </summary>
    public class SimDataDefinition
    {
        public SimDataDefinition(string name, uint defineId)
        {
            Name = name;
            DefineId = defineId;
        }

        private uint requestId;

        public uint RequestId
        {
            get { return requestId; }

            set { requestId = value; }
        }

        private string name;

        public string Name
        {
            get { return name; }

            set { name = value; }
        }

        private uint defineId;

        public uint DefineId
        {
            get { return defineId; }

            set { defineId = value; }
        }

        private List<string> fields;

        public List<string> Fields
        {
            get { return fields; }

            set { fields = value; }
        }
    }

    /// <summary>
    /// One row of the variable catalogue. ResolveVariable may append a suffix to VariableName on
    /// the object it returns.
    /// </summary>
    public class SimVariableInfo
    {
        public SimVariableInfo(string variableName, string units, string dataType, string category, string description, bool isSettable, string note)
        {
            VariableName = variableName;
            Units = units;

            DataType = dataType;
            Category = category;
            Description = description;
            IsSettable = isSettable;
            Note = note;
        }

        private string variableName;

        public string VariableName
        {
            get { return variableName; }

            set { variableName = value; }
        }

        private string units;

        public string Units
        {
            get { return units; }

            set { units = value; }
        }

        private string dataType;

        public string DataType
        {
            get { return dataType; }

            set { dataType = value; }
        }

        private string category;

        public string Category
        {
            get { return category; }

            set { category = value; }
        }

        private string description;

        public string Description
        {
            get { return description; }

            set { description = value; }
        }

        private bool isSettable;

        public bool IsSettable
        {
            get { return isSettable; }

            set { isSettable = value; }
        }

        private string note;

        public string Note
        {
            get { return note; }

            set { note = value; }
        }
    }

    /// <summary>
    /// One row of the event catalogue.
    /// </summary>
    public class SimEventInfo
    {
        public SimEventInfo(string name, string description, bool isSystemEvent)
        {
            Name = name;
            Description = description;

            IsSystemEvent = isSystemEvent;
        }

        private string name;

        public string Name
        {
            get { return name; }

            set { name = value; }
        }

        private string description;

        public string Description
        {
            get { return description; }

            set { description = value; }
        }

        private bool isSystemEvent;

        public bool IsSystemEvent
        {
            get { return isSystemEvent; }

            set { isSystemEvent = value; }
        }
    }

    /// <summary>
    /// Cast to uint and used as a request id by several weather and AI calls: Primary is 0 and
    /// Secondary is 1.
    /// </summary>
    public enum RequestKind
    {
        Primary,
        Secondary
    }

    public enum SimObjectKind
    {
        User,
        Aircraft,
        Helicopter,
        Boat,
        Ground,
        Balloon
    }

    public delegate void ClientEventHandler(uint eventsEnumValue, uint data);

    public delegate void RequestCompletedHandler(RequestKind request, uint objectId);

    public delegate void ClientDataHandler(uint defineId, byte[] data);

    public delegate void SimDataHandler(string defineId, uint objectId, Dictionary<string, object> data);

    public delegate void MetarHandler(RequestKind request, string metar);

    /// <summary>
    /// currentNumber and maxNumber come from the entry number and total count of a by-type batch.
    /// </summary>
    public delegate void SimDataByTypeHandler(string defineId, uint objectId, Dictionary<string, object> data, uint currentNumber,
        uint maxNumber);

    public delegate void FrameRateHandler(float frameRate, float simulationRate);

    public delegate void ObjectEventHandler(uint objectId, uint eventId, SimObjectKind simObjectType);

    public delegate void FilenameReceivedHandler(uint objectId, uint eventId, string fileName);

    /// <summary>
    /// The argument is true only for the unrecognised-id case in OnRecvException; every other
    /// report passes false.
    /// </summary>
    public delegate void UnsupportedVersionHandler(bool unsupportedVersion);
}
