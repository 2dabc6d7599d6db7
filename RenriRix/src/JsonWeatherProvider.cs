/*
 * Keeps two feeds in memory by polling them over HTTP: a JSON document of connected clients
 * becomes a list of TradeContract objects, and a JSON array of stations updates StationCache,
 * keyed by callsign. Start clears the stop flag and calls Poll, which issues both downloads back
 * to back, so their completion handlers run independently and in no fixed order. The clients
 * handler builds contracts from the "flights" and "pilots" arrays, reading StationCache for
 * entries without a flight plan, then publishes the list, raises a state change and re-arms the
 * inherited timer. Stop sets the started flag, and both handlers check it first so that late
 * results are discarded.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

/// <summary>
/// Reads the clients of the JSON data feed.
/// </summary>
class JsonWeatherProvider : ConnectionMonitor
{
    /// <summary>
    /// Backing field for the lazily created single instance; it stays null until Instance is first
    /// read.
    /// </summary>
    private static JsonWeatherProvider instance;

    /// <summary>
    /// Gets an instance of this type.
    /// </summary>
    public static JsonWeatherProvider Instance
    {
        // The null-coalescing assignment constructs the object only on the first read, and later
        // reads return that same object.
        get { return instance ?? (instance = new JsonWeatherProvider()); }
    }

    /// <summary>
    /// Station records keyed by callsign; the station handler updates existing entries in place
    /// rather than replacing them, so a record read from here reflects the latest download.
    /// </summary>
    private ConcurrentDictionary<string, ItemRecord> stationCache;

    /// <summary>
    /// Gets the stations.
    /// </summary>
    /// <value>The stations.</value>
    public ConcurrentDictionary<string, ItemRecord> StationCache
    {
        get { return stationCache; }
        private set { this.stationCache = value; }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="JsonWeatherProvider"/> class.
    /// </summary>
    private JsonWeatherProvider()
    {
        // The cache must exist before any download can complete, because both completion handlers
        // index into it.
        this.StationCache = new ConcurrentDictionary<string, ItemRecord>();
        this.InitializeTimer();
    }

    /// <summary>
    /// Starts this instance.
    /// </summary>
    public override void Start()
    {
        this.connected = true;
        // Every completion handler returns at once while started is true, so it is cleared here
        // before polling begins.
        this.started = false;
        // Poll only starts the requests and returns; the results arrive later in the
        // DownloadStringCompleted handlers.
        this.Poll();
    }

    /// <summary>
    /// Stops this instance.
    /// </summary>
    public override void Stop()
    {
        // Setting started makes any download still in flight discard its result, and a handler
        // that finishes parsing after this point clears contracts instead of re-arming the timer.
        this.started = true;
        // Dropping the list means consumers see no stale contracts after a stop.
        this.contracts = null;
        this.timer.Enabled = false;
        this.connected = false;
    }

    /// <summary>
    /// Gets the list of servers.
    /// </summary>
    protected override void Poll()
    {
        this.logger.Debug("Loading WhazzUp");
        try
        {
            //request new whazzup data
            WebClient client = new WebClient();
            // The clients document comes from the server path in the export settings and is
            // handled by _client_DownloadStringCompleted.
            client.DownloadStringCompleted += _client_DownloadStringCompleted;
            client.DownloadStringAsync(new Uri(AppContext.Instance.Storage.ExportSettings.ServerPath));
            // A second WebClient is needed because one WebClient cannot run two asynchronous
            // operations at the same time.
            client = new WebClient();
            client.DownloadStringCompleted += AirportClient_DownloadStringCompleted;
            // The station list is fetched in parallel, so it may not have been cached yet when the
            // clients handler reads StationCache.
            client.DownloadStringAsync(new Uri(StationsUrl));
        }
        catch (Exception ex)
        {
            // This catch covers only setting up the requests, such as building the Uri; download
            // failures arrive later through e.Error in the handlers.
            this.logger.Error(ex, "Exception at LoadPositionServers");
        }
    }

    /// <summary>
    /// Handles the DownloadStringCompleted event of the client control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="DownloadStringCompletedEventArgs"/> instance containing the event data.</param>
    private void _client_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
    {
        // A stop has been requested, so the result is ignored and the timer stays off.
        if (this.started)
        {
            return;
        }
        // A failed or cancelled download is logged and retried later at a longer interval instead
        // of the normal 20 seconds.
        if (e.Cancelled || e.Error != null)
        {
            if (e.Error != null)
            {
                this.logger.Debug(e.Error, "Exception at url request");
            }
            else
            {
                this.logger.Debug("Cancelled at url request");
            }
            // 5 * 60 * 1000 = 300,000 ms, a five-minute wait before the timer fires again.
            this.timer.Interval = 5 * 60 * 1000;
            this.timer.Enabled = true;
            return;
        }
        try
        {
            // A fixed en-US culture keeps date parsing independent of the machine's regional
            // settings.
            var culture = System.Globalization.CultureInfo.GetCultureInfo("en-US");
            List<TradeContract> serverList = new List<TradeContract>();
            // Malformed text makes JObject.Parse throw JsonReaderException, which is logged at
            // Info level; execution then falls through to the normal re-arm at the end.
            JObject whazzup = JObject.Parse(e.Result);
            // An empty object takes the five-minute retry path and returns early, skipping the
            // normal 20-second re-arm.
            if (!whazzup.HasValues)
            {
                this.logger.Debug("WhazzUp contains no data");

                this.timer.Interval = 5 * 60 * 1000;
                this.timer.Enabled = true;
                return;
            }
            var clients = whazzup["clients"];
            if (clients.HasValues)
            {
                JObject allClients = (JObject)clients;
                JArray flights = (JArray)allClients["flights"];
                if (flights != null)
                {
                    // Each flight is parsed inside its own try, so a bad entry is logged and
                    // skipped while the rest of the list is still built.
                    foreach (JToken flight in flights)
                    {
                        try
                        {
                            TradeContract fl = new TradeContract();
                            fl.Quantity = (int)flight["cid"];
                            // Symbol is derived from the cid: a cid of 1234567 gives "ID-1234567".
                            fl.Symbol = string.Format("ID-{0}", fl.Quantity);
                            fl.Name = (string)flight["callsign"];
                            fl.Owner = (string)flight["name"];
                            // A missing or JSON-null rating becomes 0; any other value is cast to
                            // int.
                            fl.Side = flight["rating"] != null && flight["rating"].Type != JTokenType.Null ? (int)flight["rating"] : 0;
                            // logon_time is required: a missing or unparsable value throws, and
                            // the whole flight is dropped by the catch below.
                            fl.ClosedAt = DateTime.Parse((string)flight["logon_time"], culture);
                            var track = flight["position"];
                            if (track.HasValues)
                            {
                                JObject position = (JObject)track;
                                fl.Latitude = (double)position["latitude"];
                                fl.Longitude = (double)position["longitude"];
                                fl.Width = (int)position["width"];
                                fl.Height = (int)position["height"];
                                fl.Priority = (int)position["priority"];
                                fl.Amount = (int)position["amount"];
                                // Position fields are copied only when the position object has
                                // values; otherwise coordinates and sizes keep their defaults.
                                fl.OpenedAt = DateTime.Parse((string)position["deptime"], culture);
                            }
                            var plan = flight["flight_plan"];
                            if (plan.HasValues)
                            {
                                JObject fp = (JObject)plan;
                                fl.Mode = TradeContract.ParseMode((string)fp["flight_rules"]);
                                fl.Host = (string)fp["host"];
                                fl.Protocol = (string)fp["protocol"];
                                fl.Secret = (string)fp["secret"];
                                fl.Alias = (string)fp["alias"];
                                fl.Group = (string)fp["group"];
                                fl.Path = (string)fp["path"];
                                fl.Token = (string)fp["token"];
                                // An empty or missing start counts as 0 seconds, which is added to
                                // midnight of the current UTC date; for example, a start of 5400
                                // gives 01:30 today.
                                int startSeconds = string.IsNullOrEmpty((string)fp["start"]) ? 0 : (int)fp["start"];
                                DateTime today = DateTime.UtcNow;
                                fl.CreatedAt = new DateTime(today.Year, today.Month, today.Day).AddSeconds(startSeconds);
                                int durationSeconds = string.IsNullOrEmpty((string)fp["duration"]) ? 0 : (int)fp["duration"];
                                // Duration and timeout are whole seconds, so 7200 becomes a
                                // two-hour TimeSpan, and empty values become zero.
                                fl.Duration = new TimeSpan(0, 0, durationSeconds);
                                int timeoutSeconds = string.IsNullOrEmpty((string)fp["timeout"]) ? 0 : (int)fp["timeout"];
                                fl.Timeout = new TimeSpan(0, 0, timeoutSeconds);
                                fl.DisplayName = (string)fp["display_name"];
                                fl.Note = (string)fp["note"];
                                // Unlike start, duration and timeout, retries has no empty check;
                                // a missing value makes the cast throw, and the flight is skipped.
                                fl.Retries = (int)fp["retries"];
                            }
                            fl.Network = TradeContract.NetworkKind.Primary;
                            fl.Tier = TradeContract.ServiceTier.Pilot;
                            // The anchor stores longitude as X and latitude as Y, and it is (0, 0)
                            // when no position was given.
                            fl.Anchor = new System.Drawing.PointF((float)fl.Longitude, (float)fl.Latitude);
                            serverList.Add(fl);
                        }
                        catch (Exception exp)
                        {
                            // The raw JSON of the failing entry is logged at Debug level, and the
                            // loop continues with the next entry.
                            this.logger.Debug(exp, "Exception at client {0}", flight.ToString());
                        }
                    }
                }
                // Entries from "pilots" are tagged with the Controller tier below, unlike the
                // Pilot tier given to entries from "flights".
                JArray pilots = (JArray)allClients["pilots"];
                if (pilots != null)
                {
                    foreach (JToken pilot in pilots)
                    {
                        try
                        {
                            TradeContract ps = new TradeContract();
                            ps.Quantity = (int)pilot["cid"];
                            ps.Symbol = string.Format("ID-{0}", ps.Quantity);
                            ps.Name = (string)pilot["callsign"];

                            //parse position
                            if (ps.Name.EndsWith("_CTR") || ps.Name.EndsWith("_FSS") || ps.Name.EndsWith("_DEL"))
                            {
                                // Only callsigns ending in _CTR, _FSS or _DEL are placed at a
                                // facility looked up by the resolved key; other callsigns keep
                                // default coordinates.
                                var icao = SeriesLoader.ResolveKey(ps.Name);
                                if (!string.IsNullOrEmpty(icao))
                                {
                                    // The latitude, longitude and map anchor are all copied from
                                    // the facility record, not read from the feed.
                                    Facility airport = AppContext.Instance.Session.Metadata.ItemsById[icao];
                                    ps.Latitude = airport.Latitude;
                                    ps.Longitude = airport.Longitude;
                                    ps.Anchor = airport.Location;
                                }
                                else
                                {
                                    this.logger.Debug("No airport found by this callsign {@0}", ps.Name);
                                    // continue drops this entry from the list entirely, so a
                                    // suffixed callsign with no resolvable key never appears.
                                    continue;
                                }
                            }
                            var flightPlan = pilot["flight_plan"];
                            if (flightPlan != null && flightPlan.HasValues)
                            {
                                JObject fp = (JObject)flightPlan;
                                // The altitude is stored in Price; without a flight plan, Price
                                // and Category keep their defaults.
                                ps.Price = (double)fp["altitude"];
                                //determin flying rules
                                var rules = (string)fp["flight_rules"];
                                // An unrecognised rule code only logs and leaves Category
                                // unchanged; the entry is still added.
                                switch (rules) //Flying Rules: I: IFR, V: VFR, S: Special VFR, D: No Flight Plan
                                {
                                    case "I": ps.Category = TradeContract.ContractClass.Ifr; break; //IFR
                                    case "V": ps.Category = TradeContract.ContractClass.Vfr; break; //VFR
                                    case "S": ps.Category = TradeContract.ContractClass.SpecialVfr; break; //special VFR
                                    case "D": ps.Category = TradeContract.ContractClass.NoFlightPlan; break; //no flight plan
                                    default:
                                        this.logger.Debug("Unknown flighrule {@0} of {@1}", rules, ps.Name);
                                        break;
                                }
                            }
                            // pilot_rating is cast without a null check, so an entry missing it is
                            // skipped by the catch.
                            ps.Side = (int)pilot["pilot_rating"];
                            ps.Owner = (string)pilot["name"];
                            var flightPlanSubNode = pilot["flight_plan"];
                            if (flightPlanSubNode != null && flightPlanSubNode.HasValues)
                            {
                                JObject fpmore = (JObject)flightPlanSubNode;
                                ps.Tag = (string)flightPlanSubNode["aircraft"];
                                ps.StartedAt = DateTime.Parse((string)flightPlanSubNode["deptime"], culture);
                                var remarks = fpmore["remarks"];
                                // Remark lines are joined with newlines, so ["A","B"] gives "A" +
                                // NewLine + "B"; the separator is added only once Code is
                                // non-empty, so a leading empty line adds no break.
                                if (remarks.HasValues)
                                {
                                    JArray rema = (JArray)remarks;
                                    if (rema.Count > 0)
                                    {
                                        ps.Code = string.Empty;
                                        foreach (JToken lineNode in rema)
                                        {
                                            if (!string.IsNullOrEmpty(ps.Code))
                                            {
                                                ps.Code += Environment.NewLine;
                                            }
                                            ps.Code += lineNode;
                                        }
                                    }
                                }
                            }
                            else if (this.StationCache.ContainsKey(ps.Name))
                            {
                                // Without a flight plan, Code falls back to the Comment of the
                                // cached station with the same callsign, if the station download
                                // has already stored one.
                                ps.Code = this.StationCache[ps.Name].Comment;
                            }
                            var lastUpdateText = pilot["last_updated"];
                            // last_updated is read as an object, and its "z" member is parsed into
                            // OpenedAt.
                            if (lastUpdateText.HasValues)
                            {
                                JObject lastUpdateTextnode = (JObject)lastUpdateText;
                                ps.OpenedAt = DateTime.Parse((string)lastUpdateTextnode["z"], culture);
                            }
                            ps.Network = TradeContract.NetworkKind.Primary;
                            ps.Tier = TradeContract.ServiceTier.Controller;
                            serverList.Add(ps);
                        }
                        catch (Exception exp)
                        {
                            this.logger.Debug(exp, "Exception at pilot {0}", pilot.ToString());
                        }
                    }
                }
            }
            // The list is published only after every entry has been parsed, as one reference
            // assignment that replaces the previous list.
            this.contracts = serverList;
            // Listeners are notified for the Primary network only after contracts holds the new
            // list.
            this.RaiseStateChanged(TradeContract.NetworkKind.Primary);
        }
        catch (JsonReaderException jre)
        {
            // Bad JSON is logged at Info level, while any other failure is logged at Error; in
            // both cases the timer is re-armed below.
            this.logger.Info(jre, "JSON conversion error");
        }
        catch (Exception exp)
        {
            this.logger.Error(exp, "Exception at conversion");
        }
        // If Stop ran while parsing, the freshly published list is dropped and the timer is not
        // re-armed.
        if (this.started)
        {
            this.contracts = null;
            return;
        }
        // Normal re-arm at 20,000 ms; the error paths above use five minutes instead.
        this.timer.Interval = updateIntervalMilliseconds;
        this.timer.Enabled = true;
    }

    /// <summary>
    /// Handles the DownloadStringCompleted event of the client control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="DownloadStringCompletedEventArgs"/> instance containing the event data.</param>
    private void AirportClient_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
    {
        // A stop has been requested, so the station result is ignored.
        if (this.started)
        {
            return;
        }
        // Unlike the clients handler, a failure here does not touch the timer; it only logs and
        // returns.
        if (e.Cancelled || e.Error != null)
        {
            if (e.Error != null)
            {
                this.logger.Debug(e.Error, "Exception at url request");
                return;
            }
            this.logger.Debug("Cancelled at url request");
            return;
        }
        try
        {
            var culture = System.Globalization.CultureInfo.GetCultureInfo("en-US");
            // The station feed must be a JSON array at the top level; any other shape throws and
            // is logged by the catches below.
            JArray txcl = JArray.Parse(e.Result);
            if (!txcl.HasValues)
            {
                this.logger.Debug("ATC Stations flightdata contains no data");

                // 30 * 60 * 1000 = 1,800,000 ms; because this is the same timer the clients
                // handler sets, whichever handler finishes last decides the interval.
                this.timer.Interval = 30 * 60 * 1000;
                this.timer.Enabled = true;
                return;
            }
            foreach (JToken txNode in txcl)
            {
                try
                {
                    string callsign = (string)txNode["callsign"];
                    ItemRecord ap;
                    // An existing record is reused and mutated, so its fields are overwritten even
                    // if a later step for this entry fails.
                    if (this.StationCache.ContainsKey(callsign))
                    {
                        ap = this.StationCache[callsign];
                    }
                    else
                    {
                        ap = new ItemRecord();
                    }
                    ap.Number = (int)txNode["cid"];
                    ap.Label = (string)txNode["name"];
                    var frequencies = txNode["frequency"];
                    // Frequencies are joined with ", ", except that an entry starting with "0" is
                    // appended directly: ["118.5","121.9"] gives "118.5, 121.9", while
                    // ["121.9","05"] gives "121.905".
                    if (frequencies.HasValues)
                    {
                        JArray fr = (JArray)frequencies;
                        if (fr.Count > 0)
                        {
                            // Resetting Comment first keeps repeated downloads from piling values
                            // onto the cached text.
                            ap.Comment = string.Empty;
                            //fill all with values
                            foreach (JToken l in fr)
                            {
                                string nln = l.ToString();
                                if (!string.IsNullOrEmpty(ap.Comment) && !nln.StartsWith("0"))
                                {
                                    ap.Comment += ", ";
                                }
                                ap.Comment += nln;
                            }
                        }
                    }
                    // last_updated is required; if it fails to parse, a new record is never added,
                    // but a cached one keeps the fields already written above.
                    ap.Timestamp = DateTime.Parse((string)txNode["last_updated"], culture);
                    if (!this.StationCache.ContainsKey(callsign))
                    {
                        // TryAdd returns false without replacing anything if the key already
                        // exists, so the record already cached is kept.
                        this.StationCache.TryAdd(callsign, ap);
                    }
                }
                catch (Exception exp)
                {
                    // A failing station is logged with its raw JSON, and the loop moves on to the
                    // next one.
                    this.logger.Debug(exp, "Exception at ATC Station {0}", txNode.ToString());
                }
            }
        }
        catch (Newtonsoft.Json.JsonReaderException jre)
        {
            this.logger.Info(jre, "JSON conversion error");
        }
        catch (Exception exp)
        {
            this.logger.Error(exp, "Exception at conversion");
        }
    }

    /// <summary>
    /// The base URL of the data feed.
    /// </summary>
    public static readonly string BaseUrl = "http://www.pilotedge.net/whazzup/datafeed";
    /// <summary>
    /// The URL to ATC stations.
    /// </summary>
    public static string StationsUrl = "http://cluster.data.vatsim.net/vatsim-data.json";

    /// <summary>
    /// the default whazzup update rate (in milliseconds).
    /// </summary>
    private static readonly int updateIntervalMilliseconds = 20 * 1000;
}
