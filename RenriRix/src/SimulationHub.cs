using System;
using System.Collections.Generic;
using System.Globalization;
using System.Timers;

// ReSharper disable once CheckNamespace
internal class SimulationHub
{
    /// <summary>
    /// These timers raise Elapsed on thread-pool threads, so FastTick and SlowTick handlers run off
    /// the UI thread and must marshal any control access.
    /// </summary>
    private readonly Timer _fastTimer;
    private readonly Timer _slowTimer;

    /// <summary>
    /// Timers are created stopped, and nothing ticks until StartTimers.
    /// </summary>
    public SimulationHub()
    {
        _fastTimer = new Timer { Interval = 100d };
        _fastTimer.Elapsed += OnFastTimerElapsed;
        _slowTimer = new Timer { Interval = 1000d };
        _slowTimer.Elapsed += OnSlowTimerElapsed;
        // Culture-independent formatting with '.' decimals and no grouping, so 1234.5 formatted
        // with N1 gives "1234.5" in any locale.
        NumberFormat = new NumberFormatInfo { NumberDecimalSeparator = ".", NumberGroupSeparator = string.Empty };
        // Never null: the main window compares every new pressure setting with it.
        InitialPressure = new LabelSource();
    }

    public void StartTimers()
    {
        _fastTimer.Start();
        _slowTimer.Start();
    }

    public void StopTimers()
    {
        _fastTimer.Stop();
        _slowTimer.Stop();
    }

    private void OnFastTimerElapsed(object sender, ElapsedEventArgs e)
    {
        // Elapsed can fire again while a slow handler is still running, so handlers may overlap.
        FastTick?.Invoke();
    }

    public event Action FastTick;

    private void OnSlowTimerElapsed(object sender, ElapsedEventArgs e)
    {
        SlowTick?.Invoke();
    }

    public event Action SlowTick;

    public bool IsEnabled { get; set; }

    /// <summary>
    /// Set by the -debug command-line argument.
    /// </summary>
    public bool IsDebug { get; set; }

    public bool ScalingWarningShown { get; set; }

    /// <summary>
    /// Set when the main window has closed; loops and event handlers stop, and no more errors are
    /// reported remotely.
    /// </summary>
    public bool IsShuttingDown { get; set; }

    /// <summary>
    /// Overrides the data folder; it also tells two installs on one machine apart in the licence's
    /// hardware key.
    /// </summary>
    public string BaseDirectory { get; set; }

    /// <summary>
    /// The simulator link's client key; empty skips its activation check.
    /// </summary>
    public string LicenseKey { get; set; }

    public List<string> Items { get; set; }

    /// <summary>
    /// Creates the list on first use and skips strings already present, compared case-sensitively,
    /// so entries keep first-insertion order.
    /// </summary>
    public void AddItem(string item)
    {
        if (Items == null)
        {
            Items = new List<string>();
        }
        if (Items.Contains(item))
        {
            return;
        }
        Items.Add(item);
    }

    public string Name { get; set; }

    public EntryBase Settings { get; set; }

    /// <summary>
    /// The settings panels' name for the active entry (Settings).
    /// </summary>
    public EntryBase CurrentOptions
    {
        get { return Settings; }
        set { Settings = value; }
    }

    /// <summary>
    /// Reads the active entry's database file again into the session (after a settings panel
    /// has rebuilt it) and tells the listeners that the data changed. A file that does not load
    /// leaves the session as it was.
    /// </summary>
    public void Reload()
    {
        if (Settings == null)
        {
            return;
        }
        string message;
        bool firstStart;
        DocumentProperties state = MapObjectRegistry.LoadState(MapObjectRegistry.BuildFilePath(Settings, Module1.wp<int>(3761960705u) != 0), out message, out firstStart);
        if (state != null)
        {
            AppContext.Instance.Session = state;
        }
        RaiseDataUpdated();
    }

    public NumberFormatInfo NumberFormat { get; set; }

    public bool IsLocked { get; set; }

    public DocumentData Layout { get; set; }

    public ImageTheme TemplateMap { get; set; }

    public ChartDocument Chart { get; set; }

    public MainForm MainForm { get; set; }

