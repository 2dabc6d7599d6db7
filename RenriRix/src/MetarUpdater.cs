/*
 * Keeps the simulator's weather in step with nearby station reports, and normalizes weather
 * profiles against a fixed ladder of altitude steps. A background loop started by Start polls the
 * aircraft position about once a second. When its time or distance rule is met, it asks the
 * downloader for each station within 100 nautical miles that is not on the ignore list. Replies
 * come back through OnMetarReceived, which parses the report, fills one forecast period and one
 * temperature reading per step, interpolates them upward and hands the result to the simulator
 * link. RequestNearestStation instead asks for one station, forwards its raw report through
 * MetarReceived, and moves on to the next nearest station when a reply is empty.
 * RecalculateProfile repairs an edited profile in place and re-interpolates it only when something
 * changed; all paths share one client, the step list and the last-download time and position.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using NLog;

internal partial class MetarUpdater
{
    /// <summary>
    /// Raised with true when a request cannot be started (position reads -1, no station in range,
    /// no station left to try) or when a single-station request fails. Raised with false after
    /// every periodic reply or failed periodic request.
    /// </summary>
    public delegate void DownloadErrorHandler(bool downloadError);

    /// <summary>
    /// Carries the raw report of a single-station request from RequestNearestStation; such a report
    /// is not parsed or applied here.
    /// </summary>
    public delegate void MetarReceivedHandler(string metar);

    /// <summary>
    /// A value of -1 means that test is switched off in the settings. RefreshLoop sends 0 for both
    /// while the aircraft is at or below the speed threshold after a first download.
    /// </summary>
    public delegate void RemainingTimeHandler(double secondsRemainingTillNextUpdate, double distanceRemainingTillNextUpdate);

    /// <summary>
    /// Used both as the Total of every bracket written by RecalculateProfile outside Enabled
    /// control mode and as the thickness of each cloud segment it adds.
    /// </summary>
    public static readonly int StepMargin = 500;
    private static readonly AppContext context = AppContext.Instance;
    private static readonly int RefreshWaitMs = 1000;

    private static MetarUpdater instance;

    private readonly Logger logger = LogManager.GetLogger("WeatherStationHelper");
    private readonly ActionScheduler scheduler = ActionScheduler.Instance;
    private readonly MetarDownloader downloader = MetarDownloader.Instance;

    /// <summary>
    /// Station codes that answered with an empty report; RequestNearestStation skips them. Both
    /// request methods clear the list when the season setting changes, and writes happen under a
    /// lock on the list itself.
    /// </summary>
    private readonly List<string> ignoredStations;
    /// <summary>
    /// Thirteen ascending altitude steps. The forecast periods and temperature readings of a
    /// profile are kept one per step, in this order, and indexes into Legs and Grid.Readings are
    /// indexes into this list.
    /// </summary>
    private readonly List<int> levels;

    /// <summary>
    /// Simulator link used for every position, altitude and pressure read and for Apply. It is
    /// replaced from ServiceClient.GetInstance whenever the simulation raises Reset.
    /// </summary>
    private ServiceClient client;
    /// <summary>
    /// Season in effect at the last request; a different current season clears ignoredStations
    /// before the next request.
    /// </summary>
    private EnvironmentSettings.SeasonKind lastSeason;
    /// <summary>
    /// Set by RequestNearestStation. While true, a non-empty report goes raw to MetarReceived and
    /// clears it, and a failed request raises DownloadError(true).
    /// </summary>
    private bool singleRequest;
    /// <summary>
    /// Time and position of the last RequestNearbyStations call, read by RefreshLoop for its time
    /// and distance tests. ResetPosition puts them back to their start values.
    /// </summary>
    private DateTime lastDownload;
    private double lastLatitude;
    private double lastLongitude;
    private bool clientReset;
    private bool isFetching;
    private int stationsAdded;
    private int refreshCount;
    private bool running;
    private Thread refreshThread;
    /// <summary>
    /// Polled by RefreshLoop between 100 ms sleeps, so Stop can end the thread within about one
    /// wait slice. It is volatile so the loop sees the write made by the stopping thread.
    /// </summary>
    private volatile bool stopRequested;
    /// <summary>
    /// Last station asked for by RequestNearestStation; an empty reply adds this code to
    /// ignoredStations.
    /// </summary>
    private string requestedStation = string.Empty;

    /// <summary>
    /// Created on first access. The constructor also attaches the client and subscribes to
    /// simulation and downloader events, so that wiring happens once.
    /// </summary>
    public static MetarUpdater Instance => instance ?? (instance = new MetarUpdater());

    public bool IsFetching
    {
        get => isFetching;
        set => isFetching = value;
    }

    /// <summary>
    /// Number of stations queued by the last RequestNearbyStations call; reset to 0 at the start of
    /// each call.
    /// </summary>
    public int StationsAdded
    {
        get => stationsAdded;
        set => stationsAdded = value;
    }

    /// <summary>
    /// Incremented by OnMetarReceived and OnRequestFailed for each periodic reply or failure, and
    /// reset to 0 by RequestNearbyStations.
    /// </summary>
    public int RefreshCount
    {
        get => refreshCount;
        set => refreshCount = value;
    }

    /// <summary>
    /// Returns the live step list, not a copy, so changes made by a caller alter every step lookup
    /// in this class.
    /// </summary>
    public List<int> DistanceSteps => levels;

    public event MetarReceivedHandler MetarReceived;
    public event DownloadErrorHandler DownloadError;
    public event RemainingTimeHandler RemainingTimeChanged;

    /// <summary>
    /// Simulation Reset reattaches the client and resets the last-download time and position.
    /// Opened only resets the time and position.
    /// </summary>
    private MetarUpdater()
    {
        ignoredStations = new List<string>();
        levels = new List<int>
        {
            0, 1000, 2000, 3000, 4000, 5000, 7000,
            10000, 15000, 21000, 30000, 40000,
            40500
        };

        AttachClient();
        context.Simulation.Reset += OnSimulationChanged;
        context.Simulation.Opened += OnSimulationReset;
        downloader.MetarReceived += OnMetarReceived;
        downloader.RequestFailed += OnRequestFailed;
    }

    /// <summary>
    /// Starts RefreshLoop on a new thread; a second call while running does nothing. If the loop
    /// exits on its own because the position reads -1, running stays true until Stop.
    /// </summary>
    public void Start()
    {
        if (running)
            return;

        logger.Debug("Init Download Thread");
        refreshThread = new Thread(RefreshLoop);
        refreshThread.Start();
        running = true;
    }

    /// <summary>
    /// Asks the loop to end, waits for it with Join, then clears the flag so a later Start gets a
    /// loop that runs. The time and position are reset whether or not a thread existed.
    /// </summary>
    public void Stop(bool silent = false)
    {
        if (!silent)
            logger.Debug("Dispose Download Thread");

        if (refreshThread != null)
        {
            stopRequested = true;
            refreshThread.Join();
            stopRequested = false;
        }

        ResetPosition();
        running = false;
    }

    private void OnSimulationChanged()
    {
        AttachClient();
        ResetPosition();
    }

    private void OnSimulationReset()
    {
        ResetPosition();
    }

    private void AttachClient()
    {
        client = ServiceClient.GetInstance();
    }

    /// <summary>
    /// Calls Resume, Close and then SetLevel(0) on the current client, in that order.
    /// </summary>
    public void CloseSource()
    {
        client.Resume();
        client.Close();
        client.SetLevel(0);
    }

    /// <summary>
    /// A title other than empty or self is taken as a station code and kept. Otherwise the nearest
    /// station to the aircraft is written into Title, and false is returned only when no station is
    /// found.
    /// </summary>
    public bool TryResolveStation(ParseResult box)
    {
        if (!string.IsNullOrEmpty(box.Title) && box.Title != "self")
            return true;

        string station = FindMetarId();
        if (string.IsNullOrEmpty(station))
            return false;

        box.Title = station;
        return true;
    }

    /// <summary>
    /// Reads the aircraft position from the client and returns the code of the first station
    /// SearchNearbyStation finds, or null when none lies within its search limit.
    /// </summary>
    public string FindMetarId(List<string> ignoreIcao = null)
    {
        var latitude = client.GetDouble("PLANE LATITUDE");
        var longitude = client.GetDouble("PLANE LONGITUDE");
        Glyph station = SearchNearbyStation(latitude, longitude, ignoreIcao);
        return station?.Code;
    }

    /// <summary>
    /// Searches growing squares centred on the position, in degrees. The half-width rises by 0.1 up
    /// to 0.5, by 0.25 up to 1, by 1 up to 5, by 2.5 up to 10, then by 5, and the loop stops once
    /// it reaches 20. Within a square, the first station in the query's order that is not ignored
    /// wins, so it need not be the closest one in that square.
    /// </summary>
    public static Glyph SearchNearbyStation(double latitude, double longitude, List<string> ignoreIcao = null)
    {
        float range = 0f;
        do
        {
            if (range < 0.5f)
                range += 0.1f;
            else if (range < 1f)
                range += 0.25f;
            else if (range < 5f)
                range += 1f;
            else if (range < 10f)
                range += 2.5f;
            else
                range += 5f;

            RectangleF area = new RectangleF
            {
                X = (float)longitude - range,
                Y = (float)latitude - range,
                Width = range * 2f,
                Height = range * 2f
            };

            List<MapItem> items = context.Session.Metadata.Query(area);
            foreach (MapItem item in items)
            {
                if (item is Glyph station)
                    if (ignoreIcao == null || !ignoreIcao.Contains(station.Code))
                        return station;
            }
        } while (range < 20f);

        return null;
    }

    /// <summary>
    /// Repairs a profile in place and returns true if anything was changed; brackets end up with
    /// five entries and cloud segments with two or three. Only when something changed are the
    /// periods and temperatures re-interpolated between ground, bracket 1 and bracket 3, and
    /// applied when apply is true. An exception is logged and the result gathered so far is
    /// returned.
    /// </summary>
    public bool RecalculateProfile(ParseResult box, bool apply = false)
    {
        bool result = false;

        try
        {
            var altitude = client.GetDouble("PLANE ALTITUDE");
            // Plane altitude scaled by Formatter.ScaleEnc into the units the steps use.
            var worldAltitude = altitude * Formatter.ScaleEnc;

            // SyncSteps runs first so Legs and Grid.Readings hold one entry per step before the
            // interpolation below indexes them.
            result = SyncSteps(box, worldAltitude);

            // Every leg's HighRange Step is zeroed and its LowRange values cleared. Any nonzero or
            // set value counts as a change.
            foreach (ForecastPeriod period in box.Legs)
            {
                if (period.HighRange.Step != 0.0)
                {
                    period.HighRange.Step = 0.0;
                    result = true;
                }

                if (period.LowRange.Enabled || period.LowRange.Min != 0.0 || period.LowRange.Max != 0.0)
                {
                    period.LowRange.Enabled = false;
                    period.LowRange.Min = 0.0;
                    period.LowRange.Max = 0.0;
                    result = true;
                }
            }

            // Brackets beyond five are dropped from the end, before sorting.
            if (box.Brackets.Count > 5)
            {
                while (box.Brackets.Count > 5)
                    box.Brackets.RemoveAt(box.Brackets.Count - 1);

                result = true;
            }

            int levelIndex = 0;
            int duplicate = -1;

            box.Brackets.Sort();

            for (int i = 0; i < box.Brackets.Count; i++)
            {
                Sample layer = box.Brackets[i];

                // The && binds tighter than ||, so this fires for bracket 0 when it lies above the
                // aircraft and for any bracket with a negative value.
                if (i == 0 && layer.Value.Primary > worldAltitude || layer.Value.Primary < 0.0)
                {
                    // Puts the bracket one thousand below the step nearest the aircraft. For
                    // example, at 6200 the nearest step with ground allowed is 7000, giving 6000.
                    layer.Value.Primary = FindNearestStep(worldAltitude, true) - 1000;
                    result = true;
                }
                else if (i > 0)
                {
                    int level;
                    // Bracket 1 and bracket 3 follow the steps stored in Revision and Stage when
                    // these are set; other brackets snap to their nearest step, ground excluded.
                    if (i == 1 && box.Revision != -1)
                        level = levels[box.Revision];
                    else if (i == 3 && box.Stage != -1)
                        level = levels[box.Stage];
                    else
                        level = FindNearestStep(layer.Value.Primary);

                    // A gap of up to 1 is tolerated so rounding does not count as a change.
                    if (Math.Abs(layer.Value.Primary - level) > 1.0)
                    {
                        layer.Value.Primary = level;
                        result = true;
                    }

                    // Remembers the step index of the last snapped bracket; the filling loop below
                    // continues counting from it.
                    levelIndex = levels.IndexOf(level);

                    // A bracket that maps to the same step as the one before it is marked, and
                    // only the last such bracket is removed after the loop. Ground is allowed for
                    // the previous value only when that previous bracket is bracket 0.
                    if (level == FindNearestStep(box.Brackets[i - 1].Value.Primary, i == 1))
                        duplicate = i;
                }

                // Outside Enabled control mode, every bracket's Total is forced to StepMargin.
                if (context.Simulation.Settings.Control.Mode != ModeOptions.ModeKind.Enabled && Math.Abs(layer.Total.Primary - StepMargin) > 1.0)
                {
                    layer.Total.Primary = StepMargin;
                    result = true;
                }

                // Brackets labelled skip keep their label and are not counted as changed by it.
                if (layer.Label == "skip")
                    continue;

                // Any label other than empty or closest counts as a change, a label of none
                // included, and every label is then set to none.
                if (!string.IsNullOrEmpty(layer.Label) && layer.Label != "closest")
                    result = true;

                layer.Label = "none";
            }

            if (duplicate > -1)
                box.Brackets.RemoveAt(duplicate);

            // Fills up to five brackets. With no brackets and Revision and Stage unset: bracket 0
            // goes 100 below the aircraft; bracket 1 moves levelIndex to 5 (5000) and stores it in
            // Revision; bracket 2 takes index 6 (7000); bracket 3 moves to 8 (15000) and stores it
            // in Stage; bracket 4 takes 9 (21000).
            if (box.Brackets.Count < 5)
            {
                while (box.Brackets.Count < 5)
                {
                    double layerAltitude;
                    if (box.Brackets.Count == 0)
                    {
                        layerAltitude = worldAltitude - 100.0;
                    }
                    else
                    {
                        if (box.Brackets.Count == 1 && box.Revision != -1)
                        {
                            levelIndex = box.Revision;
                        }
                        else if (box.Brackets.Count == 3 && box.Stage != -1)
                        {
                            levelIndex = box.Stage;
                        }
                        else if (box.Brackets.Count == 1 && levelIndex < 5)
                        {
                            levelIndex = 5;
                            box.Revision = levelIndex;
                        }
                        else if (box.Brackets.Count == 3 && levelIndex < 8)
                        {
                            levelIndex = 8;
                            box.Stage = levelIndex;
                        }
                        else
                        {
                            levelIndex++;
                        }

                        // The index is capped at the last step so repeated increments cannot run
                        // past the list.
                        layerAltitude = levels[Math.Min(levelIndex, levels.Count - 1)];
                    }

                    Sample newLayer = new Sample
                    {
                        Label = "index",
                        Value =
                        {
                            Primary = layerAltitude
                        },
                        Total =
                        {
                            Primary = StepMargin
                        }
                    };

                    ParameterHelpers.ResetSamplePosition(newLayer);
                    box.Brackets.Add(newLayer);
                }

                // Adding brackets counts as a change only outside Enabled control mode.
                if (context.Simulation.Settings.Control.Mode != ModeOptions.ModeKind.Enabled)
                    result = true;
            }

            // Segments beyond three are dropped from the end, before sorting.
            if (box.Segments.Count > 3)
            {
                while (box.Segments.Count > 3)
                    box.Segments.RemoveAt(box.Segments.Count - 1);

                result = true;
            }

            duplicate = -1;
            box.Segments.Sort();

            for (int i = 0; i < box.Segments.Count; i++)
            {
                CloudLayerEntry cloud = box.Segments[i];

                // Segments whose base lies within 2 of the previous one are marked; as with
                // brackets, only the last marked one is removed after the loop.
                if (i > 0 && cloud.BaseHeight.Primary - box.Segments[i - 1].BaseHeight.Primary < 2.0)
                    duplicate = i;

                // An empty Memo is first derived from Precision, then checked against the same
                // allowed list as any other memo.
                if (string.IsNullOrEmpty(cloud.Memo))
                    cloud.Memo = ParameterHelpers.GetLevelLabel(cloud.Precision);

                string memo = cloud.Memo;

                // Any memo outside these five names becomes Unknown.
                if (!(memo == "Unknown") && !(memo == "Cirrus") && !(memo == "Cirrostratus") &&
                    !(memo == "Cirrocumulus") && !(memo == "Stratocumulus"))
                {
                    cloud.Memo = "Unknown";
                    result = true;
                }

                // Accepted codes pass unchanged. The listed seven-digit codes are mapped onto
                // none, OVC or FEW, anything else becomes none, and each rewrite counts as a
                // change.
                switch (cloud.Code)
                {
                    case "none":
                    case "FEW":
                    case "OVC":
                    case "2018883":
                        break;
                    case "0000000":
                    case "1020000":
                        cloud.Code = "none";
                        result = true;
                        break;
                    case "0100000":
                    case "0118000":
                        cloud.Code = "OVC";
                        result = true;
                        break;
                    case "0018000":
                    case "1018000":
                        cloud.Code = "FEW";
                        result = true;
                        break;
                    default:
                        cloud.Code = "none";
                        result = true;
                        break;
                }

                // The two minus forms are reversed into lines-- and lines-. The values default,
                // ++lines and +lines pass, and anything else becomes default.
                switch (cloud.Description)
                {
                    case "--lines":
                        cloud.Description = "lines--";
                        result = true;
                        break;
                    case "-lines":
                        cloud.Description = "lines-";
                        result = true;
                        break;
                    case "default":
                    case "++lines":
                    case "+lines":
                        break;
                    default:
                        cloud.Description = "default";
                        result = true;
                        break;
                }

                // Values outside the accepted set become smooth, and smooth becomes sharp, so an
                // unknown value reaches sharp after two passes. Whether the rewrite counts as a
                // change depends on Description being NO or YES.
                switch (cloud.Reference)
                {
                    case "smooth":
                        cloud.Reference = "sharp";
                        if (cloud.Description != "NO")
                            result = true;
                        break;
                    case "sharp":
                    case "Sharp":
                    case "close":
                    case "Close":
                        break;
                    default:
                        cloud.Reference = "smooth";
                        if (cloud.Description != "YES")
                            result = true;
                        break;
                }

                // A tag of sharp becomes YES, and default, Close, close and +lines pass.
                // Everything else, YES included, becomes default.
                switch (cloud.Tag)
                {
                    case "sharp":
                        cloud.Tag = "YES";
                        result = true;
                        break;
                    case "default":
                    case "Close":
                    case "close":
                    case "+lines":
                        break;
                    default:
                        cloud.Tag = "default";
                        result = true;
                        break;
                }
            }

            if (duplicate > -1)
                box.Segments.RemoveAt(duplicate);

            if (box.Segments.Count < 3)
            {
                // Brackets hold exactly five entries here, so indexes 1 and 3 exist. With no
                // segments, one layer is placed at bracket 1 and one at bracket 3, each StepMargin
                // thick.
                if (box.Segments.Count == 0)
                {
                    CloudLayerEntry item = new CloudLayerEntry
                    {
                        BaseHeight =
                        {
                            Primary = box.Brackets[1].Value.Primary
                        },
                        TopHeight =
                        {
                            Primary = box.Brackets[1].Value.Primary + StepMargin
                        }
                    };

                    ParameterHelpers.ResetDisplayOptions(item);
                    box.Segments.Add(item);
                    item = new CloudLayerEntry
                    {
                        BaseHeight =
                        {
                            Primary = box.Brackets[3].Value.Primary
                        },
                        TopHeight =
                        {
                            Primary = box.Brackets[3].Value.Primary + StepMargin
                        }
                    };

                    ParameterHelpers.ResetDisplayOptions(item);
                    box.Segments.Add(item);
                }
                else
                {
                    // With one or two segments, a single layer is added at whichever of bracket 1
                    // or bracket 3 is farther from the lowest segment's base, and the list is
                    // re-sorted. For example, with the lowest base at 5100 and brackets 1 and 3 at
                    // 5000 and 15000, the new layer goes at 15000.
                    double lowDistance = Math.Abs(box.Segments[0].BaseHeight.Primary - box.Brackets[1].Value.Primary);
                    double highDistance = Math.Abs(box.Segments[0].BaseHeight.Primary - box.Brackets[3].Value.Primary);
                    double baseAltitude = lowDistance < highDistance ? box.Brackets[3].Value.Primary : box.Brackets[1].Value.Primary;
                    CloudLayerEntry item = new CloudLayerEntry
                    {
                        BaseHeight =
                        {
                            Primary = baseAltitude
                        },
                        TopHeight =
                        {
                            Primary = baseAltitude + StepMargin
                        }
                    };

                    ParameterHelpers.ResetDisplayOptions(item);
                    box.Segments.Add(item);
                    box.Segments.Sort();
                }
            }

            // Only for a TelemetryBridge client outside Enabled control mode, the lowest segment's
            // Description and Reference set Bid and Side; a Reference not listed leaves them
            // unchanged. Ask copies Bid when that segment's Code is OVC and is 0 otherwise.
            if (client is TelemetryBridge && context.Simulation.Settings.Control.Mode != ModeOptions.ModeKind.Enabled)
            {
                if (box.Forecast == null)
                    box.Forecast = new BudgetPlan();

                if (box.Segments[0].Description == "NO")
                {
                    box.Forecast.Bid = 0.0;
                    box.Forecast.Side = Kind.Kind0;
                }
                else
                {
                    switch (box.Segments[0].Reference)
                    {
                        case "Close":
                            box.Forecast.Bid = 1.0;
                            box.Forecast.Side = Kind.Kind0;
                            break;
                        case "Sharp":
                            box.Forecast.Bid = -0.5;
                            box.Forecast.Side = Kind.Kind1;
                            break;
                        case "Close1":
                            box.Forecast.Bid = 0.5;
                            box.Forecast.Side = Kind.Kind1;
                            break;
                        case "Close2":
                            box.Forecast.Bid = 2.0;
                            box.Forecast.Side = Kind.Kind1;
                            break;
                    }
                }

                box.Forecast.Ask = box.Segments[0].Code == "OVC" ? box.Forecast.Bid : 0.0;
            }

            if (box.Spread == null)
                box.Spread = new Measurement();

            if (box.Spread.BaseAmount == 0.0)
            {
                box.Spread.BaseAmount = 1013.25;
                result = true;
            }

            // When nothing changed, this returns before re-interpolating or applying, so an
            // unchanged profile is left as it was.
            if (!result)
                return false;

            // Step indexes of the aircraft, bracket 1 and bracket 3, each taken from the nearest
            // non-ground step; they are the anchors for the interpolation below.
            int groundIndex = FindStepIndex((int)Math.Round(worldAltitude));
            int lowAltitude = (int)box.Brackets[1].Value.Primary;
            int lowIndex = FindStepIndex(lowAltitude);
            int highAltitude = (int)box.Brackets[3].Value.Primary;
            int highIndex = FindStepIndex(highAltitude);
            // Leg values are interpolated from step 0 upward. Temperatures start at the aircraft's
            // step and copy that step's values to every step below it.
            InterpolateEnds(box, lowIndex, highIndex, true);
            AlignSecondary(box, groundIndex, lowIndex, highIndex);

            // Passed as not downloaded, so ApplyProfile does not hold it back for the scheduler.
            if (apply)
                ApplyProfile(box, true, false);
        }
        catch (Exception ex)
        {
            logger.Error(ex, "Error updating weather grid");
        }

        return result;
    }

    /// <summary>
    /// Hands a finished profile to the simulator link (its Apply). A downloaded profile is left out
    /// while the scheduler holds the weather, unless applyAll asks for it (a requested station);
    /// edits and refreshes always go through.
    /// </summary>
    public void ApplyProfile(ParseResult box, bool applyAll, bool downloaded)
    {
        if (downloaded && !applyAll && scheduler.IsActive)
            return;

        client.Apply(box);
    }

    /// <summary>
    /// Makes Legs and Grid.Readings hold one entry per step: extras are cut from the end, existing
    /// values snap to their nearest step, missing steps are added and both lists are sorted.
    /// groundAltitude becomes the Rank of a new level-0 reading. Returns true on any change; an
    /// exception is logged and the result so far is returned.
    /// </summary>
    public bool SyncSteps(ParseResult box, double groundAltitude)
    {
        bool result = false;
        ForecastPeriod lowPeriod = null;
        ForecastPeriod highPeriod = null;

        try
        {
            if (box.Legs.Count > levels.Count)
            {
                while (box.Legs.Count > levels.Count)
                    box.Legs.RemoveAt(box.Legs.Count - 1);

                result = true;
            }

            foreach (ForecastPeriod period in box.Legs)
            {
                if (!period.IsEmpty)
                {
                    // Empty periods keep their Pressure; the lowest one is treated as the ground
                    // level below.
                    int level = FindNearestStep(period.Pressure.Primary, true);
                    if (Math.Abs(period.Pressure.Primary - level) >= 1.0)
                    {
                        period.Pressure.Primary = level;
                        result = true;
                    }
                }
            }

            // Legs 1 and 3 are remembered before missing steps are inserted and the list is
            // sorted, so Revision and Stage can be set to their new indexes at the end. This
            // happens only when legs are missing.
            if (box.Legs.Count < levels.Count)
            {
                if (box.Legs.Count > 1)
                    lowPeriod = box.Legs[1];
                if (box.Legs.Count > 3)
                    highPeriod = box.Legs[3];
            }

            if (box.Legs.Count < levels.Count)
            {
                bool groundFound = false;
                foreach (int level in levels)
                {
                    bool found = false;
                    foreach (ForecastPeriod period in box.Legs)
                    {
                        // Level 0 is matched by the first empty period. Once an empty period has
                        // matched, no other empty period matches any step; other periods match a
                        // step when their pressure lies within 1.
                        if (level == 0 && period.IsEmpty || Math.Abs(period.Pressure.Primary - level) <= 1.0)
                        {
                            if (!(period.IsEmpty && groundFound))
                            {
                                if (period.IsEmpty)
                                    groundFound = true;

                                found = true;
                                break;
                            }
                        }
                    }

                    if (!found)
                    {
                        var newPeriod = new ForecastPeriod
                        {
                            Pressure =
                            {
                                Primary = level
                            },
                            IsEmpty = level == 0
                        };

                        ParameterHelpers.CopyScenarioState(newPeriod, null);
                        box.Legs.Add(newPeriod);
                    }
                }

                box.Legs.Sort();
                result = true;
            }

            // The lowest leg after sorting is forced empty so it stands for the ground.
            if (box.Legs.Count > 0 && !box.Legs[0].IsEmpty)
            {
                box.Legs[0].IsEmpty = true;
                result = true;
            }

            if (box.Grid.Readings.Count > levels.Count)
            {
                while (box.Grid.Readings.Count > levels.Count)
                    box.Grid.Readings.RemoveAt(box.Grid.Readings.Count - 1);

                result = true;
            }

            foreach (SortableReading reading in box.Grid.Readings)
            {
                // Readings snap by Rank, with the ground step allowed.
                int level = FindNearestStep(reading.Rank.Primary, true);
                if (Math.Abs(reading.Rank.Primary - level) >= 1.0)
                {
                    reading.Rank.Primary = level;
                    result = true;
                }
            }

            if (box.Grid.Readings.Count < levels.Count)
            {
                foreach (int level in levels)
                {
                    bool found = false;
                    foreach (SortableReading reading in box.Grid.Readings)
                    {
                        if (Math.Abs(reading.Rank.Primary - level) <= 1.0)
                        {
                            found = true;
                            break;
                        }
                    }

                    if (found)
                        continue;

                    // A missing ground reading is placed at groundAltitude rather than at 0.
                    double levelAltitude = level == 0 ? groundAltitude : level;
                    double minTemperature;
                    double maxTemperature;

                    // The else branch reads Readings[0], so it needs at least one existing reading. An
                    // exception there is caught below and logged, and the result gathered so far
                    // is returned.
                    if (!(client is TelemetryBridge) || client.ProductVersion.Major >= 5)
                    {
                        // Clients that are not a TelemetryBridge, or whose product major version
                        // is at least 5, get temperatures computed from the altitude; older
                        // TelemetryBridge clients copy the first reading instead.
                        minTemperature = ParameterHelpers.CalculateRemainingValue(levelAltitude, 0.0, 15.0);
                        maxTemperature = ParameterHelpers.SolveLogisticRate(minTemperature, 50.0);
                    }
                    else
                    {
                        minTemperature = box.Grid.Readings[0].MinTemperature.Celsius;
                        maxTemperature = box.Grid.Readings[0].MaxTemperature.Celsius;
                    }

                    var newReading = new SortableReading
                    {
                        MinTemperature =
                        {
                            Celsius = minTemperature
                        },
                        MaxTemperature =
                        {
                            Celsius = maxTemperature
                        },
                        Rank =
                        {
                            Primary = levelAltitude
                        }
                    };

                    box.Grid.Readings.Add(newReading);
                }

                box.Grid.SortReadings();
                result = true;
            }

            // IndexOf after the sort gives the new position of the remembered legs. When no legs
            // were missing, Revision and Stage are left untouched.
            if (lowPeriod != null)
                box.Revision = box.Legs.IndexOf(lowPeriod);

            if (highPeriod != null)
                box.Stage = box.Legs.IndexOf(highPeriod);
        }
        catch (Exception ex)
        {
            logger.Error(ex, "Error aligning weather levels");
        }

        return result;
    }

    /// <summary>
    /// Interpolates leg values from step 0 to lowIndex, then to highIndex, then on to the top step;
    /// a -1 index skips that anchor. When the high anchor lies below the top, the top leg first
    /// takes the last anchor's StartTime, EndTime and LowRange.Step if onlyIfLower is false or its
    /// own StartTime is lower.
    /// </summary>
    public void InterpolateEnds(ParseResult box, int lowIndex, int highIndex, bool onlyIfLower = true)
    {
        int lastIndex = 0;
        if (lowIndex > -1)
        {
            InterpolateGrid(box, lastIndex, lowIndex);
            lastIndex = lowIndex;
        }

        if (highIndex > -1)
        {
            InterpolateGrid(box, lastIndex, highIndex);
            lastIndex = highIndex;
        }

        int topIndex = levels.Count - 1;
        if (highIndex >= topIndex)
            return;

        if (!onlyIfLower || box.Legs[topIndex].StartTime.AsMiles < box.Legs[lastIndex].StartTime.AsMiles)
        {
            box.Legs[topIndex].StartTime.AsMiles = box.Legs[lastIndex].StartTime.AsMiles;
            box.Legs[topIndex].EndTime.AsMiles = box.Legs[lastIndex].EndTime.AsMiles;
            box.Legs[topIndex].LowRange.Step = box.Legs[lastIndex].LowRange.Step;
        }

        InterpolateGrid(box, lastIndex, topIndex);
    }

    /// <summary>
    /// Fills the legs strictly between two step indexes by straight-line interpolation in altitude,
    /// not in index; adjacent indexes leave nothing to fill.
    /// </summary>
    private void InterpolateGrid(ParseResult box, int fromIndex, int toIndex)
    {
        if (toIndex - fromIndex <= 1)
            return;

        double fromStart = box.Legs[fromIndex].StartTime.AsMiles;
        double fromEnd = box.Legs[fromIndex].EndTime.AsMiles;
        double fromDirection = box.Legs[fromIndex].LowRange.Step;
        int fromSummary = ParameterHelpers.ParseStatusCode(box.Legs[fromIndex].Summary);
        double toStart = box.Legs[toIndex].StartTime.AsMiles;
        double toEnd = box.Legs[toIndex].EndTime.AsMiles;
        double toDirection = box.Legs[toIndex].LowRange.Step;
        int toSummary = ParameterHelpers.ParseStatusCode(box.Legs[toIndex].Summary);

        // From index 5 (5000) to 8 (15000), steps is 10, so index 6 (7000) takes offset 2 and
        // index 7 (10000) takes offset 5 of the difference.
        int steps = (levels[toIndex] - levels[fromIndex]) / 1000;

        double startStep = (toStart - fromStart) / steps;
        double endStep = (toEnd - fromEnd) / steps;
        double directionStep = (toDirection - fromDirection) / steps;
        double summaryStep = (double)(toSummary - fromSummary) / steps;

        int count = toIndex - fromIndex;
        for (int i = 1; i < count; i++)
        {
            int offset = (levels[fromIndex + i] - levels[fromIndex]) / 1000;
            ForecastPeriod period = box.Legs[fromIndex + i];

            period.StartTime.AsMiles = fromStart + startStep * offset;
            period.EndTime.AsMiles = fromEnd + endStep * offset;
            // Direction passes through NormalizeDegrees after interpolation. Summary is turned
            // into an integer by ParseStatusCode, interpolated and rounded, then turned back with
            // GetOrdinalSuffix.
            period.LowRange.Step = SphericalGeoMath.NormalizeDegrees(fromDirection + directionStep * offset);
            period.Summary = ParameterHelpers.GetOrdinalSuffix(fromSummary + (int)Math.Round(summaryStep * offset));
        }
    }

    /// <summary>
    /// Steps below groundIndex copy the ground reading's temperatures. Temperatures are then
    /// interpolated from ground to low to high and on to the top, skipping any -1 anchor. When the
    /// high anchor lies below the top, the top reading goes through UpdateCalculations first.
    /// </summary>
    public void AlignSecondary(ParseResult box, int groundIndex, int lowIndex, int highIndex)
    {
        for (int i = 0; i < groundIndex; i++)
        {
            box.Grid.Readings[i].MinTemperature.Celsius = box.Grid.Readings[groundIndex].MinTemperature.Celsius;
            box.Grid.Readings[i].MaxTemperature.Celsius = box.Grid.Readings[groundIndex].MaxTemperature.Celsius;
        }

        int lastIndex = groundIndex;
        if (lowIndex > -1)
        {
            InterpolateTemperatures(box, lastIndex, lowIndex);
            lastIndex = lowIndex;
        }

        if (highIndex > -1)
        {
            InterpolateTemperatures(box, lastIndex, highIndex);
            lastIndex = highIndex;
        }

        int topIndex = levels.Count - 1;
        if (highIndex >= topIndex)
            return;

        ParameterHelpers.UpdateCalculations(box.Grid.Readings[topIndex]);
        InterpolateTemperatures(box, lastIndex, topIndex);
    }

    /// <summary>
    /// Interpolates MinTemperature between two readings and derives each MaxTemperature from it
    /// with SolveLogisticRate at 50.
    /// </summary>
    private void InterpolateTemperatures(ParseResult box, int fromIndex, int toIndex)
    {
        if (toIndex - fromIndex <= 1)
            return;

        double fromTemperature = box.Grid.Readings[fromIndex].MinTemperature.Celsius;
        double toTemperature = box.Grid.Readings[toIndex].MinTemperature.Celsius;
        int steps = (levels[toIndex] - levels[fromIndex]) / 1000;
        double temperatureStep = (toTemperature - fromTemperature) / steps;
        // When both ends round to the value CalculateRemainingValue gives at their own Rank, the
        // readings between are recomputed with that function instead of linearly.
        bool standard = Math.Round(box.Grid.Readings[fromIndex].MinTemperature.Celsius) == Math.Round(ParameterHelpers.CalculateRemainingValue(box.Grid.Readings[fromIndex].Rank.Primary, 0.0, 15.0)) &&
                        Math.Round(box.Grid.Readings[toIndex].MinTemperature.Celsius) == Math.Round(ParameterHelpers.CalculateRemainingValue(box.Grid.Readings[toIndex].Rank.Primary, 0.0, 15.0));

        int count = toIndex - fromIndex;
        for (int i = 1; i < count; i++)
        {
            int offset = (levels[fromIndex + i] - levels[fromIndex]) / 1000;
            SortableReading reading = box.Grid.Readings[fromIndex + i];
            if (standard)
            {
                reading.MinTemperature.Celsius = ParameterHelpers.CalculateRemainingValue(reading.Rank.Primary, 0.0, 15.0);
            }
            else
            {
                reading.MinTemperature.Celsius = fromTemperature + temperatureStep * offset;
            }

            reading.MaxTemperature.Celsius = ParameterHelpers.SolveLogisticRate(reading.MinTemperature.Celsius, 50.0);
        }
    }

    /// <summary>
    /// Returns the index of the nearest non-ground step; for example, an altitude of 1200 gives
    /// index 1.
    /// </summary>
    public int FindStepIndex(int altitude)
    {
        int level = FindNearestStep(altitude);

        return levels.IndexOf(level);
    }

    /// <summary>
    /// Walks the ascending steps and stops as soon as the distance grows, returning the step before
    /// it. Equal distances move on, so a value midway goes to the higher step: 6000 gives 7000. A
    /// value above all steps returns the top one, and includeGround lets step 0 be chosen.
    /// </summary>
    private int FindNearestStep(double altitude, bool includeGround = false)
    {
        int start = includeGround ? 0 : 1;
        var min = 100000.0;

        for (var i = start; i < levels.Count; i++)
        {
            var distance = Math.Abs(levels[i] - altitude);
            if (distance > min)
                return levels[i - 1];

            min = distance;
        }

        return levels.Last();
    }

    private void ResetPosition()
    {
        // MinValue makes the next pass treat the download as due at once while the time test is
        // on, because elapsed time is then enormous.
        lastDownload = DateTime.MinValue;
        lastLatitude = 360.0;
        lastLongitude = 0.0;
    }

    /// <summary>
    /// Runs until Stop is called or the position reads -1. A download is considered only before the
    /// first download, after a reset, or while ground speed exceeds the TimeOfDay setting;
    /// otherwise 0, 0 is reported as remaining. Each pass ends with a wait of RefreshWaitMs in 100
    /// ms slices.
    /// </summary>
    private void RefreshLoop()
    {
        while (!stopRequested)
        {
            try
            {
                var latitude = client.GetDouble("PLANE LATITUDE");
                var longitude = client.GetDouble("PLANE LONGITUDE");

                // A -1 coordinate ends the loop and with it the thread.
                if (latitude == -1.0 || longitude == -1.0)
                    break;

                var groundSpeed = client.GetDouble("GROUND VELOCITY");

                // lastDownload holds MinValue before any download and after ResetPosition, so that
                // pass may download while the aircraft stands still.
                if (lastDownload == DateTime.MinValue || groundSpeed > context.Storage.ScaleSettings.TimeOfDay)
                {
                    var elapsed = (DateTime.Now - lastDownload).TotalSeconds;
                    // The download is due once WindSpeed seconds have passed; a WindSpeed of 0
                    // switches the time test off. The distance test, in nautical miles since the
                    // last download, runs only when time is not yet due and RainAmount is positive.
                    var due = context.Storage.ScaleSettings.WindSpeed > 0 && elapsed >= context.Storage.ScaleSettings.WindSpeed;
                    var distance = 0.0;
                    if (!due && context.Storage.ScaleSettings.RainAmount > 0.0)
                    {
                        distance = SphericalGeoMath.HaversineDistance(lastLatitude, lastLongitude, latitude, longitude, SphericalGeoMath.DistanceUnit.NauticalMiles);
                        due = distance >= context.Storage.ScaleSettings.RainAmount;
                    }

                    if (due)
                    {
                        logger.Debug("Get main station - Already downloading");

                        // RequestNearbyStations stores the new time and position, so the next pass
                        // measures from this download.
                        RequestNearbyStations(MetarDownloader.RequestType.Periodic);
                    }
                    else
                    {
                        // A value of -1 tells listeners that a test is switched off; otherwise the
                        // remaining amount is clamped at 0. distance stays 0 when the distance
                        // test was not run.
                        var remainingSeconds = -1.0;
                        if (context.Storage.ScaleSettings.WindSpeed > 0)
                            remainingSeconds = Math.Max(context.Storage.ScaleSettings.WindSpeed - elapsed, 0.0);

                        var remainingDistance = -1.0;
                        if (context.Storage.ScaleSettings.RainAmount > 0.0)
                            remainingDistance = Math.Max(context.Storage.ScaleSettings.RainAmount - distance, 0.0);

                        RemainingTimeChanged?.Invoke(remainingSeconds, remainingDistance);
                    }
                }
                else
                {
                    RemainingTimeChanged?.Invoke(0.0, 0.0);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "Error getting weather station error");
            }

            for (var waitStart = DateTime.Now; !stopRequested && (DateTime.Now - waitStart).TotalMilliseconds < RefreshWaitMs;)
                Thread.Sleep(100);
        }
    }

    /// <summary>
    /// Handles each downloaded report. Prefetch replies are ignored and periodic ones are counted.
    /// An empty report moves on to the next nearest station and a single-station report goes out
    /// raw; any other report is parsed into a profile, completed and applied.
    /// </summary>
    private void OnMetarReceived(MetarDownloader.RequestType type, string metar)
    {
        if (type == MetarDownloader.RequestType.Prefetch)
            return;

        logger.Debug("Metar received: " + metar);

        if (type == MetarDownloader.RequestType.Periodic)
        {
            RefreshCount++;
            DownloadError?.Invoke(false);
        }

        // An empty report puts requestedStation on the ignore list and asks for the nearest
        // station not yet ignored, so repeated empty replies walk outward until none is left.
        if (string.IsNullOrEmpty(metar))
        {
            lock (ignoredStations)
            {
                ignoredStations.Add(requestedStation);
            }

            RequestNearestStation();
            return;
        }

        if (singleRequest)
        {
            singleRequest = false;
            MetarReceived?.Invoke(metar);
            return;
        }

        ParseResult box = new ParseResult();
        box.ParseBlock(metar, DateTime.Now);
        // An Amount of -1 means the report gave no pressure. The simulator's ambient pressure, scaled,
        // is used instead.
        if (box.Base.Amount == -1.0)
            box.Base.Primary = client.GetDouble("AMBIENT PRESSURE") * Formatter.ScaleEnc;

        // A Nearest reply is applied even while the scheduler is active, and its Title is
        // replaced.
        bool applyAll = false;
        if (type == MetarDownloader.RequestType.Nearest)
        {
            applyAll = true;
            box.Title = "AQL received";
        }

        // The parsed base value is passed as the ground value, so a missing ground reading gets it
        // as its Rank.
        SyncSteps(box, box.Base.Primary);

        double latitude = client.GetDouble("PLANE LATITUDE");
        int topIndex = levels.Count - 1;
        ForecastPeriod groundPeriod = box.Legs[0];
        ForecastPeriod topPeriod = box.Legs[topIndex];
        // The top leg is derived from the ground leg through ApplyPowerScale and
        // ComputeLinearOffset, using the top leg's Pressure, the base value and the aircraft
        // latitude; its EndTime is set to 0.
        topPeriod.StartTime.AsMiles = ParameterHelpers.ApplyPowerScale(topPeriod.Pressure.Primary, box.Base.Primary, groundPeriod.StartTime.AsMiles);
        topPeriod.EndTime.AsMiles = 0.0;
        topPeriod.LowRange.Step = ParameterHelpers.ComputeLinearOffset(topPeriod.Pressure.Primary, box.Base.Primary, groundPeriod.LowRange.Step, latitude);

        // With anchors at 0 and the top index, every leg between is a straight blend from ground
        // to top; AlignSecondary does the same for the readings.
        InterpolateEnds(box, 0, levels.Count - 1, true);
        AlignSecondary(box, 0, 0, levels.Count - 1);
        // Applied as downloaded, so it is held back while the scheduler is active unless applyAll
        // was set.
        ApplyProfile(box, applyAll, true);
    }

    /// <summary>
    /// A failed periodic request counts toward RefreshCount like a reply. A failure of any type
    /// raises DownloadError(true) while a single request is pending.
    /// </summary>
    private void OnRequestFailed(MetarDownloader.RequestType type)
    {
        logger.Debug("Weather import has error. No Updating. Retrieving Metar.");

        try
        {
            if (type == MetarDownloader.RequestType.Periodic)
            {
                RefreshCount++;
                DownloadError?.Invoke(false);
            }

            if (singleRequest)
                DownloadError?.Invoke(true);
        }
        catch (Exception ex)
        {
            logger.Error(ex, "Error importing weather");
        }
    }

    /// <summary>
    /// Queues a download of the given type for each station within 100 nautical miles that is not
    /// on the ignore list. It raises DownloadError(true) when the position reads -1 or no station
    /// lies in range, and StationsAdded counts the queued requests.
    /// </summary>
    public void RequestNearbyStations(MetarDownloader.RequestType type)
    {
        var latitude = client.GetDouble("PLANE LATITUDE");
        var longitude = client.GetDouble("PLANE LONGITUDE");

        if (latitude == -1.0 || longitude == -1.0)
        {
            DownloadError?.Invoke(true);
            return;
        }

        // A change in the season setting clears the ignore list, so stations skipped earlier are
        // tried again.
        if (lastSeason != context.Storage.ScaleSettings.CurrentSeason)
        {
            lastSeason = context.Storage.ScaleSettings.CurrentSeason;
            lock (ignoredStations)
            {
                ignoredStations.Clear();
            }
        }

        // Recorded before the stations are queued; RefreshLoop's time and distance tests start
        // from these values.
        IsFetching = true;
        lastDownload = DateTime.Now;
        lastLatitude = latitude;
        lastLongitude = longitude;
        StationsAdded = 0;
        RefreshCount = 0;

        List<MapItem> stations = MapObjectRegistry.QueryObjectsInArea(latitude, longitude, 100.0, SphericalGeoMath.DistanceUnit.NauticalMiles, typeof(Glyph));

        if (stations.Count > 0)
        {
            foreach (Glyph station in stations)
            {
                if (!ignoredStations.Contains(station.Code))
                {
                    downloader.RequestMetar(type, context.Storage.ScaleSettings.CurrentSeason, station.Code);
                    StationsAdded++;
                }
            }
        }
        else
        {
            logger.Debug("No stations to download");

            DownloadError?.Invoke(true);
        }
    }

    /// <summary>
    /// Asks for one report, requested with type Nearest, from the nearest station not on the ignore
    /// list. Raises DownloadError(true) when the position reads -1 or no station remains within the
    /// search limit.
    /// </summary>
    public void RequestNearestStation()
    {
        singleRequest = true;

        var latitude = client.GetDouble("PLANE LATITUDE");
        var longitude = client.GetDouble("PLANE LONGITUDE");

        if (latitude == -1.0 || longitude == -1.0)
        {
            DownloadError?.Invoke(true);
            return;
        }

        if (lastSeason != context.Storage.ScaleSettings.CurrentSeason)
        {
            lastSeason = context.Storage.ScaleSettings.CurrentSeason;
            lock (ignoredStations)
            {
                ignoredStations.Clear();
            }
        }

        // Passing ignoredStations makes SearchNearbyStation skip stations that already answered
        // with an empty report.
        requestedStation = FindMetarId(ignoredStations);
        if (string.IsNullOrEmpty(requestedStation))
        {
            DownloadError?.Invoke(true);
            return;
        }

        downloader.RequestMetar(MetarDownloader.RequestType.Nearest, context.Storage.ScaleSettings.CurrentSeason, requestedStation);
    }
}
