/*
 * Polls two sources and keeps the results in memory: a client document parsed as XML, whose client
 * elements become TradeContract objects on the Secondary network, and a JSON array whose entries
 * update ObservationCache, keyed by cid. Start clears the stop flag, then calls Poll for the
 * client document and LoadTechData for the array, and the two run independently. Each handler
 * re-arms its own timer: the inherited timer for clients and techDataTimer for the array. Stop
 * sets the started flag, which each handler checks first; a handler that finishes after a stop
 * clears its output instead of re-arming.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Xml;
using Newtonsoft.Json.Linq;

/// <summary>
/// Reads the clients of the XML data feed.
/// </summary>
class XmlWeatherProvider : ConnectionMonitor
{
    #region Static parts

    /// <summary>
    /// The URL to the data feed.
    /// </summary>
    public static readonly string XmlFeedUrl = "https://data.vatsim.net/v3/vatsim-data.json";

    /// <summary>
    /// The URL to the tech data.
    /// </summary>
    public static string StationsUrl = "http://api.vatsim.net/api/ratings/";

    /// <summary>
    /// Gets the singleton instance of this type.
    /// </summary>
    public static XmlWeatherProvider Instance
    {
        // Created on the first read; every later read returns that same object.
        get { return instance ?? (instance = new XmlWeatherProvider()); }
    }

    #endregion

    #region Private fields

    private static XmlWeatherProvider instance;

    /// <summary>
    /// A separate timer lets the array refresh on its own schedule, independent of client polling.
    /// </summary>
    private readonly System.Timers.Timer techDataTimer;

    /// <summary>
    /// Used directly as a millisecond timer interval: 20 * 1000 = 20,000 ms, or 20 seconds.
    /// </summary>
    private static readonly int requestRateSeconds = 20 * 1000;

    /// <summary>
    /// Also used as milliseconds: 20 * 60 * 1000 = 1,200,000 ms, or 20 minutes between array
    /// downloads.
    /// </summary>
    private static readonly int techDataRequestRateSeconds = 20 * 60 * 1000;

    #endregion

    #region Positions Proeprty

    /// <summary>
    /// Records keyed by the cid string; existing entries are updated in place on each download.
    /// </summary>
    private ConcurrentDictionary<string, ContactRecord> observationCache;

    /// <summary>
    /// Gets the positions.
    /// </summary>
    /// <value>The positions.</value>
    public ConcurrentDictionary<string, ContactRecord> ObservationCache
    {
        get { return observationCache; }
        private set { this.observationCache = value; }
    }

    #endregion

    /// <summary>
    /// Initializes a new instance of the <see cref="XmlWeatherProvider"/> class.
    /// </summary>
    private XmlWeatherProvider()
    {
        this.ObservationCache = new ConcurrentDictionary<string, ContactRecord>();
        this.InitializeTimer();
        // techDataTimer is not enabled here; only the array handler enables it, once the first
        // load has finished.
        this.techDataTimer = new System.Timers.Timer();
        this.techDataTimer.Elapsed += techDataTimer_Elapsed;
    }

    /// <summary>
    /// Starts this instance.
    /// </summary>
    public override void Start()
    {
        this.connected = true;
        this.started = false;
        this.Poll();
        // The array load starts right after the client poll, and their handlers do not wait on
        // each other.
        this.LoadTechData();
    }

    /// <summary>
    /// Stops this instance.
    /// </summary>
    public override void Stop()
    {
        // With started set, the handlers discard late results and do not re-arm their timers.
        this.started = true;
        this.contracts = null;
        this.timer.Enabled = false;
        this.connected = false;
    }

    /// <summary>
    /// Reloads this instance.
    /// </summary>
    protected override void Poll()
    {
        this.logger.Debug("Loading Vatsim");
        try
        {
            //request new vatsim data
            WebClient client = new WebClient();
            client.DownloadStringCompleted += client_DownloadStringCompleted;
            // The client document is fetched from the server name in the export settings.
            client.DownloadStringAsync(new Uri(AppContext.Instance.Storage.ExportSettings.ServerName));
        }
        catch (Exception ex)
        {
            this.logger.Error(ex, "Exception at LoadPositionServers");
        }
    }

    private void client_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
    {
        if (this.started)
        {
            return;
        }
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
            // A failed or cancelled download retries after 300,000 ms (five minutes) instead of
            // the normal interval.
            this.timer.Interval = 5 * 60 * 1000;
            this.timer.Enabled = true;
            return;
        }
        try
        {
            List<TradeContract> serverList = new List<TradeContract>();
            using (StringReader reader = new StringReader(e.Result))
            {
                var doc = new XmlDocument();
                // With no resolver, the parser does not fetch any external resource the document
                // refers to.
                doc.XmlResolver = null;
                // Text that is not well-formed XML throws XmlException, which is logged at Info
                // level before the normal re-arm.
                doc.Load(reader);
                // The descendant path picks up client elements at any depth of the document.
                XmlNodeList clientNodes = doc.SelectNodes("//client");
                if (clientNodes != null)
                {
                    foreach (XmlNode client in clientNodes)
                    {
                        try
                        {
                            // The active and cid attributes and the symbol, host and callsign
                            // children are required; if any is missing, the client is skipped.
                            // IsActive is true only for the exact text "true".
                            TradeContract ps = new TradeContract
                            {
                                Tier = TradeContract.ServiceTier.Pilot,
                                IsActive = client.Attributes["active"].InnerText == "true",
                                Quantity = int.Parse(client.Attributes["cid"].InnerText),
                                Symbol = client.SelectSingleNode("symbol").InnerText,
                                Host = client.SelectSingleNode("host").InnerText,
                                Name = client.SelectSingleNode("callsign").InnerText
                            };
                            // Only the first altitude whose type is "current" is used; break
                            // ignores any later ones.
                            XmlNodeList altitudes = client.SelectNodes("altitude");
                            foreach (XmlNode altitude in altitudes)
                            {
                                bool isCurrent = altitude.Attributes["type"].InnerText == "current";
                                if (isCurrent)
                                {
                                    string value = altitude.InnerText;
                                    if (value != string.Empty)
                                    {
                                        // The integer is divided by 100, so "35000" becomes 350.0;
                                        // an empty value leaves Price unchanged.
                                        ps.Price = int.Parse(value) / 100.0;
                                    }
                                    string venue = altitude.Attributes["venue"].InnerText;
                                    // A venue of "none" leaves Venue unset.
                                    if (venue != "none")
                                    {
                                        ps.Venue = venue;
                                    }
                                    break;
                                }
                            }

                            XmlNode position = client.SelectSingleNode("position");
                            // All five position attributes are parsed with the simulation's number
                            // format, so the position element and every attribute must be present.
                            ps.Amount = double.Parse(position.Attributes["amount"].InnerText, AppContext.Instance.Simulation.NumberFormat);
                            ps.Height = double.Parse(position.Attributes["height"].InnerText, AppContext.Instance.Simulation.NumberFormat);
                            ps.Width = double.Parse(position.Attributes["width"].InnerText, AppContext.Instance.Simulation.NumberFormat);
                            ps.Longitude = double.Parse(position.Attributes["lon"].InnerText, AppContext.Instance.Simulation.NumberFormat);
                            ps.Latitude = double.Parse(position.Attributes["lat"].InnerText, AppContext.Instance.Simulation.NumberFormat);
                            ps.Anchor = new System.Drawing.PointF((float)ps.Longitude, (float)ps.Latitude);

                            // The flightplan element itself must exist, but each of its attributes
                            // and child elements is optional.
                            XmlNode flightPlan = client.SelectSingleNode("flightplan");
                            if (flightPlan.Attributes["secret"] != null)
                            {
                                ps.Secret = flightPlan.Attributes["secret"].InnerText;
                            }
                            if (flightPlan.Attributes["protocol"] != null)
                            {
                                ps.Protocol = flightPlan.Attributes["protocol"].InnerText;
                            }
                            if (flightPlan.Attributes["rules"] != null)
                            {
                                //determin flying rules
                                var rules = flightPlan.Attributes["rules"].InnerText;
                                // "I" and "V" map to their own modes, and any other value maps to
                                // Default; if the attribute is absent, Mode stays unset.
                                switch (rules) //Flying Rules: I: IFR, V: VFR
                                {
                                    case "I": ps.Mode = TradeContract.ExecutionMode.Ifr; break; //IFR
                                    case "V": ps.Mode = TradeContract.ExecutionMode.Vfr; break; //VFR
                                    default: ps.Mode = TradeContract.ExecutionMode.Default; break;
                                }
                            }
                            if (flightPlan.Attributes["alias"] != null)
                            {
                                ps.Alias = flightPlan.Attributes["alias"].InnerText;
                            }
                            if (flightPlan.Attributes["width"] != null)
                            {
                                ps.Token = flightPlan.Attributes["width"].InnerText;
                            }
                            XmlNode note = flightPlan.SelectSingleNode("note");
                            if (note != null)
                            {
                                ps.Note = note.InnerText;
                            }
                            XmlNode displayName = flightPlan.SelectSingleNode("display_name");
                            if (displayName != null)
                            {
                                ps.DisplayName = displayName.InnerText;
                            }
                            // Every parsed client is tagged Secondary, with the Pilot tier set in
                            // the initializer.
                            ps.Network = TradeContract.NetworkKind.Secondary;
                            serverList.Add(ps);
                        }
                        catch (Exception exp)
                        {
                            // The failing client's inner XML is logged, and parsing continues with
                            // the next client.
                            this.logger.Debug(exp, "Exception at client " + client.InnerXml);
                        }
                    }
                }
            }
            //link to another list with  name -> ATCServerPosition
            this.contracts = serverList;
            // Listeners are notified for the Secondary network after contracts holds the new list.
            this.RaiseStateChanged(TradeContract.NetworkKind.Secondary);
        }
        catch (XmlException xe)
        {
            this.logger.Info(xe, "XML conversion error");
        }
        catch (Exception exp)
        {
            this.logger.Error(exp, "Exception at conversion");
        }
        // If Stop ran while parsing, the list just published is cleared and polling is not
        // re-armed.
        if (this.started)
        {
            this.contracts = null;
            return;
        }
        this.timer.Interval = XmlWeatherProvider.requestRateSeconds;
        this.timer.Enabled = true;
    }

    void techDataTimer_Elapsed(object sender, EventArgs e)
    {
        // System.Timers.Timer repeats by default, so it is turned off until the handler re-arms it
        // once this download has finished.
        this.techDataTimer.Enabled = false;
        this.LoadTechData();
    }

    /// <summary>
    /// Loads the tech data.
    /// </summary>
    private void LoadTechData()
    {
        this.logger.Debug("Loading Vatsim tech");
        try
        {
            WebClient client = new WebClient();
            client.DownloadStringCompleted += client_DownloadTStringCompleted;
            // The response is handled by client_DownloadTStringCompleted.
            client.DownloadStringAsync(new Uri(StationsUrl));
        }
        catch (Exception ex)
        {
            this.logger.Error(ex, "Exception at LoadTechData");
        }
    }

    private void client_DownloadTStringCompleted(object sender, DownloadStringCompletedEventArgs e)
    {
        if (this.started)
        {
            return;
        }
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
            // A failure retries the array on its own timer after five minutes.
            this.techDataTimer.Interval = 5 * 60 * 1000;
            this.techDataTimer.Enabled = true;
            return;
        }
        try
        {
            // Only the first date conversion failure in each download is logged, so a bad field
            // does not flood the log.
            var loadErrorDone = false;
            // The response must be a JSON array; each element's cid is used as the cache key.
            var tempList = JArray.Parse(e.Result);
            foreach (var item in tempList)
            {
                string cid = (string)item["cid"];
                ContactRecord tech;
                if (this.ObservationCache.ContainsKey(cid))
                {
                    tech = this.ObservationCache[cid];
                }
                else
                {
                    tech = new ContactRecord();
                }
                try
                {
                    // A date that fails to convert leaves CreatedAt unchanged, and the rest of the
                    // record is still filled in.
                    tech.CreatedAt = (DateTime)item["404_date"];
                }
                catch (Exception exp)
                {
                    if (!loadErrorDone)
                    {
                        this.logger.Error(exp, "Exception at converting , content {0}", item["404_date"]);
                        loadErrorDone = true;
                    }
                }
                // Unlike the date, this parse has no per-entry catch: a missing or invalid value
                // ends the loop at the outer catch, and the remaining entries are not processed in
                // this download.
                tech.IsEnabled = bool.Parse((string)item["enabled"]);
                tech.Title = (string)item["title"];
                tech.Description = (string)item["description"];
                tech.Address = (string)item["address"];
                tech.City = (string)item["city"];
                tech.Country = (string)item["country"];
                tech.PostalCode = (string)item["postal_code"];
                tech.Comment = (string)item["comment"];
                if (!this.ObservationCache.ContainsKey(cid))
                {
                    // Only new cids are added; existing records were already updated in place
                    // above.
                    this.ObservationCache.TryAdd(cid, tech);
                }
            }
        }
        catch (Newtonsoft.Json.JsonReaderException jre)
        {
            this.logger.Info(jre, "JSON conversion error");
        }
        catch (Exception exp)
        {
            this.logger.Error(exp, "JSON conversion error");
        }
        // A stop during parsing clears the entire cache rather than re-arming.
        if (this.started)
        {
            this.ObservationCache.Clear();
            return;
        }
        // Re-arms the array refresh for 20 minutes.
        this.techDataTimer.Interval = techDataRequestRateSeconds;
        this.techDataTimer.Enabled = true;
    }
}
