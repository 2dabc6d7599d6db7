/*
 * Polls a remote weather service over HTTP, turns its XML replies into MetarReport objects, keeps
 * a list of watched stations with subscribe and unsubscribe requests, and builds and uploads an
 * outgoing XML message. Every request uses a fresh WebClient with DownloadStringAsync, so results
 * come back on completion callbacks rather than to the caller. Initialize resets the shared state
 * and starts a mode check and a station request together. The mode callback re-enables the refresh
 * timer, and each timer tick disables the timer and repeats both requests, so only one polling
 * cycle is pending at a time. ApplySettings sets isDisabled, which makes every callback except the
 * upload reply drop late results.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Xml;
using NLog;

/// <summary>
/// Singleton whose constructor is private; callers reach it through Instance and must call
/// Initialize before any polling happens.
/// </summary>
internal class MetarService
{
    private readonly AppContext appContext;
    private readonly Logger logger;
    /// <summary>
    /// Assigned in Initialize, not in the constructor, so it stays null until Initialize has run;
    /// the timer handler and PublishReport both dereference it.
    /// </summary>
    private StationDirectory stationDirectory;
    /// <summary>
    /// Created on the first read of Instance and reused by every later read.
    /// </summary>
    private static MetarService instance;
    /// <summary>
    /// Volatile because completion callbacks and timer ticks run on other threads and must see the
    /// flag that ApplySettings sets; Initialize clears it again.
    /// </summary>
    protected volatile bool isDisabled;
    /// <summary>
    /// Gets its Interval from RefreshInterval in Initialize; it is enabled only from the mode
    /// callback, so polling never starts without a mode reply or a mode failure.
    /// </summary>
    protected System.Timers.Timer refreshTimer;
    /// <summary>
    /// True between Initialize and ApplySettings; RestartIfNeeded does nothing while it is false.
    /// </summary>
    private bool isRunning;
    private bool isOnline;
    /// <summary>
    /// Raw text of the last station reply that was accepted for parsing; an identical later reply
    /// is reported as unchanged and is not parsed again.
    /// </summary>
    private string lastResponse;
    /// <summary>
    /// Set while a station reply is being parsed, so a second reply that arrives during parsing is
    /// dropped instead of parsed in parallel.
    /// </summary>
    private bool isProcessing;
    /// <summary>
    /// Turns true once a mode reply has arrived without error; only after that do failed station
    /// requests mark the service offline.
    /// </summary>
    private bool modeReceived;
    /// <summary>
    /// Starts at None; ModeChanged is raised only when a new mode differs from this value.
    /// </summary>
    private WeatherMode currentMode;
    /// <summary>
    /// Each helper below locks on this list object before reading or changing it; replacing the
    /// list through the setter means later locks use the new object.
    /// </summary>
    private List<WatchedStation> watchList;

    public static MetarService Instance
    {
        // The first read runs the constructor, which creates the timer but starts no network
        // traffic.
        get { return instance ?? (instance = new MetarService()); }
    }

    public bool IsOnline
    {
        get { return isOnline; }
        private set { isOnline = value; }
    }

    /// <summary>
    /// Raised with true after a new report has been stored, and with false when the reply text
    /// equals the previous one.
    /// </summary>
    public event Notifications.ChangedHandler ReportUpdated;
    public event ReportDecodedHandler ReportDecoded;
    public event EventHandler StateChanged;
    public event ModeChangedHandler ModeChanged;

    public List<WatchedStation> WatchList
    {
        get { return watchList; }
        set { watchList = value; }
    }

    /// <summary>
    /// The timer is built without an interval and is left disabled; Initialize sets the interval,
    /// and the mode callback starts the timer.
    /// </summary>
    private MetarService()
    {
        appContext = AppContext.lj;
        logger = LogManager.GetLogger(Module1.qp<string>(4053645917u));
        isOnline = true;
        refreshTimer = new System.Timers.Timer();
        refreshTimer.Elapsed += OnRefreshTimerElapsed;
        WatchList = new List<WatchedStation>();
    }

    /// <summary>
    /// Resets the run state, then starts the mode check and the first station request together;
    /// their replies can arrive in either order.
    /// </summary>
    public void Initialize()
    {
        logger.Debug(Module1.pt<string>(2662528166u));
        stationDirectory = StationDirectory.lj;
        // Set before anything can enable the timer, so the first tick already uses the configured
        // interval.
        refreshTimer.Interval = RefreshInterval;
        isRunning = true;
        lastResponse = string.Empty;
        IsOnline = true;
        modeReceived = false;
        isDisabled = false;
        CheckServiceMode();
        // The station id comes from stationDirectory.bkD(null); the same call is repeated on each
        // timer tick.
        RequestStationReport(stationDirectory.bkD(null));
    }

    /// <summary>
    /// Stop-then-start sequence that only runs when the service is running, so a stopped service is
    /// not brought back by this call.
    /// </summary>
    public void RestartIfNeeded()
    {
        if (!isRunning)
        {
            return;
        }
        ApplySettings();
        Initialize();
    }

    /// <summary>
    /// Stops the service rather than applying values: it sets isDisabled so in-flight callbacks
    /// return early, disables the timer, and clears isRunning.
    /// </summary>
    public void ApplySettings()
    {
        logger.Debug(Module1.qg<string>(3491808513u));
        isDisabled = true;
        refreshTimer.Enabled = false;
        isRunning = false;
    }

    /// <summary>
    /// The timer is disabled first so that no second cycle starts while this one's requests are
    /// pending; OnServiceModeReceived turns it back on.
    /// </summary>
    private void OnRefreshTimerElapsed(object sender, EventArgs e)
    {
        refreshTimer.Enabled = false;
        CheckServiceMode();
        RequestStationReport(stationDirectory.bkD(null));
    }

    /// <summary>
    /// Builds the mode URL from ModeUrl and two appContext values and starts the download; an
    /// exception thrown while building the URL or starting the request is logged at Info level.
    /// </summary>
    private void CheckServiceMode()
    {
        try
        {
            string url = string.Format(ModeUrl, appContext.efj.aUB.Wyb.T3b, appContext.efj.aUB.Wyb.dAA);
            WebClient client = new WebClient();
            client.DownloadStringCompleted += OnServiceModeReceived;
            client.DownloadStringAsync(new Uri(url));
        }
        catch (Exception ex)
        {
            logger.Info(ex, Module1.pt<string>(3043823560u));
        }
    }

    /// <summary>
    /// Handles the mode reply; besides updating the mode, it is the only place that re-enables the
    /// refresh timer, so every outcome that does not return early turns the timer back on.
    /// </summary>
    private void OnServiceModeReceived(object sender, DownloadStringCompletedEventArgs e)
    {
        if (isDisabled)
        {
            return;
        }
        // On cancellation or error the failure is logged and the timer is re-enabled, so polling
        // keeps trying after a failed mode check.
        if (e.Cancelled || e.Error != null)
        {
            if (e.Error != null)
            {
                if (e.Error is WebException)
                {
                    logger.Debug(Module1.pt<string>(246232493u), appContext.efj.aUB.Wyb.T3b, appContext.efj.aUB.Wyb.dAA, e.Error.Message);
                }
                else
                {
                    logger.Debug(e.Error, Module1.pt<string>(915880994u), appContext.efj.aUB.Wyb.T3b, appContext.efj.aUB.Wyb.dAA);
                }
            }
            else
            {
                logger.Debug(Module1.qg<string>(959379661u));
            }
            refreshTimer.Enabled = true;
            return;
        }
        try
        {
            // Set before the reply is inspected, so even an unrecognised reply counts as received
            // for the offline logic in OnStationReportReceived.
            modeReceived = true;
            WeatherMode mode = WeatherMode.None;
            // Markers are tested in order and the first match wins, so a reply that contains
            // several markers resolves to the earliest branch.
            if (e.Result.Contains(Module1.qp<string>(843767711u)))
            {
                mode = WeatherMode.Current;
            }
            else if (e.Result.Contains(Module1.qa<string>(2115815844u)))
            {
                mode = WeatherMode.Historic;
            }
            else if (e.Result.Contains(Module1.pt<string>(3240984951u)))
            {
                mode = WeatherMode.Forecast;
            }
            else if (e.Result.Contains(Module1.qg<string>(4006044914u)))
            {
                mode = WeatherMode.Summary;
            }
            else
            {
                // An unrecognised reply leaves mode at None; if the current mode was something
                // else, the comparison below raises ModeChanged(None).
                logger.Error(Module1.pt<string>(3017768784u) + e.Result);
            }
            if (mode != currentMode)
            {
                currentMode = mode;
                ModeChanged?.Invoke(mode);
            }
            // Checked again because ApplySettings may have run on another thread while this reply
            // was being handled.
            if (!isDisabled)
            {
                refreshTimer.Enabled = true;
            }
        }
        catch (Exception ex)
        {
            logger.Info(ex, Module1.qa<string>(2675040332u));
            if (!isDisabled)
            {
                refreshTimer.Enabled = true;
            }
        }
    }

    /// <summary>
    /// Sends a one-way request for the given mode; no completion handler is attached, so the reply
    /// is discarded and only failures that happen before the request starts are logged.
    /// </summary>
    public void RequestReport(WeatherMode mode, DateTime? time = null)
    {
        // None is rejected, and Forecast is rejected without a time; the ArgumentException is
        // thrown before the try block, so it reaches the caller instead of being logged.
        if (mode == WeatherMode.None || mode == WeatherMode.Forecast && !time.HasValue)
        {
            throw new ArgumentException();
        }
        try
        {
            string url;
            if (mode == WeatherMode.Forecast)
            {
                // Year, month, day, hour and minute go in as separate format arguments, taken from
                // the given DateTime exactly as passed, with no time-zone conversion.
                url = string.Format(DatedRequestUrl, appContext.efj.aUB.Wyb.T3b, appContext.efj.aUB.Wyb.dAA, GetModeKey(mode),
                    time.Value.Year, time.Value.Month, time.Value.Day, time.Value.Hour, time.Value.Minute);
            }
            else
            {
                url = string.Format(ModeRequestUrl, appContext.efj.aUB.Wyb.T3b, appContext.efj.aUB.Wyb.dAA, GetModeKey(mode));
            }
            WebClient client = new WebClient();
            client.DownloadStringAsync(new Uri(url));
        }
        catch (Exception ex)
        {
            logger.Info(ex, Module1.qp<string>(3630167506u));
        }
    }

    /// <summary>
    /// Maps a mode to its request key; None throws, but RequestReport has already rejected None
    /// before calling this.
    /// </summary>
    private string GetModeKey(WeatherMode mode)
    {
        switch (mode)
        {
            case WeatherMode.Current:
                return Module1.qs<string>(1286929474u);
            case WeatherMode.Historic:
                return Module1.qs<string>(3810143032u);
            case WeatherMode.Forecast:
                return Module1.qp<string>(717345160u);
            case WeatherMode.Summary:
                return Module1.qs<string>(2789849114u);
            default:
                throw new ArgumentOutOfRangeException("mode");
        }
    }

    /// <summary>
    /// Tries the prefix followed by 1, 2, 3 and so on up to an exclusive bound and returns the
    /// first name not on the watch list; for example, if the first two names are taken it returns
    /// the third. It returns an empty string when every candidate is taken.
    /// </summary>
    public string NextUniqueKey()
    {
        for (int index = 1; index < Module1.pt<int>(1261351071u); index++)
        {
            string name = Module1.qa<string>(627264513u) + index.ToString();
            if (!IsNameTaken(name))
            {
                return name;
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// Exact, case-sensitive string comparison against each StationId, done under the list lock.
    /// </summary>
    public bool IsNameTaken(string name)
    {
        lock (WatchList)
        {
            foreach (WatchedStation station in WatchList)
            {
                if (station.StationId == name)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// True when any watched station has IsSubscribed set, which SubscribeStation does as soon as
    /// the request is started.
    /// </summary>
    public bool HasPendingWatch()
    {
        lock (WatchList)
        {
            foreach (WatchedStation station in WatchList)
            {
                if (station.IsSubscribed)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Adds without checking for duplicates; use NextUniqueKey or IsNameTaken beforehand if ids
    /// must be unique.
    /// </summary>
    public void AddWatch(WatchedStation station)
    {
        lock (WatchList)
        {
            WatchList.Add(station);
        }
    }

    /// <summary>
    /// Builds the subscription URL from the station's fields and appends optional parameters; the
    /// reply is not read.
    /// </summary>
    public void SubscribeStation(WatchedStation station)
    {
        try
        {
            // GetReportTypeKey throws for an undefined ReportType; the catch logs it, and
            // IsSubscribed then stays false because it is set only after the request starts.
            string url = string.Format(SubscribeUrl, appContext.efj.aUB.Wyb.T3b, appContext.efj.aUB.Wyb.dAA, station.StationId,
                GetReportTypeKey(station.ReportType), station.Heading, station.Limit, station.Visibility);
            // Gust is added only above a threshold, so a value at or below it sends no gust
            // parameter.
            if (station.Gust > Module1.qa<int>(121353633u))
            {
                url += string.Format(GustParameter, station.Gust);
            }
            // Moving stations send latitude and longitude; every other PositionKind sends pressure
            // instead, plus temperature when it is above a threshold.
            if (station.Positioning == PositionKind.Moving)
            {
                url += string.Format(PositionParameter, station.Latitude, station.Longitude);
            }
            else
            {
                url += string.Format(PressureParameter, station.Pressure);
                if (station.Temperature > Module1.pt<int>(1611339976u))
                {
                    url += string.Format(TemperatureParameter, station.Temperature);
                }
            }
            WebClient client = new WebClient();
            client.DownloadStringAsync(new Uri(url));
            // Marked subscribed as soon as the request is started, without waiting for or checking
            // the reply.
            station.IsSubscribed = true;
        }
        catch (Exception ex)
        {
            logger.Info(ex, Module1.qs<string>(883678327u));
        }
    }

    /// <summary>
    /// Sends an unsubscribe request only for a station marked subscribed, then removes the station
    /// from the list; an exception while building the URL skips the removal because both steps
    /// share one try block.
    /// </summary>
    public void RemoveWatch(WatchedStation station)
    {
        try
        {
            if (station.IsSubscribed)
            {
                string url = string.Format(UnsubscribeUrl, appContext.efj.aUB.Wyb.T3b, appContext.efj.aUB.Wyb.dAA, station.StationId);
                WebClient client = new WebClient();
                client.DownloadStringAsync(new Uri(url));
            }
            lock (WatchList)
            {
                WatchList.Remove(station);
            }
        }
        catch (Exception ex)
        {
            logger.Info(ex, Module1.qa<string>(1546297831u));
        }
    }

    /// <summary>
    /// Maps each ReportType to its key; any other value throws ArgumentOutOfRangeException, which
    /// SubscribeStation catches.
    /// </summary>
    private string GetReportTypeKey(ReportType type)
    {
        switch (type)
        {
            case ReportType.Metar:
                return Module1.qg<string>(3346557191u);
            case ReportType.Taf:
                return Module1.qp<string>(523459778u);
            case ReportType.Synop:
                return Module1.qa<string>(2566114785u);
            case ReportType.Amdar:
                return Module1.qa<string>(3974469530u);
            case ReportType.Notam:
                return Module1.pt<string>(21265755u);
            default:
                throw new ArgumentOutOfRangeException("type");
        }
    }

    /// <summary>
    /// The station id is passed as the download's user state so the completion handler can stamp it
    /// on the parsed report.
    /// </summary>
    private void RequestStationReport(string stationId)
    {
        try
        {
            string url = string.Format(StationReportUrl, appContext.efj.aUB.Wyb.T3b, appContext.efj.aUB.Wyb.dAA, stationId);
            WebClient client = new WebClient();
            client.DownloadStringCompleted += OnStationReportReceived;
            client.DownloadStringAsync(new Uri(url), stationId);
        }
        catch (Exception ex)
        {
            logger.Info(ex, Module1.qs<string>(2611965148u));
        }
    }

    /// <summary>
    /// Handles the polled station reply, stores a new report in appContext and raises
    /// ReportUpdated.
    /// </summary>
    private void OnStationReportReceived(object sender, DownloadStringCompletedEventArgs e)
    {
        if (isDisabled)
        {
            return;
        }
        // A failure marks the service offline only after a mode reply has been seen; failures
        // before that leave IsOnline as it was.
        if (e.Cancelled || e.Error != null)
        {
            if (modeReceived)
            {
                IsOnline = false;
            }
            return;
        }
        try
        {
            IsOnline = true;
            // An unchanged reply raises ReportUpdated(false) and skips parsing.
            if (lastResponse == e.Result)
            {
                ReportUpdated?.Invoke(false);
                return;
            }
            if (isProcessing)
            {
                return;
            }
            isProcessing = true;
            // lastResponse is updated before parsing, so a reply that parses to null or throws is
            // still remembered, and an identical next reply raises ReportUpdated(false) rather
            // than being retried.
            lastResponse = e.Result;
            logger.Debug(Module1.qs<string>(3846050690u), lastResponse);
            MetarReport report = ParseReport(lastResponse, (string)e.UserState);
            if (report == null)
            {
                // The flag is cleared on every exit after it was set, including the catch block,
                // so a failed parse does not block later replies.
                isProcessing = false;
                return;
            }
            appContext.efj.eey = report;
            ReportUpdated?.Invoke(true);
            isProcessing = false;
        }
        catch (Exception ex)
        {
            logger.Info(ex, Module1.pt<string>(257509310u));
            isProcessing = false;
        }
    }

    /// <summary>
    /// Requests the same station URL as the polling path, but the result goes only to ReportDecoded
    /// and does not touch lastResponse, IsOnline or appContext.
    /// </summary>
    public void FetchDecodedReport(string stationId)
    {
        try
        {
            string url = string.Format(StationReportUrl, appContext.efj.aUB.Wyb.T3b, appContext.efj.aUB.Wyb.dAA, stationId);
            WebClient client = new WebClient();
            client.DownloadStringCompleted += OnDecodedReportReceived;
            client.DownloadStringAsync(new Uri(url), stationId);
        }
        catch (Exception ex)
        {
            logger.Info(ex, Module1.qp<string>(2202669620u));
        }
    }

    /// <summary>
    /// Failures are ignored silently here and do not change the online state.
    /// </summary>
    private void OnDecodedReportReceived(object sender, DownloadStringCompletedEventArgs e)
    {
        if (isDisabled || e.Cancelled || e.Error != null)
        {
            return;
        }
        try
        {
            logger.Debug(Module1.qs<string>(333253587u), e.Result);
            MetarReport report = ParseReport(e.Result, (string)e.UserState);
            if (report == null)
            {
                return;
            }
            ReportDecoded?.Invoke(report);
        }
        catch (Exception ex)
        {
            logger.Info(ex, Module1.pt<string>(3843745941u));
        }
    }

    /// <summary>
    /// Returns null when the node has no attribute collection or the attribute is missing;
    /// int.TryParse and double.TryParse return false for null, so the target field keeps its
    /// previous value.
    /// </summary>
    private static string ReadAttribute(XmlNode node, string name)
    {
        return node.Attributes?.GetNamedItem(name)?.InnerText;
    }

    /// <summary>
    /// Returns null when the root element is missing or its offset attribute does not parse;
    /// LoadXml throws on malformed XML, and both callers catch that.
    /// </summary>
    private MetarReport ParseReport(string xml, string stationId)
    {
        XmlDocument document = new XmlDocument();
        // With no resolver, external DTDs and entities referenced by the reply are not fetched
        // while loading.
        document.XmlResolver = null;
        document.LoadXml(xml);
        XmlNode root = document.SelectSingleNode(Module1.qp<string>(114712265u));
        if (root == null)
        {
            logger.Info(Module1.qp<string>(1221902218u));
            return null;
        }
        // All numbers are parsed with this provider from appContext, so the decimal separator
        // follows it rather than the thread culture.
        IFormatProvider culture = appContext.efj.ErC;
        int timeOffset;
        if (!int.TryParse(ReadAttribute(root, Module1.pt<string>(1072209650u)), NumberStyles.Integer, culture, out timeOffset))
        {
            logger.Info(Module1.qg<string>(1438767425u));
            return null;
        }
        MetarReport report = new MetarReport();
        report.ItD = DateTime.UtcNow;
        report.wZA = stationId;
        report.i8.ehc = timeOffset;

        XmlNode layersNode = root.SelectSingleNode(Module1.qs<string>(925964257u));
        if (layersNode != null)
        {
            // Each child element produces one SurfaceReading in tPB and one SecondaryReading in
            // Ao.nZ, added together, so the same index in both lists refers to the same element;
            // PublishReport relies on this.
            foreach (XmlNode layerNode in layersNode.ChildNodes)
            {
                SurfaceReading layer = new SurfaceReading();
                DataMapper.seA(layer, null);
                SecondaryReading secondary = new SecondaryReading();
                // Children with one particular element name set gUB and read no altitude; all
                // other children copy their altitude into both readings.
                if (layerNode.Name == Module1.qs<string>(3180343717u))
                {
                    layer.gUB = true;
                }
                else
                {
                    int altitude;
                    if (int.TryParse(ReadAttribute(layerNode, Module1.qg<string>(1401966530u)), NumberStyles.Integer, culture, out altitude))
                    {
                        layer.fgc.x9A = altitude;
                        secondary.Fh.x9A = altitude;
                    }
                }
                int direction;
                // Direction is parsed before variation because the variation bounds below are
                // computed from it.
                if (int.TryParse(ReadAttribute(layerNode, Module1.qs<string>(1274172930u)), NumberStyles.Integer, culture, out direction))
                {
                    layer.u2.oLb = direction;
                }
                int speed;
                if (int.TryParse(ReadAttribute(layerNode, Module1.qa<string>(469022955u)), NumberStyles.Integer, culture, out speed))
                {
                    layer.bNA.Zt = speed;
                }
                int gust;
                if (int.TryParse(ReadAttribute(layerNode, Module1.qs<string>(1891215701u)), NumberStyles.Integer, culture, out gust))
                {
                    layer.cvD.Zt = gust;
                }
                double variation;
                // Variation is applied only above a threshold: with direction d, variation v and
                // divisor k, the bounds become Conversion.PO(d − v/k) and Conversion.PO(d + v/k),
                // and UY is set.
                if (double.TryParse(ReadAttribute(layerNode, Module1.qa<string>(329216833u)), NumberStyles.Float, culture, out variation)
                    && variation > Module1.qg<double>(2516780853u))
                {
                    layer.u2.UY = true;
                    layer.u2.UJB = Conversion.PO(layer.u2.oLb - variation / Module1.qs<double>(1319473439u));
                    layer.u2.h8c = Conversion.PO(layer.u2.oLb + variation / Module1.qs<double>(1319473439u));
                }
                int severity;
                if (int.TryParse(ReadAttribute(layerNode, Module1.qg<string>(1804824117u)), NumberStyles.Integer, culture, out severity))
                {
                    layer.ehj = ToSeverity(severity);
                }
                double firstValue;
                if (double.TryParse(ReadAttribute(layerNode, Module1.pt<string>(4040907332u)), NumberStyles.Float, culture, out firstValue))
                {
                    secondary.lCb.WG = firstValue;
                }
                double secondValue;
                if (double.TryParse(ReadAttribute(layerNode, Module1.pt<string>(1033127486u)), NumberStyles.Float, culture, out secondValue))
                {
                    secondary.YEb.WG = secondValue;
                }
                report.tPB.Add(layer);
                report.Ao.nZ.Add(secondary);
            }
        }
        else
        {
            logger.Info(Module1.qp<string>(1452637425u));
        }

        XmlNode cloudNode = root.SelectSingleNode(Module1.qs<string>(553423483u));
        if (cloudNode != null)
        {
            CloudSummary clouds = new CloudSummary();
            int cover;
            if (int.TryParse(ReadAttribute(cloudNode, Module1.qp<string>(3971452188u)), NumberStyles.Integer, culture, out cover))
            {
                clouds.fZd.egx = cover;
            }
            int baseValue;
            if (int.TryParse(ReadAttribute(cloudNode, Module1.pt<string>(3555392834u)), NumberStyles.Integer, culture, out baseValue))
            {
                clouds.ehi.ehc = baseValue;
            }
            int topValue;
            if (int.TryParse(ReadAttribute(cloudNode, Module1.pt<string>(3332176667u)), NumberStyles.Integer, culture, out topValue))
            {
                // Stored as a thickness, not an absolute top: base 1200 and top 3000 give 1800,
                // and PublishReport adds the base back to print 3000. If the base failed to parse,
                // whatever ehi.ehc held before is subtracted instead.
                clouds.Szb.ehc = topValue - clouds.ehi.ehc;
            }
            report.IUD.Add(clouds);
        }
        else
        {
            logger.Info(Module1.pt<string>(757801767u));
        }

        // The variable is reused for the present-weather section; each child adds one
        // PresentWeather to PAB.
        layersNode = root.SelectSingleNode(Module1.qp<string>(1664662175u));
        if (layersNode != null)
        {
            foreach (XmlNode weatherNode in layersNode.ChildNodes)
            {
                PresentWeather weather = new PresentWeather();
                int layerType;
                if (int.TryParse(ReadAttribute(weatherNode, Module1.pt<string>(1427450268u)), NumberStyles.Integer, culture, out layerType))
                {
                    weather.egz = ToLayerType(layerType);
                }
                int bottom;
                if (int.TryParse(ReadAttribute(weatherNode, Module1.pt<string>(3148042664u)), NumberStyles.Integer, culture, out bottom))
                {
                    // Both bottom and top are shifted by the root's offset value, so an offset of
                    // 30 turns a bottom of 1000 into 1030.
                    weather.lPd.ehc = bottom + timeOffset;
                }
                int top;
                if (int.TryParse(ReadAttribute(weatherNode, Module1.qp<string>(2715729789u)), NumberStyles.Integer, culture, out top))
                {
                    weather.Fh.ehc = top + timeOffset;
                }
                int amount;
                if (int.TryParse(ReadAttribute(weatherNode, Module1.qg<string>(3824968826u)), NumberStyles.Integer, culture, out amount))
                {
                    weather.jdd = amount;
                }
                int severity;
                if (int.TryParse(ReadAttribute(weatherNode, Module1.qs<string>(2349509322u)), NumberStyles.Integer, culture, out severity))
                {
                    weather.eha = ToSeverity(severity);
                }
                int rate;
                if (int.TryParse(ReadAttribute(weatherNode, Module1.qa<string>(4264375299u)), NumberStyles.Integer, culture, out rate))
                {
                    weather.fbd = ToPrecipitationRate(rate);
                }
                int kind;
                if (int.TryParse(ReadAttribute(weatherNode, Module1.pt<string>(888849038u)), NumberStyles.Integer, culture, out kind))
                {
                    weather.SOb = ToPrecipitationKind(kind);
                }
                int icing;
                if (int.TryParse(ReadAttribute(weatherNode, Module1.pt<string>(2609441434u)), NumberStyles.Integer, culture, out icing))
                {
                    weather.IMC = ToIcing(icing);
                }
                // Runs after every attribute has been copied, so it sees the fully populated entry
                // before it is added.
                DataMapper.OSB(weather);
                report.PAB.Add(weather);
            }
        }
        else
        {
            logger.Info(Module1.qp<string>(2112534837u));
        }

        XmlNode remarksNode = root.SelectSingleNode(Module1.pt<string>(2764589121u));
        if (remarksNode != null)
        {
            // A Remarks object is created only when this node exists; PublishReport reads
            // report.sF.JwD without checking.
            report.sF = new Remarks();
            double remarkValue;
            if (double.TryParse(ReadAttribute(remarksNode, Module1.qs<string>(1457019868u)), NumberStyles.Float, culture, out remarkValue))
            {
                report.sF.JwD = remarkValue;
            }
        }
        else
        {
            logger.Info(Module1.qa<string>(3860311665u));
        }
        return report;
    }

    /// <summary>
    /// Maps codes 0–4 to strings; any other code is logged and a fallback string is returned, so
    /// unknown codes never abort parsing.
    /// </summary>
    private string ToSeverity(int value)
    {
        switch (value)
        {
            case 0:
                return Module1.qa<string>(2971865488u);
            case 1:
                return Module1.qa<string>(963112155u);
            case 2:
                return Module1.qg<string>(3232249990u);
            case 3:
                return Module1.qg<string>(1686612400u);
            case 4:
                return Module1.qs<string>(1706484837u);
            default:
                logger.Debug(Module1.qs<string>(4194025050u), value);
                return Module1.qp<string>(2663568945u);
        }
    }

    /// <summary>
    /// Only codes 1, 8, 9 and 10 are known, and the default returns the same string as code 1, so
    /// unknown codes are treated as 1.
    /// </summary>
    private string ToLayerType(int value)
    {
        switch (value)
        {
            case 1:
                return Module1.qa<string>(1255169538u);
            case 8:
                return Module1.pt<string>(20858177u);
            case 9:
                return Module1.pt<string>(1308045627u);
            case 10:
                return Module1.qs<string>(2967264454u);
            default:
                logger.Debug(Module1.qp<string>(2238957388u), value);
                return Module1.qa<string>(1255169538u);
        }
    }

    /// <summary>
    /// The default returns the same string as code 0, so unknown rates are treated as 0.
    /// </summary>
    private string ToPrecipitationRate(int value)
    {
        switch (value)
        {
            case 0:
                return Module1.qs<string>(2903481734u);
            case 1:
                return Module1.qa<string>(2260389739u);
            case 2:
                return Module1.qa<string>(2453815100u);
            case 3:
                return Module1.pt<string>(1944637068u);
            case 4:
                return Module1.qs<string>(1706484837u);
            default:
                logger.Debug(Module1.qa<string>(2721275639u), value);
                return Module1.qs<string>(2903481734u);
        }
    }

    /// <summary>
    /// Codes 0 and 2 share one string; unknown codes get a separate fallback rather than one of the
    /// listed strings.
    /// </summary>
    private string ToPrecipitationKind(int value)
    {
        switch (value)
        {
            case 1:
                return Module1.qg<string>(3672884601u);
            case 0:
            case 2:
                return Module1.qa<string>(963112155u);
            case 3:
                return Module1.qa<string>(3383141943u);
            case 4:
                return Module1.pt<string>(1944637068u);
            case 5:
                return Module1.qs<string>(1016445763u);
            default:
                logger.Debug(Module1.qg<string>(1426661762u), value);
                return Module1.pt<string>(4098634410u);
        }
    }

    /// <summary>
    /// Codes 0–4 each have their own string; other codes are logged and a separate fallback is
    /// returned.
    /// </summary>
    private string ToIcing(int value)
    {
        switch (value)
        {
            case 0:
                return Module1.qg<string>(440262615u);
            case 1:
                return Module1.qg<string>(3183735547u);
            case 2:
                return Module1.qs<string>(3747072673u);
            case 3:
                return Module1.qa<string>(3383141943u);
            case 4:
                return Module1.pt<string>(3231824518u);
            default:
                logger.Debug(Module1.qs<string>(1377645293u), value);
                return Module1.pt<string>(398652429u);
        }
    }

    /// <summary>
    /// Builds the upload message from a parsed report and sends it; any exception, such as an index
    /// past the end of the report's lists, is logged at Error level and nothing is sent.
    /// </summary>
    public void PublishReport(MetarReport report, double value)
    {
        try
        {
            SurfaceReading surface = report.vBA();
            SecondaryReading secondary = report.cXb(value);
            CloudSummary clouds = report.P3();
            int variation = 0;
            // The span between the two bounds computed in ParseReport: bounds of 180.4 and 220.6
            // give 40.2, which is rounded to 40 before Conversion.PO and the int cast; it stays 0
            // when UY is not set.
            if (surface.u2.UY)
            {
                variation = (int)Conversion.PO(Math.Round(surface.u2.h8c - surface.u2.UJB));
            }
            string layers = string.Empty;
            // Starts at index 1, so entry 0 is left out, and runs up to
            // stationDirectory.ehm.Count; with four entries it emits lines for indexes 1–3. tPB
            // and Ao.nZ must hold at least that many entries.
            for (int index = 1; index < stationDirectory.ehm.Count; index++)
            {
                SurfaceReading layer = report.tPB[index];
                SecondaryReading layerSecondary = report.Ao.nZ[index];
                string line = string.Format(MessageTemplates.KuA,
                    stationDirectory.ehm[index],
                    Math.Round(layer.u2.oLb),
                    Math.Round(layer.bNA.Zt),
                    FromSeverity(layer.ehj),
                    Math.Round(layerSecondary.lCb.WG));
                layers = layers + line + Environment.NewLine;
            }
            string weatherLines = string.Empty;
            if (report.PAB != null)
            {
                foreach (PresentWeather weather in report.PAB)
                {
                    // An entry is skipped when kZD matches any of three values or when the
                    // difference between its lPd and Fh x9A values is below a threshold; the
                    // comparison uses x9A, while the printed heights use ehc.
                    if (weather.kZD != Module1.qs<string>(478777567u)
                        && weather.kZD != Module1.qs<string>(2116114256u)
                        && weather.kZD != Module1.pt<string>(2497039077u)
                        && !(Math.Abs(weather.lPd.x9A - weather.Fh.x9A) < Module1.qg<double>(2223641829u)))
                    {
                        string line = string.Format(MessageTemplates.jlb,
                            FromLayerType(weather.egz),
                            Math.Round(weather.lPd.ehc),
                            Math.Round(weather.Fh.ehc),
                            ResolveLayerValue(weather.jdd, weather.kZD),
                            FromSeverity(weather.eha),
                            FromPrecipitationRate(weather.fbd),
                            FromPrecipitationKind(weather.SOb),
                            FromIcing(weather.IMC));
                        weatherLines = weatherLines + line + Environment.NewLine;
                    }
                }
            }
            // The template gets 15 arguments in this order; the cloud top is rebuilt as base plus
            // the thickness stored by ParseReport.
            string message = string.Format(MessageTemplates.JvB,
                report.wZA,
                FormatVersion,
                Math.Round(surface.u2.oLb),
                Math.Round(surface.bNA.Zt),
                FromSeverity(surface.ehj),
                Math.Round(secondary.lCb.WG),
                Math.Round(surface.cvD.Zt),
                variation,
                Math.Round(secondary.YEb.WG),
                layers,
                Math.Round(clouds.fZd.egx),
                Math.Round(clouds.ehi.ehc),
                Math.Round(clouds.ehi.ehc + clouds.Szb.ehc),
                weatherLines,
                Math.Round(report.sF.JwD));
            // The summary is only written to the debug log together with value; it is not part of
            // the message.
            string summary = report.dVd(default(MetarReport.O3));
            logger.Debug(Module1.qg<string>(509567774u), summary, value);
            SendToService(message);
        }
        catch (Exception ex)
        {
            logger.Error(ex, Module1.qs<string>(1542772715u));
        }
    }

    /// <summary>
    /// Reverses the severity mapping for output; two strings map to 1, and an unknown string is
    /// logged and becomes 0.
    /// </summary>
    private int FromSeverity(string value)
    {
        if (value == Module1.qg<string>(440262615u))
        {
            return 0;
        }
        if (value == Module1.qp<string>(3546260510u) || value == Module1.qp<string>(3130143032u))
        {
            return 1;
        }
        if (value == Module1.qg<string>(3232249990u))
        {
            return 2;
        }
        if (value == Module1.pt<string>(1944637068u))
        {
            return 3;
        }
        if (value == Module1.qa<string>(683499911u))
        {
            return 4;
        }
        logger.Debug(Module1.qg<string>(3593033922u), value);
        return 0;
    }

    /// <summary>
    /// Each of codes 1, 8 and 9 accepts three spellings and code 10 accepts one; an unknown string
    /// is logged and becomes 1.
    /// </summary>
    private int FromLayerType(string value)
    {
        if (value == Module1.qs<string>(1980516220u) || value == Module1.qg<string>(3768645351u) || value == Module1.qp<string>(1739494971u))
        {
            return 1;
        }
        if (value == Module1.pt<string>(20858177u) || value == Module1.pt<string>(3462042969u) || value == Module1.qs<string>(3987558372u))
        {
            return 8;
        }
        if (value == Module1.qp<string>(3537757399u) || value == Module1.qa<string>(1406956254u) || value == Module1.qs<string>(1464344814u))
        {
            return 9;
        }
        if (value == Module1.qs<string>(2967264454u))
        {
            return 10;
        }
        logger.Debug(Module1.qg<string>(802998805u), value);
        return 1;
    }

    /// <summary>
    /// Supplies a default amount by kind when the parsed amount is not positive; for example, 0
    /// with an unrecognised kind is logged and gives 2.
    /// </summary>
    private int ResolveLayerValue(int value, string kind)
    {
        if (value > 0)
        {
            return value;
        }
        if (kind == Module1.qs<string>(3448709189u))
        {
            return 2;
        }
        if (kind == Module1.qa<string>(3358251665u))
        {
            return 4;
        }
        if (kind == Module1.qg<string>(4179311970u))
        {
            return Module1.qg<int>(3251822624u);
        }
        if (kind == Module1.qa<string>(3853563389u))
        {
            return Module1.qa<int>(1829149693u);
        }
        logger.Debug(Module1.qa<string>(3031768458u), kind);
        return 2;
    }

    /// <summary>
    /// An unknown rate string is logged and becomes 0.
    /// </summary>
    private int FromPrecipitationRate(string value)
    {
        if (value == Module1.pt<string>(398652429u))
        {
            return 0;
        }
        if (value == Module1.qs<string>(747611665u))
        {
            return 1;
        }
        if (value == Module1.qg<string>(1727317811u))
        {
            return 2;
        }
        if (value == Module1.qp<string>(2714025554u))
        {
            return 3;
        }
        if (value == Module1.qp<string>(2297908076u))
        {
            return 4;
        }
        logger.Debug(Module1.pt<string>(968763937u), value);
        return 0;
    }

    /// <summary>
    /// Maps six kind strings to 0–5; an unknown string is logged and becomes 0.
    /// </summary>
    private int FromPrecipitationKind(string value)
    {
        if (value == Module1.qa<string>(2971865488u))
        {
            return 0;
        }
        if (value == Module1.qs<string>(4234895680u))
        {
            return 1;
        }
        if (value == Module1.qp<string>(3130143032u))
        {
            return 2;
        }
        if (value == Module1.qp<string>(1749131228u))
        {
            return 3;
        }
        if (value == Module1.pt<string>(1944637068u))
        {
            return 4;
        }
        if (value == Module1.qp<string>(4022470854u))
        {
            return 5;
        }
        logger.Debug(Module1.qa<string>(833892992u), value);
        return 0;
    }

    /// <summary>
    /// Maps five icing strings to 0–4; an unknown string is logged and becomes 0.
    /// </summary>
    private int FromIcing(string value)
    {
        if (value == Module1.qa<string>(2971865488u))
        {
            return 0;
        }
        if (value == Module1.qs<string>(4139929250u))
        {
            return 1;
        }
        if (value == Module1.qg<string>(2420678042u))
        {
            return 2;
        }
        if (value == Module1.qg<string>(3232249990u))
        {
            return 3;
        }
        if (value == Module1.qg<string>(3632179190u))
        {
            return 4;
        }
        logger.Debug(Module1.qa<string>(1613120188u), value);
        return 0;
    }

    /// <summary>
    /// The message is loaded as XML first, so a template result that is not well-formed throws
    /// here, is logged, and is never sent.
    /// </summary>
    private void SendToService(string message)
    {
        try
        {
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(message);
            string xml = document.OuterXml;
            // The serialised document is placed into the request URL itself; the only handler
            // attached to the reply does logging.
            string url = string.Format(UploadUrl, appContext.efj.aUB.Wyb.T3b, appContext.efj.aUB.Wyb.dAA, xml);
            logger.Debug(Module1.qa<string>(2493131020u), xml);
            WebClient client = new WebClient();
            client.DownloadStringCompleted += OnServiceReplyReceived;
            client.DownloadStringAsync(new Uri(url));
        }
        catch (Exception ex)
        {
            logger.Info(ex, Module1.pt<string>(2122176365u));
        }
    }

    private void OnServiceReplyReceived(object sender, DownloadStringCompletedEventArgs e)
    {
        // A successful reply is ignored, because its body is never read; only failures are logged.
        if (!e.Cancelled && e.Error == null)
        {
            return;
        }
        if (e.Error != null)
        {
            if (e.Error is WebException)
            {
                logger.Debug(Module1.qp<string>(781979642u), e.Error.Message);
                return;
            }
            logger.Debug(e.Error, Module1.qs<string>(613428929u));
            return;
        }
        logger.Debug(Module1.qa<string>(2622643617u));
    }

    /// <summary>
    /// In every URL format string, the first two placeholders are filled with the same two
    /// appContext values; the remaining placeholders differ per method.
    /// </summary>
    private static readonly string StationReportUrl = Module1.qp<string>(796719572u);
    private static readonly string UploadUrl = Module1.pt<string>(808934139u);
    private static readonly string ModeUrl = Module1.qg<string>(2530688612u);
    private static readonly string ModeRequestUrl = Module1.qp<string>(3665322128u);
    private static readonly string DatedRequestUrl = Module1.qg<string>(2897721433u);
    private static readonly string SubscribeUrl = Module1.qa<string>(1454878630u);
    /// <summary>
    /// These four are fragments appended to the subscription URL, each holding one value except the
    /// position fragment, which holds two.
    /// </summary>
    private static readonly string GustParameter = Module1.pt<string>(284337477u);
    private static readonly string PositionParameter = Module1.qa<string>(745554495u);
    private static readonly string PressureParameter = Module1.pt<string>(2425307431u);
    private static readonly string TemperatureParameter = Module1.qa<string>(3562263985u);
    private static readonly string UnsubscribeUrl = Module1.qa<string>(3342261277u);
    /// <summary>
    /// Passed as the second argument of the message template in PublishReport.
    /// </summary>
    private static readonly int FormatVersion = Module1.qa<int>(431088473u);
    /// <summary>
    /// Used as the timer Interval, which System.Timers.Timer measures in milliseconds.
    /// </summary>
    private static readonly int RefreshInterval = Module1.qa<int>(2990459838u);

    /// <summary>
    /// Watched station entry; CompareTo casts its argument, so comparing with a non-WatchedStation
    /// throws InvalidCastException, and it uses culture-aware ordering while IsNameTaken uses exact
    /// equality.
    /// </summary>
    public class WatchedStation : IComparable
    {
        /// <summary>
        /// Set by SubscribeStation when the request starts; RemoveWatch sends an unsubscribe
        /// request only when it is true.
        /// </summary>
        public bool IsSubscribed { get; set; }

        public string StationId { get; set; }

        public ReportType ReportType { get; set; }

        public int Heading { get; set; }

        public PositionKind Positioning { get; set; }

        /// <summary>
        /// Latitude and Longitude are sent only for Moving stations; Temperature and Pressure only
        /// for the other kinds.
        /// </summary>
        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public int Temperature { get; set; }

        public int Pressure { get; set; }

        public int Limit { get; set; }

        /// <summary>
        /// Sent only when above the threshold checked in SubscribeStation.
        /// </summary>
        public int Gust { get; set; }

        public int Visibility { get; set; }

        public override string ToString()
        {
            return StationId;
        }

        public int CompareTo(object obj)
        {
            return string.Compare(StationId, ((WatchedStation)obj).StationId, StringComparison.CurrentCulture);
        }
    }

    public delegate void ModeChangedHandler(WeatherMode weatherMode);

    /// <summary>
    /// None is the starting value of currentMode and means an unrecognised mode reply;
    /// RequestReport rejects it.
    /// </summary>
    public enum WeatherMode
    {
        None = 0,
        Current = 1,
        Historic = 2,
        Forecast = 3,
        Summary = 4,
    }

    public enum ReportType
    {
        Metar = 0,
        Taf = 1,
        Synop = 2,
        Amdar = 3,
        Notam = 4,
    }

    /// <summary>
    /// Only Moving is tested in SubscribeStation, so Unknown and Fixed both take the pressure
    /// branch.
    /// </summary>
    public enum PositionKind
    {
        Unknown = 0,
        Fixed = 1,
        Moving = 2,
    }

    public delegate void ReportDecodedHandler(MetarReport metarDecoder);
}
