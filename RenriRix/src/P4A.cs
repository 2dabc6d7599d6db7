/*
 * Provides the shared base for a connection to a simulator client. It keeps a locked cache of
 * incoming values keyed by string id, per-id callback tables that can rewrite, consume or handle
 * data and events, and lists of wanted and request-once property ids that subclasses push to the
 * client. The constructor only arms the timeout timer's settings; AutoStart enables it and calls
 * InternalInitialise, and Initialise then clears state, fills the default lists and calls the
 * subclass hooks in a fixed order. SetData stores values after the data callbacks run, the typed
 * getters read them back, and SendData filters outgoing values through request-once handlers
 * before InternalSendData. A timer tick compares data timestamps against thresholds and either
 * restarts the connection or releases it, depending on IsDirectSimConnectClient.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Timers;
using System.Linq;
using lt;
using System.Collections.Concurrent;


/// <summary>
/// Abstract base that concrete connection classes derive from. It implements IDisposable so that
/// Dispose can stop and free the timeout timer before the subclass's InternalDispose runs.
/// </summary>
internal abstract class P4A : IDisposable
{
    public abstract ie.ZTB SimulatorType { get; }

    public abstract string SimulatorVersion { get; }
    public abstract Version ClientVersion { get; }
    /// <summary>
    /// Selects which recovery path this base takes. When false, closing the connection triggers
    /// AutoStart and the timer restarts on stale data. When true, repairing the connection or a
    /// stale timer check calls DirectSimConnectAutoStop instead.
    /// </summary>
    public abstract bool IsDirectSimConnectClient { get; }
    /// <summary>
    /// Default client id used by every SendData overload that takes no cid argument, so all of them
    /// end up calling InternalSendData with this value.
    /// </summary>
    public abstract uint StructCid { get; }

    #region Initialise/Release

    /// <summary>
    /// Last step of AutoStart. It runs after the timer has been enabled and the timed-out event has
    /// refreshed datasTimestamp, so the subclass starts with a fresh staleness window.
    /// </summary>
    protected abstract void InternalInitialise();

    /// <summary>
    /// Called only through DirectSimConnectAutoStop, which the direct-client paths of the repaired
    /// event and the timer tick use. The timer is not disabled around this call.
    /// </summary>
    protected abstract void InternalRelease();

    /// <summary>
    /// Final hook of Initialise. It runs after both property lists have been sent and before
    /// isInitialised becomes true, so any AddWantedProperty or AddRequestOnceProperty call made
    /// from here only updates the lists and triggers no send.
    /// </summary>
    protected abstract void CompleteInitialise();

    /// <summary>
    /// Called by Initialise after the default property lists are filled and before either list is
    /// sent, so implementations can read the complete wantedProperties and requestOnceProperties.
    /// </summary>
    protected abstract void RegisterDataDefinitions();

    /// <summary>
    /// Takes no argument, so implementations read requestOnceProperties and sendOneTimeProperties
    /// themselves. It runs once during Initialise and again, with the whole current lists, each
    /// time an AddRequestOnceProperty call changes them after initialisation.
    /// </summary>
    protected abstract void SendRequestOnceProperties();

    /// <summary>
    /// Receives null from Initialise and from the single-property AddWantedProperty, meaning the
    /// full wantedProperties list applies. The list overload of AddWantedProperty passes its whole
    /// argument list, which can include ids that were already present.
    /// </summary>
    protected abstract void SendWantedProperties(List<string> properties = null);

    /// <summary>
    /// Runs as the last step of Dispose, after isDisposedClient is set and the timer is disposed.
    /// </summary>
    protected abstract void InternalDispose();

    #endregion

    #region Simulator commands

    /// <summary>
    /// Fallback used by TriggerEvent when no registered event callback exists for the id, when the
    /// callbacks return false, or when they throw.
    /// </summary>
    protected abstract bool InternalTriggerEvent(string eventId, object value = null);

    /// <summary>
    /// Goes straight to the subclass and bypasses the eventCallback table that TriggerEvent
    /// consults.
    /// </summary>
    public abstract bool TriggerClientEvent(string eventId, uint cid, object value = null);

    /// <summary>
    /// Receives the dictionary left after request-once handlers have removed the keys they
    /// consumed. When any request-once entry is registered it is never called with an empty
    /// dictionary, because SendData returns early in that case.
    /// </summary>
    protected abstract void InternalSendData(Dictionary<string, object> data, uint cid);

    public abstract void SetPosition(double latitude, double longitude, double altitude);

    public abstract void SetAircraftState(double latitude, double longitude, double altitude, double heading, bool altitudeIsAgl, double airspeed, double pitch, double bank, bool onGround, int engineState, double verticalSpeed = double.MinValue);

    public abstract void LoadFlight(string fileName);

    public abstract void SaveFlight(string fileName, string title = null);

    public abstract void LoadAircraft(string title);

    public abstract void LoadWeather(string theme);

    public abstract void SetRunwayPosition(double latitude, double longitude, string airportId, int runway, double heading, double altitude, double distance);

    public abstract void ResetFlight();

    public abstract void ApplyFailure(ALd failure);

    public abstract void SendText(string text);

    public abstract void RefreshWeather();

    public abstract bool SetSimulatorTime(DateTime time);

    public abstract void PauseSimulator();

    public abstract void ResumeSimulator();

    public abstract void SetSimulationRate(int rate);

    #endregion

    /// <summary>
    /// Its return value replaces the incoming value in SetData. GetData also calls it with a null
    /// value to produce a result for an id that is not cached.
    /// </summary>
    public delegate object DataCallbackDelegate(string dataId, object value);
    /// <summary>
    /// Returning true consumes the key, so SendData removes it from the outgoing dictionary.
    /// Returning false leaves the key to be sent.
    /// </summary>
    public delegate bool DataRequestOnceDelegate(string dataId, object value);
    /// <summary>
    /// Returning true stops TriggerEvent from falling back to InternalTriggerEvent.
    /// </summary>
    public delegate bool EventCallbackDelegate(string eventId, object value);

    /// <summary>
    /// Holds one multicast delegate per data id. When several handlers are combined under one id,
    /// each runs in registration order, but only the last handler's return value reaches the
    /// caller, so earlier transformations are discarded.
    /// </summary>
    private Dictionary<string, DataCallbackDelegate> dataCallback = new Dictionary<string, DataCallbackDelegate>();
    /// <summary>
    /// Creates the entry with a null delegate first because the indexer used for += needs the key
    /// to exist. Delegate combination starting from null yields just the new function. Registering
    /// the same function twice makes it run twice.
    /// </summary>
    public void AddDataCallback(string dataId, DataCallbackDelegate function)
    {
        if (!dataCallback.ContainsKey(dataId))
        {
            dataCallback.Add(dataId, null);
        }

        dataCallback[dataId] += function;
    }    
    /// <summary>
    /// Removing the last handler leaves the key mapped to null rather than deleting it, which is
    /// why every reader checks for a null delegate as well as ContainsKey. Removing a function that
    /// was never added leaves the entry unchanged.
    /// </summary>
    public void RemoveDataCallback(string dataId, DataCallbackDelegate function)
    {
        if (dataCallback.ContainsKey(dataId))
        {
            dataCallback[dataId] -= function;
        }
    }

    /// <summary>
    /// Per-id consumers for outgoing data in SendData. Keys are never deleted, only set to null on
    /// removal, so once any id has been registered, Count stays above zero and SendData always runs
    /// its filtering loop.
    /// </summary>
    private Dictionary<string, DataRequestOnceDelegate> dataRequestOnce = new Dictionary<string, DataRequestOnceDelegate>();
    /// <summary>
    /// Same add pattern as AddDataCallback: create a null entry, then combine. For a multicast
    /// entry only the last handler's bool decides whether the key is consumed.
    /// </summary>
    public void AddDataRequestOnce(string requestId, DataRequestOnceDelegate function)
    {
        if (!dataRequestOnce.ContainsKey(requestId))
        {
            dataRequestOnce.Add(requestId, null);
        }

        dataRequestOnce[requestId] += function;
    }
    /// <summary>
    /// Leaves a null entry when the last handler is removed; SendData skips null entries.
    /// </summary>
    public void RemoveDataRequestOnce(string requestId, DataRequestOnceDelegate function)
    {
        if (dataRequestOnce.ContainsKey(requestId))
        {
            dataRequestOnce[requestId] -= function;
        }
    }

    /// <summary>
    /// Per-id handlers checked by TriggerEvent before the subclass gets the event. Entries persist
    /// with a null value after their last handler is removed.
    /// </summary>
    private Dictionary<string, EventCallbackDelegate> eventCallback = new Dictionary<string, EventCallbackDelegate>();
    /// <summary>
    /// Same add pattern as the other callback tables. Duplicates are kept and run again on each
    /// trigger.
    /// </summary>
    public void AddEventCallback(string eventId, EventCallbackDelegate function)
    {
        if (!eventCallback.ContainsKey(eventId))
        {
            eventCallback.Add(eventId, null);
        }

        eventCallback[eventId] += function;
    }    
    public void RemoveEventCallback(string eventId, EventCallbackDelegate function)
    {
        if (eventCallback.ContainsKey(eventId))
        {
            eventCallback[eventId] -= function;
        }
    }

    /// <summary>
    /// Returns the same dictionary instance used internally. ClearInternals empties it in place
    /// rather than replacing it, so a reference taken from this property stays connected to later
    /// additions.
    /// </summary>
    public ConcurrentDictionary<int, VariableContainer> ActiveShownVCs { get { return activeShownVCs; } }

    #region Starting/stopping
    public delegate void ConnectionClosedBeforeTimeoutDelegate();
    public event ConnectionClosedBeforeTimeoutDelegate OnConnectionClosedBeforeTimeout;
    /// <summary>
    /// Handlers run synchronously before the restart. For a non-direct client AutoStart then
    /// re-enables the timer and reinitialises, though it does nothing when canAutoStart is false.
    /// This method runs when DirectSimConnect changes to true.
    /// </summary>
    protected void FireConnectionClosedBeforeTimeoutEvent()
    {
        if (OnConnectionClosedBeforeTimeout != null)
        {
            OnConnectionClosedBeforeTimeout();
        }

        if (!IsDirectSimConnectClient)
        {
            // Try again
            AutoStart();
        }
    }


    public delegate void ConnectionRepairedDelegate();
    public event ConnectionRepairedDelegate OnConnectionRepaired;
    /// <summary>
    /// Runs when DirectSimConnect changes to false. After the handlers, a direct client releases
    /// its connection through InternalRelease, while a non-direct client only notifies.
    /// </summary>
    protected void FireConnectionRepairedEvent()
    {
        if (OnConnectionRepaired != null)
        {
            OnConnectionRepaired();
        }

        if (IsDirectSimConnectClient)
        {
            DirectSimConnectAutoStop();
        }
    }


    public delegate void ConnectionTimedOutDelegate();
    public event ConnectionTimedOutDelegate OnConnectionTimedOut;
    /// <summary>
    /// Setting datasTimestamp to now gives the timer a full threshold period before it can judge
    /// the data stale again. AutoStart calls this on every restart, which prevents a new restart on
    /// the very next tick.
    /// </summary>
    protected void FireConnectionTimedOutEvent()
    {
        datasTimestamp = DateTime.Now;

        if (OnConnectionTimedOut != null)
        {
            OnConnectionTimedOut();
        }
    }


    public delegate void ConnectionLostDelegate();
    public event ConnectionLostDelegate OnConnectionLost;


    public delegate void ConnectionEstablishedDelegate();
    public event ConnectionEstablishedDelegate OnConnectionEstablished;
    /// <summary>
    /// Only notifies handlers; it changes no timestamps or state in this class.
    /// </summary>
    protected void FireConnectionEstablishedEvent()
    {
        if (OnConnectionEstablished != null)
        {
            OnConnectionEstablished();
        }
    }


    /// <summary>
    /// Connection with the Client version does not match event
    /// </summary>
    public delegate void ConnectionVersionMismatchDelegate(bool unsupportedVersion);
    public event ConnectionVersionMismatchDelegate OnConnectionVersionMismatch;
    /// <summary>
    /// Resetting datasTimestamp to DateTime.MinValue makes the non-direct staleness check on the
    /// next tick see an enormous age. When DirectSimConnect is true and the client is not disposed,
    /// that tick calls AutoStart.
    /// </summary>
    protected void FireConnectionVersionMismatchEvent(bool unsupportedVersion = false)
    {
        datasTimestamp = DateTime.MinValue;

        if (OnConnectionVersionMismatch != null)
        {
            OnConnectionVersionMismatch(unsupportedVersion);
        }
    }


    /// <summary>
    /// Connection with the Client data reset event
    /// </summary>
    public delegate void ConnectionDataResetDelegate();
    public event ConnectionDataResetDelegate OnConnectionDataReset;
    /// <summary>
    /// Resets the timestamp as the version mismatch does, then empties the cache and all property
    /// lists before handlers run, so handlers observe the cleared state. isInitialised is left
    /// true, so a later Initialise call returns early and does not re-add the defaults.
    /// </summary>
    protected void FireConnectionDataResetEvent()
    {
        datasTimestamp = DateTime.MinValue;

        ClearInternals();

        if (OnConnectionDataReset != null)
        {
            OnConnectionDataReset();
        }
    }

    public delegate void ClientHandshakeFailedDelegate();
    public event ClientHandshakeFailedDelegate OnClientHandshakeFailed;
    /// <summary>
    /// Plain notification; handlers run on the calling thread and nothing else changes.
    /// </summary>
    protected void FireClientHandshakeFailedEvent()
    {
        if (OnClientHandshakeFailed != null)
        {
            OnClientHandshakeFailed();
        }
    }

    public delegate void SimEventReceivedDelegate(string eventId, uint data);
    public event SimEventReceivedDelegate OnSimEventReceived;
    /// <summary>
    /// Forwards the event id and its numeric payload unchanged to any subscribers.
    /// </summary>
    protected void FireSimEventReceivedEvent(string eventId, uint data)
    {
        if (OnSimEventReceived != null)
        {
            OnSimEventReceived(eventId, data);
        }
    }

    #endregion

    #region Critical Events

    /// <summary>
    /// Client closed unexpectedly event
    /// </summary>
    public delegate void ClientUnexpectedlyClosedDelegate(bool changed);
    public event ClientUnexpectedlyClosedDelegate OnClientUnexpectedlyClosed;
    /// <summary>
    /// Passes the caller's flag straight through to subscribers without inspecting it.
    /// </summary>
    protected void FireClientUnexpectedlyClosedEvent(bool changed)
    {
        if (OnClientUnexpectedlyClosed != null)
        {
            OnClientUnexpectedlyClosed(changed);
        }
    }

    #endregion

    #region Other Events

    /// <summary>
    /// A file is ready for uploading event
    /// </summary>
    public delegate void FileReadyForUploadDelegate(string fileName);
    public event FileReadyForUploadDelegate OnFileReadyForUpload;
    /// <summary>
    /// Forwards the file name as given; nothing here checks that the file exists.
    /// </summary>
    protected void FireFileReadyForUploadEvent(string fileName)
    {
        if (OnFileReadyForUpload != null)
        {
            OnFileReadyForUpload(fileName);
        }
    }

    #endregion

    #region Static fields and methods

    /// <summary>
    /// Static, so every instance and the static factory methods read the same application state
    /// object.
    /// </summary>
    protected static QTb AppState = QTb.UA;
    /// <summary>
    /// Get the correct instance for the running simulator
    /// </summary>
    /// <returns></returns>
    public static P4A GetCorrectInstance()
    {
        if (AppState.mhb.Wnb == null)
        {
            return null;
        }
        else if (AppState.mhb.Wnb.tBB == ie.ZTB.dzb)
        {
            return SZ.UA;
        }
        else
        {
            return CEC.UA;
        }
    }

    /// <summary>
    /// Get a new hb depending on the running simulator
    /// </summary>
    /// <returns></returns>
    public hb GetNewSDW()
    {
        if (AppState.mhb.Wnb.tBB == ie.ZTB.hkD)
        {
            return new GdB();
        }
        else
        {
            return new eZc();
        }
    }

    /// <summary>
    /// Get a new Tc depending on the running simulator
    /// </summary>
    /// <returns></returns>
    public Tc GetNewMA()
    {
        if (AppState.mhb.Wnb.tBB == ie.ZTB.fhE)
        {
            return new WUb();
        }
        else
        {
            return new uUB();
        }
    }

    #endregion

    #region Class members

    /// <summary>
    /// Logger
    /// </summary>
    protected NLog.Logger Logger = NLog.LogManager.GetLogger("P4A");

    /// <summary>
    /// Checking for timeout.
    /// </summary>
    protected Timer datasTOTimer;

    /// <summary>
    /// Read once in the constructor from WCb.cfD(); while false, AutoStart returns immediately and
    /// neither the timer nor the subclass is started.
    /// </summary>
    protected bool canAutoStart;

	/// <summary>
    /// Is this client connection disposed?
    /// </summary>
    protected bool isDisposedClient = false;

    /// <summary>
    /// Guards Initialise against running twice. While it is true, each Add method that changes a
    /// property list pushes the change to the client immediately.
    /// </summary>
    protected bool isInitialised = false;

    /// <summary>
    /// List of wanted properties
    /// </summary>
    protected List<string> wantedProperties = new List<string>();

    /// <summary>
    /// Request properties that only need to be requested once.
    /// </summary>
    protected List<string> requestOnceProperties = new List<string>();

    /// <summary>
    /// Through the Add methods here, an id enters this list only in the same call that ensures it
    /// is in requestOnceProperties, so it is a subset of that list. Passing sendOneTime as false
    /// later never removes an id.
    /// </summary>
    protected List<string> sendOneTimeProperties = new List<string>();

    /// <summary>
    /// The datas send to the Client
    /// </summary>
    protected Dictionary<string, object> datas = new Dictionary<string, object>();

    /// <summary>
    /// Watch variables
    /// </summary>
    protected System.Collections.Concurrent.ConcurrentDictionary<int, VariableContainer> activeShownVCs = new System.Collections.Concurrent.ConcurrentDictionary<int, VariableContainer>();
    /// <summary>
    /// ClearInternals replaces this queue with a new instance instead of emptying it, so code that
    /// kept the old queue keeps its items.
    /// </summary>
    protected ConcurrentQueue<uint> tobeDeletedShownVCIds = new ConcurrentQueue<uint>();
    /// <summary>
    /// Not initialised in this class, so it stays null until assigned.
    /// </summary>
    protected Dictionary<string, double> triggerRequest;
    protected List<uint> triggDelVCIDs = new List<uint>();

    /// <summary>
    /// Must be non-null before Initialise runs, because AddDefaultWantedProperties enumerates it
    /// without a null check.
    /// </summary>
    Dictionary<string, string> structureMap;

    public Dictionary<string, string> StructureMap { get { return structureMap; } set { structureMap = value; } }

    /// <summary>
    /// Events fire only on an actual change, so assigning the current value again does nothing.
    /// Setting true raises the closed-before-timeout path, which restarts non-direct clients.
    /// Setting false raises the repaired path, which releases direct clients. While false, each
    /// timer tick returns without checking anything.
    /// </summary>
    public bool DirectSimConnect
    {
        get
        {
            return directSimConnect;
        }
        set
        {
            if (directSimConnect != value)
            {
                directSimConnect = value;
                if (directSimConnect)
                {
                    FireConnectionClosedBeforeTimeoutEvent();
                }
                else
                {
                    FireConnectionRepairedEvent();
                }
            }
        }
    }

    /// <summary>
    /// AutoStart resets this to false, and nothing in this class sets it true. When true, the
    /// direct-client timer check measures age in minutes instead of seconds.
    /// </summary>
    protected bool timeoutHappened = false;

    /// <summary>
    /// Timestamp of the datas, if this is too old, a reset should be done and a timeout should be activated.
    /// </summary>
    protected DateTime datasTimestamp = DateTime.MinValue;

    /// <summary>
    /// Used only by the direct-client branch of the timer and never updated in this class. While it
    /// holds DateTime.MinValue, the computed age exceeds any threshold, so a direct client with
    /// DirectSimConnect true is released on the first tick.
    /// </summary>
    protected DateTime datasTimestampForDirectSimConnectMode = DateTime.MinValue;

    protected bool directSimConnect = false;

    protected bool mustCheckForFreeze;

    #endregion

    /// <summary>
    /// Only configures the timer: it reads the auto-start permission, sets the interval and
    /// attaches the tick handler. The timer stays disabled, so no staleness checks happen until
    /// AutoStart runs.
    /// </summary>
    protected P4A()
    {
        canAutoStart = WCb.cfD();
        datasTOTimer = new Timer();
        datasTOTimer.Interval = Module.zy<double>(3513210933u);
        datasTOTimer.Elapsed += new ElapsedEventHandler(DatasTOTimer_Elapsed);
    }

    /// <summary>
    /// The restart entry point, called from the timer and from the closed-before-timeout event. The
    /// interval is reassigned before enabling the timer, which restarts its countdown.
    /// ObjectDisposedException is swallowed so that a call after Dispose still reaches
    /// InternalInitialise. Clearing timeoutHappened and firing the timed-out event refreshes
    /// datasTimestamp before the subclass starts.
    /// </summary>
    public void AutoStart()
    {
        Logger.Debug(Module.zy<string>(2101073138u));
        if (!canAutoStart)
        {
            return;
        }

        try
        {
            datasTOTimer.Interval = Module.zy<double>(3513210933u);
            datasTOTimer.Enabled = true;
        }
        catch (ObjectDisposedException)
        {
        }

        timeoutHappened = false;
        FireConnectionTimedOutEvent();
        InternalInitialise();
    }

    /// <summary>
    /// Only logs and delegates to InternalRelease. The timer stays enabled, so later ticks keep
    /// checking the direct-client timestamp.
    /// </summary>
    public void DirectSimConnectAutoStop()
    {
        Logger.Debug(Module.aad<string>(1305830118u));
        InternalRelease();
    }

    /// <summary>
    /// Order matters here. Stale state is cleared first. Defaults are added while isInitialised is
    /// still false, so none of the Add calls sends anything. Definitions are registered before both
    /// lists are sent once, and isInitialised is set last so later additions are pushed as they
    /// happen.
    /// </summary>
    public void Initialise()
    {
        if (isInitialised)
        {
            return;
        }

        Logger.Debug(Module.zy<string>(3576777521u));
        ClearInternals();
        AddDefaultWantedProperties();
        AddDefaultRequestOnceProperties();
        RegisterDataDefinitions();
        SendWantedProperties(null);
        SendRequestOnceProperties();
        CompleteInitialise();
        isInitialised = true;
    }

    /// <summary>
    /// Cleanup all internal lists and variables
    /// </summary>
    private void ClearInternals()
    {
        lock (datas)
        {
            datas.Clear();
        }

        wantedProperties.Clear();
        requestOnceProperties.Clear();
        sendOneTimeProperties.Clear();
        activeShownVCs.Clear();
        tobeDeletedShownVCIds = new ConcurrentQueue<uint>();
        triggDelVCIDs.Clear();
    }

    /// <summary>
    /// Each id goes through AddWantedProperty, so a default repeated in the array or produced again
    /// by a structure key is kept only once. Because this runs inside Initialise before
    /// isInitialised is set, no sends are triggered.
    /// </summary>
    private void AddDefaultWantedProperties()
    {
        string[] defaultProperties = new string[]
        {
            Module.aaa<string>(3020601222u),
            Module.aaf<string>(2100619834u),
            Module.aag<string>(1510243668u),
            Module.aaa<string>(2912496411u),
            Module.aad<string>(1173295893u),
            Module.aaf<string>(2912031021u),
            Module.aag<string>(4091595983u),
            Module.aaa<string>(1130330043u),
            Module.aaa<string>(435614281u),
            Module.aad<string>(3596135842u),
            Module.aaf<string>(2613926033u),
            Module.aaf<string>(205844453u),
            Module.aaa<string>(895349670u),
            Module.aaa<string>(3046149084u),
            Module.zy<string>(3627148256u),
            Module.aag<string>(3033191804u),
            Module.zy<string>(138056078u),
            Module.aad<string>(2613680278u),
            Module.zy<string>(1643864844u),
            Module.aag<string>(2564598014u),
            Module.aaf<string>(4037874937u),
            Module.aag<string>(1774641927u),
            Module.aag<string>(357636398u),
            Module.aaa<string>(2415828034u),
            Module.aad<string>(1488662433u),
            Module.aag<string>(4202282428u),
            Module.aaa<string>(427677401u),
            Module.aaf<string>(3599963011u),
            Module.aad<string>(585080066u),
            Module.aaa<string>(3754132773u),
            Module.aad<string>(1496930115u),
            Module.aaf<string>(540245277u),
            Module.aad<string>(4127358082u),
            Module.aad<string>(1250660029u),
            Module.aaa<string>(2826522277u),
            Module.aaa<string>(429763040u),
            Module.aaa<string>(380721894u),
            Module.aaa<string>(2139946233u),
            Module.aaa<string>(241738174u),
            Module.aad<string>(1920373833u),
            Module.aag<string>(269734980u),
            Module.aaf<string>(4010306519u),
            Module.aad<string>(611360611u),
            Module.aag<string>(3882656614u),
            Module.aaf<string>(1879843694u),
            Module.aaa<string>(2499310853u),
            Module.aag<string>(3509191255u),
            Module.aad<string>(3257145099u),
            Module.zy<string>(4248690198u),
            Module.aaa<string>(2733219777u),
            Module.aad<string>(2215039606u),
            Module.aaa<string>(3342684437u),
            Module.aaf<string>(4037646141u),
            Module.zy<string>(235101931u),
            Module.aad<string>(655622457u),
            Module.aaf<string>(2279494936u),
            Module.aad<string>(1351648368u),
            Module.aaa<string>(760740066u),
            Module.aad<string>(1567504068u),
            Module.aaf<string>(68032636u),
            Module.aaa<string>(1161006114u),
            Module.aad<string>(1332456662u),
            Module.aaf<string>(506782315u),
            Module.zy<string>(2044202403u),
            Module.aag<string>(3278623534u),
            Module.aad<string>(2750725905u),
            Module.aaf<string>(3684343771u),
            Module.aaf<string>(2656375482u),
            Module.zy<string>(2045502403u),
            Module.aag<string>(3388384639u),
            Module.aad<string>(1582860589u),
            Module.aaf<string>(3322374529u),
            Module.aad<string>(1655194916u),
            Module.aaf<string>(3299314491u),
            Module.zy<string>(516498020u),
            Module.aag<string>(3300945891u),
            Module.aaf<string>(3278219301u),
            Module.aaf<string>(3563408106u),
            Module.aad<string>(4048516447u),
            Module.zy<string>(3874744345u),
            Module.zy<string>(2935423374u),
            Module.aaa<string>(795181739u),
            Module.aad<string>(3247399918u),
            Module.aag<string>(4245770467u),
            Module.aaf<string>(1218063685u),
            Module.zy<string>(1181127285u),
            Module.zy<string>(4000390198u),
            Module.aad<string>(2235143061u),
            Module.aag<string>(1356763189u),
            Module.aaa<string>(3759984014u),
            Module.aag<string>(2685867300u),
            Module.aad<string>(4207677216u),
            Module.aaa<string>(1265142485u),
            Module.aaf<string>(2250251012u),
            Module.aad<string>(2621979522u),
            Module.aad<string>(1647823202u),
            Module.aaf<string>(3046750895u),
            Module.aaa<string>(4219719403u),
            Module.aaf<string>(3681251828u),
            Module.aaf<string>(1978846416u),
            Module.zy<string>(2667231668u),
            Module.zy<string>(530798020u),
            Module.aaa<string>(374262139u),
            Module.zy<string>(4021190198u),
            Module.aaa<string>(410992289u),
            Module.aaa<string>(782870743u),
            Module.aag<string>(4158100384u),
            Module.aag<string>(2817950762u),
            Module.aad<string>(3885221837u),
            Module.aaa<string>(1142843877u),
            Module.aad<string>(1163550712u),
            Module.aaf<string>(1112877077u),
            Module.aag<string>(3575464321u),
            Module.aad<string>(2176389100u),
            Module.aag<string>(489025855u),
            Module.zy<string>(1175927285u),
            Module.aad<string>(1296736u),
            Module.aaa<string>(2773107015u),
            Module.zy<string>(3726998492u),
            Module.aag<string>(3872305108u),
            Module.aag<string>(4080781807u),
            Module.aaf<string>(4172594811u),
            Module.zy<string>(1311973138u),
            Module.aaf<string>(3017766040u),
            Module.aaa<string>(3925472527u),
            Module.aag<string>(3553604634u),
            Module.aag<string>(2960385730u),
            Module.aaa<string>(2995776392u),
            Module.aaf<string>(2278657183u),
            Module.aaa<string>(1058752544u),
            Module.aaf<string>(2481719418u),
            Module.aaa<string>(529525295u),
            Module.aaa<string>(2585082149u),
            Module.aag<string>(1213865551u),
            Module.zy<string>(524298020u),
            Module.aag<string>(1038294050u),
            Module.aaf<string>(2494376532u),
            Module.aaa<string>(3267486915u),
            Module.aaa<string>(2352187415u),
            Module.aag<string>(2356583985u),
            Module.zy<string>(3754298492u),
            Module.aag<string>(3564881480u),
            Module.aag<string>(1939167917u),
            Module.zy<string>(935035579u),
            Module.zy<string>(1071081432u),
            Module.aag<string>(720287581u),
            Module.aag<string>(3740221646u),
            Module.zy<string>(1173327285u),
            Module.aag<string>(1938705247u),
            Module.aag<string>(2346001144u),
            Module.aaa<string>(2483234255u),
            Module.zy<string>(3051969227u),
            Module.aaa<string>(1275367842u),
            Module.aad<string>(2379843277u),
            Module.aad<string>(2115560328u),
            Module.aad<string>(713826449u),
            Module.aaf<string>(3753813227u),
            Module.aag<string>(3311760067u),
            Module.aad<string>(1155283030u),
            Module.aaf<string>(1941423485u),
            Module.aag<string>(236135777u),
            Module.aaf<string>(3022563762u),
            Module.aag<string>(1323626656u),
            Module.aaf<string>(2608001216u),
            Module.zy<string>(3058469227u),
            Module.aad<string>(2212414826u),
            Module.zy<string>(2119148256u),
            Module.aag<string>(412169948u),
            Module.aag<string>(2411117535u),
            Module.aag<string>(653551845u),
            Module.aaa<string>(3960522714u),
            Module.zy<string>(3742598492u),
            Module.aag<string>(1027017204u),
            Module.aaa<string>(3727222304u),
            Module.aad<string>(2357696573u),
            Module.aaf<string>(84908788u),
            Module.aaf<string>(1819939409u),
            Module.aaf<string>(1937783131u),
            Module.aaa<string>(1095482694u),
            Module.aaf<string>(2908939078u),
            Module.aad<string>(3982076335u),
            Module.aaf<string>(1251526647u),
            Module.aaf<string>(901376766u),
            Module.aag<string>(236598447u),
            Module.aaa<string>(3414610353u),
            Module.zy<string>(3965290198u),
            Module.aaf<string>(2958151097u),
            Module.aag<string>(2532386821u),
            Module.zy<string>(4028990198u),
            Module.zy<string>(4161136051u),
            Module.aaa<string>(744054954u),
            Module.aaf<string>(3209876940u),
            Module.aad<string>(572678543u),
            Module.aaf<string>(1352783559u),
            Module.zy<string>(808089726u),
            Module.zy<string>(65522902u),
            Module.aaf<string>(283751985u),
            Module.aag<string>(3267809358u),
            Module.aaf<string>(678346436u),
            Module.aaa<string>(2084445332u),
            Module.aad<string>(3868686473u),
            Module.aad<string>(1506675296u),
            Module.zy<string>(4026390198u),
            Module.aag<string>(2784814229u),
            Module.aaa<string>(3300248625u),
            Module.aaf<string>(3225625997u),
            Module.zy<string>(1547664844u),
            Module.aaa<string>(1038301830u),
            Module.aaf<string>(3620220448u),
            Module.aaf<string>(479503239u),
            Module.aaf<string>(1942002169u),
            Module.aaf<string>(3067846085u),
            Module.aaf<string>(3921158310u),
            Module.zy<string>(1608764844u),
            Module.aag<string>(4179960071u),
            Module.aad<string>(2700821157u),
            Module.aad<string>(2868249608u),
            Module.zy<string>(714943873u),
            Module.aag<string>(4004157235u),
            Module.aaa<string>(533696573u),
            Module.aag<string>(16150897u),
            Module.zy<string>(3926744345u),
            Module.aag<string>(850983033u),
            Module.aaa<string>(182268833u),
            Module.aaf<string>(1351656464u),
            Module.aad<string>(2159853736u),
            Module.zy<string>(1112681432u),
            Module.zy<string>(1127622902u),
            Module.aaf<string>(3193838541u),
            Module.aag<string>(691660610u),
            Module.zy<string>(1455818991u),
            Module.aag<string>(2531692816u),
            Module.zy<string>(1269135579u),
            Module.aad<string>(2494710638u),
            Module.aaf<string>(1026531469u),
            Module.aad<string>(358300342u),
            Module.aag<string>(445537816u),
            Module.aad<string>(190840329u),
            Module.aaf<string>(2440656133u),
            Module.aaf<string>(4057843032u),
            Module.zy<string>(37314608u),
            Module.aag<string>(3092931862u),
            Module.aag<string>(2004515643u),
            Module.aag<string>(1302229639u),
            Module.aaf<string>(1257710533u),
            Module.aaa<string>(3821336156u),
            Module.aaf<string>(2339688563u),
            Module.aag<string>(334620036u),
            Module.aaa<string>(3958234237u),
            Module.aag<string>(2795165735u),
            Module.aag<string>(2609011393u),
            Module.zy<string>(1908156550u),
            Module.aaf<string>(3416031118u),
            Module.aag<string>(2421700376u),
            Module.aaf<string>(3928469291u),
            Module.aaa<string>(2542500758u),
            Module.aaf<string>(3608949498u),
            Module.aaf<string>(3868275664u),
            Module.aad<string>(3983522272u),
            Module.aag<string>(742147268u),
            Module.aaf<string>(2487963850u),
            Module.aad<string>(3800768862u),
            Module.aag<string>(203924584u),
            Module.zy<string>(1006081432u),
            Module.aaf<string>(2577401401u),
            Module.aaa<string>(2834661995u),
            Module.aaa<string>(2439290257u),
            Module.aag<string>(2576568865u),
            Module.aad<string>(250223164u),
            Module.aaf<string>(992459550u),
            Module.aag<string>(2169272968u),
            Module.aad<string>(2481413147u),
            Module.aag<string>(506258842u),
            Module.aaf<string>(1770986459u),
            Module.aaa<string>(1664337084u),
            Module.aad<string>(1283133445u),
            Module.aaa<string>(2916870527u),
            Module.zy<string>(219314608u),
            Module.zy<string>(3391660933u),
            Module.aaf<string>(2091344005u),
            Module.aaa<string>(4154398821u),
            Module.aad<string>(1768301903u),
            Module.aaa<string>(3508724205u),
            Module.aad<string>(2151586054u),
            Module.aag<string>(4267167484u),
            Module.aad<string>(1702160447u),
            Module.aaa<string>(2325739881u),
            Module.aad<string>(3239132236u),
            Module.aaa<string>(3516863923u),
            Module.aag<string>(785172637u),
            Module.aaa<string>(3965619862u),
            Module.aag<string>(3673948580u),
            Module.aag<string>(1368271370u),
            Module.aaa<string>(147073067u),
            Module.aag<string>(750530956u),
            Module.aaa<string>(3986824669u),
            Module.aad<string>(957440193u),
            Module.zy<string>(2855277521u)
        };

        // Duplicates in the array are silently skipped by AddWantedProperty's Contains check.
        foreach (string property in defaultProperties)
        {
            AddWantedProperty(property);
        }

        // Each StructureMap key K yields two more wanted ids, each made of K wrapped in its own
        // fixed prefix and suffix. With three keys, this adds up to six ids. The map's values are
        // not used here.
        foreach (KeyValuePair<string, string> structure in StructureMap)
        {
            AddWantedProperty(Module.aad<string>(2340265241u) + structure.Key + Module.aaf<string>(446299346u));
            AddWantedProperty(Module.zy<string>(3136077521u) + structure.Key + Module.aad<string>(1378510444u));
        }
    }

    /// <summary>
    /// Entries passed true are also recorded in sendOneTimeProperties. The rest go only to
    /// requestOnceProperties. Order follows the calls, and repeated ids are skipped.
    /// </summary>
    private void AddDefaultRequestOnceProperties()
    {
        AddRequestOnceProperty(Module.aad<string>(2385108618u));
        AddRequestOnceProperty(Module.zy<string>(3847569227u));
        AddRequestOnceProperty(Module.zy<string>(739439490u));
        AddRequestOnceProperty(Module.aaa<string>(1296629908u));
        AddRequestOnceProperty(Module.aad<string>(2848161934u));
        AddRequestOnceProperty(Module.aaa<string>(2375535120u));
        AddRequestOnceProperty(Module.aag<string>(3196446922u));
        AddRequestOnceProperty(Module.aaf<string>(3828339474u));
        AddRequestOnceProperty(Module.aaf<string>(2800371185u));
        AddRequestOnceProperty(Module.aaa<string>(728992546u));
        AddRequestOnceProperty(Module.aad<string>(2881829974u));
        AddRequestOnceProperty(Module.aaa<string>(2228817358u));
        AddRequestOnceProperty(Module.aaf<string>(3869661828u));
        AddRequestOnceProperty(Module.aag<string>(3638267362u));
        AddRequestOnceProperty(Module.aaa<string>(1149912146u));
        AddRequestOnceProperty(Module.aad<string>(3075538970u));
        AddRequestOnceProperty(Module.aaa<string>(3843003898u));
        AddRequestOnceProperty(Module.aaa<string>(3409773302u));
        AddRequestOnceProperty(Module.aaf<string>(1058288652u));
        AddRequestOnceProperty(Module.aaf<string>(3528787776u));
        AddRequestOnceProperty(Module.zy<string>(1701973138u));
        AddRequestOnceProperty(Module.aad<string>(777264220u));
        AddRequestOnceProperty(Module.aaa<string>(4117871509u));
        AddRequestOnceProperty(Module.aaa<string>(671406006u));
        AddRequestOnceProperty(Module.zy<string>(1296498020u));
        AddRequestOnceProperty(Module.aag<string>(2208134307u));
        AddRequestOnceProperty(Module.aad<string>(2331997559u));
        AddRequestOnceProperty(Module.aad<string>(179051899u));
        AddRequestOnceProperty(Module.aag<string>(3823033694u));
        AddRequestOnceProperty(Module.aad<string>(54439357u));
        AddRequestOnceProperty(Module.aaa<string>(123813682u));
        AddRequestOnceProperty(Module.aad<string>(2006885838u));
        AddRequestOnceProperty(Module.aaa<string>(1237363405u));
        AddRequestOnceProperty(Module.aag<string>(2790539035u));
        AddRequestOnceProperty(Module.aag<string>(769731761u));
        AddRequestOnceProperty(Module.aaa<string>(2383674838u));
        AddRequestOnceProperty(Module.aaf<string>(3820769424u));
        AddRequestOnceProperty(Module.aaf<string>(464332866u));
        AddRequestOnceProperty(Module.aag<string>(2878209118u));
        AddRequestOnceProperty(Module.aad<string>(3068151475u));
        AddRequestOnceProperty(Module.zy<string>(3860506786u));
        AddRequestOnceProperty(Module.aag<string>(1440383439u));
        AddRequestOnceProperty(Module.aag<string>(4147286208u));
        AddRequestOnceProperty(Module.aaa<string>(736726588u));
        AddRequestOnceProperty(Module.zy<string>(4262144345u));
        AddRequestOnceProperty(Module.aad<string>(3878132998u));
        AddRequestOnceProperty(Module.aag<string>(1379316881u));
        AddRequestOnceProperty(Module.aaf<string>(3033225755u));
        AddRequestOnceProperty(Module.aaa<string>(798484406u));
        AddRequestOnceProperty(Module.zy<string>(799506314u));
        AddRequestOnceProperty(Module.aad<string>(348256505u));
        AddRequestOnceProperty(Module.aad<string>(2638216230u));
        AddRequestOnceProperty(Module.aad<string>(2122051855u));
        AddRequestOnceProperty(Module.aad<string>(1016492810u));
        AddRequestOnceProperty(Module.aaf<string>(542758536u));
        AddRequestOnceProperty(Module.aag<string>(244867938u));
        AddRequestOnceProperty(Module.aag<string>(650775825u));
        AddRequestOnceProperty(Module.zy<string>(486847784u), true);
        AddRequestOnceProperty(Module.aaa<string>(1969938025u), true);
        AddRequestOnceProperty(Module.zy<string>(4250506786u), true);
        AddRequestOnceProperty(Module.zy<string>(358477049u), true);
        AddRequestOnceProperty(Module.aaf<string>(4141675381u), true);
        AddRequestOnceProperty(Module.aaf<string>(2524488482u), true);
        AddRequestOnceProperty(Module.zy<string>(3692415080u));
        AddRequestOnceProperty(Module.aag<string>(3133643881u));
        AddRequestOnceProperty(Module.aaa<string>(3515995312u));
        AddRequestOnceProperty(Module.zy<string>(335468755u));
        AddRequestOnceProperty(Module.aad<string>(1871647928u));
        AddRequestOnceProperty(Module.aag<string>(3900583606u), true);
        AddRequestOnceProperty(Module.aaa<string>(4079461396u), true);
        AddRequestOnceProperty(Module.aad<string>(2322252378u), true);
        AddRequestOnceProperty(Module.aaf<string>(3475935403u));
        AddRequestOnceProperty(Module.aag<string>(4181116746u));
        AddRequestOnceProperty(Module.aad<string>(1909402466u));
        AddRequestOnceProperty(Module.aad<string>(3684675315u));
        AddRequestOnceProperty(Module.aag<string>(2234272221u));
        AddRequestOnceProperty(Module.zy<string>(738139490u));
        AddRequestOnceProperty(Module.aad<string>(143026173u));
        AddRequestOnceProperty(Module.aad<string>(3873951814u));
        AddRequestOnceProperty(Module.aad<string>(1054876222u));
        AddRequestOnceProperty(Module.aad<string>(1618540316u));
        AddRequestOnceProperty(Module.aag<string>(3383757939u));
        AddRequestOnceProperty(Module.aad<string>(2895111684u), true);
        AddRequestOnceProperty(Module.aag<string>(3823727699u), true);
        AddRequestOnceProperty(Module.aaf<string>(2725266254u), true);
        AddRequestOnceProperty(Module.aaf<string>(575673087u), true);
        AddRequestOnceProperty(Module.aaa<string>(2077116966u), true);
        AddRequestOnceProperty(Module.aag<string>(1912450195u), true);
        AddRequestOnceProperty(Module.aad<string>(643834027u));
        AddRequestOnceProperty(Module.zy<string>(3409469227u));
        AddRequestOnceProperty(Module.aad<string>(1617990347u));
        AddRequestOnceProperty(Module.aaf<string>(4028309766u));
        AddRequestOnceProperty(Module.aaa<string>(1790401294u));
        AddRequestOnceProperty(Module.zy<string>(3418569227u));
        AddRequestOnceProperty(Module.aaf<string>(4001868443u));
        AddRequestOnceProperty(Module.aag<string>(2284758879u));
        AddRequestOnceProperty(Module.aaf<string>(928077158u));
        AddRequestOnceProperty(Module.aaa<string>(1319166261u));
        AddRequestOnceProperty(Module.aad<string>(3888758366u));
        AddRequestOnceProperty(Module.aag<string>(308596319u));
        AddRequestOnceProperty(Module.aaa<string>(2348218975u));
        AddRequestOnceProperty(Module.aaa<string>(2044355256u));
        AddRequestOnceProperty(Module.aag<string>(2581368331u));
        AddRequestOnceProperty(Module.aad<string>(2303060672u));
        AddRequestOnceProperty(Module.zy<string>(2091910697u));
        AddRequestOnceProperty(Module.aaa<string>(1006554310u));
        AddRequestOnceProperty(Module.aag<string>(1538290831u));
        AddRequestOnceProperty(Module.aaf<string>(1380611046u), true);
        AddRequestOnceProperty(Module.zy<string>(779552167u));
        AddRequestOnceProperty(Module.aag<string>(588435454u));
        AddRequestOnceProperty(Module.aag<string>(760536930u));
        AddRequestOnceProperty(Module.aag<string>(1874282861u));
        AddRequestOnceProperty(Module.aad<string>(1207545464u));
        AddRequestOnceProperty(Module.aag<string>(1935929227u));
        AddRequestOnceProperty(Module.zy<string>(2536902403u));
        AddRequestOnceProperty(Module.aaa<string>(1253034327u));
        AddRequestOnceProperty(Module.zy<string>(787806314u));
        AddRequestOnceProperty(Module.aaf<string>(338569206u));
        AddRequestOnceProperty(Module.aaa<string>(2404531228u));
        AddRequestOnceProperty(Module.aag<string>(3770350824u));
        AddRequestOnceProperty(Module.aad<string>(2702000000u));
        AddRequestOnceProperty(Module.aaa<string>(4148256422u));
        AddRequestOnceProperty(Module.aaa<string>(109417047u));
        AddRequestOnceProperty(Module.aaf<string>(2642332204u));
        AddRequestOnceProperty(Module.aaf<string>(1906863701u));
        AddRequestOnceProperty(Module.aad<string>(2767842800u));
        AddRequestOnceProperty(Module.zy<string>(2767002403u));
        AddRequestOnceProperty(Module.aag<string>(2388909375u));
        AddRequestOnceProperty(Module.aad<string>(618999419u));
        AddRequestOnceProperty(Module.zy<string>(1542322902u));
        AddRequestOnceProperty(Module.aag<string>(1862194872u));
        AddRequestOnceProperty(Module.aaa<string>(903546647u));
        AddRequestOnceProperty(Module.aag<string>(2039271521u));
        AddRequestOnceProperty(Module.aaa<string>(2720300267u));
        AddRequestOnceProperty(Module.zy<string>(1410381432u), true);
        AddRequestOnceProperty(Module.aad<string>(1649002045u));
        AddRequestOnceProperty(Module.aag<string>(3455583045u));
        AddRequestOnceProperty(Module.zy<string>(3715298492u));
        AddRequestOnceProperty(Module.zy<string>(3168515080u));
        AddRequestOnceProperty(Module.aaa<string>(3130703352u));
        AddRequestOnceProperty(Module.aaf<string>(4080644001u));
        AddRequestOnceProperty(Module.aaa<string>(498963742u));
        AddRequestOnceProperty(Module.aaa<string>(3913276049u));
        AddRequestOnceProperty(Module.aag<string>(3980792400u));
        AddRequestOnceProperty(Module.zy<string>(1277122902u));
        AddRequestOnceProperty(Module.aaf<string>(3799324346u));
        AddRequestOnceProperty(Module.aag<string>(2143363448u), true);
        AddRequestOnceProperty(Module.aaa<string>(127085288u));
        AddRequestOnceProperty(Module.aaa<string>(2987491095u));
        AddRequestOnceProperty(Module.aad<string>(672189383u));
        AddRequestOnceProperty(Module.zy<string>(4236081904u));
        AddRequestOnceProperty(Module.aaa<string>(869656229u));
        AddRequestOnceProperty(Module.aaa<string>(732758148u));
        AddRequestOnceProperty(Module.aag<string>(3592003303u));
        AddRequestOnceProperty(Module.aaa<string>(458961986u));
        AddRequestOnceProperty(Module.aaa<string>(3854706380u), true);
        AddRequestOnceProperty(Module.aad<string>(2367143098u));
        AddRequestOnceProperty(Module.zy<string>(1687860461u), true);
        AddRequestOnceProperty(Module.aaf<string>(3127232232u), true);
        AddRequestOnceProperty(Module.aaf<string>(2227769658u), true);
        AddRequestOnceProperty(Module.aad<string>(2851666901u), true);
        AddRequestOnceProperty(Module.aag<string>(1718140559u), true);
        AddRequestOnceProperty(Module.zy<string>(1338222902u), true);
        AddRequestOnceProperty(Module.aag<string>(3804758229u), true);
        AddRequestOnceProperty(Module.zy<string>(4022739962u), true);
        AddRequestOnceProperty(Module.aaa<string>(2615815479u));
        AddRequestOnceProperty(Module.aaf<string>(3478509208u));
        AddRequestOnceProperty(Module.zy<string>(3423564844u));
        AddRequestOnceProperty(Module.aaa<string>(1910874360u));
        AddRequestOnceProperty(Module.aad<string>(451570968u));
        AddRequestOnceProperty(Module.zy<string>(1994660461u));
        AddRequestOnceProperty(Module.aaf<string>(300947752u));
        AddRequestOnceProperty(Module.aaa<string>(2107038944u));
        AddRequestOnceProperty(Module.aaa<string>(1647303555u));
        AddRequestOnceProperty(Module.aad<string>(499998217u));
        AddRequestOnceProperty(Module.aag<string>(1774293454u));
        AddRequestOnceProperty(Module.zy<string>(1725168755u));
        AddRequestOnceProperty(Module.zy<string>(468256078u));
        AddRequestOnceProperty(Module.aad<string>(1596393612u));
        AddRequestOnceProperty(Module.zy<string>(2768302403u));
        AddRequestOnceProperty(Module.aaa<string>(3727336822u));
        AddRequestOnceProperty(Module.aag<string>(1806735982u));
        AddRequestOnceProperty(Module.aaa<string>(3284026448u));
        AddRequestOnceProperty(Module.zy<string>(3735956550u));
        AddRequestOnceProperty(Module.aaa<string>(6612222u));
        AddRequestOnceProperty(Module.aag<string>(2179044666u), true);
        AddRequestOnceProperty(Module.aad<string>(3694137621u), true);
        AddRequestOnceProperty(Module.aad<string>(3288989641u), true);
        AddRequestOnceProperty(Module.aaf<string>(374895315u), true);
    }

    /// <summary>
    /// A duplicate returns before any send. After initialisation every genuinely new id resends the
    /// full list through SendWantedProperties(null), so adding three ids one at a time causes three
    /// sends, while the list overload causes one.
    /// </summary>
    public void AddWantedProperty(string property)
    {
        if (wantedProperties.Contains(property))
        {
            return;
        }

        wantedProperties.Add(property);
        if (isInitialised)
        {
            SendWantedProperties(null);
        }
    }

    /// <summary>
    /// Sends only when at least one id was new, but passes the entire argument list, already-known
    /// ids included. An empty list sends nothing, and a null list throws when enumerated. The
    /// non-short-circuit &amp; gives the same result as &amp;&amp; for two bools.
    /// </summary>
    public void AddWantedProperty(List<string> properties)
    {
        bool added = false;
        foreach (string property in properties)
        {
            if (!wantedProperties.Contains(property))
            {
                wantedProperties.Add(property);
                added = true;
            }
        }

        if (isInitialised & added)
        {
            SendWantedProperties(properties);
        }
    }

    /// <summary>
    /// A change to either list counts. For example, an id already in requestOnceProperties but
    /// passed with sendOneTime true for the first time still sets changed and triggers a send. A
    /// call that changes nothing sends nothing.
    /// </summary>
    public void AddRequestOnceProperty(string property, bool sendOneTime = false)
    {
        bool changed = false;
        if (!requestOnceProperties.Contains(property))
        {
            changed = true;
            requestOnceProperties.Add(property);
        }

        if (sendOneTime && !sendOneTimeProperties.Contains(property))
        {
            changed = true;
            sendOneTimeProperties.Add(property);
        }

        if (isInitialised & changed)
        {
            SendRequestOnceProperties();
        }
    }

    /// <summary>
    /// Applies the same sendOneTime flag to every id in the list. It issues at most one
    /// SendRequestOnceProperties call for the whole batch instead of one per id.
    /// </summary>
    public void AddRequestOnceProperty(List<string> properties, bool sendOneTime = false)
    {
        bool changed = false;
        foreach (string property in properties)
        {
            if (!requestOnceProperties.Contains(property))
            {
                changed = true;
                requestOnceProperties.Add(property);
            }

            if (sendOneTime && !sendOneTimeProperties.Contains(property))
            {
                changed = true;
                sendOneTimeProperties.Add(property);
            }
        }

        if (isInitialised & changed)
        {
            SendRequestOnceProperties();
        }
    }

    /// <summary>
    /// When AppState.C7b.uB.Ypb is true and the variable is numeric, every call increments
    /// HistoryCounter. A sample of Time and Value is appended whenever the counter reaches
    /// AppState.C7b.uB.fv, and the counter then returns to zero. When history is disabled, or for
    /// text variables, the history is dropped and the counter reset.
    /// </summary>
    protected void UpdateHistory(VariableContainer vc)
    {
        if (AppState.C7b.uB.Ypb && !vc.IsText)
        {
            vc.HistoryCounter += 1;
            if (vc.History == null)
            {
                vc.History = new List<lt.ep>();
            }

            lock (vc.History)
            {
                // Trims the oldest samples down to cZA before the possible append, so the list can
                // hold cZA + 1 entries afterwards. For example, with cZA = 100 and 101 entries,
                // one entry is removed, leaving 100, and an append brings it back to 101.
                if (vc.History.Count >= AppState.C7b.uB.cZA + 1)
                {
                    vc.History.RemoveRange(0, vc.History.Count - AppState.C7b.uB.cZA);
                }

                // With fv = 5 the counter runs 1 to 5, and only the fifth call appends. With fv at
                // 1 or below, every call appends.
                if (vc.HistoryCounter >= AppState.C7b.uB.fv)
                {
                    vc.History.Add(new lt.ep(vc.Time, vc.Value));
                    vc.HistoryCounter = 0;
                }
            }
        }
        else
        {
            vc.History = null;
            vc.HistoryCounter = 0;
        }
    }

    /// <summary>
    /// Runs on a thread-pool thread. It disables the timer during the checks so a slow restart does
    /// not overlap the next tick, and re-enables it at the end. A non-direct client with data older
    /// than the seconds threshold is restarted unless disposed.
    /// </summary>
    private void DatasTOTimer_Elapsed(object sender, ElapsedEventArgs e)
    {
        // When the flag is false the timer is left enabled and simply keeps ticking without doing
        // any work.
        if (!directSimConnect)
        {
            return;
        }

        datasTOTimer.Enabled = false;

        if (!IsDirectSimConnectClient && (DateTime.Now - datasTimestamp).TotalSeconds > Module.aag<double>(1393801662u))
        {
            Logger.Debug(Module.aaf<string>(1727988599u));
            if (!isDisposedClient)
            {
                AutoStart();
            }
        }
        else if (IsDirectSimConnectClient)
        {
            // After a timeout, a direct client gets a longer grace period measured in minutes
            // before release. Otherwise the same seconds threshold used for non-direct clients
            // applies.
            if (timeoutHappened)
            {
                if ((DateTime.Now - datasTimestampForDirectSimConnectMode).TotalMinutes > Module.aag<double>(870905657u))
                {
                    Logger.Debug(Module.aad<string>(3539094912u));
                    DirectSimConnectAutoStop();
                }
            }
            else if ((DateTime.Now - datasTimestampForDirectSimConnectMode).TotalSeconds > Module.aag<double>(1393801662u))
            {
                Logger.Debug(Module.aag<string>(1176679185u));
                DirectSimConnectAutoStop();
            }
        }

        datasTOTimer.Enabled = true;
    }

    /// <summary>
    /// The callback gets the first chance to handle the event. A false return, a swallowed
    /// NullReferenceException or a logged exception all fall through to InternalTriggerEvent. Only
    /// a true result from the last combined handler stops the fallback.
    /// </summary>
    public bool TriggerEvent(string eventId, object value = null)
    {
        if (eventCallback.ContainsKey(eventId) && eventCallback[eventId] != null)
        {
            try
            {
                bool handled = eventCallback[eventId](eventId, value);
                if (handled)
                {
                    return true;
                }
            }
            catch (NullReferenceException)
            {
            }
            catch (Exception)
            {
                Logger.Error(Module.aag<string>(1506193835u), eventId);
            }
        }

        return InternalTriggerEvent(eventId, value);
    }

    /// <summary>
    /// The callback's return value becomes the stored value. If it throws, the assignment never
    /// happens, so the original value is stored. Null values are stored as well, and an existing
    /// key is overwritten in place.
    /// </summary>
    public void SetData(string dataId, object value)
    {
        if (dataCallback.ContainsKey(dataId) && dataCallback[dataId] != null)
        {
            try
            {
                value = dataCallback[dataId](dataId, value);
            }
            catch (NullReferenceException)
            {
            }
            catch (Exception)
            {
                Logger.Error(Module.aad<string>(2379497278u), dataId);
            }
        }

        lock (datas)
        {
            if (datas.ContainsKey(dataId))
            {
                datas[dataId] = value;
                return;
            }

            datas.Add(dataId, value);
        }
    }

    /// <summary>
    /// Returns false both for a missing value and for a value of another type. The latter also logs
    /// a warning with the id.
    /// </summary>
    public bool GetBool(string dataId)
    {
        object value = GetData(dataId);
        if (value == null)
        {
            return false;
        }

        if (!(value is bool))
        {
            Logger.Warn(Module.aaa<string>(1395898167u), dataId);
            return false;
        }

        return (bool)value;
    }

    /// <summary>
    /// Accepts only int and double. A double is truncated toward zero, so 2.9 gives 2 and -2.9
    /// gives -2, and outside the int range the unchecked cast gives an unspecified result. Any
    /// other type, such as float, long or bool, returns 0 with no warning.
    /// </summary>
    public int GetInt(string dataId)
    {
        object value = GetData(dataId);
        if (value == null)
        {
            return 0;
        }

        if (value is int)
        {
            return (int)value;
        }

        if (value is double)
        {
            return (int)(double)value;
        }

        return 0;
    }

    /// <summary>
    /// An int is widened to double. Other numeric types such as float or long are not converted and
    /// return 0.0.
    /// </summary>
    public double GetDouble(string dataId)
    {
        object value = GetData(dataId);
        if (value == null)
        {
            return 0.0;
        }

        if (value is double)
        {
            return (double)value;
        }

        if (value is int)
        {
            return (int)value;
        }

        return 0.0;
    }

    /// <summary>
    /// Non-string values are not converted with ToString; they return string.Empty just as a
    /// missing value does.
    /// </summary>
    public string GetString(string dataId)
    {
        object value = GetData(dataId);
        if (value == null)
        {
            return string.Empty;
        }

        if (!(value is string))
        {
            return string.Empty;
        }

        return (string)value;
    }

    /// <summary>
    /// Reads the cache under the datas lock, and any exception during the read is
    /// swallowed. If the id is not cached, the data callback is asked with a null value and its
    /// result is returned without being cached.
    /// </summary>
    private object GetData(string dataId)
    {
        try
        {
            lock (datas)
            {
                // A key cached with a null value is returned as null here, without consulting the
                // callback.
                if (datas.ContainsKey(dataId))
                {
                    return datas[dataId];
                }
            }
        }
        catch (Exception)
        {
        }

        if (dataCallback.ContainsKey(dataId) && dataCallback[dataId] != null)
        {
            try
            {
                return dataCallback[dataId](dataId, null);
            }
            catch (NullReferenceException)
            {
            }
            catch (Exception)
            {
                Logger.Error(Module.aad<string>(4106342878u), dataId);
            }
        }

        return null;
    }

    /// <summary>
    /// Uses StructCid as the client id. Every SendData overload ends in the dictionary overload
    /// below, so request-once filtering applies to all of them.
    /// </summary>
    public void SendData(string dataId, object value)
    {
        SendData(dataId, value, StructCid);
    }

    /// <summary>
    /// Wraps the single value in a new one-entry dictionary. If a request-once handler consumes
    /// that key, the dictionary becomes empty and nothing is sent.
    /// </summary>
    public void SendData(string dataId, object value, uint cid)
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add(dataId, value);
        SendData(data, cid);
    }

    public void SendData(Dictionary<string, double> data)
    {
        SendData(data, StructCid);
    }

    /// <summary>
    /// Copies the values into a new boxed dictionary, so key removal in the filtering step never
    /// changes the caller's double dictionary.
    /// </summary>
    public void SendData(Dictionary<string, double> data, uint cid)
    {
        Dictionary<string, object> objectData = new Dictionary<string, object>();
        foreach (KeyValuePair<string, double> item in data)
        {
            objectData.Add(item.Key, item.Value);
        }

        SendData(objectData, cid);
    }

    public void SendData(Dictionary<string, object> data)
    {
        SendData(data, StructCid);
    }

    /// <summary>
    /// Unlike the wrappers, this overload removes consumed keys from the dictionary the caller
    /// passed in. Handled keys are collected first and removed after the loop, because removing
    /// during the foreach would throw. For example, with {A:1, B:2} and an A handler returning
    /// true, only {B:2} is sent. If both are consumed, nothing is sent. A key whose handler throws
    /// stays in and is sent.
    /// </summary>
    public void SendData(Dictionary<string, object> data, uint cid)
    {
        if (dataRequestOnce.Count > 0)
        {
            List<string> handledKeys = null;
            foreach (KeyValuePair<string, object> item in data)
            {
                if (dataRequestOnce.ContainsKey(item.Key) && dataRequestOnce[item.Key] != null)
                {
                    try
                    {
                        // The list is allocated lazily, only once a non-null handler exists for
                        // some key, so a send with no matching handlers allocates nothing.
                        if (handledKeys == null)
                        {
                            handledKeys = new List<string>();
                        }

                        bool handled = dataRequestOnce[item.Key](item.Key, item.Value);
                        if (handled)
                        {
                            handledKeys.Add(item.Key);
                        }
                    }
                    catch (NullReferenceException)
                    {
                    }
                    catch (Exception)
                    {
                        Logger.Error(Module.aad<string>(3626204229u), item.Key);
                    }
                }
            }

            if (handledKeys != null)
            {
                foreach (string key in handledKeys)
                {
                    data.Remove(key);
                }
            }

            if (data.Count == 0)
            {
                return;
            }
        }

        InternalSendData(data, cid);
    }

    /// <summary>
    /// Stops the timer before setting isDisposedClient. A tick already queued on the thread pool
    /// can still run after this, and the flag then prevents it from calling AutoStart. The subclass
    /// cleans up last, after the timer is gone.
    /// </summary>
    public void Dispose()
    {
        datasTOTimer.Enabled = false;
        isDisposedClient = true;
        if (datasTOTimer != null)
        {
            datasTOTimer.Dispose();
        }

        InternalDispose();
    }

    /// <summary>
    /// Explicit numeric values fix each member's underlying int value.
    /// </summary>
    public enum VariableKind : int
    {
        Standard = 0,
        Custom = 1,
    }

    /// <summary>
    /// Mutable record for one watched variable held in activeShownVCs. UpdateHistory reads Time and
    /// Value as the sample, skips history when IsText is true, and owns History and HistoryCounter.
    /// The other properties are not read in this class.
    /// </summary>
    public class VariableContainer
    {
        public VariableKind Kind { get; set; }
        public string Id { get; set; }
        public string Name { get; set; }
        public string Variable { get; set; }
        public string Unit { get; set; }
        public string DisplayName { get; set; }
        public string Group { get; set; }
        public string Format { get; set; }
        public string Description { get; set; }
        public int Index { get; set; }
        public int Decimals { get; set; }
        public double Time { get; set; }
        public double Value { get; set; }
        public double Minimum { get; set; }
        public double Maximum { get; set; }
        public double Offset { get; set; }
        public double Factor { get; set; }
        public bool IsText { get; set; }
        public double LowerLimit { get; set; }
        public double UpperLimit { get; set; }
        public double Step { get; set; }
        public System.Drawing.PointF Location { get; set; }
        /// <summary>
        /// Null when history is off or before the first sample. UpdateHistory locks this list while
        /// trimming and appending, so readers should lock it too.
        /// </summary>
        public List<lt.ep> History { get; set; }
        public int HistoryCounter { get; set; }
    }
}
