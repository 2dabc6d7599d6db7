/*
 * Holds the shared state of a flight display and serves as a hub of events that other code raises
 * and listens to. A System.Timers.Timer, set up in the constructor but not started, raises
 * Refreshed every ten seconds between StartRefresh and StopRefresh. The properties only store
 * references to route, weather, traffic, airport, runway and similar objects, with no checks and
 * no change notification. A caller that changes state must call the matching Raise method itself
 * if listeners should hear of it. Each Raise method does nothing when its event has no
 * subscribers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

internal class FlightDisplay {
    /// <summary>
    /// Backing field for the refresh timer. The constructor, StartRefresh and StopRefresh use this
    /// field directly, not the RefreshTimer property, so replacing the timer through that property
    /// leaves the Elapsed subscription and the interval on the old instance.
    /// </summary>
    private System.Timers.Timer _timerRefreshReference;
    private System.Timers.Timer RefreshTimer {
        get {
            return _timerRefreshReference;
        }
        set {
            _timerRefreshReference = value;
        }
    }
    /// <summary>
    /// The timer is created stopped, so Refreshed is not raised until StartRefresh is called.
    /// AutoRefresh is not read here.
    /// </summary>
    public FlightDisplay() {
        _timerRefreshReference = new System.Timers.Timer();
        // Interval is in milliseconds, so 10000 gives one Elapsed tick every 10 seconds. AutoReset
        // keeps its default of true, so ticks repeat until StopRefresh.
        _timerRefreshReference.Interval = 10000;
        // With no SynchronizingObject set, System.Timers.Timer raises Elapsed on a thread-pool
        // thread. Refreshed handlers therefore run off the thread that started the timer.
        _timerRefreshReference.Elapsed += new System.Timers.ElapsedEventHandler(_timerRefreshReference_Elapsed);
        // A new NumberFormatInfo is culture-independent and writable. With "." as the decimal
        // separator, a value formatted through NumberFormat comes out as 51.5 and not 51,5,
        // whatever the machine's culture.
        _nr = new System.Globalization.NumberFormatInfo();
        _nr.NumberDecimalSeparator = ".";
    }
    /// <summary>
    /// The first Refreshed fires one full interval after this call, not at once.
    /// </summary>
    public void StartRefresh() {
        _timerRefreshReference.Start();
    }
    public void StopRefresh() {
        _timerRefreshReference.Stop();
    }
    /// <summary>
    /// Bridges the timer tick to the Refreshed event and drops the timer's sender and arguments.
    /// </summary>
    private void _timerRefreshReference_Elapsed(Object sender, System.Timers.ElapsedEventArgs e) {
        if (Refreshed != null) {
            Refreshed();
        }
    }
    public event RefreshedHandler Refreshed;
    /// <summary>
    /// Plain flag. Setting IsBusy does not raise BusyChanged, and RaiseBusyChanged does not set
    /// IsBusy, so callers keep the two in step.
    /// </summary>
    bool _isBusy = false;
    public bool IsBusy {
        get {
            return _isBusy;
        }
        set {
            _isBusy = value;
        }
    }
    List<String> _titles;
    /// <summary>
    /// Null until AddTitle or the setter supplies a list. A list given to the setter is kept by
    /// reference, so later AddTitle calls append to the caller's list.
    /// </summary>
    public List<String> Titles {
        get {
            return _titles;
        }
        set {
            _titles = value;
        }
    }
    /// <summary>
    /// Creates the list on first use and skips exact duplicates through Contains, which uses
    /// case-sensitive string equality. For example, AddTitle("A"), AddTitle("A") and AddTitle("a")
    /// leave ["A", "a"]. The check is a linear scan, and a null title is added at most once.
    /// </summary>
    public void AddTitle(String str) {
        if (Titles == null) {
            Titles = new List<String>();
        }
        if (Titles.Contains(str)) {
            return;
        }
        Titles.Add(str);
    }
    MapLayer _activeLayer;
    public MapLayer ActiveLayer {
        get {
            return _activeLayer;
        }
        set {
            _activeLayer = value;
        }
    }
    NumberFormatInfo _nr;
    /// <summary>
    /// Exposes the "."-separator format built in the constructor. Assigning a new one replaces it
    /// for every reader of this property.
    /// </summary>
    public NumberFormatInfo NumberFormat {
        get {
            return _nr;
        }
        set {
            _nr = value;
        }
    }
    bool _enabled = false;
    public bool Enabled {
        get {
            return _enabled;
        }
        set {
            _enabled = value;
        }
    }
    NavigationFix _fix;
    public NavigationFix Fix {
        get {
            return _fix;
        }
        set {
            _fix = value;
        }
    }
    NavigationUnit _navigator;
    public NavigationUnit Navigator {
        get {
            return _navigator;
        }
        set {
            _navigator = value;
        }
    }
    RouteData _route;
    public RouteData Route {
        get {
            return _route;
        }
        set {
            _route = value;
        }
    }
    WeatherFeed _weather;
    public WeatherFeed Weather {
        get {
            return _weather;
        }
        set {
            _weather = value;
        }
    }
    TrafficModel _traffic;
    public TrafficModel Traffic {
        get {
            return _traffic;
        }
        set {
            _traffic = value;
        }
    }
    FleetRegistry _fleet;
    public FleetRegistry Fleet {
        get {
            return _fleet;
        }
        set {
            _fleet = value;
        }
    }
    Airport _originAirport;
    public Airport OriginAirport {
        get {
            return _originAirport;
        }
        set {
            _originAirport = value;
        }
    }
    Runway _selectedRunway;
    public Runway SelectedRunway {
        get {
            return _selectedRunway;
        }
        set {
            _selectedRunway = value;
        }
    }
    Transponder _activeTransponder;
    public Transponder ActiveTransponder {
        get {
            return _activeTransponder;
        }
        set {
            _activeTransponder = value;
        }
    }
    /// <summary>
    /// StartRefresh and StopRefresh alone start and stop the timer. Changing this flag does
    /// neither.
    /// </summary>
    bool _autoRefresh;
    public bool AutoRefresh {
        get {
            return _autoRefresh;
        }
        set {
            _autoRefresh = value;
        }
    }
    public event BusyChangedHandler BusyChanged;
    /// <summary>
    /// Passes busy to listeners unchanged and leaves IsBusy as it was.
    /// </summary>
    public void RaiseBusyChanged(bool busy) {
        if (BusyChanged != null) {
            BusyChanged(busy);
        }
    }
    public event UpdatedHandler Updated;
    /// <summary>
    /// Handlers run one after another, in subscription order, on the thread that calls
    /// RaiseUpdated. If a handler throws, the rest are skipped and the exception reaches the
    /// caller. The same holds for every Raise method here.
    /// </summary>
    public void RaiseUpdated() {
        if (Updated != null) {
            Updated();
        }
    }
    public event TitledHandler Titled;
    public void RaiseTitled(String title) {
        if (Titled != null) {
            Titled(title);
        }
    }
    public event OpenedHandler Opened;
    public void RaiseOpened() {
        if (Opened != null) {
            Opened();
        }
    }
    public event ClosedHandler Closed;
    public void RaiseClosed() {
        if (Closed != null) {
            Closed();
        }
    }
    public event LandingPointSelectedHandler LandingPointSelected;
    public void RaiseLandingPointSelected(LandingPoint runwayLandingPoint) {
        if (LandingPointSelected != null) {
            LandingPointSelected(runwayLandingPoint);
        }
    }
    public event RunwayChangedHandler RunwayChanged;
    /// <summary>
    /// When only the airport is given, listeners receive a null runway, so handlers must accept
    /// null there. SelectedRunway and OriginAirport are not updated.
    /// </summary>
    public void RaiseRunwayChanged(Airport airport, Runway runway = null) {
        if (RunwayChanged != null) {
            RunwayChanged(airport, runway);
        }
    }
    public event ModuleAttachedHandler ModuleAttached;
    public void RaiseModuleAttached(AvionicsUnit module) {
        if (ModuleAttached != null) {
            ModuleAttached(module);
        }
    }
    public event PositionChangedHandler PositionChanged;
    /// <summary>
    /// When zoomFactor is omitted, listeners receive int.MinValue unchanged. Handlers need to tell
    /// that value apart from a zoom actually passed.
    /// </summary>
    public void RaisePositionChanged(double latitude, double longitude, int zoomFactor = -2147483648) {
        if (PositionChanged != null) {
            PositionChanged(latitude, longitude, zoomFactor);
        }
    }
    public event StartedHandler Started;
    public void RaiseStarted() {
        if (Started != null) {
            Started();
        }
    }
    public event StoppedHandler Stopped;
    public void RaiseStopped() {
        if (Stopped != null) {
            Stopped();
        }
    }
    public event ResetHandler Reset;
    /// <summary>
    /// Only notifies. No property of this object is cleared by a reset.
    /// </summary>
    public void RaiseReset() {
        if (Reset != null) {
            Reset();
        }
    }
    public event LoadedHandler Loaded;
    public void RaiseLoaded() {
        if (Loaded != null) {
            Loaded();
        }
    }
    public event SavedHandler Saved;
    public void RaiseSaved() {
        if (Saved != null) {
            Saved();
        }
    }
    public event CancelledHandler Cancelled;
    public void RaiseCancelled() {
        if (Cancelled != null) {
            Cancelled();
        }
    }
    public event ExitedHandler Exited;
    public void RaiseExited() {
        if (Exited != null) {
            Exited();
        }
    }
    public event FlaggedHandler Flagged;
    public event PausedHandler Paused;
    public void RaisePaused() {
        if (Paused != null) {
            Paused();
        }
    }
    public event ResumedHandler Resumed;
    public void RaiseResumed() {
        if (Resumed != null) {
            Resumed();
        }
    }
    public event FaultedHandler Faulted;
    /// <summary>
    /// Carries no details about the fault. Listeners that need them must read them from the
    /// properties or from elsewhere.
    /// </summary>
    public void RaiseFaulted() {
        if (Faulted != null) {
            Faulted();
        }
    }
    public event WarnedHandler Warned;
    public void RaiseWarned() {
        if (Warned != null) {
            Warned();
        }
    }
    public event AlertedHandler Alerted;
    public void RaiseAlerted() {
        if (Alerted != null) {
            Alerted();
        }
    }
    public event ReadyHandler Ready;
    public void RaiseReady() {
        if (Ready != null) {
            Ready();
        }
    }
    public event IdleHandler Idle;
    public void RaiseIdle() {
        if (Idle != null) {
            Idle();
        }
    }
    public event FailedHandler Failed;
    public void RaiseFailed() {
        if (Failed != null) {
            Failed();
        }
    }
    public event CompletedHandler Completed;
    public void RaiseCompleted() {
        if (Completed != null) {
            Completed();
        }
    }
    public event ChangedHandler Changed;
    public void RaiseChanged() {
        if (Changed != null) {
            Changed();
        }
    }
    public event ValidatedHandler Validated;
    public void RaiseValidated() {
        if (Validated != null) {
            Validated();
        }
    }
    public event ScrolledHandler Scrolled;
    public void RaiseScrolled() {
        if (Scrolled != null) {
            Scrolled();
        }
    }
    public event ZoomedHandler Zoomed;
    /// <summary>
    /// Passes no zoom level. A zoom tied to a position goes through RaisePositionChanged instead.
    /// </summary>
    public void RaiseZoomed() {
        if (Zoomed != null) {
            Zoomed();
        }
    }
    public event DismissedHandler Dismissed;
    public void RaiseDismissed() {
        if (Dismissed != null) {
            Dismissed();
        }
    }
    public static readonly string DisplayLabel = "";
    /// <summary>
    /// Most of these delegates share the empty signature, so one parameterless method can subscribe
    /// to several events. A delegate instance of one type still cannot be assigned to an event of
    /// another type.
    /// </summary>
    public delegate void ChangedHandler();
    public delegate void LandingPointSelectedHandler(LandingPoint runwayLandingPoint);
    public delegate void ResetHandler();
    public delegate void ClosedHandler();
    public delegate void CompletedHandler();
    public delegate void StartedHandler();
    public delegate void ValidatedHandler();
    public delegate void UpdatedHandler();
    public delegate void CancelledHandler();
    public delegate void ModuleAttachedHandler(AvionicsUnit module);
    public delegate void ResumedHandler();
    public delegate void AlertedHandler();
    public delegate void StoppedHandler();
    public delegate void IdleHandler();
    public delegate void OpenedHandler();
    public delegate void ScrolledHandler();
    public delegate void DismissedHandler();
    public delegate void FailedHandler();
    public delegate void ReadyHandler();
    public delegate void RefreshedHandler();
    public delegate void ZoomedHandler();
    public delegate void LoadedHandler();
    public delegate void FlaggedHandler();
    public delegate void ExitedHandler();
    public delegate void FaultedHandler();
    public delegate void WarnedHandler();
    public delegate void TitledHandler(String title);
    public delegate void SavedHandler();
    /// <summary>
    /// Latitude and longitude arrive as doubles exactly as given to RaisePositionChanged, with no
    /// range check.
    /// </summary>
    public delegate void PositionChangedHandler(double latitude, double longitude, int zoomFactor);
    public delegate void PausedHandler();
    /// <summary>
    /// The runway argument may be null, as shown by the default in RaiseRunwayChanged.
    /// </summary>
    public delegate void RunwayChangedHandler(Airport airport, Runway runway);
    public delegate void BusyChangedHandler(bool busy);
}