    public LicenseManager2.LicenseInfo CTA { get; set; }

    public JobItem Preferences { get; set; }

    public ParseResult Metar { get; set; }

    public MapSettings Map { get; set; } = new MapSettings();

    public Facility Airport { get; set; }

    public GeoHelper.LocationInfo Runway { get; set; }

    public Helipad SelectedHelipad { get; set; }

    /// <summary>
    /// The aircraft the simulator flies and the simulation's mode (SetMode). The move commands
    /// (FacilityBrowser) report each move and each set position with both (and reset the tracking,
    /// ResetTracking); the stop command sets the aircraft's simulation flags and pauses.
    /// </summary>
    public SimAircraft CurrentAircraft { get; set; }

    public SimulationMode CurrentState { get; private set; }

    public event ModeChangedHandler ModeChanged;

    public void SetMode(SimulationMode mode)
    {
        CurrentState = mode;
        ModeChanged?.Invoke(mode);
    }

    public event Action PlaybackStarted;

    public void StartPlayback()
    {
        PlaybackStarted?.Invoke();
    }

    public event AircraftHandler AircraftMoved;

    public void NotifyMoved(SimAircraft aircraft, SimulationMode mode)
    {
        AircraftMoved?.Invoke(aircraft, mode);
    }

    public event AircraftHandler PositionSet;

    public void NotifyPositionSet(SimAircraft aircraft, SimulationMode mode)
    {
        PositionSet?.Invoke(aircraft, mode);
    }

    public void SetSimulationFlags(SimAircraft aircraft, int flags)
    {
        aircraft.SimulationFlags = flags;
    }

    public bool IsLoadingData { get; set; }

    public bool IsBusy { get; set; }

    public event BusyChangedHandler BusyChanged;

    /// <summary>
    /// Every Raise method calls handlers synchronously on the caller's thread and does nothing
    /// without subscribers; an exception in one handler skips the rest and reaches the caller.
    /// </summary>
    public void SetBusy(bool busy, bool forceEnableSimulator = false)
    {
        // The property is set before raising, so handlers read the new state.
        IsBusy = busy;
        BusyChanged?.Invoke(busy, forceEnableSimulator);
    }

    public event LockChangedHandler LockChanged;

    /// <summary>
    /// Notifies only; IsLocked is not changed here.
    /// </summary>
    public void SetLocked(bool locked, int sessionMinutes = 0)
    {
        LockChanged?.Invoke(locked, sessionMinutes);
    }

    public event Action Refreshed;

    public void RaiseRefreshed()
    {
        Refreshed?.Invoke();
    }

    public event Action Reset;

    public void RaiseReset()
    {
        Reset?.Invoke();
    }

    public event Action Started;

    public void RaiseStarted()
    {
        Started?.Invoke();
    }

    public event Action Stopped;

    public void RaiseStopped()
    {
        Stopped?.Invoke();
    }

    public event TitleChangedHandler TitleChanged;

    /// <summary>
    /// The main window reports the loaded aircraft's title here when it changes.
    /// </summary>
    public void RaiseTitleChanged(string title)
    {
        TitleChanged?.Invoke(title);
    }

    public event Action Closed;

    public void RaiseClosed()
    {
        Closed?.Invoke();
    }

    public event Action Opened;

    /// <summary>
    /// Called after the aircraft has been put at a new start position (ParameterDialog; FacilityBrowser
    /// calls it so too): the listeners on Opened drop what they tracked from the old position (the
    /// map its track, the weather updater its last download place).
    /// </summary>
    public void ResetTracking()
    {
        Opened?.Invoke();
    }

    public event AirportRunwayHandler AirportChanged;

    public void RaiseAirportChanged(Facility airport, GeoHelper.LocationInfo runwayDefinition)
    {
        AirportChanged?.Invoke(airport, runwayDefinition);
    }

    public event AirportRunwayHandler RunwayChanged;

    public void RaiseRunwayChanged(Facility airport, GeoHelper.LocationInfo runwayDefinition)
    {
        RunwayChanged?.Invoke(airport, runwayDefinition);
    }

    public event AirportRunwayHandler ModelLoaded;

