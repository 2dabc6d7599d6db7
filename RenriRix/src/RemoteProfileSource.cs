/*
 * Downloads a server list from the configured host, then repeatedly fetches JSON from a randomly
 * chosen server and turns it into TradeContract items and OrderRecord entries. Start calls
 * LoadServerList, whose completion handler fills serverList and calls Poll. Poll's handler,
 * DataDownloaded, parses three arrays, replaces the contracts pool, raises a state change and
 * re-arms the timer with RefreshInterval. A failure at either stage re-arms the timer with a
 * shorter retry interval, and Poll reloads the server list when none is held. Work runs on
 * WebClient callbacks, so shared data uses a volatile list, a ConcurrentDictionary and a lock
 * around Random.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Net;
using System.Threading;
using System.Windows.Forms;


/// <summary>
/// Remote data feed
/// </summary>
class RemoteProfileSource : ConnectionMonitor
{
    /// <summary>
    /// Compared with the configured host when no server line is found, to choose between an Error
    /// and a Debug log entry.
    /// </summary>
    public static readonly string DefaultProfileUrl = Module1.ws<string>(180853542u);
    /// <summary>
    /// Timer interval used after a data download has been processed, as opposed to the shorter
    /// retry intervals used on failure.
    /// </summary>
    static readonly int RefreshInterval = Module1.wp<int>(535794635u);

    static RemoteProfileSource instance;
    /// <summary>
    /// Replaced or cleared by download callbacks and cleared on simulation disconnect, while Poll
    /// reads it; volatile so those threads see the current reference.
    /// </summary>
    volatile System.Collections.Generic.List<string> serverList;
    /// <summary>
    /// Keyed by callsign with a Module1 substring removed; existing entries are updated in place on
    /// each download and are never removed here.
    /// </summary>
    ConcurrentDictionary<string, OrderRecord> profiles;

    // properties
    public static RemoteProfileSource Instance { get => instance ?? (instance = new RemoteProfileSource()); }

    public ConcurrentDictionary<string, OrderRecord> Profiles { get => profiles; private set => profiles = value; }

    #region Init and setup
    /// <summary>
    /// Shared by every Poll call and locked there, since Random is not thread-safe.
    /// </summary>
    readonly Random random = new();

    RemoteProfileSource() : base()
    {
        Profiles = new ConcurrentDictionary<string, OrderRecord>();

        // When the simulation disconnects the server list is emptied, so the next Poll falls back
        // to LoadServerList.
        InitializeTimer();

        // event handlers
        state.Simulation.Disconnected += new Action(ClearServerList);
    }

    /// <summary>
    /// Clear server list
    /// </summary>
    void ClearServerList()
    {
        // Null-conditional because the list is only created after the first successful server list
        // download.
        serverList?.Clear();
    }

    /// <summary>
    /// Polling does not begin here; it starts only once the server list has arrived in
    /// ServerListDownloaded.
    /// </summary>
    public override void Start()
    {
        connected = Module1.wr<int>(3293658459u) != 0;
        started = Module1.wr<int>(4136959822u) != 0;
        LoadServerList();
    }
    /// <summary>
    /// Disabling the timer does not cancel downloads already in flight; their handlers check
    /// started and return or drop their result.
    /// </summary>
    public override void Stop()
    {
        started = Module1.wp<int>(2385525470u) != 0;
        contracts = null;
        timer.Enabled = Module1.ws<int>(458507554u) != 0;
        connected = Module1.xa<int>(3702629010u) != 0;
    }
    #endregion

    /// <summary>
    /// Server list init
    /// </summary>
    void LoadServerList()
    {
        try
        {
            // A new WebClient per request; the result arrives asynchronously in
            // ServerListDownloaded, so this catch covers only setup failures such as an invalid
            // URI.
            WebClient client = new();
            client.DownloadStringCompleted += new DownloadStringCompletedEventHandler(ServerListDownloaded);
            client.DownloadStringAsync(new Uri(state.Storage.ExportSettings.ServerHost));
        }
        catch (Exception ex)
        {
            logger.Error(ex, Module1.wp<string>(463103845u));
        }
    }

    #region Server list processing
    /// <summary>
    /// Server list init data complete
    /// </summary>
    void ServerListDownloaded(object sender, DownloadStringCompletedEventArgs e)
    {
        // Ignores the result whenever started is set.
        if (started)
            return;

        if (e.Cancelled || e.Error != null)
        {
            if (e.Error != null)
                logger.Debug(e.Error, Module1.wr<string>(1054551626u));
            else
                logger.Debug(Module1.xf<string>(3266909886u));

            // retry after smaller interval
            timer.Interval = Module1.wr<double>(4212527782u);
            // Arms the timer with the shorter retry interval so the download is attempted again
            // after a cancelled or failed request.
            timer.Enabled = Module1.xf<int>(2291145673u) != 0;
            return;
        }

        try
        {
            // Reuses the existing list object when there is one, so a reference already read by
            // Poll stays the same list.
            if (serverList == null)
                serverList = new List<string>();
            else
                serverList.Clear();

            using (System.IO.StringReader rdr = new(e.Result))
            {
                string line;
                while ((line = rdr.ReadLine()) != null)
                {
                    // Only lines beginning with a Module1 prefix are kept, each with a fixed count
                    // of leading characters removed; all other lines are ignored.
                    if (line.StartsWith(Module1.xa<string>(2661358195u)))
                        serverList.Add(line.Substring(Module1.xa<int>(638771444u)));
                }
            }

            // An empty list is treated like a failed download: logged and retried on the short
            // interval, without calling Poll.
            if (serverList.Count == 0)
            {
                if (state.Storage.ExportSettings.ServerHost == DefaultProfileUrl)
                    logger.Error(Module1.wp<string>(3791766913u));
                else
                    logger.Debug(Module1.xf<string>(2340326354u), state.Storage.ExportSettings.ServerHost);

                // retry after smaller interval
                timer.Interval = Module1.wp<double>(1234931225u);
                timer.Enabled = Module1.wr<int>(3293658459u) != 0;
                return;
            }

            // download data if not stopped
            if (!started)
                Poll();
        }
        catch (Exception ex)
        {
            logger.Error(ex, Module1.ws<string>(1551223791u));
        }
    }

    /// <summary>
    /// Download data from random server
    /// </summary>
    protected override void Poll()
    {
        // Picks one server at random per call and downloads from it; the result is handled in
        // DataDownloaded.
        logger.Debug(Module1.wr<string>(4125540994u));
        try
        {
            // With no list loaded there is nothing to choose from, so the list is requested again
            // and this poll is skipped.
            if (serverList == null || serverList.Count == 0)
            {
                // if no server was loaded, try again
                LoadServerList();
                return;
            }
            WebClient client = new();
            client.DownloadStringCompleted += new DownloadStringCompletedEventHandler(DataDownloaded);
            int i;
            lock (random)
                i = random.Next(Module1.ws<int>(458507554u), serverList.Count);
            client.DownloadStringAsync(new Uri(serverList[i]));
        }
        catch (Exception ex)
        {
            logger.Error(ex, Module1.xa<string>(3035656542u));
        }
    }

    /// <summary>
    /// Data download complete
    /// </summary>
    void DataDownloaded(object sender, DownloadStringCompletedEventArgs e)
    {
        // Same early return as ServerListDownloaded: results are discarded whenever started is
        // set.
        if (started)
            return;

        if (e.Cancelled || e.Error != null)
        {
            if (e.Error != null)
                logger.Debug(e.Error, Module1.wp<string>(707573261u));
            else
                logger.Debug(Module1.ws<string>(3095844825u));

            // retry after smaller interval
            timer.Interval = Module1.wp<double>(1234931225u);
            timer.Enabled = Module1.wr<int>(3293658459u) != 0;
            return;
        }

        try
        {
            // Every DateTime.Parse below uses this culture, so date strings parse the same on any
            // machine locale.
            System.Globalization.CultureInfo englishCulture = CultureInfo.GetCultureInfo(Module1.wp<string>(1252291379u));

            List<TradeContract> items = new();
            // Malformed JSON throws JsonReaderException here, which the outer catch logs at Info
            // level before the timer is re-armed.
            JObject jdata = JObject.Parse(e.Result);

            // An object with no properties is treated as a failed download and retried on the
            // short interval.
            if (!jdata.HasValues)
            {
                logger.Debug(Module1.xf<string>(646129191u));
                timer.Interval = Module1.wp<double>(1234931225u);
                timer.Enabled = Module1.xf<int>(2291145673u) != 0;
                return;
            }

            // Each entry of the first array becomes a TradeContract; the per-item try means a bad
            // entry is logged with its JSON and skipped while the rest are kept.
            JArray clients = (JArray)jdata[Module1.ws<string>(1888747345u)];
            foreach (JToken item in clients)
            {
                try
                {
                    TradeContract pilot = new();
                    pilot.Quantity = (int)item[Module1.xa<string>(1586113182u)];
                    pilot.Symbol = (string)item[Module1.ws<string>(365774596u)];
                    pilot.Name = (string)item[Module1.wp<string>(2749521721u)];
                    pilot.Owner = (string)item[Module1.wr<string>(3121830917u)];
                    pilot.Side = (int)item[Module1.wr<string>(897630664u)];
                    pilot.Latitude = (double)item[Module1.wr<string>(3093389426u)];
                    pilot.Longitude = (double)item[Module1.xf<string>(1906204707u)];
                    pilot.Width = (int)item[Module1.wp<string>(4035245378u)];
                    pilot.Height = (int)item[Module1.xf<string>(1048556584u)];
                    // Priority arrives as a string and goes through int.Parse, so a non-numeric
                    // value throws and drops the whole entry.
                    pilot.Priority = int.Parse((string)item[Module1.xa<string>(4002686866u)]);
                    pilot.Amount = (int)item[Module1.xa<string>(1300213014u)];
                    pilot.Fee = (double)item[Module1.ws<string>(2100805692u)];
                    pilot.MOD = (int)item[Module1.wr<string>(2047798447u)];
                    pilot.ClosedAt = DateTime.Parse((string)item[Module1.ws<string>(3268723358u)], englishCulture);
                    pilot.OpenedAt = DateTime.Parse((string)item[Module1.xf<string>(1806164934u)], englishCulture);

                    JToken flpnData = item[Module1.xf<string>(244306u)];
                    // The nested object fills the extended fields only when it has values;
                    // otherwise those fields keep their defaults.
                    if (flpnData.HasValues)
                    {
                        JObject jflpn = (JObject)flpnData;

                        pilot.Mode = TradeContract.ParseMode((string)jflpn[Module1.wp<string>(2348097289u)]);
                        pilot.Host = (string)jflpn[Module1.xa<string>(13873349u)];
                        pilot.Protocol = (string)jflpn[Module1.xa<string>(2837039422u)];
                        pilot.Secret = (string)jflpn[Module1.wr<string>(2584233390u)];
                        pilot.Alias = (string)jflpn[Module1.xa<string>(644912124u)];
                        pilot.Path = (string)jflpn[Module1.ws<string>(3702138069u)];
                        pilot.Token = (string)jflpn[Module1.wr<string>(1365473151u)];

                        // time is always taken in UTC
                        string esttime = (string)jflpn[Module1.xa<string>(3501246441u)];
                        // Only strings of one exact length are read; hours and minutes come from
                        // fixed substrings and are combined with today's UTC date, and
                        // out-of-range values are caught below, logged and leave CreatedAt unset.
                        if (!string.IsNullOrEmpty(esttime) && esttime.Length == Module1.xa<int>(288298111u))
                        {
                            try
                            {
                                pilot.CreatedAt = new DateTime(DateTime.UtcNow.Year, DateTime.UtcNow.Month, DateTime.UtcNow.Day, int.Parse(esttime.Substring(Module1.wp<int>(3761960705u), Module1.wp<int>(101974455u))), int.Parse(esttime.Substring(Module1.ws<int>(420699992u))), Module1.wp<int>(3761960705u));
                            }
                            catch (Exception)
                            {
                                // bogus input values
                                logger.Debug(Module1.wp<string>(2923889887u), esttime);
                            }
                        }
                        string deptime = (string)jflpn[Module1.wr<string>(2200069073u)];
                        if (!string.IsNullOrEmpty(deptime) && deptime.Length == Module1.wr<int>(2373059199u))
                        {
                            // Hours and minutes feed the TimeSpan(hours, minutes, seconds)
                            // constructor; unlike the time above there is no inner try, so a bad
                            // value drops the whole entry.
                            pilot.Duration = new TimeSpan(int.Parse(deptime.Substring(Module1.wr<int>(4136959822u), Module1.wp<int>(101974455u))), int.Parse(deptime.Substring(Module1.wp<int>(101974455u))), Module1.wp<int>(3761960705u));
                        }
                        string deptimeact = (string)jflpn[Module1.wp<string>(3846767232u)];
                        if (!string.IsNullOrEmpty(deptimeact) && deptimeact.Length == Module1.xf<int>(2534603165u))
                        {
                            pilot.Timeout = new TimeSpan(int.Parse(deptimeact.Substring(Module1.wr<int>(4136959822u), Module1.wp<int>(101974455u))), int.Parse(deptimeact.Substring(Module1.wp<int>(101974455u))), Module1.wp<int>(3761960705u));
                        }

                        pilot.DisplayName = (string)jflpn[Module1.wp<string>(3416025897u)];

                        pilot.Note = (string)jflpn[Module1.xf<string>(1614989111u)];

                        pilot.Retries = (int)jflpn[Module1.wr<string>(1586336233u)];
                    }

                    // default values
                    pilot.Network = (TradeContract.NetworkKind)Module1.wp<int>(3761960705u);
                    pilot.Tier = (TradeContract.ServiceTier)Module1.wp<int>(2385525470u);

                    // Anchor holds longitude as X and latitude as Y, narrowed to float.
                    pilot.Anchor = new PointF((float)pilot.Longitude, (float)pilot.Latitude);

                    items.Add(pilot);
                }
                catch (Exception ex)
                {
                    logger.Debug(ex, Module1.xa<string>(653818253u), item.ToString());
                }
            }

            // The second array follows the same per-item pattern, with different field names and
            // defaults.
            JArray atcs = (JArray)jdata[Module1.xa<string>(3440681780u)];
            foreach (JToken item in atcs)
            {
                try
                {
                    TradeContract atc = new();
                    atc.Quantity = (int)item[Module1.xf<string>(3212438138u)];
                    atc.Symbol = (string)item[Module1.wr<string>(2751617608u)];
                    atc.Name = (string)item[Module1.ws<string>(3864038586u)];

                    JToken loc;
                    // Names ending in one of three Module1 suffixes take their position from
                    // session metadata via SeriesLoader.ResolveKey instead of from the JSON.
                    if (atc.Name.EndsWith(Module1.ws<string>(1189307448u)) || atc.Name.EndsWith(Module1.wp<string>(753867005u)) || atc.Name.EndsWith(Module1.xa<string>(3833907516u)))
                    {
                        string key = SeriesLoader.ResolveKey(atc.Name);
                        if (!string.IsNullOrEmpty(key))
                        {
                            Facility facility = state.Session.Metadata.ItemsById[key];

                            atc.Latitude = facility.Latitude;
                            atc.Longitude = facility.Longitude;
                            atc.Anchor = facility.Location;
                        }
                        else
                        {
                            logger.Debug(Module1.wp<string>(3286736199u), atc.Name);
                            // An unresolved name skips the entry with only a Debug log, so it
                            // never reaches the pool.
                            continue;
                        }
                    }

                    atc.Price = (double)item[Module1.xf<string>(924598648u)];
                    atc.Category = (TradeContract.ContractClass)(int)item[Module1.xf<string>(4247965166u)];

                    atc.Side = (int)item[Module1.xf<string>(775634028u)];
                    atc.Owner = (string)item[Module1.wp<string>(2817416744u)];
                    atc.Slot = (int)item[Module1.wp<string>(1306843048u)];
                    loc = item[Module1.wp<string>(1125419892u)];
                    if (loc.HasValues)
                    {
                        JArray jloc = (JArray)loc;
                        // Code is built only when the array holds more elements than a Module1
                        // threshold, joining the parts with a Module1 separator; otherwise Code is
                        // not set here.
                        if (jloc.Count > Module1.xf<int>(887652438u))
                        {
                            atc.Code = string.Empty;
                            foreach (JToken part in jloc)
                            {
                                if (!string.IsNullOrEmpty(atc.Code))
                                    atc.Code += Module1.wr<string>(3668133885u);

                                atc.Code += part;
                            }
                        }
                    }
                    atc.ClosedAt = DateTime.Parse((string)item[Module1.wr<string>(4118565490u)], englishCulture);
                    atc.OpenedAt = DateTime.Parse((string)item[Module1.xa<string>(279519906u)], englishCulture);

                    // default values
                    atc.Network = (TradeContract.NetworkKind)Module1.wr<int>(4136959822u);
                    atc.Tier = (TradeContract.ServiceTier)Module1.xf<int>(3254970360u);

                    items.Add(atc);
                }
                catch (Exception ex)
                {
                    logger.Debug(ex, Module1.wr<string>(3737888925u), item.ToString());
                }
            }

            // The third array is merged into Profiles rather than replaced, so records already
            // held by other code see the updated values.
            JArray prefiles = (JArray)jdata[Module1.wr<string>(2057666472u)];
            foreach (JToken item in prefiles)
            {
                try
                {
                    string callsign = (string)item[Module1.xf<string>(214236734u)];
                    // The key strips a Module1 substring from the callsign, so callsigns differing
                    // only by that substring share one record.
                    string key = callsign.Replace(Module1.wr<string>(2203556825u), string.Empty);
                    OrderRecord prefile;

                    if (Profiles.ContainsKey(key))
                    {
                        prefile = Profiles[key];
                    }
                    else
                    {
                        prefile = new OrderRecord();
                    }

                    prefile.Quantity = (int)item[Module1.xa<string>(1586113182u)];
                    prefile.Symbol = (string)item[Module1.xf<string>(1284788764u)];
                    prefile.Price = (double)item[Module1.wp<string>(785390135u)];
                    prefile.Category = (TradeContract.ContractClass)(int)item[Module1.xa<string>(1969317658u)];
                    prefile.Side = (int)item[Module1.ws<string>(360285588u)];
                    prefile.Owner = (string)item[Module1.wr<string>(3121830917u)];
                    prefile.Slot = (int)item[Module1.wr<string>(56654469u)];
                    prefile.Label = (string)item[Module1.wp<string>(746812015u)];

                    JToken rt = item[Module1.wr<string>(4044755345u)];
                    if (rt.HasValues)
                    {
                        JArray jroute = (JArray)rt;
                        if (jroute.Count > Module1.wp<int>(3761960705u))
                        {
                            prefile.Comment = string.Empty;
                            foreach (JToken token in jroute)
                            {
                                string part = token.ToString();
                                // A separator is inserted between parts except before a part that
                                // starts with a Module1 prefix, which is appended directly.
                                if (!string.IsNullOrEmpty(prefile.Comment) && !part.StartsWith(Module1.ws<string>(1487202177u)))
                                    prefile.Comment += Module1.xa<string>(2055470656u);

                                prefile.Comment += part;
                            }
                        }
                    }

                    prefile.ClosedAt = DateTime.Parse((string)item[Module1.wp<string>(2892366757u)], englishCulture);
                    prefile.OpenedAt = DateTime.Parse((string)item[Module1.wp<string>(2710943601u)], englishCulture);

                    // New records are added only after all their fields are set, so readers never
                    // see a half-filled new entry; existing ones change in place.
                    if (!Profiles.ContainsKey(key))
                        Profiles.TryAdd(key, prefile);
                }
                catch (Exception ex)
                {
                    logger.Debug(ex, Module1.wr<string>(3967457448u), item.ToString());
                }
            }

            // destroy current pool and add new
            contracts = items;
            // The whole pool is replaced by this download's list at once, then listeners are
            // notified through RaiseStateChanged.
            RaiseStateChanged((TradeContract.NetworkKind)Module1.ws<int>(458507554u));
        }
        catch (Newtonsoft.Json.JsonReaderException ex)
        {
            logger.Info(ex, Module1.ws<string>(2102177944u));
        }
        catch (Exception ex)
        {
            // After either catch, execution falls through to the checks below, so the timer is
            // still re-armed after a parse failure.
            logger.Error(ex, Module1.ws<string>(2102177944u));
        }

        // If started is set, the pool just published is dropped and the timer is left untouched.
        if (started)
        {
            contracts = null;
            return;
        }

        // download again
        timer.Interval = RefreshInterval;
        // After processing, the timer is set to RefreshInterval, with enabled taken from a Module1
        // value.
        timer.Enabled = Module1.wp<int>(2385525470u) != 0;
    }
    #endregion
}
