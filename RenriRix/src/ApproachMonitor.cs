/*
 * Drives an approach-monitoring panel. It reads named values from a ServiceClient, builds them
 * into timestamped sample dictionaries and keeps a bounded history of them. It pushes those
 * samples onward, plots them on a set of charts and fills grouped labels with derived distances
 * and offsets. Events from AppContext2.AppHub, wired in OnFormLoad, rebind preferences, restyle
 * charts, reset data or clear the readouts. Sampling is driven by the client's Flushed event when
 * ChartDisplaySettings.ShowBorders is on and by SlowTick when it is off. liveMode, calibrated,
 * offsetApplied, currentRecord and the throttle clocks link CollectSample, ApplyCalibration and
 * ClearReadings, so they are reset together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

internal partial class ApproachMonitor : ThemedControl
{
    /// <summary>
    /// Assigned by SubscribeMetrics, which also attaches the Flushed handler; it is first set in
    /// OnFormLoad, not in the constructor, so handlers that use it are attached afterwards.
    /// </summary>
    private ServiceClient simulatorLink;
    /// <summary>
    /// Built after InitializeComponent from DesignMode and the control's Caption; used here to set
    /// the item state of buttons.
    /// </summary>
    private readonly WindowButtonPainter buttonStateHelper;
    private readonly ControlDialogRegistry dialogPresenter;
    private readonly LicenseManager2 commentProvider;
    /// <summary>
    /// Taken from Preferences.Target in BindSession and taken again whenever the AppHub Closed
    /// event fires; exportOptions follows the same path from Preferences.Filter.
    /// </summary>
    private LayoutProfile chartLimits;
    private RenderOptions exportOptions;
    /// <summary>
    /// Gate for SampleAndPublish: while false, no sample is collected at all. Set in the
    /// constructor and again on each facility update.
    /// </summary>
    private bool isRecordingTrack;
    /// <summary>
    /// Time of the first timestamp entry that CollectSample writes; DateTime.MinValue means no
    /// sample has been taken yet.
    /// </summary>
    private DateTime StartTime;
    /// <summary>
    /// Throttle clocks for SampleAndPublish: lastSampleTime for pushes and lastHistoryTime for
    /// chart points. Both start at DateTime.MinValue, so the first sample passes each check.
    /// </summary>
    private DateTime lastSampleTime;
    private DateTime lastHistoryTime;
    /// <summary>
    /// Facility data and the shifted reference position computed from it in OnDataUpdated;
    /// CollectSample and ApplyCalibration measure the aircraft position against this point.
    /// </summary>
    private GeoHelper.LocationInfo currentSystemInfo;
    private SphericalGeoMath.GeoPoint currentLocation;
    /// <summary>
    /// Gates the geometric part of CollectSample, chart history and calibration. ClearReadings,
    /// OnDataUpdated and ApplyCalibration each set it.
    /// </summary>
    private bool liveMode;
    /// <summary>
    /// Row that marks the start of the current run. It is set to the newest dataRows entry on the
    /// first live sample and cleared by ClearReadings. While it is set, CollectSample reads
    /// lastDistance from the last row.
    /// </summary>
    private Dictionary<string, object> currentRecord;
    /// <summary>
    /// Once calibrated is set, ApplyCalibration only updates Width. offsetApplied latches when
    /// cross-track first drops below its threshold; it switches both the reset test in
    /// CollectSample and the bearing used by ComputeOffset.
    /// </summary>
    private bool calibrated;
    private bool offsetApplied;
    private int currentPage;
    private List<MapItem> loadedItems;
    /// <summary>
    /// Rolling buffer of collected samples. Created in OnFormLoad before any event can reach
    /// CollectSample, which appends to it.
    /// </summary>
    private List<Dictionary<string, object>> dataRows;
    /// <summary>
    /// Marker of the guidance branch CollectSample last used, so LogModeChange runs on changes
    /// rather than on every sample. OnDataUpdated clears it so the next branch is logged again.
    /// </summary>
    private string lastStatus;
    /// <summary>
    /// Values captured by ApplyCalibration on its capture pass; later passes update only Width.
    /// </summary>
    private CalibrationResult currentResult;
    private bool hasReportedError;
    private System.ComponentModel.IContainer components;
    private DesignTabPage perfTab;
    private DesignTabPage flightInfoTab;
    private Chart OverviewChart;
    private Chart DetailChart;
    private ThemedGroupBox palette;
    private ThemedLabel Group8Row2Label;
    private ThemedLabel Group8Row3Label;
    private ThemedLabel Group8Row1Label;
    private ThemedLabel Group6Row3Label;
    private ThemedLabel Group6Row2Label;
    private ThemedLabel Group6Row1Label;
    private ThemedLabel Group7Row2Label;
    private ThemedLabel Group7Row3Label;
    private ThemedLabel Group7Row1Label;
    private ThemedLabel Group5Row3Label;
    private ThemedLabel Group5Row2Label;
    private ThemedLabel Group5Row1Label;
    private ThemedGroupBox accent;
    private ThemedLabel Group3Row3Label;
    private ThemedLabel Group1Row3Label;
    private ThemedLabel Group3Row2Label;
    private ThemedLabel Group1Row1Label;
    private ThemedLabel Group4Row3Label;
    private ThemedLabel Group2Row3Label;
    private ThemedLabel Group4Row2Label;
    private ThemedLabel Group2Row1Label;
    private Chart SecondaryChart;
    private Chart ThirdChart;
    private Chart PrimaryChart;
    private Chart FourthChart;
    private ThemedLabel Group2Row2Label;
    private ThemedLabel Group1Row2Label;
    private RateLimitedToolTip valueLabelToolTip;
    private ThemedLabel Group4Row1Label;
    private ThemedLabel Group3Row1Label;
    private TableLayoutPanel chartTable;
    private ContentPanel chartHost;
    private TableLayoutPanel bottomPanel;
    private ContentPanel trackControlsPanel;
    private ThemedButton importTrackButton;
    private ThemedButton pauseReplayButton;
    private ThemedButton goToLastButton;
    private ThemedButton goToFirstButton;
    private ThemedButton startReplayButton;
    private HorizontalScrollBar replayTrackBar;
    private ThemedCheckBox exportNodesCheckBox;
    private ThemedButton exportReportButton;
    private ThemedCheckBox exportShapesCheckBox;
    private ThemedCheckBox exportChartAreasCheckBox;
    private ThemedButton exportTrackButton;
    private ThemedLabel terrainRequestLabel;
    private ThemedButton recordTrackButton;
    private ThemedButton clearTrackButton;
    private Timer playTimer;
    private ContentPanel gaugeMain;
    private ThemedLabel indicatorA;
    private ThemedLabel indicatorB;
    private ThemedLabel gaugeAlert;
    private ThemedButton printChartsButton;
    private ThemedButton printDetailButton;
    private ThemedButton clearReadingsButton;
    private ContentPanel facilityButtonStrip;
    private ThemedLabel hintLabel;
    private ThemedLabel PrimaryBadge;
    private ThemedLabel FourthBadge;
    private ThemedLabel ThirdBadge;
    private ThemedLabel SecondaryBadge;
    private ThemedTabControl monitorTabs;

    /// <summary>
    /// Sets the throttle clocks to DateTime.MinValue before anything can sample. The splash message
    /// and ApplyAnchors are skipped in design mode.
    /// </summary>
    public ApproachMonitor()
    {
        dialogPresenter = ControlDialogRegistry.Instance;
        commentProvider = LicenseManager2.Instance;
        isRecordingTrack = Module1.xa<int>(2025745891) != 0;
        StartTime = DateTime.MinValue;
        lastSampleTime = DateTime.MinValue;
        lastHistoryTime = DateTime.MinValue;
        currentPage = Module1.xa<int>(2449472508);
        if (!DesignMode)
        {
            SplashForm.ShowMessage(Module1.xf<string>(3690410288));
        }
        InitializeComponent();
        // Must follow InitializeComponent, since it is built from the control's Caption.
        buttonStateHelper = new WindowButtonPainter(DesignMode, Caption, Module1.wr<int>(4136959822) != 0);
        if (DesignMode)
        {
            return;
        }
        ApplyAnchors();
    }

    /// <summary>
    /// Does its work only at run time. Preference binding, chart setup and every AppHub
    /// subscription happen here rather than in the constructor. An exception is logged and the
    /// remaining steps are skipped, which can leave the panel partly wired.
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e)
    {
        if (DesignMode)
        {
            return;
        }
        try
        {
            LicenseManager2.LicenseInfo info = AppContext2.AppHub.CTA;
            // Reports an error code when the license info has a nonzero Module and its LicenseKind
            // equals either of two values; loading continues either way.
            if (info.Module != 0)
            {
                if ((int)info.LicenseKind == Module1.xa<int>(2025745891) || (int)info.LicenseKind == Module1.wr<int>(916024996))
                {
                    ErrorReporter.Report((ErrorCode)Module1.wr<int>(63422961), Module1.wr<string>(2585535364));
                }
            }
            // dataRows must exist before SubscribeMetrics attaches the Flushed handler, because
            // that handler can reach CollectSample, which appends to this list.
            dataRows = new List<Dictionary<string, object>>();
            SubscribeMetrics();
            BindSession();
            // ConfigureCharts runs before StyleCharts, and both run before the tick handlers are
            // attached.
            ConfigureCharts();
            StyleCharts();
            // With ShowBorders off, FastTick drives calibration and SlowTick drives sampling. The
            // other events map to the reset, rebind, restyle and tab-selection handlers below.
            AppContext2.AppHub.FastTick += OnSampleDue;
            AppContext2.AppHub.SlowTick += OnRefreshRequested;
            AppContext2.AppHub.Started += ReloadAndRefresh;
            AppContext2.AppHub.Opened += ShowDisconnected;
            AppContext2.AppHub.AirportChanged += OnDataUpdated;
            AppContext2.AppHub.Closed += RebindSession;
            AppContext2.AppHub.Exported += SelectPerfTab;
            AppContext2.AppHub.Completed += OnChartsChanged;
            AppContext2.AppHub.Failed += OnSettingsChanged;
            AppContext2.AppHub.Selected += OnThemeChanged;
            AppContext2.AppHub.Cancelled += ReloadAfterReconnect;
            ApplyChartVisibility();
            UpdateButtonStates();
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.xf<string>(1762760914));
        }
    }

    /// <summary>
    /// Handles Started: takes the client again with a single Flushed handler attached, then clears
    /// the collected data.
    /// </summary>
    private void ReloadAndRefresh()
    {
        // The previous Flushed handler is removed before a new one is added.
        simulatorLink.Flushed -= OnMetricsInvalidated;
        SubscribeMetrics();
        ResetData();
    }

    /// <summary>
    /// Handles Opened by returning all readouts and charts to their idle state through
    /// ClearReadings.
    /// </summary>
    private void ShowDisconnected()
    {
        ClearReadings();
    }

    /// <summary>
    /// Handles AirportChanged. It stores the facility data and its shifted reference position, then
    /// refills the facility, bracket, leg and reading labels from AppHub.Metar. It hides both
    /// gauges and sets liveMode. Each group falls back to placeholder text when its list is too
    /// short.
    /// </summary>
    private void OnDataUpdated(Facility facility, GeoHelper.LocationInfo info)
    {
        currentSystemInfo = info;
        currentLocation = GeoHelper.ComputeShiftedPosition(info);
        isRecordingTrack = Module1.ws<int>(3943356771) != 0;
        UpdateButtonStates();
        Group2Row1Label.Text = facility.ToString();
        Group4Row1Label.Text = GeoHelper.GetCurrentLocationName();
        ParseResult result = AppContext2.AppHub.Metar;
        // The count is compared against the same value used as the index below, so the indexed
        // read stays inside the list.
        if (result.Brackets.Count > Module1.xf<int>(887652438))
        {
            Sample sample = result.Brackets[Module1.xf<int>(887652438)];
            int decimals = Module1.xa<int>(3702629010);
            // The decimal count changes only when the first key binding reads nonzero and the
            // second differs from a given value.
            if ((int)AppContext2.GlobalFlags.X5B.KeyBindings[Module1.wr<string>(3764144638)] != 0 && (int)AppContext2.GlobalFlags.X5B.KeyBindings[Module1.xa<string>(2835683362)] != Module1.wr<int>(3293658459))
            {
                decimals = Module1.xa<int>(2025745891);
            }
            Group2Row2Label.Text = Formatter.FormatExtendedUnit(sample.Position.Value, decimals, Module1.xf<int>(2291145673) != 0);
        }
        else
        {
            Group2Row2Label.Text = Module1.wr<string>(3289894000);
        }
        if (result.Legs.Count > Module1.xf<int>(887652438))
        {
            ForecastPeriod period = result.Legs[Module1.wp<int>(3761960705)];
            Group4Row2Label.Text = Formatter.FormatPrimaryUnit(period.StartTime.Value, Module1.ws<int>(458507554), Module1.wp<int>(2385525470) != 0) + Module1.xa<string>(3933186238);
            // An enabled LowRange appends fixed text; otherwise its Step is formatted as an area
            // and appended. EndTime is appended only when it exceeds a threshold.
            if (period.LowRange.Enabled)
            {
                Group4Row2Label.Text += Module1.xa<string>(3052549841);
            }
            else
            {
                Group4Row2Label.Text += Formatter.FormatArea(period.LowRange.Step, Module1.ws<int>(458507554), Module1.ws<int>(3943356771) != 0);
            }
            if (period.EndTime.Value > Module1.xa<double>(4269531721))
            {
                Group4Row2Label.Text += Module1.xf<string>(1603791013) + Formatter.FormatPrimaryUnit(period.EndTime.Value, Module1.wr<int>(4136959822), Module1.wp<int>(2385525470) != 0);
            }
        }
        else
        {
            Group4Row2Label.Text = Module1.wr<string>(3289894000);
        }
        if (result.Grid.Readings.Count > Module1.wr<int>(4136959822))
        {
            SortableReading reading = result.Grid.Readings[Module1.wp<int>(3761960705)];
            Group2Row3Label.Text = Formatter.FormatOffsetScaled(reading.MinTemperature.Celsius, Module1.xf<int>(887652438), Module1.wr<int>(3293658459) != 0);
            Group4Row3Label.Text = Formatter.FormatOffsetScaled(reading.MaxTemperature.Celsius, Module1.wp<int>(3761960705), Module1.xf<int>(2291145673) != 0);
        }
        else
        {
            Group2Row3Label.Text = Module1.ws<string>(4272919244);
            Group4Row3Label.Text = Module1.wr<string>(3289894000);
        }
        // Gauges are hidden and resized, then re-centred over the bottom panel. lastStatus is
        // cleared so CollectSample logs the next guidance branch afresh.
        WindowButtonPainter.HideControl(gaugeMain);
        WindowButtonPainter.HideControl(gaugeAlert);
        gaugeMain.Height = Module1.xa<int>(2848711000);
        CenterGaugeOverBottomPanel();
        lastStatus = null;
        liveMode = Module1.wp<int>(2385525470) != 0;
    }

    private void RebindSession()
    {
        BindSession();
    }

    private void SelectPerfTab()
    {
        monitorTabs.SelectedPage = perfTab;
    }

    /// <summary>
    /// Handles Completed; Selected uses the same restyle of all six charts.
    /// </summary>
    private void OnChartsChanged()
    {
        StyleCharts();
    }

    private void OnSettingsChanged()
    {
        ResetData();
    }

    private void OnThemeChanged()
    {
        StyleCharts();
    }

    /// <summary>
    /// Handles Cancelled: it reapplies the unit-bearing tooltips and titles, then resets data.
    /// </summary>
    private void ReloadAfterReconnect()
    {
        UpdateTooltips();
        ApplyTooltipsAndTitles();
        ResetData();
    }

    /// <summary>
    /// Attaches OnMetricsInvalidated to the client. If GetInstance returns the same client, a
    /// second call without first detaching would make each flush call the handler twice;
    /// ReloadAndRefresh detaches first.
    /// </summary>
    private void SubscribeMetrics()
    {
        simulatorLink = ServiceClient.GetInstance();
        simulatorLink.Flushed += OnMetricsInvalidated;
    }

    /// <summary>
    /// Copies the current target and filter preferences and syncs the checkboxes to them. It runs
    /// again on Closed so newer preference objects are picked up.
    /// </summary>
    private void BindSession()
    {
        chartLimits = AppContext2.AppHub.Preferences.Target;
        exportOptions = AppContext2.AppHub.Preferences.Filter;
        SyncCheckBoxes();
    }

    private void StyleCharts()
    {
        // Third and Fourth charts share one style key; Primary, Detail and Overview share another.
        StyleChart(PrimaryChart, Module1.wp<string>(3978144824));
        StyleChart(SecondaryChart, Module1.wr<string>(2922089493));
        StyleChart(ThirdChart, Module1.xf<string>(978493543));
        StyleChart(FourthChart, Module1.xf<string>(978493543));
        StyleChart(DetailChart, Module1.wp<string>(3978144824));
        StyleChart(OverviewChart, Module1.wp<string>(3978144824));
    }

    /// <summary>
    /// Returns the panel to its idle state. It sets liveMode, pauses the calling thread for a fixed
    /// time and empties the detail and overview charts. It then writes placeholder text to every
    /// reading label and reveals the main gauge. Clearing calibrated, offsetApplied and
    /// currentRecord makes the next live samples start a fresh run and a fresh calibration.
    /// </summary>
    private void ClearReadings()
    {
        liveMode = Module1.xa<int>(3702629010) != 0;
        System.Threading.Thread.Sleep(Module1.wr<int>(1188013896));
        ClearChart(DetailChart);
        ClearChart(OverviewChart);
        Group2Row1Label.Text = Module1.xf<string>(2935647092);
        Group4Row1Label.Text = Module1.ws<string>(4272919244);
        Group2Row2Label.Text = Module1.xa<string>(2132732444);
        Group4Row2Label.Text = Module1.xa<string>(2132732444);
        Group2Row3Label.Text = Module1.ws<string>(4272919244);
        Group4Row3Label.Text = Module1.ws<string>(4272919244);
        WindowButtonPainter.RevealControl(gaugeMain);
        Group6Row1Label.Text = Module1.wp<string>(1546781677);
        Group6Row2Label.Text = Module1.xa<string>(700549322);
        Group6Row3Label.Text = Module1.wp<string>(2757555321);
        Group8Row1Label.Text = Module1.wp<string>(2757555321);
        Group8Row2Label.Text = Module1.xf<string>(3859385470);
        Group8Row3Label.Text = Module1.xa<string>(700549322);
        calibrated = Module1.wr<int>(4136959822) != 0;
        offsetApplied = Module1.ws<int>(458507554) != 0;
        currentRecord = null;
    }

    /// <summary>
    /// Flushed handler. The IsDisposed check comes first so a late event does not post to a
    /// disposed control. A call from another thread re-posts itself with BeginInvoke and does the
    /// work on the control's thread. It samples only when ShowBorders is on; OnRefreshRequested
    /// covers the off case.
    /// </summary>
    private void OnMetricsInvalidated()
    {
        if (IsDisposed)
        {
            return;
        }
        if (InvokeRequired)
        {
            BeginInvoke(new Action(OnMetricsInvalidated));
        }
        else
        {
            if (AppContext2.GlobalFlags.ChartDisplaySettings.ShowBorders)
            {
                SampleAndPublish();
            }
        }
    }

    /// <summary>
    /// FastTick handler. With ShowBorders off, SampleAndPublish does not calibrate, so this tick
    /// calls ApplyCalibration, which collects its own sample. It acts only while liveMode is set
    /// and a simulator flag reads false. Errors are logged rather than passed back to the event
    /// source.
    /// </summary>
    private void OnSampleDue()
    {
        if (IsDisposed)
        {
            return;
        }
        if (InvokeRequired)
        {
            BeginInvoke(new Action(OnSampleDue));
        }
        else
        {
            try
            {
                if (liveMode && !simulatorLink.GetBool(Module1.wp<string>(4166304994)))
                {
                    if (!AppContext2.GlobalFlags.ChartDisplaySettings.ShowBorders)
                    {
                        ApplyCalibration(null);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, Module1.wp<string>(2576132165));
            }
        }
    }

    /// <summary>
    /// SlowTick handler: it samples when ShowBorders is off. While the control is visible, it also
    /// refreshes the facility buttons outside live mode and always updates the button states.
    /// </summary>
    private void OnRefreshRequested()
    {
        if (IsDisposed)
        {
            return;
        }
        if (InvokeRequired)
        {
            BeginInvoke(new Action(OnRefreshRequested));
        }
        else
        {
            if (!AppContext2.GlobalFlags.ChartDisplaySettings.ShowBorders)
            {
                SampleAndPublish();
            }
            if (Visible)
            {
                if (!liveMode)
                {
                    RefreshFacilityButtons();
                }
                UpdateButtonStates();
            }
        }
    }

    /// <summary>
    /// Collects one sample and pushes it when its throttle allows; in live mode it also calibrates
    /// and adds a chart point. It does nothing unless the client is connected, recording is on and
    /// a simulator flag is false.
    /// </summary>
    private void SampleAndPublish()
    {
        if (!simulatorLink.IsConnected || !isRecordingTrack || simulatorLink.GetBool(Module1.ws<string>(1210198975)))
        {
            return;
        }
        Dictionary<string, object> sample = CollectSample();
        // A sample with fewer entries than StandardNames.Count is dropped before any clock
        // changes, as happens when CollectSample fails early and returns a partial dictionary.
        if (sample.Count < PrintSettings.StandardNames.Count)
        {
            return;
        }
        // This key is the one CollectSample fills with DateTime.Now. Example with ShowBorders on
        // and an interval of 500: samples at 0, 300 and 600 ms push at 0 and 600, since 300 is
        // below 500.
        DateTime time = (DateTime)sample[Module1.wr<string>(3636371910)];
        // With ShowBorders off, every complete sample is pushed. With it on, a sample is pushed
        // only once SampleIntervalMilliseconds milliseconds have passed since the last push. lastSampleTime starts
        // at DateTime.MinValue, so the first sample always passes: the gap is thousands of years
        // in milliseconds.
        if (!AppContext2.GlobalFlags.ChartDisplaySettings.ShowBorders || (time - lastSampleTime).TotalMilliseconds >= SampleIntervalMilliseconds)
        {
            lastSampleTime = time;
            PushSample(sample);
        }
        // Outside live mode, only the push happens; there is no calibration and no chart point.
        if (!liveMode)
        {
            return;
        }
        // With ShowBorders on, calibration reuses this sample instead of collecting another; with
        // it off, OnSampleDue calls ApplyCalibration.
        if (AppContext2.GlobalFlags.ChartDisplaySettings.ShowBorders)
        {
            ApplyCalibration(sample);
        }
        // History uses its own timestamp entry, its own clock (lastHistoryTime) and its own gap
        // (HistoryIntervalMilliseconds). Chart points can therefore be thinned independently of pushes. With
        // ShowBorders off, no point is ever considered too early.
        time = (DateTime)sample[Module1.xf<string>(1230290942)];
        bool tooEarly = AppContext2.GlobalFlags.ChartDisplaySettings.ShowBorders && (time - lastHistoryTime).TotalMilliseconds < HistoryIntervalMilliseconds;
        if (!tooEarly)
        {
            // The clock moves only when a point is added, so skipped samples do not delay the next
            // allowed point.
            lastHistoryTime = time;
            AddPointToCharts(sample);
        }
    }

    /// <summary>
    /// Works in two stages. Before calibration, it waits for a simulator flag, then captures
    /// Height, Depth, Scale, Offset and Weight from one sample and writes them to the Group6 and
    /// Group8 labels. After calibration, each call only recomputes Width, the distance from the
    /// reference position to the aircraft, unless a simulator value exceeds its threshold.
    /// Exceptions are logged and the labels keep their previous text.
    /// </summary>
    private void ApplyCalibration(Dictionary<string, object> sample = null)
    {
        try
        {
            if (calibrated)
            {
                if (simulatorLink.GetDouble(Module1.ws<string>(2341232320)) > Module1.ws<double>(4008301626))
                {
                    return;
                }
                liveMode = Module1.wr<int>(4136959822) != 0;
                currentResult.Width = SphericalGeoMath.HaversineDistance(currentLocation.Latitude, currentLocation.Longitude, simulatorLink.GetDouble(Module1.wp<string>(2062301225)), simulatorLink.GetDouble(Module1.wr<string>(2026927691)), (SphericalGeoMath.DistanceUnit)Module1.ws<int>(3943356771));
                Group6Row1Label.Text = Formatter.FormatScaledValue(currentResult.Width, Module1.xf<int>(3254970360), Module1.xf<int>(2291145673) != 0);
                return;
            }
            if (!simulatorLink.GetBool(Module1.xf<string>(662835079)))
            {
                return;
            }
            calibrated = Module1.xf<int>(2291145673) != 0;
            // Without a sample, which is the FastTick path, a fresh one is collected; that also
            // appends a row to dataRows.
            if (sample == null)
            {
                sample = CollectSample();
            }
            currentResult = new CalibrationResult
            {
                Height = ComputeOffset(sample),
                Depth = ReadValue(sample, Module1.xa<string>(406647065)),
                Scale = ReadValue(sample, Module1.wp<string>(2799342960)),
                Offset = ReadValue(sample, Module1.ws<string>(3565861329)),
                Weight = ReadValue(sample, Module1.xf<string>(3387550111))
            };
            // Sign handling: a value on one side of the threshold is negated and shown with one
            // suffix, and a value on the other side is shown with another, so the label reads as a
            // magnitude plus a side marker. Offset and Weight below follow the same pattern.
            if (currentResult.Height == Module1.wp<double>(4109045452))
            {
                Group6Row2Label.Text = Formatter.FormatScaledValue(currentResult.Height, Module1.xf<int>(3254970360), Module1.ws<int>(3943356771) != 0);
            }
            else if (currentResult.Height < Module1.xf<double>(3292211515))
            {
                Group6Row2Label.Text = Formatter.FormatScaledValue(-currentResult.Height, Module1.xa<int>(4016362696), Module1.wp<int>(2385525470) != 0) + Module1.wp<string>(4133990556);
            }
            else
            {
                Group6Row2Label.Text = Formatter.FormatScaledValue(currentResult.Height, Module1.ws<int>(420699992), Module1.wr<int>(3293658459) != 0) + Module1.xf<string>(369272960);
            }
            Group6Row3Label.Text = Formatter.FormatAlternateUnit(currentResult.Depth, Module1.wr<int>(4136959822), Module1.xa<int>(2025745891) != 0);
            Group8Row1Label.Text = Formatter.FormatVolume(currentResult.Scale, Module1.xf<int>(2291145673), Module1.xf<int>(2291145673) != 0);
            if (currentResult.Offset == Module1.ws<double>(363988649))
            {
                Group8Row2Label.Text = Formatter.FormatArea(currentResult.Offset, Module1.wp<int>(101974455), Module1.xa<int>(2025745891) != 0);
            }
            else if (currentResult.Offset > Module1.ws<double>(363988649))
            {
                Group8Row2Label.Text = Formatter.FormatArea(currentResult.Offset, Module1.wr<int>(916024996), Module1.xa<int>(2025745891) != 0) + Module1.wr<string>(1280771787);
            }
            else
            {
                Group8Row2Label.Text = Formatter.FormatArea(-currentResult.Offset, Module1.wr<int>(916024996), Module1.xa<int>(2025745891) != 0) + Module1.xf<string>(1772766195);
            }
            if (currentResult.Weight == Module1.xf<double>(3292211515))
            {
                Group8Row3Label.Text = Formatter.FormatArea(currentResult.Weight, Module1.wr<int>(916024996), Module1.wp<int>(2385525470) != 0);
            }
            else if (currentResult.Weight > Module1.xf<double>(3292211515))
            {
                Group8Row3Label.Text = Formatter.FormatArea(currentResult.Weight, Module1.wp<int>(101974455), Module1.ws<int>(3943356771) != 0) + Module1.wr<string>(1741071417);
            }
            else
            {
                Group8Row3Label.Text = Formatter.FormatArea(-currentResult.Weight, Module1.wr<int>(916024996), Module1.wp<int>(2385525470) != 0) + Module1.ws<string>(1043142416);
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.xf<string>(3981114216));
        }
    }

    /// <summary>
    /// Builds one sample keyed by name. It holds a timestamp, a value for each standard name not
    /// listed in ColumnTypes, three fixed entries and any extra display names the client returns.
    /// The sample is appended to dataRows. In live mode it also computes geometry against
    /// currentLocation, can reset the run through ClearReadings and writes a guidance value. Errors
    /// outside the per-name reads are logged, show a notice dialog and return what was built so
    /// far.
    /// </summary>
    private Dictionary<string, object> CollectSample()
    {
        Dictionary<string, object> dictionary = new Dictionary<string, object>();
        try
        {
            foreach (string name in PrintSettings.StandardNames)
            {
                try
                {
                    if (name == Module1.wr<string>(3636371910))
                    {
                        dictionary.Add(name, DateTime.Now);
                        // StartTime is taken from the first timestamp only; later samples leave it
                        // as it is.
                        if (StartTime == DateTime.MinValue)
                        {
                            StartTime = (DateTime)dictionary[name];
                        }
                    }
                    else if (!ColumnTypes.ContainsKey(name))
                    {
                        object value = simulatorLink.GetValue(name);
                        // A null read falls back to a default chosen by the type name. A type with
                        // no branch throws NotSupportedException, which the per-name catch logs,
                        // so that name is missing from the sample.
                        if (value == null)
                        {
                            string type = ColumnTypes.ContainsKey(name) ? ColumnTypes[name] : simulatorLink.Decode(name);
                            if (type == Module1.wp<string>(1917249962))
                            {
                                value = Module1.wp<int>(3761960705) != 0;
                            }
                            else if (type == Module1.xa<string>(864445966))
                            {
                                value = Module1.wp<double>(4109045452);
                            }
                            else if (type == Module1.ws<string>(1388117505))
                            {
                                value = Module1.wp<int>(3761960705);
                            }
                            else if (type == Module1.wr<string>(4070387949))
                            {
                                value = string.Empty;
                            }
                            else if (type == "")
                            {
                                value = Module1.wp<int>(3761960705);
                            }
                            else
                            {
                                throw new NotSupportedException();
                            }
                        }
                        dictionary.Add(name, value);
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex, Module1.ws<string>(3698969773), new object[] { name });
                }
            }
            // These three entries are written for every sample; in live mode the guidance branches
            // below may overwrite the third one by key.
            dictionary.Add(Module1.xa<string>(3342458513), Module1.wr<int>(4136959822) != 0);
            dictionary.Add(Module1.xa<string>(1388581355), Module1.ws<double>(363988649));
            dictionary.Add(Module1.ws<string>(249183614), Module1.wp<double>(4109045452));
            // Except removes names already covered by StandardNames, so each extra is read once;
            // an extra that reads null is left out rather than given a default.
            IEnumerable<string> extraNames = Enumerable.Except<string>(AppContext2.GlobalFlags.ChartDisplaySettings.DefaultNames, PrintSettings.StandardNames);
            foreach (string extraName in extraNames)
            {
                object extraValue = simulatorLink.GetValue(extraName);
                if (extraValue != null)
                {
                    dictionary.Add(extraName, extraValue);
                }
            }
            // Once dataRows reaches ColumnCount, one row is removed before each add, so the list
            // does not grow past that size.
            if (dataRows.Count >= AppContext2.GlobalFlags.ChartDisplaySettings.ColumnCount)
            {
                dataRows.RemoveAt(Module1.wp<int>(3761960705));
            }
            dataRows.Add(dictionary);
            // lastDistance starts at a fixed default and is read from the last row only while
            // currentRecord marks a run.
            double lastDistance = Module1.wr<double>(3560401792);
            if (currentRecord != null)
            {
                lastDistance = (double)Enumerable.Last<Dictionary<string, object>>(dataRows)[Module1.xa<string>(1388581355)];
            }
            if (liveMode)
            {
                dictionary[Module1.wr<string>(2967374513)] = Module1.xf<int>(2291145673) != 0;
                // Geometry: the distance from the aircraft to the reference position and the
                // bearing from the reference to the aircraft. From these comes the aircraft's
                // cross-track distance from a course through the reference along the heading
                // shifted by a fixed angle.
                double latitude = (double)dictionary[Module1.wp<string>(2062301225)];
                double longitude = (double)dictionary[Module1.wp<string>(3892294350)];
                double distance = SphericalGeoMath.HaversineDistance(latitude, longitude, currentLocation.Latitude, currentLocation.Longitude, (SphericalGeoMath.DistanceUnit)Module1.wp<int>(2385525470));
                double heading = GeoHelper.GetCurrentHeading();
                double bearing = SphericalGeoMath.InitialBearing(currentLocation.Latitude, currentLocation.Longitude, latitude, longitude);
                double crossTrack = SphericalGeoMath.CrossTrackDistance(distance, bearing, SphericalGeoMath.AddNormalizedAngle(heading, Module1.xa<double>(1340607231)), (SphericalGeoMath.DistanceUnit)Module1.wr<int>(3293658459));
                // The first time cross-track drops below its threshold, offsetApplied latches and
                // lastDistance is replaced, which switches the reset test below to its other
                // branch.
                if (crossTrack < Module1.wp<double>(4109045452) && !offsetApplied)
                {
                    Log.Debug(Module1.wr<string>(3268428013));
                    lastDistance = Module1.ws<double>(2179059372);
                    offsetApplied = Module1.wr<int>(3293658459) != 0;
                }
                // Resets the run when the aircraft is beyond a distance limit or the distance
                // moves the wrong way for the current phase: closer after offsetApplied, or
                // farther before it. The reset clears readings and shows the alert gauge at a
                // different height.
                if (distance > Module1.wp<double>(2570345447) || (offsetApplied && lastDistance > Module1.wp<double>(4109045452) && distance < lastDistance) || (!offsetApplied && lastDistance > Module1.ws<double>(363988649) && distance > lastDistance))
                {
                    Log.Debug(Module1.wr<string>(4265162586), offsetApplied, distance, lastDistance);
                    ClearReadings();
                    gaugeAlert.State = (ThemedLabel.LabelVisualState)Module1.wr<int>(2526492409);
                    WindowButtonPainter.RevealControl(gaugeAlert);
                    gaugeMain.Height = Module1.wp<int>(3344656375);
                    CenterGaugeOverBottomPanel();
                }
                dictionary[Module1.wr<string>(47493187)] = crossTrack;
                double edgeDistance = Math.Round(GeoHelper.GetEdgeDistance(currentSystemInfo), Module1.xf<int>(2291145673));
                bool firstActive = simulatorLink.GetBool(Module1.xa<string>(3985311709));
                double firstValue = Math.Round(simulatorLink.GetDouble(Module1.xa<string>(677854358)), Module1.ws<int>(3943356771));
                bool secondActive = simulatorLink.GetBool(Module1.xf<string>(1410949816));
                double secondValue = Math.Round(simulatorLink.GetDouble(Module1.wp<string>(917877011)), Module1.ws<int>(3943356771));
                // With Landscape on, the first simulator mode whose rounded value equals the
                // rounded edge distance supplies a scaled simulator reading. Otherwise a bearing
                // difference from a reference point becomes the guidance value.
                if (AppContext2.GlobalFlags.ChartDisplaySettings.Landscape && firstActive && firstValue == edgeDistance)
                {
                    // LogModeChange runs only when lastStatus does not match this branch's marker,
                    // after which lastStatus is updated.
                    if (lastStatus != Module1.ws<string>(4261966447))
                    {
                        lastStatus = Module1.wp<string>(710758098);
                        LogModeChange(lastStatus, edgeDistance, Module1.xa<int>(2025745891) != 0, firstValue, secondActive, secondValue);
                    }
                    dictionary[Module1.wr<string>(1811393810)] = simulatorLink.GetDouble(Module1.wp<string>(2353500694)) / Module1.wr<double>(2992037606);
                }
                else if (AppContext2.GlobalFlags.ChartDisplaySettings.Landscape && secondActive && secondValue == edgeDistance)
                {
                    if (lastStatus != Module1.wp<string>(620046520))
                    {
                        lastStatus = Module1.xf<string>(1238604775);
                        LogModeChange(lastStatus, edgeDistance, firstActive, firstValue, Module1.wr<int>(3293658459) != 0, secondValue);
                    }
                    dictionary[Module1.ws<string>(249183614)] = simulatorLink.GetDouble(Module1.ws<string>(2240442430)) / Module1.ws<double>(934154330);
                }
                else
                {
                    if (lastStatus != Module1.xf<string>(3605922697))
                    {
                        lastStatus = Module1.ws<string>(1549427747);
                        LogModeChange(lastStatus, edgeDistance, firstActive, firstValue, secondActive, secondValue);
                    }
                    // Target course: the facility's default scale shifted by a fixed angle. When
                    // that scale equals a given value, the current heading is used instead,
                    // shifted when the facility info is a fallback.
                    double scale = GeoHelper.GetDefaultScale(currentSystemInfo);
                    if (scale == Module1.wp<double>(4109045452))
                    {
                        scale = (currentSystemInfo.IsFallback ? SphericalGeoMath.AddNormalizedAngle(heading, Module1.wp<double>(1660493480)) : heading);
                    }
                    else
                    {
                        scale = SphericalGeoMath.AddNormalizedAngle(scale, Module1.wr<double>(3486619525));
                    }
                    // Falls back to the orbit position when no limit point is returned.
                    SphericalGeoMath.GeoPoint reference = GeoHelper.ComputeLimitPoint(currentSystemInfo) ?? GeoHelper.ComputeOrbitPosition(currentSystemInfo);
                    double referenceBearing = SphericalGeoMath.InitialBearing(reference.Latitude, reference.Longitude, latitude, longitude) + Module1.xa<double>(544360509);
                    // The difference is folded back by a fixed amount when it leaves its range on
                    // either side, then scaled and stored in the sample.
                    double difference = SphericalGeoMath.CircularDifference(referenceBearing, scale);
                    if (difference > Module1.ws<double>(1393026335))
                    {
                        difference -= Module1.wp<double>(1660493480);
                    }
                    else if (difference < Module1.wp<double>(3384013462))
                    {
                        difference += Module1.xf<double>(1646375383);
                    }
                    dictionary[Module1.ws<string>(249183614)] = difference / Module1.ws<double>(132885257);
                }
                // The first live sample of a run becomes currentRecord and stays so until
                // ClearReadings clears it.
                if (currentRecord == null)
                {
                    currentRecord = Enumerable.Last<Dictionary<string, object>>(dataRows);
                }
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.xa<string>(1992223713));
            WindowButtonPainter.ShowNoticeDialog();
        }
        return dictionary;
    }

    /// <summary>
    /// Writes one debug line with the branch marker, the edge distance, both modes' active flags
    /// and values, and the Landscape setting.
    /// </summary>
    private void LogModeChange(string status, double edgeDistance, bool firstActive, double firstValue, bool secondActive, double secondValue)
    {
        Log.Debug(Module1.xf<string>(2885555502), new object[] { status, edgeDistance, firstActive, firstValue, secondActive, secondValue, AppContext2.GlobalFlags.ChartDisplaySettings.Landscape });
    }

    /// <summary>
    /// Intersects a course from the reference position with a course through the sample's position
    /// along a shifted heading, and returns the great-circle distance from the sample position to
    /// that intersection. The first course follows the heading once offsetApplied is set, and the
    /// heading shifted by a fixed angle before that.
    /// </summary>
    private double ComputeOffset(Dictionary<string, object> sample)
    {
        double heading = GeoHelper.GetCurrentHeading();
        double bearing = offsetApplied ? heading : SphericalGeoMath.AddNormalizedAngle(heading, Module1.wp<double>(1660493480));
        SphericalGeoMath.GeoPoint point = SphericalGeoMath.IntersectionPoints(currentLocation.Latitude, currentLocation.Longitude, bearing, (double)sample[Module1.xa<string>(3140073818)], (double)sample[Module1.wr<string>(2026927691)], SphericalGeoMath.AddNormalizedAngle(heading, Module1.xf<double>(2890898717)));
        return SphericalGeoMath.HaversineDistance((double)sample[Module1.wp<string>(2062301225)], (double)sample[Module1.xf<string>(580563641)], point.Latitude, point.Longitude, (SphericalGeoMath.DistanceUnit)Module1.xf<int>(2291145673));
    }

    /// <summary>
    /// Clears readings, then sets the clear button's item state.
    /// </summary>
    private void OnClearReadingsClick(object sender, EventArgs e)
    {
        ClearReadings();
        buttonStateHelper.SetItemState(clearReadingsButton, Module1.xa<int>(3702629010) != 0);
    }

    /// <summary>
    /// Only the four main charts get unit-bearing titles; Detail and Overview keep their configured
    /// ones.
    /// </summary>
    private void UpdateTooltips()
    {
        ApplyAxisTitles(PrimaryChart);
        ApplyAxisTitles(SecondaryChart);
        ApplyAxisTitles(ThirdChart);
        ApplyAxisTitles(FourthChart);
    }

    /// <summary>
    /// Chooses tooltips and axis titles by chart name. Each of the four known names has fixed
    /// series. Any other name is treated as a column: its series is the name split at camel-case
    /// boundaries, and its unit comes from ColumnUnits or else from the client. Example: a name
    /// such as TotalWeight maps to the series Total Weight.
    /// </summary>
    private void ApplyAxisTitles(Chart chart)
    {
        string name = GetChartName(chart);
        if (name == Module1.xf<string>(1742750352))
        {
            chart.Series[Module1.xf<string>(217528371)].ToolTip = Module1.wr<string>(3117319971) + Formatter.PrimaryUnitSuffix();
            chart.Series[Module1.xf<string>(535468173)].ToolTip = Module1.wp<string>(3735763302) + Formatter.PrimaryUnitSuffix();
            chart.ChartAreas[Module1.wr<int>(4136959822)].AxisY.Title = Module1.wp<string>(1270789131) + Formatter.PrimaryUnitSuffix() + Module1.ws<string>(261200916);
            chart.ChartAreas[Module1.xf<int>(887652438)].AxisX.Title = Module1.xa<string>(629074280) + Formatter.HumiditySuffix() + Module1.ws<string>(261200916);
        }
        else if (name == Module1.wp<string>(1830820164))
        {
            chart.Series[Module1.wr<string>(1889854291)].ToolTip = Module1.wr<string>(3117319971) + Formatter.RatioUnitSuffix();
            chart.Series[Module1.ws<string>(833828573)].ToolTip = Module1.wp<string>(3735763302) + Formatter.RatioUnitSuffix();
            chart.ChartAreas[Module1.wr<int>(4136959822)].AxisY.Title = Module1.ws<string>(852732354) + Formatter.RatioUnitSuffix() + Module1.wp<string>(4268259691);
            chart.ChartAreas[Module1.wp<int>(3761960705)].AxisX.Title = Module1.ws<string>(814924792) + Formatter.HumiditySuffix() + Module1.wr<string>(3801319448);
        }
        else if (name == Module1.xa<string>(4272749190))
        {
            chart.Series[Module1.wp<string>(62128063)].ToolTip = Module1.xa<string>(1823444363) + Formatter.SecondaryUnitSuffix();
            chart.ChartAreas[Module1.ws<int>(458507554)].AxisY.Title = Module1.wp<string>(272961773) + Formatter.SecondaryUnitSuffix() + Module1.xa<string>(2488329412);
            chart.ChartAreas[Module1.wp<int>(3761960705)].AxisX.Title = Module1.wr<string>(125953668) + Formatter.HumiditySuffix() + Module1.xf<string>(2557111788);
        }
        else if (name == Module1.ws<string>(3226375248))
        {
            chart.Series[Module1.ws<string>(2529679855)].ToolTip = Module1.wp<string>(3735763302) + Formatter.AreaSuffix();
            chart.Series[Module1.wr<string>(48655771)].ToolTip = Module1.xa<string>(1823444363) + Formatter.AreaSuffix();
            chart.ChartAreas[Module1.xa<int>(3702629010)].AxisY.Title = Module1.xa<string>(665813927) + Formatter.AreaSuffix() + Module1.wr<string>(3801319448);
            chart.ChartAreas[Module1.xf<int>(887652438)].AxisX.Title = Module1.xa<string>(629074280) + Formatter.HumiditySuffix() + Module1.wp<string>(4268259691);
        }
        else
        {
            string seriesName = StringExtensions.SplitCamelCase(name);
            string unit = ColumnUnits.ContainsKey(name) ? ColumnUnits[name] : simulatorLink.Transform(name);
            // One unit name from the lookup is replaced by fixed display text.
            if (unit == Module1.wp<string>(1917249962))
            {
                unit = Module1.xa<string>(267690566);
            }
            chart.Series[seriesName].ToolTip = Module1.xa<string>(1823444363) + unit;
            chart.ChartAreas[Module1.xf<int>(887652438)].AxisY.Title = unit;
            chart.ChartAreas[Module1.ws<int>(458507554)].AxisX.Title = Module1.wr<string>(125953668) + Formatter.HumiditySuffix() + Module1.wr<string>(3801319448);
        }
    }

    /// <summary>
    /// Sets up series on the four main charts; OnFormLoad runs it before StyleCharts.
    /// </summary>
    private void ConfigureCharts()
    {
        ConfigureSeries(PrimaryChart);
        ConfigureSeries(SecondaryChart);
        ConfigureSeries(ThirdChart);
        ConfigureSeries(FourthChart);
    }
}