    public event ModuleAddedHandler ModuleAdded;

    /// <summary>
    /// Asks the main window to show the page of this kind (it listens on ModuleAdded).
    /// </summary>
    public void ShowPanel(ColorEntry module)
    {
        ModuleAdded?.Invoke(module);
    }

    public event DatabaseObjectHandler DatabaseObjectSelected;

    /// <summary>
    /// zoomFactor defaults to int.MinValue when not given, which handlers can tell apart from any
    /// real zoom.
    /// </summary>
    public void RaiseDatabaseObjectSelected(MapItem databaseObject, int zoomFactor = int.MinValue)
    {
        DatabaseObjectSelected?.Invoke(databaseObject, zoomFactor);
    }

    public event PositionHandler PositionChanged;

    /// <summary>
    /// Uses the same int.MinValue default for zoomFactor as RaiseDatabaseObjectSelected.
    /// </summary>
    public void RaisePositionChanged(SphericalGeoMath.GeoPoint position, int zoomFactor = int.MinValue)
    {
        PositionChanged?.Invoke(position, zoomFactor);
    }

    public event Action Saved;

    public void RaiseSaved()
    {
        Saved?.Invoke();
    }

    public event Action Loading;

    public event Action Exported;

    public event Action Imported;

    public event Action Cleared;

    public void RaiseCleared()
    {
        Cleared?.Invoke();
    }

    public event Action Updated;

    public void RaiseUpdated()
    {
        Updated?.Invoke();
    }

    public event Action Validated;

    public void RaiseValidated()
    {
        Validated?.Invoke();
    }

    public List<string> Keys { get; set; }

    public event Action Connected;

    public event Action Disconnected;

    public void RaiseDisconnected()
    {
        Disconnected?.Invoke();
    }

    public event Action Compiled;

    public void RaiseCompiled()
    {
        Compiled?.Invoke();
    }

    public event Action Flushed;

    public void RaiseFlushed()
    {
        Flushed?.Invoke();
    }

    public event Action Paused;

    public void RaisePaused()
    {
        Paused?.Invoke();
    }

    public event Action Resumed;

    public void RaiseResumed()
    {
        Resumed?.Invoke();
    }

    public event Action Stalled;

    public void RaiseStalled()
    {
        Stalled?.Invoke();
    }

    public event Action Aborted;

    public void RaiseAborted()
    {
        Aborted?.Invoke();
    }

    public event Action Finished;

    public void RaiseFinished()
    {
        Finished?.Invoke();
    }

    public event Action Queued;

    public void RaiseQueued()
    {
        Queued?.Invoke();
    }

    public event Action Dequeued;

    public void RaiseDequeued()
    {
        Dequeued?.Invoke();
    }

    public event Action Rendered;

    public void RaiseRendered()
    {
        Rendered?.Invoke();
    }

    public event Action Completed;

    public void RaiseCompleted()
    {
        Completed?.Invoke();
    }

    public event Action Failed;

    public void RaiseFailed()
    {
        Failed?.Invoke();
    }

    public event Action Warned;

    public void RaiseWarned()
    {
        Warned?.Invoke();
    }

    public event Action Notified;

    public void RaiseNotified()
    {
        Notified?.Invoke();
    }

    public event Action Cancelled;

    public void RaiseCancelled()
    {
        Cancelled?.Invoke();
    }

    public event Action Selected;

    public void RaiseSelected()
    {
        Selected?.Invoke();
    }

    public event Action Deselected;

    public void RaiseDeselected()
    {
        Deselected?.Invoke();
    }

    public event Action Moved;

    public void RaiseMoved()
    {
        Moved?.Invoke();
    }

    public event Action Rotated;

    public void RaiseRotated()
    {
        Rotated?.Invoke();
    }

    public event Action Zoomed;

    public void RaiseZoomed()
    {
        Zoomed?.Invoke();
    }

    public event Action Scrolled;

    public void RaiseScrolled()
    {
        Scrolled?.Invoke();
    }

    public event Action Resized;

    public void RaiseResized()
    {
        Resized?.Invoke();
    }

    public event Action Focused;

    public void RaiseFocused()
    {
        Focused?.Invoke();
    }

