/*
 * Forms the common base of a simulator link whose transport is supplied by subclasses through the
 * abstract members. Initialize registers the fixed key lists while IsInitialized is still false,
 * then pushes them with one Flush and one Sync; after that, each key change is pushed at once.
 * Values written with SetData pass through per-id data handlers into the locked DataStore, the
 * typed getters read them back with handler and constant fallbacks, and outgoing values go through
 * the Send overloads, the filter handlers and Dispatch. Setting Active starts or stops the link,
 * and the poll timer acts as a watchdog that reconnects after silence or stops after a stale
 * check. Position updates feed session trails and a timed prompt dialog that is closed on its own
 * thread.
 */
using NLog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

internal abstract class ServiceClient : IDisposable
{
  /// <summary>
  /// Shared application context read by every instance. Settings such as Header, Sensor,
  /// Storage.Startup and Map.Options are looked up here on each call rather than cached, so a
  /// change takes effect on the next call.
  /// </summary>
  protected static AppContext AppState = AppContext.Instance;
  /// <summary>
  /// Set once in the constructor from the license registration result. When false, Start logs and
  /// returns without arming the poll timer or beginning a session.
  /// </summary>
  protected bool CanRun;
  /// <summary>
  /// Backing field for Active. OnPollTimerElapsed returns at once while it is false, so the
  /// watchdog only acts on an active link.
  /// </summary>
  protected bool IsActive;
  /// <summary>
  /// Set at the end of Initialize. While false, the key registration methods only record keys and
  /// never call Flush, RemoveKeys or Sync.
  /// </summary>
  protected bool IsInitialized;
  /// <summary>
  /// Set by Dispose so that a poll tick already under way cannot call Start on a client that is
  /// being torn down.
  /// </summary>
  protected bool SkipReconnect;
  /// <summary>
  /// Keys added through AddExtraKey. ClearState leaves this list intact, so RegisterPendingKeys
  /// appends these keys again on each Initialize.
  /// </summary>
  protected List<string> ExtraKeys;
  /// <summary>
  /// Ordered, duplicate-free list of keys handed to Flush. It is filled by the AddPendingKey
  /// overloads and trimmed by RemovePendingKeys.
  /// </summary>
  protected List<string> PendingKeys;
  /// <summary>
  /// Duplicate-free list of keys handed to Sync; PersistentKeys holds the subset that was requested
  /// with persistent set.
  /// </summary>
  protected List<string> RequestedKeys;
  protected List<string> PersistentKeys;
  /// <summary>
  /// Latest value per data id. Every access in this class locks on the dictionary itself, so code
  /// touching it elsewhere needs the same lock.
  /// </summary>
  protected Dictionary<string, object> DataStore;
  /// <summary>
  /// Watchdog timer. With no synchronizing object set, its Elapsed handler runs on a thread-pool
  /// thread, not on the UI thread.
  /// </summary>
  protected System.Timers.Timer PollTimer;
  /// <summary>
  /// Worker thread started by StartBackgroundSync and cleared at the end of RunBackgroundSync.
  /// </summary>
  private Thread syncThread;
  /// <summary>
  /// Prompt currently shown, or null. A non-null value keeps ShowPosition and OpenFile from opening
  /// a second one.
  /// </summary>
  private PromptDialog promptDialog;
  /// <summary>
  /// Closes the prompt once its interval passes; the interval is set from Mode each time
  /// OpenPromptDialog starts it.
  /// </summary>
  private System.Timers.Timer dialogTimer;
  /// <summary>
  /// Per data id, a multicast chain that transforms a value on write in SetData and supplies a
  /// value on read in GetValue when nothing is stored.
  /// </summary>
  private readonly Dictionary<string, ServiceClient.DataHandler> dataHandlers;
  /// <summary>
  /// Per data id, a multicast chain that can veto outgoing values in Send, but only on the default
  /// channel.
  /// </summary>
  private readonly Dictionary<string, ServiceClient.FilterHandler> filterHandlers;
  /// <summary>
  /// Per event id, a multicast chain that TryInvokeEvent tries before it falls back to
  /// HandleFallback.
  /// </summary>
  private readonly Dictionary<string, ServiceClient.EventCallback> eventHandlers;
  /// <summary>
  /// Thread-safe map of sessions keyed by an integer id. ClearState empties it, and Sessions
  /// exposes the live instance.
  /// </summary>
  protected ConcurrentDictionary<int, ServiceClient.Session> sessions;
  /// <summary>
  /// ClearState replaces this queue rather than emptying it, so code still holding the old queue
  /// keeps a separate instance.
  /// </summary>
  protected ConcurrentQueue<uint> pendingUploads;
  protected Dictionary<string, double> Metrics;
  protected List<uint> ReportedIds;
  private Dictionary<string, string> headers;
  /// <summary>
  /// Chosen on each Start. It decides whether OnPollTimerElapsed tests LastCheck in minutes or in
  /// seconds.
  /// </summary>
  protected bool IsIdleMode;
  private bool isSynced;
  private Dictionary<string, string> extraProperties;

  /// <summary>
  /// Compared with a constant in OpenPromptDialog to choose how long the prompt stays open.
  /// </summary>
  public abstract InstallPathFinder.SearchCategory Mode { get; }

  public abstract string DisplayName { get; }

  public abstract Version ProductVersion { get; }

  /// <summary>
  /// Drives the reconnect and stop branches of the watchdog, and also gates RaiseStarted,
  /// RaiseStopped, StopAndWait and the prompt.
  /// </summary>
  public abstract bool IsConnected { get; }

  /// <summary>
  /// Channel used by the Send overloads that take none. Only values sent on this channel go through
  /// the filter handlers.
  /// </summary>
  public abstract uint DefaultChannel { get; }

  /// <summary>
  /// Called last in Start, after the timer is armed and LastActivity has been refreshed.
  /// </summary>
  protected abstract void BeginSession();

  /// <summary>
  /// Called by Stop. The base class does nothing else there, so all teardown of the link happens in
  /// the override.
  /// </summary>
  protected abstract void RefreshState();

  /// <summary>
  /// Called by Initialize after LoadState, Flush and Sync, just before IsInitialized is set.
  /// </summary>
  protected abstract void Finish();

  protected abstract void LoadState();

  /// <summary>
  /// Called once by Initialize, and again by RequestKey whenever a key is newly requested or newly
  /// persistent.
  /// </summary>
  protected abstract void Sync(bool force = false);

  /// <summary>
  /// Receives every event that no handler claimed, including one whose handler returned false or
  /// threw; its result becomes TryInvokeEvent's result.
  /// </summary>
  protected abstract bool HandleFallback(string eventId, object value = null);

  public abstract bool TrySend(string eventId, uint data, object value = null);

  /// <summary>
  /// With no argument, as from Initialize and the single-key AddPendingKey, the override gets null.
  /// The list overload passes its whole input list.
  /// </summary>
  protected abstract void Flush(List<string> keys = null);

  /// <summary>
  /// Receives the whole list passed to RemovePendingKeys, including keys that were not pending.
  /// </summary>
  protected abstract void RemoveKeys(List<string> keys);

  public abstract string Transform(string text);

  public abstract string Decode(string text);

  /// <summary>
  /// Final step of Send, for values that survived filtering and were not marked localOnly.
  /// </summary>
  protected abstract void Dispatch(Dictionary<string, object> values, uint channel);

  public abstract void SetCoordinates(double x, double y, double z);

  /// <summary>
  /// Called by ShowPosition before any prompt logic runs, so every call is recorded.
  /// </summary>
  protected abstract void StoreSample(SphericalGeoMath.GeoPoint position, double altitude, double heading, bool onGround, double pitch, double bank, double speed, bool flag2, int count, double limit = -1.7976931348623157E+308);

  public abstract void RegisterFile(string fileName);

  public abstract void LogMessage(string message, string detail = null);

  /// <summary>
  /// Called first by OpenFile, before file registration and the prompt check.
  /// </summary>
  protected abstract void Track(string fileName);

  public abstract void Load(string fileName);

  public abstract void Record(
    string name,
    ChartSettings settings,
    double value1,
    double value2,
    int count,
    double value3,
    double value4,
    double value5);

  public abstract void Pause();

  public abstract void Resume();

  public abstract void Apply(ParseResult result);

  public abstract void Report(string text);

  public abstract void Reset();

  public abstract void Close();

  public abstract void SetLevel(int level);

  public abstract bool IsExpired(DateTime time);

  /// <summary>
  /// Called twice by RunBackgroundSync, once after each configured delay.
  /// </summary>
  public abstract void Probe();

  /// <summary>
  /// Called on each pass of RunBackgroundSync's first waiting loop.
  /// </summary>
  public abstract void WaitTick();

  public abstract void Wake(int value);

  public abstract void SetBounds(double value1, double value2, double value3, double value4, double value5, double value6);

  public abstract void Attach(string name, ChartSettings settings);

  /// <summary>
  /// Called last by Dispose, after the poll timer has been disposed.
  /// </summary>
  protected abstract void ReleaseResources();

  /// <summary>
  /// Delegate.Combine with the null placeholder yields the handler itself, so the first
  /// subscription starts a chain and later ones append to it in order.
  /// </summary>
  public void AddDataHandler(string id, ServiceClient.DataHandler handler)
  {
    if (!this.dataHandlers.ContainsKey(id))
      this.dataHandlers.Add(id, null);
    Dictionary<string, ServiceClient.DataHandler> handlers = this.dataHandlers;
    string key = id;
    handlers[key] = (ServiceClient.DataHandler) Delegate.Combine(handlers[key], handler);
  }

  /// <summary>
  /// Removing the last delegate leaves null under the key rather than deleting the entry. This is
  /// why the readers check both ContainsKey and null.
  /// </summary>
  public void RemoveDataHandler(string id, ServiceClient.DataHandler handler)
  {
    if (!this.dataHandlers.ContainsKey(id))
      return;
    Dictionary<string, ServiceClient.DataHandler> handlers = this.dataHandlers;
    string key = id;
    handlers[key] = (ServiceClient.DataHandler) Delegate.Remove(handlers[key], handler);
  }

  /// <summary>
  /// Chaining works as in AddDataHandler. Send invokes the whole chain, and with several
  /// subscribers only the last one's bool decides.
  /// </summary>
  public void AddFilterHandler(string id, ServiceClient.FilterHandler handler)
  {
    if (!this.filterHandlers.ContainsKey(id))
      this.filterHandlers.Add(id, null);
    Dictionary<string, ServiceClient.FilterHandler> handlers = this.filterHandlers;
    string key = id;
    handlers[key] = (ServiceClient.FilterHandler) Delegate.Combine(handlers[key], handler);
  }

  /// <summary>
  /// An id that was never registered is ignored. Delegate.Remove leaves the chain unchanged when
  /// the given delegate is not in it.
  /// </summary>
  public void RemoveFilterHandler(string id, ServiceClient.FilterHandler handler)
  {
    if (!this.filterHandlers.ContainsKey(id))
      return;
    Dictionary<string, ServiceClient.FilterHandler> handlers = this.filterHandlers;
    string key = id;
    handlers[key] = (ServiceClient.FilterHandler) Delegate.Remove(handlers[key], handler);
  }

  /// <summary>
  /// Chaining works as for data handlers. For a multicast chain, TryInvokeEvent sees only the last
  /// subscriber's return value.
  /// </summary>
  public void AddEventHandler(string id, ServiceClient.EventCallback handler)
  {
    if (!this.eventHandlers.ContainsKey(id))
      this.eventHandlers.Add(id, null);
    Dictionary<string, ServiceClient.EventCallback> handlers = this.eventHandlers;
    string key = id;
    handlers[key] = (ServiceClient.EventCallback) Delegate.Combine(handlers[key], handler);
  }

  /// <summary>
  /// Like the other Remove methods, this can leave a null entry, which TryInvokeEvent treats as
  /// having no handler.
  /// </summary>
  public void RemoveEventHandler(string id, ServiceClient.EventCallback handler)
  {
    if (!this.eventHandlers.ContainsKey(id))
      return;
    Dictionary<string, ServiceClient.EventCallback> handlers = this.eventHandlers;
    string key = id;
    handlers[key] = (ServiceClient.EventCallback) Delegate.Remove(handlers[key], handler);
  }

