/*
 * Polls a JSON traffic snapshot the same way the feed service polls its CSV feed. A URL list is
 * downloaded first, then one randomly chosen URL is fetched and parsed on each refresh. The
 * snapshot's atcs and pilots arrays become EventRecord objects marked as controllers or pilots and
 * are published through SetData. The users array is merged into the Records dictionary, which
 * keeps its entries across refreshes. Each array entry is converted in its own try block, so a
 * malformed entry is logged and skipped without losing the rest, and Abort makes late completions
 * discard their result. XmlTraffic is a small holder that pairs an ItemDetail with a byte payload.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

internal class FlightControlTrafficService : DataSourceBase
{
    #region Implementierung

    #region DataSourceBase Members

    /// <summary>
    /// Clears Abort so the completion callbacks process their results, then starts with the URL
    /// list download.
    /// </summary>
    public override void Initialize()
    {
        StopAfter = true;
        Abort = false;
        LoadList();
    }

    public override void Reset()
    {
        // Abort is raised first so a download still in flight returns early instead of publishing
        // or restarting the timer.
        Abort = true;
        OnlineServiceData = null;
        ServiceTimer.Enabled = false;

        StopAfter = false;
    }

    #endregion

    #region Felder und Properties

    private static FlightControlTrafficService _instance;
    /// <summary>
    /// Timer interval applied after each completed parse attempt; download failures use
    /// TimerErrorInterval.
    /// </summary>
    private static readonly int RefreshInterval = 10000;

    public static readonly string JsonLabel = "traffic.json";

    /// <summary>
    /// Traffic URLs from the list file. FreeService clears it, which makes DownloadRandomSource
    /// reload the list.
    /// </summary>
    private volatile List<string> _urls;
    /// <summary>
    /// User summaries keyed by cid with escaped quotes removed. Entries are updated in place on
    /// each refresh, and nothing in this class removes them.
    /// </summary>
    private ConcurrentDictionary<string, RecordSummary> _records;

    /// <summary>
    /// Readable from outside the class; only the constructor assigns it.
    /// </summary>
    public ConcurrentDictionary<string, RecordSummary> Records
    {
        get => _records;
        private set => _records = value;
    }

    #endregion

    #region Traffic loading

    private void LoadList()
    {
        try
        {
            WebClient client = new WebClient();
            client.DownloadStringCompleted += ClientOnDownloadStringCompleted;
            // ClientOnDownloadStringCompleted handles the result. An exception while starting the
            // request is logged, and no retry is scheduled here.
            client.DownloadStringAsync(new Uri(AppHost.Config.DomainWebConfig.TrafficUrlsFileUrl));
        }
        catch (Exception e)
        {
            Logger2.Error(e, "Error in DownloadListAsync");
        }
    }

    private void ClientOnDownloadStringCompleted(
        object sender, DownloadStringCompletedEventArgs downloadStringCompletedEventArgs)
    {
        if (Abort == true) return;

        // Error execution
        if (downloadStringCompletedEventArgs.Cancelled || downloadStringCompletedEventArgs.Error != null)
        {
            if (downloadStringCompletedEventArgs.Error != null)
                Logger2.Debug(
                    downloadStringCompletedEventArgs.Error,
                    "Flightcontrol.Feed.ClientOnDownloadStringCompleted: type=ERROR");
            else
                Logger2.Debug("Flightcontrol.Feed.ClientOnDownloadStringCompleted: type=CANCEL");

            // A failed or cancelled list download is retried by re-arming the timer at the error
            // interval.
            ServiceTimer.Interval = TimerErrorInterval;
            ServiceTimer.Enabled = true;
            return;
        }

        try
        {
            if (_urls == null)
                _urls = new List<string>();
            else
                _urls.Clear();

            using (StringReader reader = new StringReader(downloadStringCompletedEventArgs.Result))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // A list line "#url=abc" contributes "abc"; lines without that prefix are
                    // ignored.
                    if (line.StartsWith("#url="))
                        _urls.Add(line.Substring(5));
                }
            }

            // An empty list is handled like a failed download and retried at the error interval.
            if (_urls.Count == 0)
            {
                Logger2.Error("No Urls found !");
                ServiceTimer.Interval = TimerErrorInterval;
                ServiceTimer.Enabled = true;
                return;
            }

            // Abort may have been set while the list was parsed, so the traffic download starts
            // only if it is still clear.
            if (!Abort) DownloadRandomSource();
        }
        catch (Exception e)
        {
            Logger2.Error(e, "Feed.ClientOnDownloadStringCompleted:");
        }
    }

    protected override void DownloadRandomSource()
    {
        Logger2.Debug("FlightControlTrafficService.LoadXml");

        try
        {
            // When no URLs are known, the list is fetched again, and its callback then starts the
            // traffic download.
            if (_urls == null || _urls.Count == 0)
            {
                LoadList();
                return;
            }

            WebClient client = new WebClient();
            client.DownloadStringCompleted += Client_DownloadStringCompleted;

            Random random = new Random();
            // The upper bound is exclusive, so the index always falls inside the list.
            int index = random.Next(0, _urls.Count);
            client.DownloadStringAsync(new Uri(_urls[index]));
        }
        catch (Exception e)
        {
            Logger2.Error(e, "Feed.LoadXmlAsync: Error in DownloadFileAsync");
        }
    }

    private void Client_DownloadStringCompleted(
        object sender, DownloadStringCompletedEventArgs downloadStringCompletedEventArgs)
    {
        // A result arriving after Reset is dropped without touching the timer.
        if (Abort) return;

        // Error execution
        if (downloadStringCompletedEventArgs.Cancelled || downloadStringCompletedEventArgs.Error != null)
        {
            if (downloadStringCompletedEventArgs.Error != null)
                Logger2.Debug(
                    downloadStringCompletedEventArgs.Error,
                    "Feed.Client_DownloadStringCompleted: type=ERROR");
            else
                Logger2.Debug("Feed.Client_DownloadStringCompleted: type=CANCEL");

            ServiceTimer.Interval = TimerErrorInterval;
            ServiceTimer.Enabled = true;
            return;
        }

        try
        {
            CultureInfo enUS = CultureInfo.GetCultureInfo("en-US");
            // result list
            List<EventRecord> list = new List<EventRecord>();
            // The whole snapshot is parsed at once; malformed JSON goes to the JsonReaderException
            // handler below and nothing is published.
            JObject traffic = JObject.Parse(downloadStringCompletedEventArgs.Result);

            // ATC
            JArray entries = (JArray)traffic["atcs"];

            // Each controller entry maps flat JSON fields onto an EventRecord. A missing or
            // mistyped field throws inside the per-entry try, and only that entry is skipped.
            foreach (JToken entry in entries)
            {
                try
                {
                    EventRecord item = new EventRecord();
                    item.Id = (int)entry["id"];
                    item.Callsign = (string)entry["callsign"];
                    item.Name = (string)entry["name"];
                    item.UserRating = (string)entry["userRating"];
                    item.Frequency = (int)entry["frequency"];
                    item.Lat = (double)entry["lat"];
                    item.Lon = (double)entry["lon"];
                    item.Facility = (int)entry["facility"];
                    item.Level = (int)entry["level"];
                    // visualRange is read as a string and then parsed, so a non-numeric value
                    // drops the entry.
                    item.VisualRange = int.Parse((string)entry["visualRange"]);
                    item.PilotRating = (int)entry["pilotRating"];
                    item.ProcessTime = (double)entry["processTime"];
                    item.Rating = (int)entry["rating"];
                    // Timestamps are parsed with en-US rules whatever the machine's culture is.
                    item.LogonTime = DateTime.Parse((string)entry["logonTime"], enUS);
                    item.LastUpdated = DateTime.Parse((string)entry["lastUpdated"], enUS);

                    JToken info = entry["internalInfo"];
                    // The extra fields from internalInfo are copied only when that token has
                    // values.
                    if (info.HasValues)
                    {
                        JObject rbJson = (JObject)info;
                        item.RemarkBlock = GeoParser.Extract((string)rbJson["remark"]);
                        item.Src = (string)rbJson["src"];
                        item.HomePort = (string)rbJson["homePort"];
                        item.PreviousPort = (string)rbJson["previousPort"];
                        item.CurrentSector = (string)rbJson["currentSector"];
                        item.TrackedBy = (string)rbJson["trackedBy"];
                        item.OnlineFlightStatus = (string)rbJson["onlineFlightStatus"];
                        string lastFlown = (string)rbJson["lastFlown"];
                        // Only a 12-character value is used: the first two characters become the
                        // hour and the rest is parsed as the minute, on today's UTC date. A parse
                        // or range failure is caught here, logged, and LastFlown is left unset.
                        if (lastFlown.Length == 12)
                        {
                            try
                            {
                                item.LastFlown =
                                    new DateTime(
                                        DateTime.UtcNow.Year,
                                        DateTime.UtcNow.Month,
                                        DateTime.UtcNow.Day,
                                        int.Parse(lastFlown.Substring(0, 2)),
                                        int.Parse(lastFlown.Substring(2)),
                                        0);
                            }
                            catch (Exception)
                            {
                                Logger2.Debug("Error could not make DateTime:" + lastFlown);
                            }
                        }

                        string lastProcess = (string)rbJson["lastProcess"];
                        // The same 12-character rule applies, with the first two characters as
                        // hours and the rest as minutes. There is no local catch here, so a parse
                        // failure reaches the per-entry catch and drops the whole controller.
                        if (lastProcess.Length == 12)
                        {
                            item.LastProcessedInHours = int.Parse(lastProcess.Substring(0, 2));
                            item.LastProcessedInMinutes = int.Parse(lastProcess.Substring(2));
                        }

                        string login = (string)rbJson["login"];
                        // For a 16-character value, characters 0 and 1 give StartupPort and the
                        // last four, from index 12 on, give OverflowPort; a value ending in "4321"
                        // yields 4321.
                        if (login.Length == 16)
                        {
                            item.StartupPort = int.Parse(login.Substring(0, 2));
                            item.OverflowPort = int.Parse(login.Substring(12));
                        }

                        item.AtcRelease = (string)rbJson["atcrelease"];
                        item.AircraftData = (string)rbJson["aircraftData"];
                        item.IntAirportID = (int)rbJson["intAirportID"];
                    }

                    item.OnlineType = EventRecord.SourceKind.Traffic;
                    item.Status = EventRecord.RecordStatus.Controller;
                    // Longitude goes into X and latitude into Y, as in the feed service.
                    item.LatLon = new PointF((float)item.Lon, (float)item.Lat);

                    list.Add(item);
                }
                catch (Exception e)
                {
                    Logger2.Debug(e, $"Flightcontrol.Feed.Client_DownloadStringCompleted Json ConvertException: {entry}");
                }
            }

            // Pilots
            entries = (JArray)traffic["pilots"];

            foreach (JToken entry in entries)
            {
                try
                {
                    EventRecord item = new EventRecord();
                    item.OnlineType = EventRecord.SourceKind.Traffic;
                    item.Status = EventRecord.RecordStatus.Pilot;
                    item.Id = (int)entry["id"];
                    item.Name = (string)entry["name"];
                    item.Callsign = (string)entry["callsign"];
                    // Callsigns ending in _DEP, _APP or _TWR take their position from the station
                    // table through ShortCodeResolver. When no station id resolves, continue skips
                    // the entry so it is never added; other pilots are given no position in this
                    // loop.
                    if (item.Callsign.EndsWith("_DEP") || item.Callsign.EndsWith("_APP") ||
                        item.Callsign.EndsWith("_TWR"))
                    {
                        string stationId = ShortCodeResolver.Resolve(item.Callsign);

                        if (!string.IsNullOrEmpty(stationId))
                        {
                            PointLookup pos = AppHost.Data.Navigation.StationIdPositions[stationId];

                            item.Lat = pos.Lat;
                            item.Lon = pos.Lon;
                            item.LatLon = pos.LatLon;
                        }
                        else
                        {
                            // no lat and lon found
                            Logger2.Debug($"Callsign with no position: {item.Callsign}");
                            continue;
                        }
                    }

                    item.Altitude = (double)entry["altitude"];
                    // The integer pilotRating is cast straight to RecordCategory, with no range
                    // check.
                    item.Category = (EventRecord.RecordCategory)(int)entry["pilotRating"];
                    item.Frequency = (int)entry["frequency"];
                    item.UserRating = (string)entry["userRating"];
                    item.TransponderCode = (int)entry["transponderCode"];

                    JToken planData = entry["plannedRevision"];
                    if (planData.HasValues)
                    {
                        // A non-empty plannedRevision array is joined with "\n", so ["A","B"]
                        // becomes "A\nB"; an empty array leaves PlanDepartDate untouched.
                        JArray planJson = (JArray)planData;
                        if (planJson.Count > 0)
                        {
                            item.PlanDepartDate = string.Empty;
                            foreach (JToken plan in planJson)
                            {
                                if (!string.IsNullOrEmpty(item.PlanDepartDate))
                                {
                                    item.PlanDepartDate += "\n";
                                }

                                item.PlanDepartDate += plan?.ToString();
                            }
                        }
                    }
                    item.LogonTime = DateTime.Parse((string)entry["logonTime"], enUS);
                    item.LastUpdated = DateTime.Parse((string)entry["lastUpdated"], enUS);

                    list.Add(item);
                }
                catch (Exception e)
                {
                    Logger2.Debug(e, $"Flightcontrol.Feed.Client_DownloadStringCompleted Json ConvertException: {entry}");
                }
            }

            // Users
            entries = (JArray)traffic["users"];
            foreach (JToken entry in entries)
            {
                try
                {
                    string cid = (string)entry["cid"];
                    // The two-character sequence backslash-quote is removed, so a cid written as
                    // \"42\" becomes the key 42 and maps to the same user on every refresh.
                    string newCid = cid.Replace("\\\"", string.Empty);
                    RecordSummary user;
                    // An existing summary is reused and overwritten field by field; a new one is
                    // created here but stored only at the end.
                    if (Records.ContainsKey(newCid))
                    {
                        user = Records[newCid];
                    }
                    else
                    {
                        user = new RecordSummary();
                    }

                    user.Id = (int)entry["id"];
                    user.Name = (string)entry["name"];
                    user.Altitude = (double)entry["altitude"];
                    user.UserCategory = (EventRecord.RecordCategory)(int)entry["pilotRating"];
                    user.Frequency = (int)entry["frequency"];
                    user.UserRating = (string)entry["userRating"];
                    user.Visits = (int)entry["visits"];
                    user.Site = (string)entry["site"];

                    JToken remarkData = entry["remarkblock"];
                    if (remarkData.HasValues)
                    {
                        // Remark elements are joined with CRLF, except that an element starting
                        // with a space is appended directly as a continuation: ["A"," B","C"]
                        // gives "A B\r\nC".
                        JArray remarkJson = (JArray)remarkData;
                        if (remarkJson.Count > 0)
                        {
                            user.RemarkBlock = string.Empty;
                            foreach (JToken remark in remarkJson)
                            {
                                string text = remark.ToString();
                                if (!string.IsNullOrEmpty(user.RemarkBlock) && !text.StartsWith(" "))
                                {
                                    user.RemarkBlock += "\r\n";
                                }

                                user.RemarkBlock += text;
                            }
                        }
                    }

                    user.LogonTime = DateTime.Parse((string)entry["logonTime"], enUS);
                    user.LastUpdated = DateTime.Parse((string)entry["lastUpdated"], enUS);

                    // A new user is added only after all its fields have parsed, so an entry that
                    // throws midway never puts a half-filled summary into Records. An existing
                    // summary may already be partly updated by then.
                    if (!Records.ContainsKey(newCid))
                    {
                        Records.TryAdd(newCid, user);
                    }
                }
                catch (Exception e)
                {
                    Logger2.Debug(e, $"Flightcontrol.Feed.Client_DownloadStringCompleted Json ConvertException: {entry}");
                }
            }

            // Only controllers and pilots are published; user summaries are reached through
            // Records.
            OnlineServiceData = list.AsEnumerable();
            SetData(EventRecord.SourceKind.Traffic);
        }
        catch (JsonReaderException e)
        {
            // Invalid JSON is logged at Info level and other failures at Error; in both cases the
            // previous OnlineServiceData remains.
            Logger2.Info(e, "Traffic StartFeedDataProcessById.Completed");
        }
        catch (Exception e)
        {
            Logger2.Error(e, "Traffic StartFeedDataProcessById.Completed");
        }

        // Reset may have run during parsing; if so, the published data is cleared and polling
        // stops.
        if (Abort)
        {
            OnlineServiceData = null;
            return;
        }

        // Reached after success and after a caught parse failure, so polling continues at the
        // normal interval.
        ServiceTimer.Interval = RefreshInterval;
        ServiceTimer.Enabled = true;
    }

    #endregion

    #endregion

    #region ctor

    /// <summary>
    ///     default instance
    /// </summary>
    public static FlightControlTrafficService Instance => _instance ?? (_instance = new FlightControlTrafficService());

    private FlightControlTrafficService()
    {
        // Records is created before anything can be parsed into it. FreeService clears only the
        // URL list and leaves Records intact.
        Records = new ConcurrentDictionary<string, RecordSummary>();

        InitLogger();

        AppHost.Instance.FreeService += FreeService;
    }

    private void FreeService()
    {
        _urls?.Clear();
    }

    #endregion
}

/// <summary>
/// Plain holder that pairs an ItemDetail with a raw byte payload through two get/set properties.
/// </summary>
internal class XmlTraffic
{
    private ItemDetail detail;
    private byte[] payload;

    public ItemDetail Detail
    {
        get => detail;
        set => detail = value;
    }

    public byte[] Payload
    {
        get => payload;
        set => payload = value;
    }
}