    public event Action Blurred;

    public void RaiseBlurred()
    {
        Blurred?.Invoke();
    }

    /// <summary>
    /// DialogBase calls RaiseDialogLoaded when a dialog loads outside the designer.
    /// </summary>
    public event Action DialogLoaded;

    public void RaiseDialogLoaded()
    {
        DialogLoaded?.Invoke();
    }

    /// <summary>
    /// NumericEntryDialog calls RaiseChanged after it has changed a setting (the numeric pad turned off).
    /// </summary>
    public void RaiseChanged()
    {
        Changed?.Invoke();
    }

    // Read by the themed controls; what raises them is not in the tree.
    public event Action ThemeChanged;

    public event Action AppearanceChanged;

    public event Action StyleChanged;

    public event Action Changed;

    // PageEditorForm's name for the session's replacement; what raises it is not in the tree.
    public event Action SessionChanged;

    public event Action DisplayModeChanged;

    public event Action ColorSchemeChanged;

    public bool nM { get; set; }

    // Read by the main window and its widget windows; what raises most of them (the options
    // screens) is not in the build.
    public event Action DataUpdated;

    public void RaiseDataUpdated()
    {
        DataUpdated?.Invoke();
    }

    /// <summary>
    /// The simulator link changed; the windows attach to the new data source.
    /// </summary>
    public event Action ClientChanged;

    public void RaiseClientChanged()
    {
        ClientChanged?.Invoke();
    }

    public event Action ProfileChanged;

    // The options page's notices: another entry became the active one, and the simulator reported
    // another aircraft; what raises them is not in the tree.
    public event Action EntryChanged;

    public event Action AircraftChanged;

    // The failure page's notices (RenriRix/CustomFlowControl): the simulator finished loading an
    // aircraft, and the category selection was cleared elsewhere; what raises them is not in the
    // tree.
    public event Action AircraftLoaded;

    public event Action CategoryDeselected;

    // The route ledger's notice that the planned route changed; what raises it is not in the tree.
    public event Action RouteChanged;

    /// <summary>
    /// The flight-plan data source chosen in the profile (LayoutSettings.DetailLevel) changed:
    /// the pages showing it read it again.
    /// </summary>
    public event Action DataSourceChanged;

    public void ApplyDataSource()
    {
        DataSourceChanged?.Invoke();
    }

    public event Action UnitsChanged;

    public event Action PositionReset;

    public event Action SizeReset;

    public event Action ColorsChanged;

    /// <summary>
    /// True blocks the main window's button bar and the data source's events; false unblocks them.
    /// </summary>
    public event Action<bool> BlockedChanged;

    /// <summary>
    /// The licence in CTA changed (afp raises it); the main window restarts its trial timer.
    /// </summary>
    public event Action nDB;

    public void afp()
    {
        nDB?.Invoke();
    }

    /// <summary>
    /// The name LoginForm and ErrorReporter use for afp: called right after CTA was replaced or
    /// deferred, so the licence state the windows show follows it.
    /// </summary>
    public void jgD()
    {
        afp();
    }

    /// <summary>
    /// The licence as the motion/network page and the other AppContext2 screens name it: CTA.
    /// </summary>
    public LicenseManager2.LicenseInfo License
    {
        get { return CTA; }
        set { CTA = value; }
    }

    /// <summary>
    /// Those screens' name for nDB: the licence in CTA changed.
    /// </summary>
    public event Action LicenseChanged
    {
        add { nDB += value; }
        remove { nDB -= value; }
    }

    /// <summary>
    /// Those screens' name for ProfileChanged: a setting of the active entry changed, so pages and
    /// services re-read it.
    /// </summary>
    public event Action SettingsChanged
    {
        add { ProfileChanged += value; }
        remove { ProfileChanged -= value; }
    }

    /// <summary>
    /// The options form calls this after it changed a link setting of the active entry: raises
    /// SettingsChanged (ProfileChanged).
    /// </summary>
    public void RaiseProfileChanged()
    {
        ProfileChanged?.Invoke();
    }

    /// <summary>
    /// Writes the persisted settings (Storage) to Settings.dat, as the main window does on close.
    /// </summary>
    public void SaveSettings()
    {
        LoggingSetup2.SaveState();
    }