  /// <summary>
  /// Returns the live dictionary, not a copy, so callers see sessions added or cleared later.
  /// </summary>
  public ConcurrentDictionary<int, ServiceClient.Session> Sessions => this.sessions;

  public Dictionary<string, string> Headers
  {
    get => this.headers;
    set => this.headers = value;
  }

  /// <summary>
  /// Replaces Headers with a fresh dictionary built from text one line at a time, so earlier
  /// entries are dropped even when text has no lines.
  /// </summary>
  protected void ParseHeaders(string text)
  {
    this.Headers = new Dictionary<string, string>();
    using (StringReader stringReader = new StringReader(text))
    {
      string line;
      while ((line = stringReader.ReadLine()) != null)
      {
        // The separator array's size, the slot that gets filled and the character itself are all
        // constants. Each line is split on that one character.
        char[] separators = new char[Module1.xa<int>(2025745891U)];
        separators[Module1.xa<int>(3702629010U)] = (char) Module1.xf<int>(2974271713U);
        string[] parts = line.Split(separators);
        // Dictionary.Add throws ArgumentException when a key repeats. The part indexes are fixed,
        // so each line must split into enough parts to reach the larger index.
        this.Headers.Add(parts[Module1.wp<int>(3761960705U)], parts[Module1.ws<int>(3943356771U)]);
      }
    }
  }

  public bool IsSynced
  {
    get => this.isSynced;
    protected set => this.isSynced = value;
  }

  public Dictionary<string, string> ExtraProperties
  {
    get => this.extraProperties;
    set => this.extraProperties = value;
  }

  /// <summary>
  /// Assigning the current value does nothing. A real change updates IsActive first and then raises
  /// Started or Stopped, which may also start or stop the link.
  /// </summary>
  public bool Active
  {
    get => this.IsActive;
    set
    {
      if (this.IsActive == value)
        return;
      this.IsActive = value;
      if (this.IsActive)
        this.RaiseStarted();
      else
        this.RaiseStopped();
    }
  }

  public event Action Started;

  /// <summary>
  /// Listeners run before the link is touched. Start is called only when not already connected, so
  /// activating a connected client only sends the notification.
  /// </summary>
  protected void RaiseStarted()
  {
    Action started = this.Started;
    if (started != null)
      started();
    if (this.IsConnected)
      return;
    this.Start();
  }

  public event Action Stopped;

  /// <summary>
  /// Mirror of RaiseStarted: listeners run first, then Stop is called only while connected.
  /// </summary>
  protected void RaiseStopped()
  {
    Action stopped = this.Stopped;
    if (stopped != null)
      stopped();
    if (!this.IsConnected)
      return;
    this.Stop();
  }

  public event Action Heartbeat;

  /// <summary>
  /// Stamping LastActivity here resets the watchdog's reconnect clock, because OnPollTimerElapsed
  /// measures silence from this time.
  /// </summary>
  protected void RaiseHeartbeat()
  {
    this.LastActivity = DateTime.Now;
    Action heartbeat = this.Heartbeat;
    if (heartbeat == null)
      return;
    heartbeat();
  }

  public event Action Refreshed;

  protected void RaiseRefreshed()
  {
    // When pause syncing is on, the paused flag is compared with a constant and sent under a fixed
    // data id before Refreshed listeners run. The last argument is Send's localOnly flag.
    if (AppState.Storage.General.SyncPause)
      this.Send(Module1.wp<string>(75353084U), (AppState.Storage.General.Paused ? 1 : 0) == Module1.xa<int>(3702629010U), Module1.wr<int>(4136959822U) != 0);
    Action refreshed = this.Refreshed;
    if (refreshed == null)
      return;
    refreshed();
  }

  public event Action Reconnecting;

  /// <summary>
  /// Marks the link as synced (the simulator side answers) and tells the Reconnecting listeners.
  /// </summary>
  protected void MarkSynced()
  {
    this.IsSynced = true;
    Action reconnecting = this.Reconnecting;
    if (reconnecting == null)
      return;
    reconnecting();
  }

  /// <summary>
  /// Marks the link as no longer synced (disconnected or its status changed) and tells the
  /// Reconnecting listeners.
  /// </summary>
  protected void MarkUnsynced()
  {
    this.IsSynced = false;
    Action reconnecting = this.Reconnecting;
    if (reconnecting == null)
      return;
    reconnecting();
  }

  public event ServiceClient.VersionHandler VersionChecked;

  protected void RaiseVersionChecked(bool unsupported = false)
  {
    // Resetting LastActivity to DateTime.MinValue makes the next watchdog tick measure silence
    // from that value instead of from the last heartbeat.
    this.LastActivity = DateTime.MinValue;
    ServiceClient.VersionHandler versionChecked = this.VersionChecked;
    if (versionChecked == null)
      return;
    versionChecked(unsupported);
  }

  public event Action Idled;

  public event Action Flushed;

  /// <summary>
  /// Raises Flushed, the event behind ValuesFlushed. The Idled event is not touched here.
  /// </summary>
  protected void RaiseIdled()
  {
    Action flushed = this.Flushed;
    if (flushed == null)
      return;
    flushed();
  }

  public event ServiceClient.MetricHandler MetricRecorded;

  protected void RaiseMetric(string eventId, uint data)
  {
    ServiceClient.MetricHandler metricRecorded = this.MetricRecorded;
    if (metricRecorded == null)
      return;
    metricRecorded(eventId, data);
  }

  public event ServiceClient.SettingsChangedHandler SettingsChanged;

  protected void RaiseSettingsChanged(bool changed)
  {
    ServiceClient.SettingsChangedHandler settingsChanged = this.SettingsChanged;
    if (settingsChanged == null)
      return;
    settingsChanged(changed);
  }

  public event ServiceClient.FileReceivedHandler FileReceived;

  public event Action Failed;

  protected void RaiseFailed()
  {
    // Logs before notifying, so the failure is recorded even when no one is listening.
    this.Log.Debug(Module1.wp<string>(6242785U));
    Action failed = this.Failed;
    if (failed == null)
      return;
    failed();
  }

  protected void RaiseFileReceived(string fileName)
  {
    ServiceClient.FileReceivedHandler fileReceived = this.FileReceived;
    if (fileReceived == null)
      return;
    fileReceived(fileName);
  }

  /// <summary>
  /// The names the status presenter subscribes under (it refreshes its label on each): SyncStateChanged is
  /// Reconnecting (the link's sync state changed either way), LinkStopped is Stopped (the link was switched
  /// off), ValuesFlushed is Flushed (a batch of simulator values has been handled), SimulatorFailed is Failed (the
  /// simulator reported a failure).
  /// </summary>
  public event Action SyncStateChanged
  {
    add => this.Reconnecting += value;
    remove => this.Reconnecting -= value;
  }

  public event Action LinkStopped
  {
    add => this.Stopped += value;
    remove => this.Stopped -= value;
  }

  public event Action ValuesFlushed
  {
    add => this.Flushed += value;
    remove => this.Flushed -= value;
  }

  public event Action SimulatorFailed
  {
    add => this.Failed += value;
    remove => this.Failed -= value;
  }

  public static ServiceClient GetInstance()
  {
    if (AppState.Simulation.Settings == null)
      return null;
    // Returns the Instance of one of two bridge types, chosen by comparing Header with a constant,
    // or null when Settings is missing.
    return (int) AppState.Simulation.Settings.Header == Module1.xf<int>(1449049732U) ? TelemetryBridge.Instance : SimVariableBridge.Instance;
  }

  /// <summary>
  /// Unlike GetInstance this has no null check, so Settings must already be set. Each call builds a
  /// new object, and CreateSender below works the same way.
  /// </summary>
  public RampBase CreateStore()
  {
    return (int) AppState.Simulation.Settings.Header == Module1.ws<int>(2756535324U) ? new HoldingRamp() : new ReturningRamp();
  }

  public SourceBase CreateSender()
  {
    return (int) AppState.Simulation.Settings.Header == Module1.wp<int>(646243923U) ? new PollingSource() : new EventSource();
  }

  /// <summary>
  /// One logger per instance, named by a constant.
  /// </summary>
  protected NLog.Logger Log = NLog.LogManager.GetLogger(Module1.xa<string>(505729615U));
  protected readonly ActionScheduler Defaults = ActionScheduler.Instance;
  private readonly ControlDialogRegistry dialogRegistry = ControlDialogRegistry.Instance;
  /// <summary>
  /// Heartbeat time used by the watchdog's reconnect test. It starts at DateTime.MinValue until
  /// RaiseHeartbeat runs, and RaiseVersionChecked sets it back there.
  /// </summary>
  protected DateTime LastActivity = DateTime.MinValue;
  /// <summary>
  /// Reference time for the watchdog's stop tests while connected; starts at DateTime.MinValue.
  /// </summary>
  protected DateTime LastCheck = DateTime.MinValue;

  protected ServiceClient()
  {
    // License registration runs before anything else, and its result decides whether Start can
    // ever do its work.
    this.CanRun = SimConnectClient.RegisterLicense();
    this.dataHandlers = new Dictionary<string, ServiceClient.DataHandler>();
    this.filterHandlers = new Dictionary<string, ServiceClient.FilterHandler>();
    this.eventHandlers = new Dictionary<string, ServiceClient.EventCallback>();
    this.ExtraKeys = new List<string>();
    this.PendingKeys = new List<string>();
    this.RequestedKeys = new List<string>();
    this.PersistentKeys = new List<string>();
    this.DataStore = new Dictionary<string, object>();
    this.sessions = new ConcurrentDictionary<int, ServiceClient.Session>();
    this.pendingUploads = new ConcurrentQueue<uint>();
    this.ReportedIds = new List<uint>();
    // PollTimer gets a constant interval here, which Start overwrites with another constant before
    // enabling it. The dialog timer gets its interval later, in OpenPromptDialog.
    this.PollTimer = new System.Timers.Timer()
    {
      Interval = Module1.wr<double>(265684699U)
    };
    this.PollTimer.Elapsed += new ElapsedEventHandler(this.OnPollTimerElapsed);
    this.dialogTimer = new System.Timers.Timer();
    this.dialogTimer.Elapsed += new ElapsedEventHandler(this.OnDialogTimerElapsed);
  }

  public void Start()
  {
    this.Log.Debug(Module1.ws<string>(3794361481U));
    if (!this.CanRun)
      return;
    // Setting Interval or Enabled on a disposed timer throws ObjectDisposedException. The
    // exception is swallowed, so Start still refreshes the heartbeat and begins the session.
    try
    {
      this.PollTimer.Interval = Module1.xa<double>(3078055011U);
      this.PollTimer.Enabled = Module1.wr<int>(3293658459U) != 0;
    }
    catch (ObjectDisposedException ex)
    {
    }
    // IsIdleMode is reset from a constant on every Start.
    this.IsIdleMode = Module1.ws<int>(458507554U) != 0;
    // The heartbeat stamp comes before BeginSession, which gives the new session a full reconnect
    // window.
    this.RaiseHeartbeat();
    this.BeginSession();
  }

  /// <summary>
  /// Logs and delegates to RefreshState. Active and the timer are left as they are, so the watchdog
  /// may start the link again later.
  /// </summary>
  public void Stop()
  {
    this.Log.Debug(Module1.xf<string>(4015050697U));
    this.RefreshState();
  }

  /// <summary>
  /// Does nothing when already disconnected. Otherwise it assigns Active, which runs the setter's
  /// Started or Stopped logic, then stops, polls for a fixed time, and assigns Active again.
  /// </summary>
  public void StopAndWait()
  {
    if (!this.IsConnected)
      return;
    this.Active = Module1.xa<int>(3702629010U) != 0;
    this.Stop();
    int millisecondsTimeout = Module1.wr<int>(3569135111U);
    DateTime now = DateTime.Now;
    // Each pass sleeps for a fixed time and then runs Application.DoEvents, so the UI keeps
    // processing messages. The wait lasts at least the timeout and can overrun by up to one sleep.
    while ((DateTime.Now - now).TotalMilliseconds < millisecondsTimeout)
    {
      Thread.Sleep(Module1.wr<int>(1607055733U));
      Application.DoEvents();
    }
    this.Active = Module1.xa<int>(2025745891U) != 0;
  }

