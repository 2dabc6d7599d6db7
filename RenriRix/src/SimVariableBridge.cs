/*
 * Bridges the shared SimConnectClient to the ServiceClient base. It maps key names to client event
 * ids, pushes values back as events or data writes, and turns incoming data, event, object and
 * weather callbacks into SetData calls and raised notifications. A single lazily created instance
 * subscribes to the client callbacks in its constructor, so all later traffic enters through those
 * handlers. The eventNames and eventIds maps are the shared lookup between outgoing mapping
 * (TrySend, MapEvent, Sync) and incoming callbacks (OnClientEvent, OnObjectAddRemoved,
 * OnFilenameReceived). Object ids are queued in pendingUploads, requested one per OnQueueTick, and
 * answered through OnDataReceived into UpdateSession. A timer started by Finish requests weather,
 * and OnWeatherReceived parses and publishes the replies.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Timers;
using LanreTec.SimConnect;
using Timer = System.Timers.Timer;

/// <summary>
/// Reached only through Instance, because the constructor is private.
/// </summary>
class SimVariableBridge : ServiceClient
{
    /// <summary>
    /// Backing field for Instance; it stays null until the first read.
    /// </summary>
    private static SimVariableBridge instance;
    /// <summary>
    /// Raises OnTimerElapsed to request weather. Its interval is read from Module1, and only Finish
    /// starts it.
    /// </summary>
    private readonly Timer aiTimer;
    /// <summary>
    /// Observation text of the last published report; OnWeatherReceived compares against it to
    /// decide whether anything changed.
    /// </summary>
    private string lastObservation;
    /// <summary>
    /// Base Primary of the last published report. It is compared after an int cast, so fractional
    /// changes alone do not count as a change.
    /// </summary>
    private double lastAltitude;
    /// <summary>
    /// When true, the timer asks for weather at a fixed station instead of the one nearest the
    /// current position. The timer (control mode 1) and Apply can set it; Report and Close clear
    /// it.
    /// </summary>
    private bool weatherLocked;
    /// <summary>
    /// Reverse map from client event id to the key name that produced it, used to name incoming
    /// events. MapEvent fills it, and the first name stored for an id is kept.
    /// </summary>
    private readonly Dictionary<uint, string> eventNames;
    /// <summary>
    /// Caches the event id for each key name, so TrySend and Sync skip remapping. The first id
    /// stored for a name is kept.
    /// </summary>
    private readonly Dictionary<string, uint> eventIds;
    /// <summary>
    /// Number of data request groups issued so far. A partial Flush uses it as the index of the
    /// next group.
    /// </summary>
    private int requestCount;

    public static SimVariableBridge Instance
    {
        get
        {
            // Creates the bridge on first access; the constructor then wires every client
            // callback.
            return instance ?? (instance = new SimVariableBridge());
        }
    }
    /// <summary>
    /// Recomputed from the connected simulator name and its app version on every read.
    /// </summary>
    public override InstallPathFinder.SearchCategory Mode { get { return InstallPathFinder.ClassifyProduct(Client.SimulatorName, ProductVersion); } }
    public override string DisplayName { get { return Client.SimulatorName; } }
    public override System.Version ProductVersion { get { return Client.AppVersion; } }
    public override bool IsConnected { get { return Client.IsConnected; } }
    /// <summary>
    /// Object id 0; SetCoordinates writes to this channel.
    /// </summary>
    public override uint DefaultChannel { get { return 0; } }
    /// <summary>
    /// Field initializers run before the constructor body, so the subscriptions below see this
    /// client already assigned.
    /// </summary>
    protected SimConnectClient Client = SimConnectClient.Instance;

    private SimVariableBridge() :
        base()
        {
            // Both maps exist before any callback is attached, so a handler firing early finds
            // empty maps rather than null.
            eventNames = new Dictionary<uint, string>();
            eventIds = new Dictionary<string, uint>();
            // Fixed key/value string pairs, read from Module1 when the singleton is built.
            ExtraProperties = new Dictionary<string, string>()
            {
                { Module1.wr<string>(1912482862u), Module1.wr<string>(3664729767u) },
                { Module1.wp<string>(1764152758u), Module1.xf<string>(702856203u) },
                { Module1.xa<string>(1942584352u), Module1.xf<string>(1666680890u) },
                { Module1.xf<string>(3753300165u), Module1.xa<string>(1858194677u) },
                { Module1.ws<string>(3112478332u), Module1.wr<string>(4201164710u) },
                { Module1.ws<string>(1548953517u), Module1.ws<string>(4332483u) },
                { Module1.xa<string>(2738831074u), Module1.wp<string>(1294833303u) },
                { Module1.xf<string>(1984620692u), Module1.xa<string>(3703857146u) },
                { Module1.wp<string>(841275413u), Module1.ws<string>(1982368228u) },
                { Module1.ws<string>(418843413u), Module1.wr<string>(1510851907u) },
                { Module1.ws<string>(4152186287u), Module1.xa<string>(2914512301u) },
            };

            // System.Timers.Timer intervals are in milliseconds, and a new timer is not enabled,
            // so nothing fires until Finish calls Start.
            aiTimer = new Timer()
            {
                Interval = Module1.wp<double>(2295474526u),
            };
            aiTimer.Elapsed += new ElapsedEventHandler(OnTimerElapsed);

            // Parses LocalizedResources.Text113 through the base; Report later looks stations up
            // in Headers.
            ParseHeaders(LocalizedResources.Text113);
            // Each SlowTick lets OnQueueTick issue at most one queued object data request.
            AppState.Simulation.SlowTick += OnQueueTick;

            // Handlers are attached once for the life of the singleton and are not detached
            // anywhere in this class.
            Client.Connected += OnConnected;
            Client.VersionUnsupported += OnVersionUnsupported;
            Client.Disconnected += OnDisconnected;
            Client.ObjectAssigned += OnObjectAssigned;
            Client.DataReceived += OnDataReceived;
            Client.DataByTypeReceived += OnDataByType;
            Client.ClientEventReceived += OnClientEvent;
            Client.FrameRateReceived += OnFrameRate;
            Client.ObjectAddRemoved += OnObjectAddRemoved;
            Client.FilenameReceived += OnFilenameReceived;
            Client.WeatherReceived += OnWeatherReceived;
        }

    protected override void BeginSession()
    {
        // Success is reported through OnConnected, and an unsupported version through
        // OnVersionUnsupported.
        Client.Connect();
    }

    protected override void RefreshState()
    {
        Client.Close(true);
    }

    protected override void Finish()
    {
        // Asks the client for objects of one type under a Module1 request name, then starts the
        // weather timer. No timed weather requests happen before Finish runs.
        Client.RequestObjectType(Module1.xf<string>(3733289603u), (uint)Module1.xa<int>(1877009061u), (SIMCONNECT_SIMOBJECT_TYPE)Module1.ws<int>(420699992u));
        aiTimer.Start();
    }

    protected override void LoadState()
    {
        // Queues three keys. The first and second are the same keys OnDataReceived decodes as
        // rotation and position.
        AddPendingKey(Module1.wp<string>(3692573085u));
        AddPendingKey(Module1.wr<string>(4271487103u));
        AddPendingKey(Module1.wp<string>(3239015195u));
    }

    // Management of SimConnect events.

    void OnConnected()
    {
        Log.Debug(Module1.ws<string>(3022076183u));
        // Receiving the connection counts as activity for LastCheck.
        LastCheck = DateTime.Now;

        // Initialize runs before RaiseRefreshed, so refresh listeners see its effects.
        Initialize();
        RaiseRefreshed();
    }

    void OnVersionUnsupported(bool unsupported)
    {
        Log.Debug(Module1.wr<string>(2583721793u), unsupported);
        // Forwards the flag unchanged.
        RaiseVersionChecked(unsupported);
    }

    void OnDisconnected()
    {
        Log.Debug(Module1.wr<string>(3273589946u));
        // Until the next connection, this clearing makes RegisterFile, LogMessage and Track return
        // without calling the client, and makes a reset Sync skip ClearGroup.
        IsInitialized = false;
        MarkUnsynced();
    }

    protected override bool HandleFallback(string name, object data = null)
    {
        // Unhandled names are sent as events to a fixed object id read from Module1.
        return TrySend(name, (uint)Module1.wp<int>(3761960705u), data);
    }
    /// <summary>
    /// Returns false when a name not yet in eventIds maps to a Module1 sentinel id; otherwise
    /// returns the result of TransmitEvent.
    /// </summary>
    public override bool TrySend(string name, uint objectId, object data = null)
    {
        uint eventId;
        // A cached id skips MapEvent. On a miss, MapEvent both maps the name and stores it.
        if (eventIds.ContainsKey(name))
        {
            eventId = eventIds[name];
        }
        else
        {
            var mappedName = name;
            // Names with one prefix get a second prefix before mapping. MapEvent then caches the
            // result under mappedName, so the lookup above, which uses name, does not find that
            // entry.
            if (name.StartsWith(Module1.xf<string>(1269800398u))) mappedName = Module1.xa<string>(1213804168u) + mappedName;
            eventId = MapEvent(mappedName);
            // When the id equals this Module1 value, nothing is sent.
            if ((int)eventId == Module1.wp<int>(955080867u))
            {
                return false;
            }
        }
        // The payload is computed from the original name, not mappedName.
        uint eventData = ToEventData(name, data);
        return Client.TransmitEvent(eventId, objectId, eventData);
    }

    /// <summary>
    /// Turns a value into the uint payload of a client event. Names without either of two prefixes
    /// must match a client setting, whose Units drive ConvertToSim. An unknown setting gives 0
    /// before any conversion, and null gives 0 after it.
    /// </summary>
    uint ToEventData(string name, object value = null)
    {
        if (!name.StartsWith(Module1.xa<string>(2480086394u)) && !name.StartsWith(Module1.wr<string>(4094262738u)))
        {
            var setting = Client.GetSetting(name);
            if (setting == null) return 0;
            // ConvertToSim throws NotImplementedException for an unrecognized Units string, and
            // nothing on the TrySend path catches it.
            value = ConvertToSim(value, setting.Units);
        }

        if (value == null)
        {
            value = (uint)0;
        }

        uint eventData;
        // Each numeric type is cast to uint, truncating in the default unchecked context: int -1
        // becomes 4294967295, and double 3.9 becomes 3.
        if (value is uint)
        {
            var number = (uint)value;
            eventData = number;
        }
        else if (value is int)
        {
            var number = (int)value;
            eventData = (uint)number;
        }
        else if (value is float)
        {
            var number = (float)value;
            eventData = (uint)number;
        }
        else if (value is double)
        {
            var number = (double)value;
            eventData = (uint)number;
        }
        else if (value is bool)
        {
            var flag = (bool)value;
            // true maps to 1 and false to 0.
            eventData = flag ? 1u : 0u;
        }
        else
        {
            // Any other type is logged with its type name and sent as 0 instead of throwing.
            Log.Error(new InvalidOperationException(Module1.ws<string>(2325380790u)), Module1.wp<string>(336244699u), value.GetType().Name);
            return 0;
        }

        return eventData;
    }

    /// <summary>
    /// With reset, the client group is cleared only while initialized, and both maps are emptied so
    /// every requested key is mapped again below.
    /// </summary>
    protected override void Sync(bool reset = false)
    {
        Log.Debug(Module1.ws<string>(4227801411u), reset);
        if (reset)
        {
            if (IsInitialized)
            {
                Client.ClearGroup();
            }

            eventNames.Clear();
            eventIds.Clear();
        }

        // Walks a deep copy, so changes to RequestedKeys during mapping do not affect this loop.
        foreach (var key in ObjectCloner.DeepClone(RequestedKeys))
        {
            // Cached keys are skipped. A failed mapping is not cached, so it is tried again on the
            // next Sync.
            if (!eventIds.ContainsKey(key))
            {
                MapEvent(key);
            }
        }
    }

    /// <summary>
    /// Maps a key name to a client event id and records it in both maps. One prefix marks a system
    /// event: the name is cut at a Module1 offset and the remainder is subscribed. Otherwise the
    /// client event name is built in one of three ways: one prefix gets another prefix added, a
    /// second prefix is used as is, and any other name must be a known setting, whose SettingName
    /// is used.
    /// </summary>
    uint MapEvent(string name)
    {
        uint eventId;

        if (name.StartsWith(Module1.wr<string>(273546080u)))
        {
            eventId = Client.SubscribeToSystemEvent(name.Substring(Module1.xa<int>(638771444u)));
        }
        else
        {
            string eventName;
            if (name.StartsWith(Module1.wp<string>(819343817u))) eventName = Module1.ws<string>(3493298456u) + name;
            else if (name.StartsWith(Module1.xf<string>(1215328650u))) eventName = name;
            else
            {
                var setting = Client.GetSetting(name);
                // An unknown setting returns a sentinel before anything is cached.
                if (setting == null) return (uint)Module1.wr<int>(82619536u);
                eventName = setting.SettingName;
            }

            eventId = Client.MapClientEvent(eventName);
            // Only keys listed in PersistentKeys join the client group.
            if (PersistentKeys.Contains(name))
            {
                Client.AddEventToGroup(eventId, false);
            }
        }

        // The ContainsKey checks keep the first mapping when two names share an id or a name is
        // mapped twice; Dictionary.Add would throw on a duplicate.
        if (!eventNames.ContainsKey(eventId))
        {
            eventNames.Add(eventId, name);
        }
        if (!eventIds.ContainsKey(name))
        {
            eventIds.Add(name, eventId);
        }

        return eventId;
    }

    void OnClientEvent(uint eventId, uint data)
    {
        // Ignored while inactive. LastCheck is stamped before the id lookup, so even unknown ids
        // count as activity.
        if (!IsActive) return;
        LastCheck = DateTime.Now;

        // Ids not produced by MapEvent since the last reset Sync are logged and dropped without
        // reaching RaiseMetric.
        if (!eventNames.ContainsKey(eventId))
        {
            Log.Error(Module1.wr<string>(894793899u), eventId);
            return;
        }
        var name = eventNames[eventId];
        if (name == Module1.xa<string>(478122107u))
        {
            Log.Debug(Module1.wr<string>(1435879178u), data);
            // For this and the later SetData branch, data equal to 1 is stored as true and any
            // other value as false.
            SetData(Module1.xa<string>(3450462111u), data == 1);
        }
        else if (name == Module1.wp<string>(4011992514u))
        {
            Log.Debug(Module1.xf<string>(1721152638u));
            // Two events toggle IsIdleMode; leaving idle also calls FireDialog.
            IsIdleMode = true;
        }
        else if (name == Module1.xa<string>(1986225876u))
        {
            Log.Debug(Module1.wr<string>(437982021u));
            IsIdleMode = false;
            FireDialog();
        }
        else if (name == Module1.wp<string>(3558434624u))
        {
            // Passes null as the file name. OnFilenameReceived raises the same notification with a
            // real name for a different event.
            RaiseFileReceived(null);
        }
        else if (name == Module1.wr<string>(4120379061u))
        {
            SetData(Module1.xf<string>(4263556459u), data == 1);
        }
        else if (name == Module1.wp<string>(1621968356u))
        {
            RaiseFailed();
        }

        // Every known event, whether handled above or not, reaches RaiseMetric with its name and
        // raw data.
        RaiseMetric(name, data);
    }

    protected override void Flush(List<string> keys = null)
    {
        // With keys null, rebuilds all request groups from PendingKeys. With a key list, appends
        // those keys as one new group after the existing groups.
        Log.Debug(Module1.xa<string>(56173732u), keys != null);
        if (keys == null)
        {
            requestCount = 0;

            // Two keys are removed from PendingKeys before grouping. The first one removed is the
            // key OnFrameRate fills from the frame-rate callback.
            if (PendingKeys.Contains(Module1.ws<string>(4077943415u)))
                PendingKeys.Remove(Module1.xf<string>(635599205u));
            if (PendingKeys.Contains(Module1.wr<string>(2588372129u)))
                PendingKeys.Remove(Module1.ws<string>(3356855233u));

            // group survives the loop and ends as the group index of the last key.
            int count = 0, group = 0;

            foreach (var key in ObjectCloner.DeepClone(PendingKeys))
            {
                // Each key adds a Module1 step to count, and the group is floor(count / divisor).
                // With a step of 1 and a divisor of 10, the first nine keys land in group 0 and
                // keys ten to nineteen in group 1.
                count += Module1.wr<int>(3293658459u);
                group = (int)Math.Floor(count / Module1.ws<double>(3728861667u));
                Client.AddDatum(Module1.xf<string>(3719389758u) + group, key);
            }

            // One more than the last group index. With no pending keys group stays 0, so one
            // request is still issued.
            requestCount = group + 1;
            for (int index = 0; index < requestCount; index += 1)
            {
                // Every group index from 0 to requestCount - 1 is requested with the same period.
                Client.RequestData(Module1.ws<string>(201296058u) + index, (SIMCONNECT_PERIOD)Module1.xf<int>(3254970360u), 0);
            }

            return;
        }

        // Keys go under index requestCount, which is incremented afterwards so the next partial
        // flush starts a new group.
        foreach (var key in keys)
        {
            Client.AddDatum(Module1.ws<string>(201296058u) + requestCount, key);
        }

        Client.RequestData(Module1.wp<string>(268679993u) + requestCount, (SIMCONNECT_PERIOD)Module1.xf<int>(3254970360u), 0);
        requestCount += 1;
    }

    /// <summary>
    /// Removing keys does nothing for this client.
    /// </summary>
    protected override void RemoveKeys(List<string> keys) { }

    public override string Transform(string name)
    {
        // Returns the resolved variable's Units, or an empty string when the name does not
        // resolve.
        var variable = Client.ResolveVariable(name);
        if (variable != null)
        {
            return variable.Units;
        }
        return string.Empty;
    }

    public override string Decode(string name)
    {
        // Returns the resolved variable's Precision, or an empty string when the name does not
        // resolve.
        var variable = Client.ResolveVariable(name);
        if (variable != null)
        {
            return variable.Precision;
        }
        return string.Empty;
    }

    void OnDataReceived(string requestName, uint objectId, Dictionary<string, object> values)
    {
        // Ignored while inactive. The first reply after the client becomes unsynced marks it
        // synced.
        if (!IsActive) return;
        if (!IsSynced)
        {
            MarkSynced();
        }

        try
        {
            // Two request-name prefixes are handled: one carries one object's fields to
            // UpdateSession, the other carries keyed variables that are decoded and stored. Any
            // exception is logged, which stops the rest of that batch and skips RaiseIdled, but
            // later batches still run.
            if (requestName.StartsWith(Module1.ws<string>(985956843u)))
            {
                // objectId is cast to int, which is also the key type used with sessions.
                UpdateSession((int)objectId, values);
            }
            else if (requestName.StartsWith(Module1.xa<string>(3566919818u)))
            {
                foreach (var pair in values)
                {
                    var key = pair.Key;
                    var value = pair.Value;

                    if (key == Module1.wr<string>(4271487103u))
                    {
                        // Position and rotation arrive as XYZ structs and are split into three
                        // values. A value of another type throws InvalidCastException, which is
                        // caught below.
                        var position = (SIMCONNECT_DATA_XYZ)value;
                        SetData(Module1.xf<string>(1943484973u), position.x);
                        SetData(Module1.wp<string>(2662561963u), position.y);
                        SetData(Module1.ws<string>(1540720005u), position.z);
                    }
                    else if (key == Module1.wp<string>(3692573085u))
                    {
                        var rotation = (SIMCONNECT_DATA_XYZ)value;
                        // x is negated before GeoMath.ToDegrees; y and z are converted as they
                        // are.
                        SetData(Module1.xf<string>(2345912366u), GeoMath.ToDegrees(-rotation.x));
                        SetData(Module1.xa<string>(2383460116u), GeoMath.ToDegrees(rotation.y));
                        SetData(Module1.wr<string>(2616841498u), GeoMath.ToDegrees(rotation.z));
                    }
                    else
                    {
                        // A key that does not resolve gives null here, and reading Precision then
                        // throws into the catch below.
                        var variable = Client.ResolveVariable(key);
                        var precision = variable.Precision;
                        // Precision selects a type coercion before unit conversion. One value
                        // turns int 1, or a double equal to a Module1 constant, into a bool.
                        // Another truncates a double to int, so 2.7 becomes 2. A third widens int
                        // to double.
                        if (precision == Module1.xf<string>(4000088405u))
                        {
                            if (value is int)
                            {
                                value = (int)value == 1;
                            }
                            else if (value is double)
                            {
                                value = (double)value == Module1.xf<double>(2958155715u);
                            }
                        }
                        else if (precision == Module1.wr<string>(82287073u))
                        {
                            if (value is double)
                            {
                                value = (int)(double)value;
                            }
                        }
                        else if (precision == Module1.wr<string>(2613353746u))
                        {
                            if (value is int)
                            {
                                value = (double)(int)value;
                            }
                        }
                        // Category drives ConvertFromSim; an unrecognized category throws
                        // NotImplementedException, which is caught below.
                        value = ConvertFromSim(value, variable.Category);
                        SetData(key, value);
                    }
                }

                // Raised only when the whole batch was stored without an exception.
                RaiseIdled();
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.ws<string>(2549481658u));
        }
    }

    void OnQueueTick()
    {
        // Count and TryDequeue are separate calls, so the TryDequeue result is still checked
        // before requesting.
        if (pendingUploads.Count == 0)
        {
            return;
        }

        var dequeued = pendingUploads.TryDequeue(out uint objectId);
        if (dequeued)
        {
            // The request name is the same prefix OnDataReceived sends to UpdateSession, followed
            // by the object id.
            Client.RequestDataCore(objectId, Module1.ws<string>(985956843u) + objectId, (SIMCONNECT_PERIOD)Module1.xa<int>(288298111u), (uint)Module1.wr<int>(3293658459u));
        }
    }

    void OnFrameRate(float frameRate, float simulationRate)
    {
        // Receiving rates counts as activity, and both rates are stored as doubles.
        LastCheck = DateTime.Now;
        SetData(Module1.xf<string>(635599205u), (double)frameRate);
        SetData(Module1.wp<string>(3546861188u), (double)simulationRate);
    }

    void UpdateSession(int objectId, Dictionary<string, object> values)
    {
        try
        {
            // Only a dictionary with exactly the expected number of fields is used. Any other
            // count is logged with its key names and ignored.
            if (values.Count != Module1.xa<int>(1831137275u))
            {
                var keys = string.Join(Module1.xf<string>(821804980u), values.Keys);
                Log.Info(Module1.xa<string>(659816090u), keys);
                return;
            }

            // Objects flagged as removed, or with a null or empty path, have their data request
            // cancelled and their session dropped.
            var removed = (int)values[Module1.wr<string>(584439727u)] == 1;
            var path = (string)values[Module1.wr<string>(1893853640u)];
            if (removed || string.IsNullOrEmpty(path))
            {
                Client.RemoveRequest((uint)objectId, Module1.wp<string>(860894790u) + objectId);
                if (sessions.ContainsKey(objectId))
                {
                    sessions.TryRemove(objectId, out var old);
                }
                return;
            }

            // TryGetValue leaves session null when the object is absent. The new Session is added
            // only at the end, after every field is set.
            sessions.TryGetValue(objectId, out var session);
            if (session == null)
            {
                session = new Session();
            }

            var kind = (string)values[Module1.xf<string>(2035197876u)];
            // Kind is set only for two recognized strings. Any other string leaves the previous
            // Kind, or the default for a new session.
            if (kind == Module1.wr<string>(277573307u))
            {
                session.Kind = 0;
            }
            else if (kind == Module1.ws<string>(3347249469u))
            {
                session.Kind = (SessionKind)Module1.wr<int>(3293658459u);
            }
            // Every field is cast directly, so a missing key or a value of another type throws
            // into the catch. Fields of an existing session assigned before that stay updated.
            session.Name = (string)values[Module1.ws<string>(3679591762u)];
            session.Title = (string)values[Module1.wr<string>(4112240973u)];
            session.Path = path;
            session.Tag = (string)values[Module1.ws<string>(175838764u)];
            session.Host = (string)values[Module1.wr<string>(1581174300u)];
            session.Token = (string)values[Module1.wr<string>(2827836555u)];
            session.IsFinished = (int)values[Module1.wp<string>(1133029524u)] == 1;
            session.Reason = (string)values[Module1.xf<string>(2945665410u)];
            session.Error = (string)values[Module1.xa<string>(865335087u)];
            session.Status = (string)values[Module1.wr<string>(1964176033u)];
            // Both times are offsets in seconds from the local clock: a value of -30 gives a time
            // 30 seconds ago.
            session.StartedAt = DateTime.Now.AddSeconds((int)values[Module1.ws<string>(1513890459u)]);
            session.EndedAt = DateTime.Now.AddSeconds((int)values[Module1.xf<string>(1711147357u)]);
            session.Retries = (int)values[Module1.ws<string>(1137187091u)];
            session.MaxRetries = (int)values[Module1.wp<string>(983129498u)];
            session.Latitude = (double)values[Module1.ws<string>(872226410u)];
            session.Longitude = (double)values[Module1.ws<string>(3226965523u)];
            session.Speed = (double)values[Module1.ws<string>(1267833559u)];
            session.Acceleration = (double)values[Module1.xa<string>(3422854603u)];
            session.Distance = (double)values[Module1.ws<string>(634710769u)];
            session.IsSkipped = (int)values[Module1.wp<string>(3432342104u)] == 1;
            session.Weight = (double)values[Module1.wr<string>(2015301851u)];
            session.Ratio = (double)values[Module1.xf<string>(1504931020u)];
            session.Offset = (double)values[Module1.wp<string>(4148667519u)];
            session.Scale = (double)values[Module1.ws<string>(4169717816u)];
            session.Angle = (double)values[Module1.xa<string>(1716359724u)];
            session.Progress = (double)values[Module1.ws<string>(1852786265u)];
            session.Elapsed = (double)values[Module1.xf<string>(371016556u)];
            session.Duration = (double)values[Module1.xf<string>(3140761871u)];

            // Longitude becomes X and latitude Y, both narrowed to float.
            session.Location = new PointF((float)session.Longitude, (float)session.Latitude);

            // For a new object, SamplePosition sees the session before it is stored in sessions.
            SamplePosition(session);

            // An existing entry was already updated in place, so only new sessions are added.
            if (!sessions.ContainsKey(objectId))
            {
                sessions.TryAdd(objectId, session);
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.xa<string>(2397263870u));
        }
    }

    protected override void Dispatch(Dictionary<string, object> values, uint objectId)
    {
        // Forwards to WriteData with no title.
        WriteData(values, objectId, null);
    }

    void WriteData(Dictionary<string, object> values, uint objectId, string title)
    {
        // Walks a deep copy of the keys because the loop removes entries from values and assigns
        // into it; the caller's dictionary is changed.
        foreach (var key in ObjectCloner.DeepClone(values.Keys))
        {
            var variable = Client.ResolveVariable(key);
            // Keys whose variable has an alias are sent as events through TrySend and removed. The
            // rest are converted in place by Category. A key that does not resolve throws here.
            if (!string.IsNullOrEmpty(variable.Alias))
            {
                TrySend(variable.Alias, objectId, values[key]);
                values.Remove(key);
            }
            else
            {
                values[key] = ConvertToSim(values[key], variable.Category);
            }
        }

        // Skips the client write when every key was sent as an event.
        if (values.Count == 0) return;
        Client.SetData(values, objectId, title);
    }

    void OnObjectAssigned(SimConnectClient.StationKind kind, uint objectId)
    {
        try
        {
            // Handles only kind 0, and only once per object id, for ids reported while active.
            if (!IsActive) return;
            if (kind != 0) return;

            if (ReportedIds.Contains(objectId)) return;
            // Only the Add is locked; Pause clears the set under the same lock.
            lock (ReportedIds)
            {
                ReportedIds.Add(objectId);
            }

            // Releases AI control, sends a fixed event, then pushes Metrics to the object before
            // sending the two derived values.
            Client.ReleaseAiControl(objectId, 0);
            TrySend(Module1.wr<string>(2351828102u), objectId, Module1.xf<int>(2291145673u));

            Send(Metrics, objectId, true);
            // Reads the Metrics entry that Record fills from bank, divides it by
            // Formatter.ScaleLkc, scales it by a Module1 factor and takes the square root. A
            // negative product gives NaN from Math.Sqrt.
            double ratio = Metrics[Module1.xf<string>(1504931020u)] / Formatter.ScaleLkc;
            TrySend(Module1.ws<string>(421587917u), objectId, Math.Sqrt(ratio * Module1.xf<double>(1630272422u)));
            // Stops before the second value when the Metrics entry that Record fills from speed
            // equals a Module1 constant.
            if (Metrics[Module1.ws<string>(1852786265u)] == Module1.wr<double>(1299026729u)) return;
            double lift = Metrics[Module1.xf<string>(3835007787u)] / Module1.xf<double>(1068875128u);
            double result;
            // Above a Module1 threshold, the result is the square root of the scaled lift.
            // Otherwise the root of the negated, scaled lift is subtracted from one constant and
            // another constant is added.
            if (lift > Module1.wp<double>(4109045452u))
            {
                result = Math.Sqrt(lift * Module1.wr<double>(2504970666u));
            }
            else
            {
                result = Module1.ws<double>(2305447820u) - Math.Sqrt(-lift * Module1.ws<double>(3850068854u)) + Module1.wr<double>(1093844592u);
            }

            TrySend(Module1.wp<string>(726756329u), objectId, result);
        }
        catch (Exception ex)
        {
            // A missing Metrics key throws KeyNotFoundException and is logged here, leaving the
            // events already sent in place.
            Log.Error(ex, Module1.ws<string>(855002628u));
        }
    }

    void OnDataByType(string requestName, uint objectId, Dictionary<string, object> values, uint entry, uint outOf)
    {
        try
        {
            if (!IsActive) return;
            // Only replies whose request name has one prefix are considered.
            if (!requestName.StartsWith(Module1.ws<string>(271729921u))) return;
            var missing = (int)values[Module1.wr<string>(584439727u)] == Module1.wr<int>(3293658459u);
            // Objects whose flag field equals a Module1 value are skipped.
            if (missing) return;

            // Objects that already have a session are not queued again.
            if (sessions.ContainsKey((int)objectId)) return;

            var kind = (string)values[Module1.ws<string>(615806988u)];
            // Only two kind strings are queued for OnQueueTick.
            if (kind == Module1.wr<string>(277573307u) || kind == Module1.wr<string>(3456655109u))
            {
                pendingUploads.Enqueue(objectId);
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.wr<string>(1507364155u));
        }
    }

    void OnObjectAddRemoved(uint objectId, uint requestId, SimConnectClient.ObjectKind kind)
    {
        try
        {
            if (!IsActive) return;
            // Only two kind values, both read from Module1, are handled.
            if ((int)kind != Module1.xa<int>(4016362696u) && (int)kind != Module1.xa<int>(2194525241u)) return;
            // requestId is looked up in eventNames, so it must be an id that MapEvent stored, such
            // as a system event subscription.
            if (!eventNames.ContainsKey(requestId))
            {
                Log.Info(Module1.wp<string>(4008134702u), requestId);
                return;
            }

            var name = eventNames[requestId];
            if (name == Module1.xa<string>(1927665467u))
            {
                // One event name queues the new object for a data request.
                pendingUploads.Enqueue(objectId);
            }
            else if (name == Module1.ws<string>(949521533u))
            {
                // Only the head of the queue is compared. An id further back stays queued, and
                // OnQueueTick requests it later.
                if (pendingUploads.TryPeek(out uint queued))
                {
                    if (queued == objectId)
                        pendingUploads.TryDequeue(out queued);
                }
                // The request is cancelled and the session removed even if the object had no
                // session.
                Client.RemoveRequest(objectId, Module1.wr<string>(3346237507u) + objectId);
                sessions.TryRemove((int)objectId, out var removed);
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.xa<string>(335172023u));
        }
    }

    /// <summary>
    /// Converts a raw simulator value by category string; an empty category returns the value
    /// unchanged. Four categories transform the value, four pass it through, and any other category
    /// throws NotImplementedException naming it. When the value type does not fit a branch, an
    /// error is logged and the value is returned unchanged.
    /// </summary>
    object ConvertFromSim(object value, string conversion)
    {
        if (string.IsNullOrEmpty(conversion))
            return value;

        if (conversion == Module1.wp<string>(406676266u))
        {
            if (value is int)
            {
                // int and double are scaled by separate Module1 factors, and the input type is
                // kept.
                value = (int)value * Module1.xa<int>(2449472508u);
            }
            else if (value is double)
            {
                value = (double)value * Module1.ws<double>(618279061u);
            }
            else
            {
                Log.Error(Module1.xf<string>(2305891242u));
            }
        }
        else if (conversion == Module1.wr<string>(432169101u))
        {
            if (value is double)
            {
                var number = (double)value;
                // The double is truncated to uint before RadixCodec.EncodeLong, so 12.7 is encoded
                // as 12, and the result is then divided.
                return RadixCodec.EncodeLong((uint)number) / Module1.ws<double>(411709722u);
            }
            Log.Error(Module1.wp<string>(4228796612u));
        }
        else if (conversion == Module1.xa<string>(2578957853u))
        {
            if (value is double)
            {
                var number = (double)value;
                // Same as the previous branch, with a different divisor and an added offset.
                return RadixCodec.EncodeLong((uint)number) / Module1.xf<double>(280123303u) + Module1.ws<double>(978515405u);
            }
            Log.Error(Module1.xf<string>(913517883u));
        }
        else if (conversion == Module1.wp<string>(24540894u))
        {
            if (value is int)
            {
                var number = (int)value;
                // The int is reinterpreted as uint for encoding, so -1 enters as 4294967295, and
                // the result is cast back to int.
                return (int)RadixCodec.EncodeLong((uint)number);
            }
            Log.Error(Module1.xa<string>(2440905394u));
        }
        else if (conversion != Module1.wp<string>(1377498940u)
            && conversion != Module1.wr<string>(1735770094u)
            && conversion != Module1.xf<string>(1775624386u)
            && conversion != Module1.xa<string>(3695840138u))
        {
            throw new NotImplementedException(Module1.xa<string>(394847563u) + conversion + Module1.ws<string>(2029473807u));
        }

        return value;
    }

    /// <summary>
    /// Mirror of ConvertFromSim for outgoing values. An empty category passes through, five
    /// categories transform the value, three pass it through, and others throw
    /// NotImplementedException. A mismatched value type logs an error and is returned unchanged.
    /// </summary>
    object ConvertToSim(object value, string conversion)
    {
        if (string.IsNullOrEmpty(conversion))
            return value;

        if (conversion == Module1.ws<string>(3159583911u))
        {
            if (value is int)
            {
                value = (int)value * Module1.wr<int>(82619536u);
            }
            else if (value is double)
            {
                value = (double)value * Module1.wp<double>(3577670688u);
            }
            else
            {
                Log.Error(Module1.xf<string>(1606649204u));
            }
        }
        else if (conversion == Module1.wr<string>(432169101u))
        {
            if (value is double)
            {
                var number = (double)value;
                // The double is rounded, converted to uint, multiplied by a Module1 factor and
                // encoded. Math.Round rounds half to even by default, so 2.5 becomes 2.
                return RadixCodec.EncodeShort((uint)Math.Round(number) * (uint)Module1.ws<int>(146749041u));
            }
            Log.Error(Module1.wp<string>(2868122942u));
        }
        else if (conversion == Module1.wr<string>(4113403557u))
        {
            if (value is double)
            {
                var number = (double)value;
                // Here the scale is applied before rounding, so the fraction of the input affects
                // the encoded value.
                return RadixCodec.EncodeShort((uint)Math.Round(number * Module1.xf<double>(280123303u)));
            }
            Log.Error(Module1.xf<string>(2550463329u));
        }
        else if (conversion == Module1.ws<string>(3100435811u))
        {
            // Only uint is accepted; an int of the same value logs an error and is returned as it
            // is.
            if (value is uint)
            {
                var number = (uint)value;
                return RadixCodec.EncodeShort(number);
            }
            Log.Error(Module1.wp<string>(4276081307u));
        }
        else if (conversion == Module1.wp<string>(1377498940u))
        {
            // int is widened first so both int and double reach the linear formula, whose result
            // is truncated to uint.
            if (value is int)
            {
                var number = (int)value;
                value = (double)number;
            }
            if (value is double)
            {
                var number = (double)value;
                return (uint)(Module1.wr<double>(1885424906u) * number * Module1.xf<double>(1952080714u) - Module1.xa<double>(390726054u));
            }
            Log.Error(Module1.xf<string>(3953956564u));
        }
        else if (conversion != Module1.wr<string>(2957422854u)
            && conversion != Module1.xa<string>(2494568178u)
            && conversion != Module1.xf<string>(1775624386u))
        {
            throw new NotImplementedException(Module1.ws<string>(3988605771u) + conversion + Module1.wp<string>(3613104626u));
        }

        return value;
    }

    void OnTimerElapsed(object sender, ElapsedEventArgs e)
    {
        // System.Timers.Timer raises Elapsed on a thread-pool thread when no synchronizing object
        // is set. Control mode 1 sets the lock, and while Defaults is active nothing is requested.
        if ((int)AppState.Simulation.Settings.Control.Mode == 1)
        {
            // Nothing in this handler clears the lock, so leaving mode 1 does not release it; only
            // Apply, Report or Close change it.
            weatherLocked = true;
            if (Defaults.IsActive) return;
        }

        if (weatherLocked)
        {
            // With the lock set, weather is requested for a fixed station read from Module1.
            Client.RequestWeatherAtStation((SimConnectClient.StationKind)Module1.wr<int>(3293658459u), Module1.xf<string>(2905631249u));
            return;
        }

        // Otherwise weather is requested for the station nearest the current latitude and
        // longitude held by the base data.
        double latitude = GetDouble(Module1.ws<string>(872226410u));
        double longitude = GetDouble(Module1.wr<string>(2026927691u));
        Client.RequestWeatherAtNearest((SimConnectClient.StationKind)Module1.xf<int>(2291145673u), latitude, longitude);
    }

    void OnWeatherReceived(SimConnectClient.StationKind kind, string observation)
    {
        // Null or empty observations are dropped before parsing and before RaiseSettingsChanged.
        if (string.IsNullOrEmpty(observation)) return;

        DateTimeOffset serverTime = GetServerTime();

        var report = new ParseResult();
        // Parsed against the server time, not the local clock.
        report.ParseBlock(observation, serverTime.DateTime);

        // Offsets run before the Title check, so they add the parsed base Primary, not the value
        // substituted below.
        ApplyOffsets(report);

        if (report.Title == Module1.wp<string>(2242733430u))
        {
            var station = MetarUpdater.SearchNearbyStation(GetDouble(Module1.wp<string>(2062301225u)), GetDouble(Module1.wr<string>(2026927691u)), null);
            // A station with Zoom 0 counts as not found, and the base value is read from current
            // data instead.
            if (station != null && station.Zoom != 0)
            {
                report.Subtitle = station.Code;
                report.Base.Primary = station.Zoom;
            }
            else
            {
                report.Base.Primary = GetDouble(Module1.wp<string>(3912904678u));
            }
        }

        // The int casts mean 1200.4 and 1200.9 compare equal, while 1200.9 and 1201.0 do not.
        bool changed = observation != lastObservation || (int)report.Base.Primary != (int)lastAltitude;
        if (changed)
        {
            lastObservation = observation;
            lastAltitude = report.Base.Primary;

            Log.Debug(Module1.xf<string>(1512156332u), observation);
            AppState.Simulation.Metar = report;
        }

        // Called whether or not the report changed, with the change flag.
        RaiseSettingsChanged(changed);
    }

    /// <summary>
    /// Adds the base Primary to every bracket and grid reading. If an exception occurs partway, the
    /// earlier additions stay applied.
    /// </summary>
    public void ApplyOffsets(ParseResult report)
    {
        try
        {
            // Each reading is changed in place, so applying this twice to one report adds base
            // Primary twice.
            foreach (var sample in report.Brackets)
            {
                sample.Value.Primary += report.Base.Primary;
            }

            foreach (var reading in report.Grid.Readings)
            {
                reading.Rank.Primary += report.Base.Primary;
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.ws<string>(4231918167u));
        }
    }

    public override void Resume()
    {
        Client.SetWeatherTheme(string.Empty);
    }

    public override void Apply(ParseResult report)
    {
        // Sends the brief format as the observation. The lock is set exactly when Title equals the
        // value OnWeatherReceived treats specially, and cleared for any other title.
        string observation = report.FormatReport(ParseResult.ReportMode.Brief);
        Log.Debug(Module1.wr<string>(503654078u), observation);
        Client.SetWeatherObservation(observation);

        weatherLocked = report.Title == Module1.wp<string>(2242733430u);
    }

    public override void Report(string station)
    {
        // With real-time on, the station must be a key in Headers. Its text is parsed at local
        // time and applied through Apply, which sets the lock from the title. Otherwise the
        // station is passed as a theme name and the lock is cleared.
        if (AppState.Storage.ScaleSettings.UseRealTime)
        {
            if (!Headers.ContainsKey(station))
            {
                Log.Error(Module1.wp<string>(2915407637u), station);
                return;
            }

            ParseResult report = new ParseResult();
            report.ParseBlock(Headers[station], DateTime.Now);
            Apply(report);
            return;
        }

        Client.SetWeatherTheme(station);
        weatherLocked = false;
    }

    public override void Reset()
    {
        Client.SetWeatherCustom();
    }

    public override void Close()
    {
        // Clearing the lock returns the timer to nearest-station requests unless control mode 1
        // sets it again.
        Client.SetWeatherGlobal();
        weatherLocked = false;
    }

    public override void SetLevel(int rate)
    {
        Client.SetWeatherUpdateRate(rate);
    }

    public override void SetCoordinates(double latitude, double longitude, double altitude)
    {
        // The dictionary is built here, so WriteData's removals and conversions affect only this
        // copy. Aliased keys become events and the rest are written to DefaultChannel.
        var values = new Dictionary<string, object>()
        {
            { Module1.ws<string>(872226410u), latitude },
            { Module1.xa<string>(353210291u), longitude },
            { Module1.ws<string>(5396988u), altitude },
        };

        WriteData(values, DefaultChannel, Module1.wr<string>(37541528u));
    }

    protected override void StoreSample(SphericalGeoMath.GeoPoint position, double altitude, double heading, bool onGround, double pitch, double bank, double speed, bool alternate, int level, double reserved = double.MinValue)
    {
        // reserved is only logged.
        Log.Debug(Module1.wr<string>(1648008941u), position.Latitude, position.Longitude, altitude, heading, onGround, pitch, bank, speed, alternate, level, reserved);

        // The event is chosen by alternate, and level is sent before any placement.
        TryInvokeEvent(alternate ? Module1.xf<string>(1931250502u) : Module1.ws<string>(176903269u), null);

        Send(Module1.ws<string>(2965057093u), level, true);

        bool moved = false;

        // Non-short-circuit | on two bools evaluates both sides and gives the same result as ||.
        // Placement happens only when the sensor flag or onGround is set.
        if (AppState.Simulation.Settings.Sensor.jRB | onGround)
        {
            // Pitch is negated only for the init position; the values dictionary below keeps it
            // unnegated. Speed is truncated to uint in both places, so 99.9 becomes 99.
            SIMCONNECT_DATA_INITPOSITION initPosition = new SIMCONNECT_DATA_INITPOSITION
            {
                Latitude = position.Latitude,
                Longitude = position.Longitude,
                Altitude = altitude,
                Heading = heading,
                Pitch = -pitch,
                Bank = bank,
                Airspeed = (uint)speed,
                OnGround = (uint)(onGround ? 1 : 0),
            };
            Client.SetInitPosition(initPosition);

            moved = true;
        }

        var values = new Dictionary<string, double>()
        {
            { Module1.wr<string>(416460278u), position.Latitude },
            { Module1.xf<string>(580563641u), position.Longitude },
            { Module1.wr<string>(1720061271u), altitude },
            { Module1.xf<string>(4229646052u), heading },
            { Module1.xa<string>(3706976529u), pitch },
            { Module1.xa<string>(1004502677u), bank },
            { Module1.xf<string>(3138532681u), (uint)speed },
        };

        // moved tells Send whether the init position was set.
        Send(values, moved);
    }

    void OnFilenameReceived(uint objectId, uint eventId, string fileName)
    {
        // Unknown event ids are logged and dropped before any path handling.
        if (!eventNames.ContainsKey(eventId))
        {
            Log.Error(Module1.xf<string>(135898971u));
            return;
        }
        // File names with one prefix are logged and ignored.
        if (fileName.StartsWith(Module1.ws<string>(1487202177u)))
        {
            Log.Info(Module1.wr<string>(2643580930u), fileName);
            return;
        }
        try
        {
            // When the session path has a given prefix, the file name's first character and
            // everything from its first directory separator are grafted onto a root cut from that
            // path. A failure, such as a name without a separator, throws before fileName is
            // assigned, so the original name is kept.
            if (AppState.Session.DxB.StartsWith(Module1.ws<string>(1535538744u)))
            {
                // The index is searched in DxB after a Module1 offset but used as a length from
                // the start of DxB, plus another Module1 value.
                var root = AppState.Session.DxB.Substring(0, AppState.Session.DxB.Substring(Module1.ws<int>(420699992u)).IndexOf(Module1.xf<string>(2650516139u)) + Module1.wp<int>(1931967580u));
                fileName = root + fileName.Substring(0, 1) + fileName.Substring(fileName.IndexOf(Path.DirectorySeparatorChar));
            }
        }
        catch (Exception)
        {
        }

        string name = eventNames[eventId];
        // Only one event name raises the file notification; for other names the work above has no
        // effect.
        if (name == Module1.xf<string>(1979060754u))
        {
            RaiseFileReceived(fileName);
        }
    }

    public override void RegisterFile(string fileName)
    {
        // This and the next two methods do nothing until initialization; OnDisconnected clears the
        // flag.
        if (!IsInitialized) return;
        Client.LoadFlightPlan(fileName);
    }

    public override void LogMessage(string fileName, string title = null)
    {
        if (!IsInitialized) return;
        Client.SaveFlight(fileName, title);
    }

    protected override void Track(string fileName)
    {
        if (!IsInitialized) return;
        Client.LoadFlight(fileName);
    }

    public override void Load(string fileName)
    {
        try
        {
            // The cast goes through object to ExtendedEntry, so a settings object of another
            // runtime type throws InvalidCastException, which is logged below.
            var settings = (ExtendedEntry)(object)AppState.Simulation.Settings;
            if (!string.IsNullOrEmpty(settings.Caption))
            {
                // Passes the Caption folder and the file's base name plus a Module1 suffix to
                // PathHelper.DeleteFiles.
                PathHelper.DeleteFiles(settings.Caption, Path.GetFileNameWithoutExtension(fileName) + Module1.xf<string>(4028438874u));
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.xa<string>(391728180u), fileName);
        }
    }

    public override void Record(string name, ChartSettings settings, double latitude, double longitude, int altitude, double heading, double bank, double speed)
    {
        // Replaces Metrics, the dictionary OnObjectAssigned pushes to each newly assigned object
        // and reads for the two derived values.
        Metrics = new Dictionary<string, double>()
        {
            { Module1.ws<string>(872226410u), latitude },
            { Module1.ws<string>(3226965523u), longitude },
            { Module1.xf<string>(3069610309u), altitude },
            { Module1.xa<string>(1716359724u), heading },
            { Module1.xf<string>(1504931020u), bank },
            { Module1.ws<string>(1852786265u), speed },
        };
        // The aircraft starts at the given position with zero airspeed, not on the ground, and
        // pitch and bank set to one Module1 value.
        var initPosition = new SIMCONNECT_DATA_INITPOSITION()
        {
            Latitude = latitude,
            Longitude = longitude,
            Altitude = altitude,
            Heading = heading,
            Pitch = Module1.wr<double>(1299026729u),
            Bank = Module1.wr<double>(1299026729u),
            Airspeed = 0,
            OnGround = 0,
        };
        Client.CreateAircraft(name, Module1.xf<string>(1884567882u), initPosition, 0);
    }

    public override void Pause()
    {
        // Removes every reported AI object, then clears the set under its lock so OnObjectAssigned
        // handles those ids again. Only the clearing takes the lock; the loop does not.
        foreach (var objectId in ReportedIds)
        {
            Client.RemoveAiObject(objectId, (SimConnectClient.StationKind)Module1.wp<int>(3761960705u));
        }
        lock (ReportedIds)
        {
            ReportedIds.Clear();
        }
    }

    public override bool IsExpired(DateTime time)
    {
        Log.Debug(Module1.ws<string>(3269197588u), time);
        // &= does not short-circuit, so all four events are attempted even after a failure. The
        // result is true only if all four succeeded.
        bool result = true;
        result &= TryInvokeEvent(Module1.xa<string>(114734141u), (uint)time.Year);
        result &= TryInvokeEvent(Module1.wp<string>(2911549825u), (uint)time.DayOfYear);
        result &= TryInvokeEvent(Module1.ws<string>(2421271947u), (uint)time.Hour);
        result &= TryInvokeEvent(Module1.xf<string>(396587056u), (uint)time.Minute);
        return result;
    }

    public override void Probe()
    {
        TryInvokeEvent(Module1.ws<string>(876650913u), null);
    }

    public override void WaitTick()
    {
        TryInvokeEvent(Module1.xa<string>(3299721029u), null);
    }

    public override void Wake(int slot)
    {
        TryInvokeEvent(Module1.wp<string>(2532941948u), null);
        TryInvokeEvent(Module1.xa<string>(4264747101u), null);
        // The third event name is a prefix followed by slot, so slot 2 appends "2".
        TryInvokeEvent(Module1.ws<string>(3626997175u) + slot, null);
        TryInvokeEvent(Module1.xa<string>(1477883574u), null);
    }

    public override void SetBounds(double x, double y, double z, double pitch, double bank, double heading)
    {
        Client.MoveCamera(x, y, z, pitch, bank, heading);
    }

    public override void Attach(string name, ChartSettings settings)
    {
        Client.ChangeVehicle(name);
    }

    protected override void ReleaseResources()
    {
        // Disposes the shared SimConnectClient instance that every member of this class uses.
        Client.Dispose();
    }
}