    /// <summary>
    /// The names StatusReporter and the widget windows subscribe under: QBA is DataUpdated (new
    /// simulator data to show), om is ClientChanged (the link changed, re-resolve the data source).
    /// </summary>
    public event Action QBA
    {
        add { DataUpdated += value; }
        remove { DataUpdated -= value; }
    }

    public event Action om
    {
        add { ClientChanged += value; }
        remove { ClientChanged -= value; }
    }

    /// <summary>
    /// EntryContainer's names (its copies' ScanController/StatusReporter/ValueEditorForm use CID,
    /// sEB and KnA for the same events): CID new simulator data, sEB the link changed, BRA a
    /// setting of the active entry changed, foA another entry became active, fDB the planned route
    /// changed, bwB the flight-plan data source changed, KnA the units changed, Pqb the aircraft
    /// changed; mMd the active entry (Settings), DRD the active job (Preferences).
    /// </summary>
    public event Action CID { add { DataUpdated += value; } remove { DataUpdated -= value; } }
    public event Action sEB { add { ClientChanged += value; } remove { ClientChanged -= value; } }
    public event Action BRA { add { ProfileChanged += value; } remove { ProfileChanged -= value; } }
    public event Action foA { add { EntryChanged += value; } remove { EntryChanged -= value; } }
    public event Action fDB { add { RouteChanged += value; } remove { RouteChanged -= value; } }
    public event Action bwB { add { DataSourceChanged += value; } remove { DataSourceChanged -= value; } }
    public event Action KnA { add { UnitsChanged += value; } remove { UnitsChanged -= value; } }
    public event Action Pqb { add { AircraftChanged += value; } remove { AircraftChanged -= value; } }
    public EntryBase mMd => Settings;
    public JobItem DRD => Preferences;

    /// <summary>
    /// The TopMost setting changed.
    /// </summary>
    public event Action TopMostChanged;

    /// <summary>
    /// The setting that shows the main window's info labels changed.
    /// </summary>
    public event Action InfoVisibilityChanged;

    /// <summary>
    /// The screen setup changed; windows recompute their maximized bounds.
    /// </summary>
    public event Action ScreenSetupChanged;

    /// <summary>
    /// The page buttons setting changed; the main window rebuilds its button bar.
    /// </summary>
    public event Action PageButtonsChanged;

    /// <summary>
    /// The state the tool windows' buttons depend on changed; they refresh them.
    /// </summary>
    public event Action ButtonStateChanged;

    /// <summary>
    /// The pressure setting the session started with; the main window warns when the simulator's
    /// setting moves away from it and saves it on closing.
    /// </summary>
    public LabelSource InitialPressure { get; set; }

    /// <summary>
    /// With a Team plan or an Enterprise/Perpetual licence, this keeps the main window from saving
    /// the settings on closing.
    /// </summary>
    public bool OFA { get; set; }

    /// <summary>
    /// The simulator link's state (ImportIdsDialog lists the variables it could not bind).
    /// </summary>
    public SimulatorLinkState Connection { get; } = new SimulatorLinkState();

    public static readonly string Title = "RenriRix";

    /// <summary>
    /// The format of the dates written to the log: the build date and a crashed process's start.
    /// </summary>
    public static readonly string TimestampFormat = "yyyy-MM-dd HH:mm:ss";

    public delegate void LockChangedHandler(bool locked, int sessionMinutes);

    public delegate void ModuleAddedHandler(ColorEntry module);

    public delegate void BusyChangedHandler(bool busy, bool forceEnableSimulator);

    public delegate void AirportRunwayHandler(Facility airport, GeoHelper.LocationInfo runwayDefinition);

    public delegate void TitleChangedHandler(string title);

    public delegate void PositionHandler(SphericalGeoMath.GeoPoint position, int zoomFactor);

    public delegate void DatabaseObjectHandler(MapItem databaseObject, int zoomFactor);

    public delegate void ModeChangedHandler(SimulationMode mode);

    public delegate void AircraftHandler(SimAircraft aircraft, SimulationMode mode);
}