  /// <summary>
  /// The order matters. Keys are registered while IsInitialized is still false, so no per-key Flush
  /// or Sync fires, and a single Flush and Sync then send the full lists.
  /// </summary>
  public void Initialize()
  {
    if (this.IsInitialized)
      return;
    this.Log.Debug(Module1.wp<string>(3038963613U));
    this.ClearState();
    this.RegisterPendingKeys();
    this.RegisterRequestedKeys();
    this.LoadState();
    this.Flush();
    this.Sync(Module1.xf<int>(2291145673U) != 0);
    this.Finish();
    // Set only after every step has returned. If one throws, the flag stays false and the next
    // call repeats the whole sequence from ClearState.
    this.IsInitialized = Module1.xa<int>(2025745891U) != 0;
  }

  /// <summary>
  /// ExtraKeys and the handler dictionaries are not touched, so subscriptions and extra keys
  /// outlive a reinitialisation.
  /// </summary>
  private void ClearState()
  {
    lock (this.DataStore)
      this.DataStore.Clear();
    this.PendingKeys.Clear();
    this.RequestedKeys.Clear();
    this.PersistentKeys.Clear();
    this.sessions.Clear();
    this.pendingUploads = new ConcurrentQueue<uint>();
    this.ReportedIds.Clear();
  }

  private void RegisterPendingKeys()
  {
    // The fixed keys are added in the order listed, so PendingKeys keeps that order. Any
    // duplicates are skipped by AddPendingKey.
    this.AddPendingKey(Module1.wp<string>(2585405723U));
    this.AddPendingKey(Module1.wp<string>(2313270989U));
    this.AddPendingKey(Module1.xf<string>(2929497264U));
    this.AddPendingKey(Module1.wr<string>(1846187696U));
    this.AddPendingKey(Module1.ws<string>(1285814099U));
    this.AddPendingKey(Module1.wp<string>(2989036382U));
    this.AddPendingKey(Module1.wr<string>(2087921534U));
    this.AddPendingKey(Module1.xa<string>(635991076U));
    this.AddPendingKey(Module1.xf<string>(3069610309U));
    this.AddPendingKey(Module1.wr<string>(3149788689U));
    this.AddPendingKey(Module1.wp<string>(3704476838U));
    this.AddPendingKey(Module1.wr<string>(1781055114U));
    this.AddPendingKey(Module1.xf<string>(1526004029U));
    this.AddPendingKey(Module1.wp<string>(934853852U));
    this.AddPendingKey(Module1.xa<string>(2268795570U));
    this.AddPendingKey(Module1.wp<string>(771174163U));
    this.AddPendingKey(Module1.wp<string>(408327851U));
    this.AddPendingKey(Module1.ws<string>(1176341686U));
    this.AddPendingKey(Module1.wr<string>(3160791420U));
    this.AddPendingKey(Module1.wp<string>(3886890945U));
    this.AddPendingKey(Module1.wr<string>(15991907U));
    this.AddPendingKey(Module1.xf<string>(1329792973U));
    this.AddPendingKey(Module1.xf<string>(2452587561U));
    this.AddPendingKey(Module1.wp<string>(1587578365U));
    this.AddPendingKey(Module1.xf<string>(4221267034U));
    this.AddPendingKey(Module1.ws<string>(3493273237U));
    this.AddPendingKey(Module1.ws<string>(102942925U));
    this.AddPendingKey(Module1.wp<string>(1619101495U));
    this.AddPendingKey(Module1.wp<string>(3358383042U));
    this.AddPendingKey(Module1.xa<string>(2595443889U));
    this.AddPendingKey(Module1.wp<string>(3614756211U));
    this.AddPendingKey(Module1.ws<string>(2894930977U));
    this.AddPendingKey(Module1.wp<string>(3251909899U));
    this.AddPendingKey(Module1.xf<string>(991842609U));
    this.AddPendingKey(Module1.wp<string>(2616928853U));
    this.AddPendingKey(Module1.xa<string>(146139062U));
    this.AddPendingKey(Module1.wp<string>(3283433029U));
    this.AddPendingKey(Module1.wr<string>(1094702591U));
    this.AddPendingKey(Module1.wr<string>(709347812U));
    this.AddPendingKey(Module1.xa<string>(1775372153U));
    this.AddPendingKey(Module1.wr<string>(1859515595U));
    this.AddPendingKey(Module1.xa<string>(581002070U));
    this.AddPendingKey(Module1.xa<string>(1546028142U));
    this.AddPendingKey(Module1.xa<string>(3452255272U));
    this.AddPendingKey(Module1.xa<string>(2028541178U));
    this.AddPendingKey(Module1.xf<string>(3387550111U));
    this.AddPendingKey(Module1.wr<string>(1628784488U));
    this.AddPendingKey(Module1.wr<string>(626236995U));
    this.AddPendingKey(Module1.xf<string>(3629853897U));
    this.AddPendingKey(Module1.ws<string>(3378478299U));
    this.AddPendingKey(Module1.ws<string>(4150788816U));
    this.AddPendingKey(Module1.ws<string>(1042642967U));
    this.AddPendingKey(Module1.ws<string>(4075173692U));
    this.AddPendingKey(Module1.wp<string>(3581581496U));
    this.AddPendingKey(Module1.wr<string>(3302059315U));
    this.AddPendingKey(Module1.ws<string>(333622525U));
    this.AddPendingKey(Module1.xa<string>(1437813453U));
    this.AddPendingKey(Module1.wr<string>(1545673671U));
    this.AddPendingKey(Module1.xa<string>(1920326489U));
    this.AddPendingKey(Module1.wr<string>(625074411U));
    this.AddPendingKey(Module1.wr<string>(164774781U));
    this.AddPendingKey(Module1.wr<string>(3846009237U));
    this.AddPendingKey(Module1.wp<string>(964501072U));
    this.AddPendingKey(Module1.xa<string>(847085728U));
    this.AddPendingKey(Module1.xa<string>(1957066136U));
    this.AddPendingKey(Module1.ws<string>(665939599U));
    this.AddPendingKey(Module1.xf<string>(3592612742U));
    this.AddPendingKey(Module1.xa<string>(2608358522U));
    this.AddPendingKey(Module1.xa<string>(1413988439U));
    this.AddPendingKey(Module1.xf<string>(3498119870U));
    this.AddPendingKey(Module1.wr<string>(1088861793U));
    this.AddPendingKey(Module1.ws<string>(82666892U));
    this.AddPendingKey(Module1.ws<string>(1250584558U));
    this.AddPendingKey(Module1.wp<string>(3914556263U));
    this.AddPendingKey(Module1.wr<string>(1625296736U));
    this.AddPendingKey(Module1.xf<string>(484917063U));
    this.AddPendingKey(Module1.xa<string>(3127611205U));
    this.AddPendingKey(Module1.xf<string>(2131867790U));
    this.AddPendingKey(Module1.wp<string>(1252397371U));
    this.AddPendingKey(Module1.ws<string>(2380694662U));
    this.AddPendingKey(Module1.xf<string>(4106763600U));
    this.AddPendingKey(Module1.wr<string>(473966369U));
    this.AddPendingKey(Module1.wr<string>(2391300202U));
    this.AddPendingKey(Module1.wp<string>(3386048360U));
    this.AddPendingKey(Module1.wp<string>(3023202048U));
    this.AddPendingKey(Module1.ws<string>(1665095488U));
    this.AddPendingKey(Module1.wp<string>(996024202U));
    this.AddPendingKey(Module1.wr<string>(1546836255U));
    this.AddPendingKey(Module1.wp<string>(451754734U));
    this.AddPendingKey(Module1.ws<string>(2098510199U));
    this.AddPendingKey(Module1.wr<string>(2308189385U));
    this.AddPendingKey(Module1.xa<string>(2712564707U));
    this.AddPendingKey(Module1.xf<string>(2963958450U));
    this.AddPendingKey(Module1.xa<string>(975116927U));
    this.AddPendingKey(Module1.wp<string>(838078235U));
    this.AddPendingKey(Module1.wr<string>(6691235U));
    this.AddPendingKey(Module1.xf<string>(3562596899U));
    this.AddPendingKey(Module1.wp<string>(278047202U));
    this.AddPendingKey(Module1.xf<string>(2842229704U));
    this.AddPendingKey(Module1.xf<string>(1766681552U));
    this.AddPendingKey(Module1.wp<string>(2683832925U));
    this.AddPendingKey(Module1.wr<string>(5528651U));
    this.AddPendingKey(Module1.xf<string>(2730506239U));
    this.AddPendingKey(Module1.xa<string>(951291913U));
    this.AddPendingKey(Module1.wr<string>(1155696434U));
    this.AddPendingKey(Module1.wp<string>(4135218173U));
    this.AddPendingKey(Module1.wr<string>(2152431007U));
    this.AddPendingKey(Module1.wp<string>(3590948705U));
    this.AddPendingKey(Module1.xa<string>(1784278282U));
    this.AddPendingKey(Module1.xa<string>(3690505412U));
    this.AddPendingKey(Module1.wr<string>(2463947763U));
    this.AddPendingKey(Module1.ws<string>(614717264U));
    this.AddPendingKey(Module1.wr<string>(1696781713U));
    this.AddPendingKey(Module1.xa<string>(1241200585U));
    this.AddPendingKey(Module1.wp<string>(1504582411U));
    this.AddPendingKey(Module1.wp<string>(3334575536U));
    this.AddPendingKey(Module1.wr<string>(3843684069U));
    this.AddPendingKey(Module1.wr<string>(1466050606U));
    this.AddPendingKey(Module1.xa<string>(2870433676U));
    this.AddPendingKey(Module1.xf<string>(2477043466U));
    this.AddPendingKey(Module1.wp<string>(1263970807U));
    this.AddPendingKey(Module1.wp<string>(3093963932U));
    this.AddPendingKey(Module1.xf<string>(3843295546U));
    this.AddPendingKey(Module1.xf<string>(390424191U));
    this.AddPendingKey(Module1.wr<string>(161287029U));
    this.AddPendingKey(Module1.xf<string>(305936600U));
    this.AddPendingKey(Module1.ws<string>(671428607U));
    this.AddPendingKey(Module1.ws<string>(294725239U));
    this.AddPendingKey(Module1.wr<string>(2040899U));
    this.AddPendingKey(Module1.wp<string>(2573501970U));
    this.AddPendingKey(Module1.xa<string>(3075952673U));
    this.AddPendingKey(Module1.wr<string>(3069542515U));
    this.AddPendingKey(Module1.wr<string>(538475842U));
    this.AddPendingKey(Module1.wr<string>(2148943255U));
    this.AddPendingKey(Module1.wp<string>(2104182515U));
    this.AddPendingKey(Module1.ws<string>(2627816067U));
    this.AddPendingKey(Module1.ws<string>(1083195033U));
    this.AddPendingKey(Module1.wr<string>(3988979191U));
    this.AddPendingKey(Module1.ws<string>(3551356832U));
    this.AddPendingKey(Module1.xa<string>(1857757576U));
    this.AddPendingKey(Module1.wr<string>(4218547714U));
    this.AddPendingKey(Module1.ws<string>(4285859787U));
    this.AddPendingKey(Module1.xf<string>(3224646535U));
    this.AddPendingKey(Module1.ws<string>(2741238753U));
    this.AddPendingKey(Module1.xa<string>(916556518U));
    this.AddPendingKey(Module1.xa<string>(1881582590U));
    this.AddPendingKey(Module1.wr<string>(3374083767U));
    this.AddPendingKey(Module1.wr<string>(3302598790U));
    this.AddPendingKey(Module1.xf<string>(2044600230U));
    this.AddPendingKey(Module1.xf<string>(1043534388U));
    this.AddPendingKey(Module1.wp<string>(155812494U));
    this.AddPendingKey(Module1.xa<string>(4222672728U));
    this.AddPendingKey(Module1.xf<string>(1520444091U));
    this.AddPendingKey(Module1.ws<string>(4022579105U));
    this.AddPendingKey(Module1.xa<string>(1375244540U));
    this.AddPendingKey(Module1.ws<string>(1686743773U));
    this.AddPendingKey(Module1.xa<string>(2883348309U));
    this.AddPendingKey(Module1.xf<string>(3897767294U));
    this.AddPendingKey(Module1.xa<string>(845081476U));
    this.AddPendingKey(Module1.ws<string>(274449206U));
    this.AddPendingKey(Module1.ws<string>(1065663504U));
    this.AddPendingKey(Module1.wr<string>(2917271889U));
    this.AddPendingKey(Module1.ws<string>(3816009766U));
    this.AddPendingKey(Module1.wp<string>(3815798744U));
    this.AddPendingKey(Module1.wp<string>(3452952432U));
    this.AddPendingKey(Module1.xa<string>(3257646656U));
    this.AddPendingKey(Module1.xa<string>(3969503703U));
    this.AddPendingKey(Module1.xa<string>(875808367U));
    this.AddPendingKey(Module1.xf<string>(47477705U));
    this.AddPendingKey(Module1.ws<string>(1653052967U));
    this.AddPendingKey(Module1.xa<string>(562074681U));
    this.AddPendingKey(Module1.wp<string>(2286596622U));
    this.AddPendingKey(Module1.wr<string>(2458730074U));
    this.AddPendingKey(Module1.wr<string>(4069197487U));
    this.AddPendingKey(Module1.wp<string>(2361546635U));
    this.AddPendingKey(Module1.ws<string>(447327739U));
    this.AddPendingKey(Module1.xf<string>(1731669587U));
    this.AddPendingKey(Module1.ws<string>(3311096687U));
    this.AddPendingKey(Module1.xa<string>(2673820808U));
    this.AddPendingKey(Module1.xf<string>(4230721536U));
    this.AddPendingKey(Module1.xa<string>(3952580566U));
    this.AddPendingKey(Module1.wp<string>(1560903998U));
    this.AddPendingKey(Module1.wp<string>(1288769264U));
    this.AddPendingKey(Module1.wr<string>(2380269593U));
    this.AddPendingKey(Module1.wp<string>(3118762389U));
    this.AddPendingKey(Module1.xf<string>(3865535298U));
    this.AddPendingKey(Module1.wr<string>(3458952399U));
    this.AddPendingKey(Module1.ws<string>(3443423154U));
    this.AddPendingKey(Module1.wr<string>(314152886U));
    this.AddPendingKey(Module1.wr<string>(4148820552U));
    this.AddPendingKey(Module1.xa<string>(4013145227U));
    this.AddPendingKey(Module1.xf<string>(916809520U));
    this.AddPendingKey(Module1.xa<string>(31911617U));
    this.AddPendingKey(Module1.xf<string>(74713579U));
    this.AddPendingKey(Module1.ws<string>(1069780260U));
    this.AddPendingKey(Module1.xf<string>(1880634207U));
    this.AddPendingKey(Module1.xf<string>(805086055U));
    this.AddPendingKey(Module1.ws<string>(429796210U));
    this.AddPendingKey(Module1.wr<string>(4147657968U));
    this.AddPendingKey(Module1.wp<string>(156803445U));
    this.AddPendingKey(Module1.xf<string>(1207513448U));
    this.AddPendingKey(Module1.xa<string>(3506807177U));
    this.AddPendingKey(Module1.ws<string>(354181086U));
    this.AddPendingKey(Module1.xf<string>(1684423151U));
    this.AddPendingKey(Module1.xf<string>(3733801271U));
    this.AddPendingKey(Module1.wr<string>(772127348U));
    this.AddPendingKey(Module1.xf<string>(2834453613U));
    this.AddPendingKey(Module1.wr<string>(3450814311U));
    this.AddPendingKey(Module1.xa<string>(2517956091U));
    this.AddPendingKey(Module1.ws<string>(445955487U));
    this.AddPendingKey(Module1.wp<string>(922065140U));
    this.AddPendingKey(Module1.ws<string>(370340363U));
    this.AddPendingKey(Module1.xa<string>(1492365358U));
    this.AddPendingKey(Module1.xa<string>(3000469127U));
    this.AddPendingKey(Module1.wr<string>(2913216784U));
    this.AddPendingKey(Module1.wr<string>(75283691U));
    this.AddPendingKey(Module1.wr<string>(3603084937U));
    this.AddPendingKey(Module1.xf<string>(3321368597U));
    this.AddPendingKey(Module1.wp<string>(484268815U));
    this.AddPendingKey(Module1.xa<string>(1613494680U));
    this.AddPendingKey(Module1.wr<string>(3065487410U));
    this.AddPendingKey(Module1.wp<string>(4219205078U));
    this.AddPendingKey(Module1.wp<string>(3947070344U));
    this.AddPendingKey(Module1.xf<string>(2516513811U));
    this.AddPendingKey(Module1.wr<string>(1224288890U));
    this.AddPendingKey(Module1.ws<string>(1030600446U));
    this.AddPendingKey(Module1.xf<string>(4106212821U));
    this.AddPendingKey(Module1.wr<string>(2149538486U));
    this.AddPendingKey(Module1.xa<string>(3809630482U));
    this.AddPendingKey(Module1.xf<string>(2337533348U));
    this.AddPendingKey(Module1.xf<string>(3179629289U));
    this.AddPendingKey(Module1.xf<string>(4143453976U));
    this.AddPendingKey(Module1.xf<string>(3984484075U));
    this.AddPendingKey(Module1.wr<string>(1151641329U));
    this.AddPendingKey(Module1.xa<string>(4050321975U));
    this.AddPendingKey(Module1.xa<string>(1710798988U));
    this.AddPendingKey(Module1.xf<string>(2833941945U));
    this.AddPendingKey(Module1.xa<string>(2422656035U));
    this.AddPendingKey(Module1.ws<string>(371712615U));
    this.AddPendingKey(Module1.ws<string>(1954141211U));
    this.AddPendingKey(Module1.wp<string>(1075822978U));
    this.AddPendingKey(Module1.ws<string>(759111471U));
    this.AddPendingKey(Module1.xa<string>(2499691813U));
    this.AddPendingKey(Module1.xa<string>(3754626557U));
    this.AddPendingKey(Module1.ws<string>(4077943415U));
    this.AddPendingKey(Module1.xa<string>(202695219U));
    this.AddPendingKey(Module1.ws<string>(2236043146U));
    this.AddPendingKey(Module1.xa<string>(1009400302U));
    this.AddPendingKey(Module1.ws<string>(2349748360U));
    this.AddPendingKey(Module1.wp<string>(2247582193U));
    this.AddPendingKey(Module1.xa<string>(769597930U));
    this.AddPendingKey(Module1.wp<string>(3071477694U));
    this.AddPendingKey(Module1.xf<string>(1299226351U));
    this.AddPendingKey(Module1.ws<string>(1897429868U));
    this.AddPendingKey(Module1.wr<string>(2689489059U));
    this.AddPendingKey(Module1.xa<string>(3308853168U));
    this.AddPendingKey(Module1.wr<string>(1580011716U));
    this.AddPendingKey(Module1.ws<string>(5396988U));
    this.AddPendingKey(Module1.wr<string>(843612325U));
    this.AddPendingKey(Module1.xa<string>(3954584818U));
    this.AddPendingKey(Module1.xa<string>(3140073818U));
    this.AddPendingKey(Module1.ws<string>(1586902343U));
    this.AddPendingKey(Module1.xf<string>(2729955460U));
    this.AddPendingKey(Module1.xa<string>(3249629648U));
    this.AddPendingKey(Module1.wp<string>(3457801195U));
    this.AddPendingKey(Module1.wp<string>(3276378039U));
    this.AddPendingKey(Module1.wp<string>(3094954883U));
    this.AddPendingKey(Module1.ws<string>(1769220157U));
    this.AddPendingKey(Module1.xa<string>(3647753009U));
    this.AddPendingKey(Module1.ws<string>(4123959270U));
    this.AddPendingKey(Module1.xf<string>(3047895262U));
    this.AddPendingKey(Module1.wr<string>(1220801138U));
    this.AddPendingKey(Module1.ws<string>(3226965523U));
    this.AddPendingKey(Module1.wp<string>(523507569U));
    this.AddPendingKey(Module1.ws<string>(648125542U));
    this.AddPendingKey(Module1.xf<string>(2888925361U));
    this.AddPendingKey(Module1.xa<string>(2790941626U));
    this.AddPendingKey(Module1.xa<string>(3985311709U));
    this.AddPendingKey(Module1.wr<string>(480969751U));
    this.AddPendingKey(Module1.xf<string>(3731021302U));
    this.AddPendingKey(Module1.xf<string>(3899996484U));
    this.AddPendingKey(Module1.wp<string>(645742277U));
    this.AddPendingKey(Module1.ws<string>(1091428545U));
    this.AddPendingKey(Module1.ws<string>(3031656728U));
    this.AddPendingKey(Module1.wp<string>(2203600668U));
    this.AddPendingKey(Module1.xf<string>(3460327936U));
    this.AddPendingKey(Module1.ws<string>(647061037U));
    this.AddPendingKey(Module1.xa<string>(1515738352U));
    this.AddPendingKey(Module1.xa<string>(40817746U));
    this.AddPendingKey(Module1.xa<string>(1802090540U));
    this.AddPendingKey(Module1.wr<string>(2523239547U));
    this.AddPendingKey(Module1.xa<string>(3310194309U));
    this.AddPendingKey(Module1.ws<string>(1430324351U));
    this.AddPendingKey(Module1.wr<string>(1142340657U));
    this.AddPendingKey(Module1.wp<string>(918101336U));
    this.AddPendingKey(Module1.xa<string>(3706976529U));
    this.AddPendingKey(Module1.ws<string>(2749472265U));
    this.AddPendingKey(Module1.wr<string>(2681323093U));
    this.AddPendingKey(Module1.ws<string>(413636933U));
    this.AddPendingKey(Module1.wp<string>(1312246453U));
    this.AddPendingKey(Module1.wr<string>(2910891616U));
    this.AddPendingKey(Module1.wp<string>(1205773310U));
    this.AddPendingKey(Module1.xa<string>(2972635609U));
    this.AddPendingKey(Module1.xf<string>(993560131U));
    this.AddPendingKey(Module1.ws<string>(4294093299U));
    this.AddPendingKey(Module1.wp<string>(298657530U));
    this.AddPendingKey(Module1.ws<string>(3635205468U));
    this.AddPendingKey(Module1.xf<string>(2804437770U));
    this.AddPendingKey(Module1.xf<string>(3646533711U));
    this.AddPendingKey(Module1.wr<string>(1145828409U));
    this.AddPendingKey(Module1.ws<string>(2505095364U));
    this.AddPendingKey(Module1.wr<string>(624534936U));
    this.AddPendingKey(Module1.xf<string>(3140761871U));
    this.AddPendingKey(Module1.wp<string>(2888072636U));
    this.AddPendingKey(Module1.xf<string>(717818495U));
    this.AddPendingKey(Module1.xa<string>(1585661162U));
    // Each ExtraProperties entry yields two keys, each built by putting the entry's key between a
    // prefix and a suffix. ExtraProperties must not be null, or the foreach throws
    // NullReferenceException.
    foreach (KeyValuePair<string, string> keyValuePair in this.ExtraProperties)
    {
      this.AddPendingKey(Module1.wp<string>(1115286057U) + keyValuePair.Key + Module1.xa<string>(1843712893U));
      this.AddPendingKey(Module1.wr<string>(1338277878U) + keyValuePair.Key + Module1.xa<string>(2555569940U));
    }
    // Extra keys go last, so the fixed keys keep their positions at the front of the list.
    foreach (string key in this.ExtraKeys)
      this.AddPendingKey(key);
  }

  private void RegisterRequestedKeys()
  {
    // Each key's persistent flag is a constant given per call. A key requested twice can only gain
    // persistence, never lose it.
    this.RequestKey(Module1.ws<string>(470348276U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.ws<string>(3201790757U), Module1.wp<int>(3761960705U) != 0);
    this.RequestKey(Module1.wp<string>(2351518792U), Module1.xf<int>(887652438U) != 0);
    this.RequestKey(Module1.wp<string>(42284361U), Module1.wp<int>(3761960705U) != 0);
    this.RequestKey(Module1.ws<string>(4011908836U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.ws<string>(884859206U), Module1.wp<int>(3761960705U) != 0);
    this.RequestKey(Module1.ws<string>(1296625632U), Module1.wp<int>(3761960705U) != 0);
    this.RequestKey(Module1.ws<string>(1711136562U), Module1.wr<int>(4136959822U) != 0);
    this.RequestKey(Module1.xa<string>(198686715U), Module1.xf<int>(887652438U) != 0);
    this.RequestKey(Module1.xf<string>(2466487406U), Module1.xa<int>(3702629010U) != 0);
    this.RequestKey(Module1.xf<string>(1905090112U), Module1.wr<int>(4136959822U) != 0);
    this.RequestKey(Module1.ws<string>(3689172307U), Module1.xa<int>(3702629010U) != 0);
    this.RequestKey(Module1.wp<string>(1367577089U), Module1.wr<int>(4136959822U) != 0);
    this.RequestKey(Module1.xa<string>(2104913845U), Module1.xa<int>(3702629010U) != 0);
    this.RequestKey(Module1.xf<string>(3907221796U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.xf<string>(3626523149U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.wp<string>(3726078117U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.wr<string>(525120065U), Module1.xf<int>(887652438U) != 0);
    this.RequestKey(Module1.xf<string>(1418175128U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.wp<string>(1079680790U), Module1.wp<int>(3761960705U) != 0);
    this.RequestKey(Module1.wr<string>(2135587478U), Module1.wr<int>(4136959822U) != 0);
    this.RequestKey(Module1.xf<string>(3345824502U), Module1.xf<int>(887652438U) != 0);
    this.RequestKey(Module1.xf<string>(3514799684U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.ws<string>(1428952099U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.xf<string>(2111306449U), Module1.xf<int>(887652438U) != 0);
    this.RequestKey(Module1.xa<string>(1598575795U), Module1.wp<int>(3761960705U) != 0);
    this.RequestKey(Module1.ws<string>(3312468939U), Module1.xa<int>(3702629010U) != 0);
    this.RequestKey(Module1.xf<string>(1624391465U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.wr<string>(3744892307U), Module1.wp<int>(3761960705U) != 0);
    this.RequestKey(Module1.xa<string>(1453621459U), Module1.xa<int>(3702629010U) != 0);
    this.RequestKey(Module1.wr<string>(2906241280U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.ws<string>(1542374785U), Module1.xa<int>(3702629010U) != 0);
    this.RequestKey(Module1.xf<string>(126405358U), Module1.xf<int>(887652438U) != 0);
    this.RequestKey(Module1.ws<string>(393360900U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.wp<string>(3970547533U), Module1.wr<int>(4136959822U) != 0);
    this.RequestKey(Module1.xa<string>(3963490947U), Module1.xf<int>(887652438U) != 0);
    this.RequestKey(Module1.wp<string>(3864074390U), Module1.wr<int>(4136959822U) != 0);
    this.RequestKey(Module1.xa<string>(1429796445U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.wr<string>(2598212276U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.xa<string>(585899695U), Module1.xa<int>(3702629010U) != 0);
    this.RequestKey(Module1.wp<string>(4077020676U), Module1.xf<int>(887652438U) != 0);
    this.RequestKey(Module1.wr<string>(3134647219U), Module1.xa<int>(3702629010U) != 0);
    this.RequestKey(Module1.xa<string>(2576516500U), Module1.xf<int>(887652438U) != 0);
    this.RequestKey(Module1.wr<string>(1907181539U), Module1.xf<int>(887652438U) != 0);
    this.RequestKey(Module1.wr<string>(1293448699U), Module1.wr<int>(4136959822U) != 0);
    this.RequestKey(Module1.ws<string>(807871830U), Module1.wr<int>(4136959822U) != 0);
    this.RequestKey(Module1.ws<string>(1599086128U), Module1.wp<int>(3761960705U) != 0);
    this.RequestKey(Module1.ws<string>(3577121873U), Module1.wr<int>(4136959822U) != 0);
    this.RequestKey(Module1.xf<string>(369862850U), Module1.xf<int>(887652438U) != 0);
    this.RequestKey(Module1.ws<string>(1056365487U), Module1.wp<int>(3761960705U) != 0);
    this.RequestKey(Module1.wp<string>(1710473707U), Module1.wr<int>(4136959822U) != 0);
    this.RequestKey(Module1.wr<string>(213603309U), Module1.wp<int>(3761960705U) != 0);
    this.RequestKey(Module1.xa<string>(616626586U), Module1.xa<int>(3702629010U) != 0);
    this.RequestKey(Module1.ws<string>(321862532U), Module1.xa<int>(3702629010U) != 0);
    this.RequestKey(Module1.xa<string>(3319100438U), Module1.xf<int>(887652438U) != 0);
    this.RequestKey(Module1.xa<string>(785405936U), Module1.xa<int>(3702629010U) != 0);
    this.RequestKey(Module1.xf<string>(1594375622U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.wr<string>(4115728725U), Module1.wr<int>(3293658459U) != 0);
    this.RequestKey(Module1.wp<string>(726756329U), Module1.wp<int>(2385525470U) != 0);
    this.RequestKey(Module1.xa<string>(869795611U), Module1.wr<int>(3293658459U) != 0);
    this.RequestKey(Module1.xf<string>(3082356448U), Module1.wr<int>(3293658459U) != 0);
    this.RequestKey(Module1.xf<string>(2960627702U), Module1.ws<int>(3943356771U) != 0);
    this.RequestKey(Module1.wr<string>(672740355U), Module1.wr<int>(3293658459U) != 0);
    this.RequestKey(Module1.ws<string>(1169788173U), Module1.xf<int>(887652438U) != 0);
    this.RequestKey(Module1.xa<string>(4236476482U), Module1.xf<int>(887652438U) != 0);
    this.RequestKey(Module1.wp<string>(546984758U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.xa<string>(3295275424U), Module1.xa<int>(3702629010U) != 0);
    this.RequestKey(Module1.wp<string>(93426868U), Module1.wr<int>(4136959822U) != 0);
    this.RequestKey(Module1.xf<string>(762284962U), Module1.xf<int>(2291145673U) != 0);
    this.RequestKey(Module1.wp<string>(2451927896U), Module1.wp<int>(2385525470U) != 0);
    this.RequestKey(Module1.wr<string>(3816377284U), Module1.wp<int>(2385525470U) != 0);
    this.RequestKey(Module1.xf<string>(1482652157U), Module1.wr<int>(4136959822U) != 0);
    this.RequestKey(Module1.wr<string>(2588911604U), Module1.xa<int>(3702629010U) != 0);
    this.RequestKey(Module1.xf<string>(3727729665U), Module1.wp<int>(3761960705U) != 0);
    this.RequestKey(Module1.wr<string>(3414234732U), Module1.wp<int>(3761960705U) != 0);
    this.RequestKey(Module1.wp<string>(2911549825U), Module1.xf<int>(887652438U) != 0);
    this.RequestKey(Module1.xf<string>(481074647U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.xf<string>(2389225127U), Module1.wp<int>(3761960705U) != 0);
    this.RequestKey(Module1.xf<string>(1986797734U), Module1.xf<int>(887652438U) != 0);
    this.RequestKey(Module1.xa<string>(1992690652U), Module1.wr<int>(4136959822U) != 0);
    this.RequestKey(Module1.xf<string>(3755477207U), Module1.wr<int>(4136959822U) != 0);
    this.RequestKey(Module1.wp<string>(1394912090U), Module1.xa<int>(3702629010U) != 0);
    this.RequestKey(Module1.ws<string>(1226499516U), Module1.xf<int>(2291145673U) != 0);
    this.RequestKey(Module1.ws<string>(2413320963U), Module1.ws<int>(3943356771U) != 0);
    this.RequestKey(Module1.xa<string>(1280833605U), Module1.ws<int>(3943356771U) != 0);
    this.RequestKey(Module1.xf<string>(2267496381U), Module1.xf<int>(2291145673U) != 0);
    this.RequestKey(Module1.wr<string>(2362830833U), Module1.wp<int>(2385525470U) != 0);
    this.RequestKey(Module1.wr<string>(1902531203U), Module1.wr<int>(3293658459U) != 0);
    this.RequestKey(Module1.wp<string>(3784936248U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.xa<string>(1317573252U), Module1.xf<int>(887652438U) != 0);
    this.RequestKey(Module1.xf<string>(4120663445U), Module1.wr<int>(4136959822U) != 0);
    this.RequestKey(Module1.ws<string>(3303952899U), Module1.wr<int>(4136959822U) != 0);
    this.RequestKey(Module1.xa<string>(2439127152U), Module1.xa<int>(3702629010U) != 0);
    this.RequestKey(Module1.xa<string>(2113819974U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.xf<string>(2436471563U), Module1.xa<int>(3702629010U) != 0);
    this.RequestKey(Module1.xa<string>(2198209649U), Module1.wp<int>(3761960705U) != 0);
    this.RequestKey(Module1.wp<string>(1213488934U), Module1.wp<int>(3761960705U) != 0);
    this.RequestKey(Module1.xa<string>(858885230U), Module1.wp<int>(3761960705U) != 0);
    this.RequestKey(Module1.xa<string>(1570742277U), Module1.wp<int>(3761960705U) != 0);
    this.RequestKey(Module1.xf<string>(1912315424U), Module1.wr<int>(4136959822U) != 0);
    this.RequestKey(Module1.wp<string>(4238494138U), Module1.wr<int>(4136959822U) != 0);
    this.RequestKey(Module1.xf<string>(1855063707U), Module1.xf<int>(887652438U) != 0);
    this.RequestKey(Module1.xf<string>(2416461001U), Module1.wp<int>(3761960705U) != 0);
    this.RequestKey(Module1.wp<string>(2266646928U), Module1.wp<int>(3761960705U) != 0);
    this.RequestKey(Module1.ws<string>(572510418U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.wr<string>(1170837904U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.wr<string>(3395038157U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.xa<string>(3766878079U), Module1.wr<int>(4136959822U) != 0);
    this.RequestKey(Module1.xf<string>(1012967766U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.wr<string>(514656809U), Module1.xa<int>(3702629010U) != 0);
    this.RequestKey(Module1.xa<string>(1462527588U), Module1.wp<int>(3761960705U) != 0);
    this.RequestKey(Module1.xf<string>(1733334961U), Module1.wr<int>(4136959822U) != 0);
    this.RequestKey(Module1.ws<string>(4106427741U), Module1.ws<int>(3943356771U) != 0);
    this.RequestKey(Module1.wp<string>(980923271U), Module1.wp<int>(3761960705U) != 0);
    this.RequestKey(Module1.xa<string>(1981780271U), Module1.xf<int>(887652438U) != 0);
    this.RequestKey(Module1.xa<string>(1499267235U), Module1.xf<int>(887652438U) != 0);
    this.RequestKey(Module1.ws<string>(4257657989U), Module1.xf<int>(887652438U) != 0);
    this.RequestKey(Module1.wr<string>(973793855U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.wp<string>(3114574260U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.xa<string>(473676502U), Module1.xa<int>(3702629010U) != 0);
    this.RequestKey(Module1.xf<string>(2781647239U), Module1.xf<int>(887652438U) != 0);
    this.RequestKey(Module1.ws<string>(2637421831U), Module1.wp<int>(3761960705U) != 0);
    this.RequestKey(Module1.wp<string>(2826677961U), Module1.wr<int>(4136959822U) != 0);
    this.RequestKey(Module1.xf<string>(695027964U), Module1.wp<int>(3761960705U) != 0);
    this.RequestKey(Module1.ws<string>(716097429U), Module1.wr<int>(4136959822U) != 0);
    this.RequestKey(Module1.wr<string>(2128611974U), Module1.xf<int>(887652438U) != 0);
    this.RequestKey(Module1.wr<string>(1668312344U), Module1.xf<int>(887652438U) != 0);
    this.RequestKey(Module1.wp<string>(3039624247U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.xf<string>(881233739U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.ws<string>(3598770158U), Module1.wr<int>(4136959822U) != 0);
    this.RequestKey(Module1.wr<string>(287413454U), Module1.xa<int>(3702629010U) != 0);
    this.RequestKey(Module1.wr<string>(1897880867U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.xa<string>(2524857968U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.wp<string>(2479593214U), Module1.xf<int>(887652438U) != 0);
    this.RequestKey(Module1.xa<string>(1246098210U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.ws<string>(1187319702U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.xf<string>(918474894U), Module1.xf<int>(887652438U) != 0);
    this.RequestKey(Module1.xa<string>(3405494365U), Module1.wr<int>(4136959822U) != 0);
    this.RequestKey(Module1.xf<string>(1452662388U), Module1.xa<int>(3702629010U) != 0);
    this.RequestKey(Module1.xa<string>(3321104690U), Module1.wp<int>(2385525470U) != 0);
    this.RequestKey(Module1.xf<string>(404324036U), Module1.wp<int>(3761960705U) != 0);
    this.RequestKey(Module1.wr<string>(3277617173U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.xa<string>(2875331301U), Module1.xa<int>(3702629010U) != 0);
    this.RequestKey(Module1.wp<string>(1785423720U), Module1.wr<int>(4136959822U) != 0);
    this.RequestKey(Module1.xa<string>(1053493846U), Module1.wp<int>(3761960705U) != 0);
    this.RequestKey(Module1.wp<string>(4143924748U), Module1.xf<int>(887652438U) != 0);
    this.RequestKey(Module1.wp<string>(1951085311U), Module1.xa<int>(3702629010U) != 0);
    this.RequestKey(Module1.wr<string>(669252603U), Module1.xa<int>(3702629010U) != 0);
    this.RequestKey(Module1.wp<string>(2714365104U), Module1.wr<int>(4136959822U) != 0);
    this.RequestKey(Module1.wp<string>(2895788260U), Module1.xa<int>(3702629010U) != 0);
    this.RequestKey(Module1.wp<string>(1678950577U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.xf<string>(563293937U), Module1.ws<int>(3943356771U) != 0);
    this.RequestKey(Module1.wr<string>(4043620639U), Module1.xa<int>(3702629010U) != 0);
    this.RequestKey(Module1.wp<string>(1452448953U), Module1.wr<int>(4136959822U) != 0);
    this.RequestKey(Module1.xf<string>(4175135193U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.wr<string>(3276454589U), Module1.xa<int>(3702629010U) != 0);
    this.RequestKey(Module1.xa<string>(119194665U), Module1.xa<int>(3702629010U) != 0);
    this.RequestKey(Module1.ws<string>(4615011U), Module1.wr<int>(4136959822U) != 0);
    this.RequestKey(Module1.ws<string>(1172532677U), Module1.xa<int>(3702629010U) != 0);
    this.RequestKey(Module1.xf<string>(2274721693U), Module1.xf<int>(887652438U) != 0);
    this.RequestKey(Module1.wp<string>(1248869876U), Module1.xf<int>(2291145673U) != 0);
    this.RequestKey(Module1.ws<string>(324607036U), Module1.xf<int>(887652438U) != 0);
    this.RequestKey(Module1.xa<string>(2866862273U), Module1.ws<int>(3943356771U) != 0);
    this.RequestKey(Module1.ws<string>(367621078U), Module1.wr<int>(3293658459U) != 0);
    this.RequestKey(Module1.ws<string>(121871925U), Module1.xa<int>(2025745891U) != 0);
    this.RequestKey(Module1.wp<string>(3516659326U), Module1.xa<int>(2025745891U) != 0);
    this.RequestKey(Module1.wr<string>(2733667251U), Module1.wp<int>(2385525470U) != 0);
    this.RequestKey(Module1.wr<string>(2273367621U), Module1.wp<int>(2385525470U) != 0);
    this.RequestKey(Module1.wp<string>(4193415670U), Module1.wp<int>(2385525470U) != 0);
    this.RequestKey(Module1.wp<string>(1728441499U), Module1.ws<int>(3943356771U) != 0);
    this.RequestKey(Module1.wr<string>(1206310655U), Module1.xa<int>(2025745891U) != 0);
    this.RequestKey(Module1.wr<string>(4120379061U), Module1.xa<int>(2025745891U) != 0);
    this.RequestKey(Module1.ws<string>(3847263815U), Module1.xf<int>(887652438U) != 0);
    this.RequestKey(Module1.wp<string>(3063101436U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.wp<string>(870261999U), Module1.wr<int>(4136959822U) != 0);
    this.RequestKey(Module1.wr<string>(2886477352U), Module1.xa<int>(3702629010U) != 0);
    this.RequestKey(Module1.xf<string>(1909535455U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.wr<string>(2119311302U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.xf<string>(1690022200U), Module1.xf<int>(887652438U) != 0);
    this.RequestKey(Module1.wr<string>(3883211925U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.wp<string>(1355343019U), Module1.wr<int>(4136959822U) != 0);
    this.RequestKey(Module1.wp<string>(1173919863U), Module1.wr<int>(4136959822U) != 0);
    this.RequestKey(Module1.ws<string>(4036301625U), Module1.xf<int>(887652438U) != 0);
    this.RequestKey(Module1.wp<string>(2822489832U), Module1.wp<int>(3761960705U) != 0);
    this.RequestKey(Module1.ws<string>(3263991108U), Module1.wp<int>(3761960705U) != 0);
    this.RequestKey(Module1.xf<string>(3921672420U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.xf<string>(3640973773U), Module1.wp<int>(3761960705U) != 0);
    this.RequestKey(Module1.wp<string>(2897439845U), Module1.ws<int>(458507554U) != 0);
    this.RequestKey(Module1.wr<string>(2465733456U), Module1.wr<int>(4136959822U) != 0);
    this.RequestKey(Module1.ws<string>(1624851169U), Module1.xa<int>(3702629010U) != 0);
    this.RequestKey(Module1.xa<string>(2902712799U), Module1.xf<int>(887652438U) != 0);
    this.RequestKey(Module1.xa<string>(2966622853U), Module1.wp<int>(3761960705U) != 0);
    this.RequestKey(Module1.ws<string>(1248147801U), Module1.xa<int>(3702629010U) != 0);
    this.RequestKey(Module1.xa<string>(831051712U), Module1.wp<int>(3761960705U) != 0);
  }

  /// <summary>
  /// Only records the key and flushes nothing. The key reaches the simulator when
  /// RegisterPendingKeys runs during Initialize.
  /// </summary>
  public void AddExtraKey(string key)
  {
    if (this.ExtraKeys.Contains(key))
      return;
    this.ExtraKeys.Add(key);
  }

  /// <summary>
  /// Contains is a linear search, so each add costs time in proportion to the list. After
  /// initialization, each new key triggers a full Flush with no key list.
  /// </summary>
  public void AddPendingKey(string key)
  {
    if (this.PendingKeys.Contains(key))
      return;
    this.PendingKeys.Add(key);
    if (!this.IsInitialized)
      return;
    this.Flush();
  }

  /// <summary>
  /// changed is assigned whenever a key is new. Flush runs only after initialization and only when
  /// changed ends up true, and it receives the whole list, including keys that were already
  /// pending.
  /// </summary>
  public void AddPendingKey(List<string> keys)
  {
    bool changed = Module1.wp<int>(3761960705U) != 0;
    foreach (string key in keys)
    {
      if (!this.PendingKeys.Contains(key))
      {
        this.PendingKeys.Add(key);
        changed = Module1.wr<int>(3293658459U) != 0;
      }
    }
    if (!this.IsInitialized | !changed)
      return;
    this.Flush(keys);
  }

  /// <summary>
  /// Keys that are not in PendingKeys are ignored. List.Remove drops only the first match, which is
  /// the only match because both add paths check for duplicates.
  /// </summary>
  public void RemovePendingKeys(List<string> keys)
  {
    bool changed = Module1.wp<int>(3761960705U) != 0;
    foreach (string key in keys)
    {
      if (this.PendingKeys.Contains(key))
      {
        this.PendingKeys.Remove(key);
        changed = Module1.ws<int>(3943356771U) != 0;
      }
    }
    if (!this.IsInitialized | !changed)
      return;
    this.RemoveKeys(keys);
  }

  /// <summary>
  /// A key that is already requested still counts as a change if it now becomes persistent. Marking
  /// a key persistent never removes it from PersistentKeys.
  /// </summary>
  public void RequestKey(string key, bool persistent = false)
  {
    bool changed = Module1.xf<int>(887652438U) != 0;
    if (!this.RequestedKeys.Contains(key))
    {
      changed = Module1.xf<int>(2291145673U) != 0;
      this.RequestedKeys.Add(key);
    }
    if (persistent && !this.PersistentKeys.Contains(key))
    {
      changed = Module1.wr<int>(3293658459U) != 0;
      this.PersistentKeys.Add(key);
    }
    if (!this.IsInitialized | !changed)
      return;
    this.Sync(Module1.wp<int>(3761960705U) != 0);
  }

  /// <summary>
  /// Handles a batch with at most one Sync, where calling the single overload in a loop would sync
  /// once per new key.
  /// </summary>
  public void RequestKey(List<string> keys, bool persistent = false)
  {
    bool changed = Module1.xa<int>(3702629010U) != 0;
    foreach (string key in keys)
    {
      if (!this.RequestedKeys.Contains(key))
      {
        changed = Module1.wp<int>(2385525470U) != 0;
        this.RequestedKeys.Add(key);
      }
      if (persistent && !this.PersistentKeys.Contains(key))
      {
        changed = Module1.wp<int>(2385525470U) != 0;
        this.PersistentKeys.Add(key);
      }
    }
    if (!this.IsInitialized | !changed)
      return;
    this.Sync(Module1.xa<int>(3702629010U) != 0);
  }

  /// <summary>
  /// Builds the map trail for a session. While trails are shown and the session is not skipped, it
  /// counts calls and appends the current position once the count reaches TrailInterval.
  /// </summary>
  protected void SamplePosition(ServiceClient.Session session)
  {
    if (AppState.Simulation.Map.Options.ShowTrail && !session.IsSkipped)
    {
      session.SampleCounter += Module1.ws<int>(3943356771U);
      if (session.Samples == null)
        session.Samples = new List<SphericalGeoMath.GeoPoint>();
      // Locks on the list itself, so code reading the trail should lock the same object.
      lock (session.Samples)
      {
        // Trimming keeps the trail at TrailLength. With TrailLength 100 and 103 samples,
        // RemoveRange drops 3 entries and leaves 100.
        if (session.Samples.Count >= AppState.Simulation.Map.Options.TrailLength + Module1.ws<int>(3943356771U))
          session.Samples.RemoveRange(Module1.wp<int>(3761960705U), session.Samples.Count - AppState.Simulation.Map.Options.TrailLength);
        // Returning inside the lock releases it. Below the interval, no point is added on this
        // call.
        if (session.SampleCounter < AppState.Simulation.Map.Options.TrailInterval)
          return;
        session.Samples.Add(new SphericalGeoMath.GeoPoint(session.Latitude, session.Longitude));
        session.SampleCounter = Module1.wr<int>(4136959822U);
      }
    }
    else
    {
      // Dropping the list and the counter means a trail that is switched back on starts from
      // scratch.
      session.Samples = null;
      session.SampleCounter = Module1.wr<int>(4136959822U);
    }
  }

  /// <summary>
  /// Watchdog tick. While inactive it returns at once and leaves the timer running.
  /// </summary>
  private void OnPollTimerElapsed(object sender, ElapsedEventArgs e)
  {
    if (!this.IsActive)
      return;
    // Disabled during the checks so that a slow Start or Stop does not overlap the next Elapsed,
    // which an auto-resetting timer would otherwise raise on another pool thread.
    this.PollTimer.Enabled = Module1.xa<int>(3702629010U) != 0;
    // Reconnects only after the link has been silent for longer than a constant number of seconds
    // since LastActivity, and only if Dispose has not set SkipReconnect.
    if (!this.IsConnected && (DateTime.Now - this.LastActivity).TotalSeconds > Module1.ws<double>(1549579108U))
    {
      this.Log.Debug(Module1.ws<string>(3602886914U));
      if (!this.SkipReconnect)
        this.Start();
    }
    else if (this.IsConnected)
    {
      // Idle mode measures the time since LastCheck in minutes, normal mode in seconds, each
      // against its own constant. When the limit is passed, the link is stopped.
      if (this.IsIdleMode)
      {
        if ((DateTime.Now - this.LastCheck).TotalMinutes > Module1.ws<double>(377711169U))
        {
          this.Log.Debug(Module1.ws<string>(1399378049U));
          this.Stop();
        }
      }
      else if ((DateTime.Now - this.LastCheck).TotalSeconds > Module1.wr<double>(3345323752U))
      {
        this.Log.Debug(Module1.ws<string>(1719370074U));
        this.Stop();
      }
    }
    // Re-enabled after the checks, so the next interval counts from this point.
    this.PollTimer.Enabled = Module1.ws<int>(3943356771U) != 0;
  }

  /// <summary>
  /// A missing or null chain, a false result or an exception all lead to HandleFallback.
  /// NullReferenceException is dropped silently, and other exceptions are logged with the event id.
  /// </summary>
  public bool TryInvokeEvent(string eventId, object value = null)
  {
    if (!this.eventHandlers.ContainsKey(eventId) || this.eventHandlers[eventId] == null)
      return this.HandleFallback(eventId, value);
    try
    {
      if (this.eventHandlers[eventId](eventId, value))
        return Module1.xf<int>(2291145673U) != 0;
    }
    catch (NullReferenceException ex)
    {
    }
    catch (Exception ex)
    {
      this.Log.Error(Module1.ws<string>(4093012968U), eventId);
    }
    return this.HandleFallback(eventId, value);
  }

  /// <summary>
  /// If the chain throws, value still holds the caller's original, and that is what gets stored.
  /// The store happens in every case, even when there is no handler.
  /// </summary>
  public void SetData(string dataId, object value)
  {
    if (this.dataHandlers.ContainsKey(dataId) && this.dataHandlers[dataId] != null)
    {
      try
      {
        value = this.dataHandlers[dataId](dataId, value);
      }
      catch (NullReferenceException ex)
      {
      }
      catch (Exception ex)
      {
        this.Log.Error(Module1.wp<string>(1584050870U), dataId);
      }
    }
    lock (this.DataStore)
    {
      if (this.DataStore.ContainsKey(dataId))
        this.DataStore[dataId] = value;
      else
        this.DataStore.Add(dataId, value);
    }
  }

  /// <summary>
  /// Returns a copy taken under the lock, so the caller can enumerate it while other threads keep
  /// writing.
  /// </summary>
  public List<string> GetDataKeys()
  {
    lock (this.DataStore)
      return this.DataStore.Keys.ToList<string>();
  }

  /// <summary>
  /// Missing, null and non-bool values all give a constant, and only a non-bool value is logged as
  /// a warning.
  /// </summary>
  public bool GetBool(string dataId)
  {
    object stored = this.GetValue(dataId);
    if (stored == null)
      return Module1.xa<int>(3702629010U) != 0;
    if (stored is bool storedBool)
      return storedBool;
    this.Log.Warn(Module1.xf<string>(4070637040U), (object) dataId);
    return Module1.wp<int>(3761960705U) != 0;
  }

  /// <summary>
  /// A stored double is truncated toward zero, so 3.9 gives 3 and -3.9 gives -3. Other types, such
  /// as a boxed bool or long, give a constant.
  /// </summary>
  public int GetInt(string dataId)
  {
    object stored = this.GetValue(dataId);
    switch (stored)
    {
      case null:
        return Module1.wr<int>(4136959822U);
      case int _:
        return (int) stored;
      case double storedDouble:
        return (int) storedDouble;
      default:
        return Module1.wr<int>(4136959822U);
    }
  }

  /// <summary>
  /// A stored int is widened to double. Missing values and other types each give their own
  /// constant.
  /// </summary>
  public double GetDouble(string dataId)
  {
    object stored = this.GetValue(dataId);
    switch (stored)
    {
      case null:
        return Module1.xa<double>(4269531721U);
      case double _:
        return (double) stored;
      case int storedInt:
        return storedInt;
      default:
        return Module1.wr<double>(1299026729U);
    }
  }

  /// <summary>
  /// Never returns null: a missing value or a value of another type gives string.Empty.
  /// </summary>
  public string GetString(string dataId)
  {
    return (this.GetValue(dataId) is string storedString ? storedString : null) ?? string.Empty;
  }

  /// <summary>
  /// The read takes the same lock that SetData writes under. An exception is swallowed, and the
  /// lookup then falls through to the data handler.
  /// </summary>
  public object GetValue(string dataId)
  {
    try
    {
      lock (this.DataStore)
      {
        if (this.DataStore.ContainsKey(dataId))
          return this.DataStore[dataId];
      }
    }
    catch (Exception ex)
    {
    }
    // The handler is asked only when nothing is stored. It is called with a null value, and its
    // answer is not cached.
    if (!this.dataHandlers.ContainsKey(dataId) || this.dataHandlers[dataId] == null)
      return null;
    try
    {
      return this.dataHandlers[dataId](dataId, null);
    }
    catch (NullReferenceException ex)
    {
      return null;
    }
    catch (Exception ex)
    {
      this.Log.Error(Module1.xf<string>(178097137U), dataId);
      return null;
    }
  }

  /// <summary>
  /// All Send overloads end in the dictionary-of-objects overload below; this one uses
  /// DefaultChannel.
  /// </summary>
  public void Send(string dataId, object value, bool localOnly = false) => this.Send(dataId, value, this.DefaultChannel, localOnly);

  /// <summary>
  /// Wraps the pair in a new dictionary, so filtering never changes anything the caller owns.
  /// </summary>
  public void Send(string dataId, object value, uint channel, bool localOnly = false)
  {
    this.Send(new Dictionary<string, object>()
    {
      {
        dataId,
        value
      }
    }, channel, localOnly);
  }

  public void Send(Dictionary<string, double> values, bool localOnly = false) => this.Send(values, this.DefaultChannel, localOnly);

  /// <summary>
  /// Copies into a new object dictionary, so filtering leaves the caller's dictionary of doubles
  /// untouched.
  /// </summary>
  public void Send(Dictionary<string, double> values, uint channel, bool localOnly = false)
  {
    Dictionary<string, object> objectValues = new Dictionary<string, object>();
    foreach (KeyValuePair<string, double> keyValuePair in values)
      objectValues.Add(keyValuePair.Key, keyValuePair.Value);
    this.Send(objectValues, channel, localOnly);
  }

  /// <summary>
  /// Passes the caller's dictionary straight through, so filtered keys are removed from that same
  /// instance.
  /// </summary>
  public void Send(Dictionary<string, object> values, bool localOnly = false) => this.Send(values, this.DefaultChannel, localOnly);

  /// <summary>
  /// Filters run only on DefaultChannel and only when the handler count passes a constant test. A
  /// handler that returns true drops its key: given values A and B, where A's filter returns true,
  /// only B reaches Dispatch.
  /// </summary>
  public void Send(Dictionary<string, object> values, uint channel, bool localOnly = false)
  {
    if (channel == this.DefaultChannel && this.filterHandlers.Count > Module1.xa<int>(3702629010U))
    {
      List<string> stringList = null;
      foreach (KeyValuePair<string, object> keyValuePair in values)
      {
        if (this.filterHandlers.ContainsKey(keyValuePair.Key) && this.filterHandlers[keyValuePair.Key] != null)
        {
          try
          {
            if (stringList == null)
              stringList = new List<string>();
            if (this.filterHandlers[keyValuePair.Key](keyValuePair.Key, keyValuePair.Value))
              stringList.Add(keyValuePair.Key);
          }
          catch (NullReferenceException ex)
          {
          }
          catch (Exception ex)
          {
            this.Log.Error(ex, Module1.wp<string>(3256428345U), keyValuePair.Key);
          }
        }
      }
      // Keys are removed after the loop because changing a Dictionary while enumerating it throws
      // InvalidOperationException.
      if (stringList != null)
      {
        foreach (string key in stringList)
          values.Remove(key);
      }
      // A batch that filtering emptied is not dispatched. An empty batch on another channel skips
      // this block and still reaches Dispatch.
      if (values.Count == 0)
        return;
    }
    // With localOnly the filters still run, so any side effects they have still happen, but
    // nothing reaches Dispatch.
    if (localOnly)
      return;
    this.Dispatch(values, channel);
  }

  /// <summary>
  /// Picks one of two startup sequences from a stored bool and fires their events through
  /// TryInvokeEvent, so each unhandled event falls back to HandleFallback. The second sequence's
  /// last event also needs AutoStart.
  /// </summary>
  public void SendStartupInfo()
  {
    if (this.GetBool(Module1.wp<string>(234184010U)))
    {
      this.Log.Debug(Module1.ws<string>(1133352863U));
      this.TryInvokeEvent(Module1.xa<string>(1088229241U), Module1.ws<int>(458507554U));
      this.TryInvokeEvent(Module1.wr<string>(4202866769U), Module1.xa<int>(3702629010U));
    }
    else
    {
      this.Log.Debug(Module1.xa<string>(2159465750U));
      this.TryInvokeEvent(Module1.wr<string>(521632313U), Module1.ws<int>(3943356771U));
      if (!ServiceClient.AppState.Storage.Startup.AutoStart)
        return;
      this.TryInvokeEvent(Module1.xa<string>(2198209649U), Module1.xf<int>(2291145673U));
    }
  }

  /// <summary>
  /// When a stored flag is set, sync starts at once for TelemetryBridge or when both startup delays
  /// are zero; otherwise a worker thread waits out the delays. With the flag clear, a different
  /// event fires instead.
  /// </summary>
  public void StartBackgroundSync()
  {
    if (this.GetBool(Module1.xa<string>(3450462111U)))
    {
      if (this is TelemetryBridge || ServiceClient.AppState.Storage.Startup.InitialDelay == 0 && ServiceClient.AppState.Storage.Startup.SecondDelay == 0)
      {
        this.Log.Debug(Module1.ws<string>(3808084001U));
        this.TryInvokeEvent(Module1.wr<string>(755906928U), Module1.xa<int>(3702629010U));
      }
      else
      {
        this.Log.Debug<int, int>(Module1.xa<string>(1700777728U), ServiceClient.AppState.Storage.Startup.InitialDelay, ServiceClient.AppState.Storage.Startup.SecondDelay);
        // Any previous worker is aborted and joined before the new one starts, and exceptions from
        // this are ignored.
        if (this.syncThread != null)
        {
          try
          {
            this.syncThread.Abort();
            this.syncThread.Join();
          }
          catch (Exception ex)
          {
          }
        }
        this.syncThread = new Thread(new ThreadStart(this.RunBackgroundSync));
        this.syncThread.Start();
      }
    }
    else
    {
      this.Log.Debug(Module1.wr<string>(1270197019U));
      this.TryInvokeEvent(Module1.wp<string>(2186411843U), Module1.ws<int>(3943356771U));
    }
  }

  /// <summary>
  /// Worker body. It first waits, ticking WaitTick, while a stored double stays above a constant,
  /// then fires an event, and then waits out the two configured delays with a Probe after each,
  /// unless a second stored double is above its constant.
  /// </summary>
  private void RunBackgroundSync()
  {
    try
    {
      int waitPasses = Module1.xa<int>(3702629010U);
      while (this.GetDouble(Module1.wr<string>(2588372129U)) > Module1.xa<double>(1496260857U))
      {
        this.WaitTick();
        Thread.Sleep(Module1.ws<int>(2248877741U));
        waitPasses += Module1.wp<int>(2385525470U);
        // The pass cap bounds the first wait even if the watched value never drops.
        if (waitPasses >= Module1.xa<int>(1002159410U))
          break;
      }
      this.TryInvokeEvent(Module1.xf<string>(1452662388U), Module1.wr<int>(4136959822U));
      if (this.GetDouble(Module1.ws<string>(3356855233U)) > Module1.wp<double>(3877576732U))
      {
        this.Log.Info(Module1.wp<string>(1639381506U));
      }
      else
      {
        // Each delay is a configured number scaled into milliseconds by a constant factor. Each
        // wait polls IsShuttingDown so that shutdown cuts it short, and Probe still runs
        // afterwards.
        int initialDelayMs = ServiceClient.AppState.Storage.Startup.InitialDelay * Module1.wr<int>(3569135111U);
        DateTime now = DateTime.Now;
        while (!ServiceClient.AppState.Simulation.IsShuttingDown && (DateTime.Now - now).TotalMilliseconds < initialDelayMs)
          Thread.Sleep(Module1.ws<int>(2248877741U));
        this.Probe();
        int secondDelayMs = ServiceClient.AppState.Storage.Startup.SecondDelay * Module1.xf<int>(2861433653U);
        now = DateTime.Now;
        while (!ServiceClient.AppState.Simulation.IsShuttingDown && (DateTime.Now - now).TotalMilliseconds < secondDelayMs)
          Thread.Sleep(Module1.wr<int>(1607055733U));
        this.Probe();
      }
    }
    catch (ThreadAbortException ex)
    {
    }
    // Clearing the field lets a later StartBackgroundSync see that no worker remains.
    this.syncThread = null;
  }

  /// <summary>
  /// Combines stored date fields with the time of day from a Unix-seconds value and a negated zone
  /// offset. It returns DateTimeOffset.MinValue when not synced, when a date part fails its
  /// constant test, or when the constructor rejects the values.
  /// </summary>
  public DateTimeOffset GetServerTime()
  {
    DateTimeOffset dateTimeOffset = DateTimeOffset.MinValue;
    if (!this.IsSynced)
      return dateTimeOffset;
    DateTime time = UnixTime.FromUnixSeconds(this.GetInt(Module1.wp<string>(3581581496U)));
    int offsetMinutes = -this.GetInt(Module1.xf<string>(435493585U));
    // The negated offset is divided by a constant and rounded to a whole number, which is then
    // used as minutes. DateTimeOffset needs a whole-minute offset within plus or minus 14 hours.
    int wholeOffsetMinutes = (int) Math.Round(offsetMinutes / Module1.wp<double>(345558912U));
    int year = this.GetInt(Module1.wr<string>(2841759685U));
    int month = this.GetInt(Module1.wp<string>(3851510003U));
    int day = this.GetInt(Module1.ws<string>(1042642967U));
    if (year > Module1.xa<int>(3702629010U) && month > Module1.xf<int>(887652438U) && day > Module1.ws<int>(458507554U))
    {
      try
      {
        // A day that the month doesn't have, or an offset out of range, throws ArgumentException.
        // That is logged with every part, and MinValue is returned.
        dateTimeOffset = new DateTimeOffset(year, month, day, time.Hour, time.Minute, time.Second, TimeSpan.FromMinutes(wholeOffsetMinutes));
      }
      catch (ArgumentException ex)
      {
        this.Log.Info(ex, Module1.ws<string>(1943470942U), year, month, day, time.Hour, time.Minute, time.Second, offsetMinutes);
      }
    }
    return dateTimeOffset;
  }

  /// <summary>
  /// The first stored bool takes precedence over the second, and the third text is returned when
  /// neither is set.
  /// </summary>
  public string GetStatusText()
  {
    return this.GetBool(Module1.xa<string>(3934768308U)) ? Module1.wr<string>(1767727215U) : (this.GetBool(Module1.wp<string>(3432342104U)) ? Module1.xa<string>(1062399975U) : Module1.wp<string>(1010134182U));
  }

  /// <summary>
  /// The sample is always stored, even when no prompt is shown. The prompt opens only if none is
  /// already open, the link is connected and ShowPrompt is set. SimVariableBridge also needs onGround
  /// or ShowPromptAlways.
  /// </summary>
  public void ShowPosition(
    Control owner,
    SphericalGeoMath.GeoPoint position,
    double altitude,
    double heading,
    bool onGround,
    double pitch,
    double bank,
    double speed,
    bool flag2,
    int count,
    double limit = -1.7976931348623157E+308)
  {
    this.StoreSample(position, altitude, heading, onGround, pitch, bank, speed, flag2, count, limit);
    if (this.promptDialog != null || !this.IsConnected || !ServiceClient.AppState.Simulation.Settings.Sensor.ShowPrompt || this is SimVariableBridge && !onGround && !ServiceClient.AppState.Simulation.Settings.Sensor.ShowPromptAlways)
      return;
    this.OpenPromptDialog(owner);
  }

  /// <summary>
  /// Clearing the field on close lets the next ShowPosition or OpenFile open a fresh prompt.
  /// </summary>
  private void OnPromptDialogClosed(DialogBase dialog) => this.promptDialog = null;

  /// <summary>
  /// Registers the prompt with the dialog registry along with the close callback, then starts the
  /// timer with an interval that depends on Mode.
  /// </summary>
  private void OpenPromptDialog(Control owner)
  {
    this.promptDialog = new PromptDialog(Module1.wp<string>(3303713040U), Module1.xf<int>(887652438U) != 0, Module1.xf<int>(887652438U) != 0);
    this.dialogRegistry.AttachDialog(owner, this.promptDialog, new DialogBase.ClosedHandler(this.OnPromptDialogClosed));
    if ((int) this.Mode == Module1.wp<int>(2401287035U))
      this.dialogTimer.Interval = Module1.xf<double>(1694736414U);
    else
      this.dialogTimer.Interval = Module1.ws<double>(474808095U);
    this.dialogTimer.Start();
  }

  /// <summary>
  /// Runs on a pool thread. FireDialog hands the close over to the dialog's thread.
  /// </summary>
  private void OnDialogTimerElapsed(object sender, ElapsedEventArgs e) => this.FireDialog();

  /// <summary>
  /// Stopping first keeps the auto-resetting timer from firing again. The field is copied to a
  /// local, so a close callback that sets it to null cannot break the check.
  /// </summary>
  protected void FireDialog()
  {
    this.dialogTimer.Stop();
    PromptDialog dialog = this.promptDialog;
    if (dialog == null)
      return;
    // The close goes through the dialog's Invoke, and ClosePromptDialog reads promptDialog again
    // when it runs.
    dialog.Invoke(new Action(this.ClosePromptDialog));
  }

  /// <summary>
  /// Works like ShowPosition but without the on-ground check. A file named route.pln is registered
  /// as route, and only for an ExtendedEntry with a caption when file registration is not turned
  /// off.
  /// </summary>
  public void OpenFile(Control owner, string fileName)
  {
    this.Track(fileName);
    ExtendedEntry entry = AppState.Simulation.Settings as ExtendedEntry;
    if (entry != null && !AppState.Storage.Options.SkipFileRegistration && !string.IsNullOrEmpty(entry.Caption))
      this.RegisterFile(Path.GetFileNameWithoutExtension(fileName));
    if (this.promptDialog != null || !this.IsConnected || !AppState.Simulation.Settings.Sensor.ShowPrompt)
      return;
    this.OpenPromptDialog(owner);
  }

  /// <summary>
  /// The order is timer off, SkipReconnect set, timer disposed, then ReleaseResources, so no
  /// watchdog tick can restart the link during teardown.
  /// </summary>
  public void Dispose()
  {
    this.PollTimer.Enabled = Module1.ws<int>(458507554U) != 0;
    this.SkipReconnect = Module1.wr<int>(3293658459U) != 0;
    System.Timers.Timer pollTimer = this.PollTimer;
    if (pollTimer != null)
      pollTimer.Dispose();
    this.ReleaseResources();
  }

  /// <summary>
  /// Reached through FireDialog. The dialog result is a constant.
  /// </summary>
  private void ClosePromptDialog()
  {
    this.promptDialog.CloseWithResult((DialogResult) Module1.wp<int>(2385525470U));
  }

  /// <summary>
  /// Per-session state placed on the map: position, identity strings, timing, motion values and the
  /// trail kept by SamplePosition.
  /// </summary>
  public class Session : MapItem
  {
    // The MapItem position: Ev is the latitude, bD the longitude.
    public double Ev { get; set; }

    public double bD { get; set; }

    /// <summary>
    /// Latitude and Longitude read and write the same storage as Ev and bD, so setting a value
    /// under either name changes both.
    /// </summary>
    public double Latitude { get => Ev; set => Ev = value; }

    public double Longitude { get => bD; set => bD = value; }

    private ServiceClient.SessionKind kind;
    private string name;
    private string title;
    private string path;
    private string tag;
    private string host;
    private string token;
    private bool isFinished;
    private string reason;
    private string error;
    private string status;
    private DateTime startedAt;
    private DateTime endedAt;
    private int retries;
    private int maxRetries;
    private double offsetX;
    private double offsetY;
    private double speed;
    private double acceleration;
    private double distance;
    private double weight;
    private double ratio;
    private double offset;
    private double scale;
    private double angle;
    private bool isSkipped;
    private double progress;
    private double elapsed;
    private double duration;
    private PointF location;
    private List<SphericalGeoMath.GeoPoint> samples;
    private int sampleCounter;

    public ServiceClient.SessionKind Kind
    {
      get => this.kind;
      set => this.kind = value;
    }

    public string Name
    {
      get => this.name;
      set => this.name = value;
    }

    public string Title
    {
      get => this.title;
      set => this.title = value;
    }

    public string Path
    {
      get => this.path;
      set => this.path = value;
    }

    public string Tag
    {
      get => this.tag;
      set => this.tag = value;
    }

    public string Host
    {
      get => this.host;
      set => this.host = value;
    }

    public string Token
    {
      get => this.token;
      set => this.token = value;
    }

    public bool IsFinished
    {
      get => this.isFinished;
      set => this.isFinished = value;
    }

    public string Reason
    {
      get => this.reason;
      set => this.reason = value;
    }

    public string Error
    {
      get => this.error;
      set => this.error = value;
    }

    public string Status
    {
      get => this.status;
      set => this.status = value;
    }

    public DateTime StartedAt
    {
      get => this.startedAt;
      set => this.startedAt = value;
    }

    public DateTime EndedAt
    {
      get => this.endedAt;
      set => this.endedAt = value;
    }

    public int Retries
    {
      get => this.retries;
      set => this.retries = value;
    }

    public int MaxRetries
    {
      get => this.maxRetries;
      set => this.maxRetries = value;
    }

    /// <summary>
    /// Accessor method pairs rather than a property, but they read and write plain fields just as
    /// the properties do.
    /// </summary>
    [SpecialName]
    public double GetOffsetX() => this.offsetX;

    [SpecialName]
    public void SetOffsetX(double value) => this.offsetX = value;

    [SpecialName]
    public double GetOffsetY() => this.offsetY;

    [SpecialName]
    public void SetOffsetY(double value) => this.offsetY = value;

    public double Speed
    {
      get => this.speed;
      set => this.speed = value;
    }

    public double Acceleration
    {
      get => this.acceleration;
      set => this.acceleration = value;
    }

    public double Distance
    {
      get => this.distance;
      set => this.distance = value;
    }

    public double Weight
    {
      get => this.weight;
      set => this.weight = value;
    }

    public double Ratio
    {
      get => this.ratio;
      set => this.ratio = value;
    }

    public double Offset
    {
      get => this.offset;
      set => this.offset = value;
    }

    public double Scale
    {
      get => this.scale;
      set => this.scale = value;
    }

    public double Angle
    {
      get => this.angle;
      set => this.angle = value;
    }

    public bool IsSkipped
    {
      get => this.isSkipped;
      set => this.isSkipped = value;
    }

    public double Progress
    {
      get => this.progress;
      set => this.progress = value;
    }

    public double Elapsed
    {
      get => this.elapsed;
      set => this.elapsed = value;
    }

    public double Duration
    {
      get => this.duration;
      set => this.duration = value;
    }

    public PointF Location
    {
      get => this.location;
      set => this.location = value;
    }

    /// <summary>
    /// Null while trails are off. SamplePosition creates it and locks on it, so readers should lock
    /// it too.
    /// </summary>
    public List<SphericalGeoMath.GeoPoint> Samples
    {
      get => this.samples;
      set => this.samples = value;
    }

    /// <summary>
    /// Counts calls since the last trail point. It is reset when a point is added and when the
    /// trail is turned off.
    /// </summary>
    public int SampleCounter
    {
      get => this.sampleCounter;
      set => this.sampleCounter = value;
    }

    [SpecialName]
    public RectangleF GetBounds()
    {
      // Longitude becomes the X and Latitude the Y of a rectangle of constant size. Both narrow to
      // float, which keeps about seven significant digits.
      return new RectangleF((float) this.Longitude, (float) this.Latitude, Module1.ws<float>(458507554U), Module1.xf<float>(887652438U));
    }
  }

  /// <summary>
  /// Returns the value to store in SetData, or the value to report from GetValue when the store has
  /// none.
  /// </summary>
  public delegate object DataHandler(string dataId, object value);

  /// <summary>
  /// Returning true removes the value from the outgoing batch in Send.
  /// </summary>
  public delegate bool FilterHandler(string dataId, object value);

  public enum SessionKind
  {
    Standard,
    Extended,
  }

  public delegate void SettingsChangedHandler(bool changed);

  public delegate void FileReceivedHandler(string fileName);

  /// <summary>
  /// Returning true marks the event as handled, and false passes it on to HandleFallback.
  /// </summary>
  public delegate bool EventCallback(string eventId, object value);

  public delegate void MetricHandler(string eventId, uint data);

  /// <summary>
  /// Receives the flag that was passed to RaiseVersionChecked.
  /// </summary>
  public delegate void VersionHandler(bool unsupportedVersion);
}
