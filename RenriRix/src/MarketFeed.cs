/*
 * Keeps a TCP link to a host program, sends it text commands, and parses three kinds of terminated
 * replies. Quote records are merged into Items, a route gets a header, footer and located entries,
 * and a status message sets a connection flag. Send opens the connection on demand, arms a Windows
 * Forms retry timer when that fails, and starts one background ReceiveLoop thread per connection.
 * That thread buffers bytes, cuts out complete messages and hands them to ParseItems, ParseRoute
 * or ParseConnectionStatus, which raise Updated or Refreshed on that same thread. Start and Stop
 * bracket a session through the Running flag, register host variable callbacks with the data
 * source, and Start issues the first data request.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NLog;
using DeviceSource;
using Timer = System.Windows.Forms.Timer;

internal class MarketFeed
{
    #region Data Types
    /// <summary>
    /// Signature of the Updated event; it carries no arguments, so handlers read Items themselves.
    /// </summary>
    public delegate void ChangedHandler();

    /// <summary>
    /// One instrument's latest quote as parsed by ParseItems; a record is created the first time
    /// its key appears and then updated in place, so references held by listeners see later
    /// changes.
    /// </summary>
    public class QuoteRecord : IComparable
    {
        private string key;
        public string Key
        {
            get { return key; }
            set { key = value; }
        }

        private string bid;
        public string Bid
        {
            get { return bid; }
            set { bid = value; }
        }

        private string ask;
        public string Ask
        {
            get { return ask; }
            set { ask = value; }
        }

        private string last;
        public string Last
        {
            get { return last; }
            set { last = value; }
        }

        private bool hasTrade;
        public bool HasTrade
        {
            get { return hasTrade; }
            set { hasTrade = value; }
        }

        private int volume;
        public int Volume
        {
            get { return volume; }
            set { volume = value; }
        }

        private string note;
        public string Note
        {
            get { return note; }
            set { note = value; }
        }

        private string status;
        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        private bool isHalted;
        public bool IsHalted
        {
            get { return isHalted; }
            set { isHalted = value; }
        }

        private bool isClosed;
        public bool IsClosed
        {
            get { return isClosed; }
            set { isClosed = value; }
        }
        /// <summary>
        /// Orders by the text of Ask followed by Bid, compared as culture-aware strings and not as
        /// numbers: Ask "10", Bid "5" gives "105", which sorts before "95" from Ask "9", Bid "5". A
        /// non-QuoteRecord argument throws InvalidCastException, and null throws when other.Ask is
        /// read.
        /// </summary>
        public int CompareTo(object obj)
        {
            QuoteRecord other = (QuoteRecord)obj;
            string ownText = Ask + Bid;
            string otherText = other.Ask + other.Bid;
            return ownText.CompareTo(otherText);
        }
    }

    /// <summary>
    /// Same fields and the same Ask-then-Bid string ordering as QuoteRecord.
    /// </summary>
    public class DepthRecord : IComparable
    {
        private string key;
        public string Key
        {
            get { return key; }
            set { key = value; }
        }

        private string bid;
        public string Bid
        {
            get { return bid; }
            set { bid = value; }
        }

        private string ask;
        public string Ask
        {
            get { return ask; }
            set { ask = value; }
        }

        private string last;
        public string Last
        {
            get { return last; }
            set { last = value; }
        }

        private bool hasTrade;
        public bool HasTrade
        {
            get { return hasTrade; }
            set { hasTrade = value; }
        }

        private int volume;
        public int Volume
        {
            get { return volume; }
            set { volume = value; }
        }

        private string note;
        public string Note
        {
            get { return note; }
            set { note = value; }
        }

        private string status;
        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        private bool isHalted;
        public bool IsHalted
        {
            get { return isHalted; }
            set { isHalted = value; }
        }

        private bool isClosed;
        public bool IsClosed
        {
            get { return isClosed; }
            set { isClosed = value; }
        }
        public int CompareTo(object obj)
        {
            DepthRecord other = (DepthRecord)obj;
            string ownText = Ask + Bid;
            string otherText = other.Ask + other.Bid;
            return ownText.CompareTo(otherText);
        }
    }

    #endregion

    #region Constructor
    /// <summary>
    /// Private so instances come only through Instance. The data source is built now and rebuilt on
    /// every application state change.
    /// </summary>
    private MarketFeed()
    {
        LoadDataSource();

        appContext.State.Changed += new AppEvents.ChangeHandler(
            delegate()
            {
                LoadDataSource();
            }
        );

        // A Windows Forms timer raises Tick on the UI thread through the message loop; it starts
        // disabled, and Send enables it after a failed connection or an unwritable stream.
        retryTimer = new Timer();
        retryTimer.Tick += new System.EventHandler(OnRetryTimerTick);
    }

    /// <summary>
    /// Replaces the held data source with a freshly created one; called at construction and on each
    /// state change.
    /// </summary>
    private void LoadDataSource()
    {
        dataSource = DataSource.Create();
    }

    /// <summary> Source of host variables </summary>
    private DataSource dataSource;

    /// <summary> Logger for this class </summary>
    private Logger logger = LogManager.GetLogger(Module.uk<string>(1088696653u));

    /// <summary> Application context </summary>
    private AppContext appContext = AppContext.Instance;

    /// <summary> Singleton instance </summary>
    private static MarketFeed instance = null;
    /// <summary>
    /// Builds the instance on first access; later reads return the same object.
    /// </summary>
    public static MarketFeed Instance
    {
        get { if (instance == null) { instance = new MarketFeed(); } return instance; }
    }

    #endregion

    #region Open/Close
    /// <summary> Flag to indicate the feed is running </summary>
    public bool Running { get; set; }

    /// <summary> Starts the feed </summary>
    public void Start()
    {
        // Calls made while already running do nothing, so callbacks are not registered twice and
        // Items is not replaced mid-session.
        if (Running)
            return;
        logger.Debug(Module.ut<string>(1443310713u));

        Running = Module.ve<int>(2022811928u) != 0;
        // A fresh dictionary on each start drops quotes from an earlier session; code still
        // holding the previous Items keeps the old object.
        Items = new Dictionary<string, QuoteRecord>();

        // Clearing the cached route makes the next route message raise Refreshed whatever its
        // content.
        ClearCache();

        // Register host variables
        dataSource.RegisterGetter(Module.va<string>(3373411513u), new DataSource.Getter(GetHostVariable));
        // Registration happens before the first data request, and that request also opens the TCP
        // connection through Send.
        dataSource.RegisterSetter(Module.va<string>(3020558687u), new DataSource.Setter(SetHostVariable));

        // Request data
        RequestData();
    }

    /// <summary> Restarts the feed </summary>
    public void Restart()
    {
        // Acts only on a running feed. Stop closes the client, so the Start that follows rebuilds
        // Items, clears the route cache and requests data over a new connection.
        if (!Running)
            return;
        Stop();
        Start();
    }

    /// <summary> Stops the feed and closes the connection </summary>
    public void Stop()
    {
        // Stop on a stopped feed does nothing.
        if (!Running) return;

        #region Exit
        logger.Debug(Module.ut<string>(2566878790u));

        // Unregister host variables
        try
        {
            // Both unregister calls and the close share one try, so an exception in an earlier
            // call skips the later ones; the error is only logged.
            dataSource.UnregisterGetter(Module.uk<string>(467231945u), new DataSource.Getter(GetHostVariable));
            dataSource.UnregisterSetter(Module.uk<string>(252364703u), new DataSource.Setter(SetHostVariable));
            if (client != null) client.Close();
        }
        catch (Exception ex)
        {
            logger.Debug(ex, Module.uk<string>(2282974489u));
        }
        // Disarms any pending retry so the timer cannot send a request after stopping.
        retryTimer.Enabled = Module.ve<int>(1174966050u) != 0;

        Running = Module.va<int>(1752651992u) != 0;
        #endregion
    }
    #endregion

    #region Local/Host Variable Access
    /// <summary>
    /// Getter callback for the data source. While stopped it returns the caller's default; while
    /// running it answers only the one name shown, with the host-reported RemoteConnected, and
    /// throws NotSupportedException for any other name.
    /// </summary>
    private object GetHostVariable(string name, object defaultValue)
    {
        if (!Running) { return defaultValue; }
        if (name == Module.uk<string>(467231945u)) { return RemoteConnected; }
        throw new NotSupportedException();
    }
    /// <summary>
    /// Setter callback. While stopped it returns without sending; while running, the single
    /// accepted name sends a flag computed from RemoteConnected through SendFlag, and other names
    /// throw NotSupportedException.
    /// </summary>
    private bool SetHostVariable(string name, object value)
    {
        if (!Running) { return Module.uk<int>(1417714688u) != 0; }
        if (name == Module.um<string>(3644176307u))
        {
            SendFlag((RemoteConnected ? 1 : 0) == Module.uk<int>(1417714688u));
        }
        else { throw new NotSupportedException(); }
        return Module.va<int>(1980442474u) != 0;
    }
    #endregion

    #region Data
    /// <summary>
    /// Quote records keyed by the trimmed key field. Start replaces the dictionary and the receive
    /// thread fills it. ParseItems never removes entries, so keys missing from later messages keep
    /// their last values.
    /// </summary>
    public Dictionary<string, QuoteRecord> Items { get; set; }

    public Dictionary<string, DepthRecord> Depths { get; set; }

    #endregion

    #region Receiving
    /// <summary> Raised when the item list changed </summary>
    public event ChangedHandler Updated;

    /// <summary>
    /// Merges one items message into Items: strips the header, splits the text into fields, and
    /// walks fixed-width records, creating a QuoteRecord for each unseen key and updating fields in
    /// place. It runs on the receive thread, so Updated handlers are invoked there. Any exception
    /// is logged and the rest of the message is dropped, possibly after some records were already
    /// updated.
    /// </summary>
    private void ParseItems(string data)
    {
        logger.Debug(Module.um<string>(226044718u), data);

        // The header is removed by cutting fixed amounts from the front and end, so a message
        // shorter than those amounts throws ArgumentOutOfRangeException, which the outer catch
        // logs.
        try
        {
            // Strip header
            data = data.Substring(Module.ve<int>(331101451u), data.Length - Module.ut<int>(2825289401u));

            // Split data
            string[] fields = data.Split(new char[] { (char)Module.ut<int>(399434501u) });

            // Handle corrupt input
            if ((fields.Length - Module.um<int>(2770161342u)) % Module.ut<int>(480245185u) != 0)
            {
                // Reached when the field count does not fit the record layout tested above. The
                // whole message is ignored and Updated is not raised, because each record is read
                // at fixed offsets and a ragged count could index past the array.
                logger.Debug(Module.ve<string>(2875418270u));
                return;
            }

            // Create/Update entries
            int count = (fields.Length - Module.ve<int>(2022811928u)) / Module.uk<int>(305010386u);
            // Every differing field sets changed again, so a single difference anywhere in the
            // message is enough for one Updated call at the end.
            bool changed = (byte)Module.ut<int>(335721195u) != 0;
            // offset marks the first field of the current record and advances by a fixed step per
            // record; index only counts records.
            var offset = Module.uk<int>(1417714688u);
            for (var index = Module.ve<int>(1174966050u); index < count; index += Module.um<int>(2770161342u))
            {
                string key = fields[offset];
                // The leading character given here is trimmed, so keys that differ only by that
                // prefix map to one dictionary entry.
                key = key.TrimStart(new char[] { (char)Module.ut<int>(2938340333u) });
                QuoteRecord record = null;
                if (Items.ContainsKey(key))
                {
                    record = Items[key];
                }
                else
                {
                    record = new QuoteRecord();
                    Items.Add(key, record);
                }

                // Key is stored on every pass, also for existing records, which already hold the
                // same trimmed key.
                record.Key = key;
                string bid = fields[offset + Module.ve<int>(2022811928u)];
                if (bid != record.Bid)
                {
                    record.Bid = bid;
                    changed = (byte)Module.ut<int>(3992368113u) != 0;
                }

                string ask = fields[offset + Module.um<int>(630823031u)];
                if (ask != record.Ask)
                {
                    record.Ask = ask;
                    changed = (byte)Module.va<int>(1980442474u) != 0;
                }

                string last = fields[offset + Module.ut<int>(2649292353u)];
                if (last != record.Last)
                {
                    record.Last = last;
                    changed = (byte)Module.ut<int>(3992368113u) != 0;
                }
                // HasTrade is true whenever this field differs from the compared string. Volume,
                // note and status are read only for such records, so records without a trade keep
                // their previous values for those three.
                bool hasTrade = fields[offset + Module.um<int>(679695053u)] != Module.va<string>(3864339335u);
                if (hasTrade != record.HasTrade)
                {
                    record.HasTrade = hasTrade;
                    changed = (byte)Module.ve<int>(2022811928u) != 0;
                }
                if (hasTrade)
                {
                    try
                    {
                        // int.Parse throws on empty or non-numeric text and on values beyond
                        // Int32. The catch logs bid and ask and leaves Volume unchanged, while
                        // note and status below are still processed.
                        int volume = int.Parse(fields[offset + Module.ut<int>(3507120414u)]);
                        if (volume != record.Volume)
                        {
                            record.Volume = volume;
                            changed = (byte)Module.uk<int>(3116556226u) != 0;
                        }
                    }
                    catch (Exception ex)
                    {
                        logger.Debug(ex, Module.va<string>(1693113867u), bid, ask);
                    }

                    string note = fields[offset + Module.um<int>(2786452016u)];
                    if (note != record.Note)
                    {
                        record.Note = note;
                        changed = (byte)Module.ve<int>(2022811928u) != 0;
                    }

                    string status = fields[offset + Module.ve<int>(3670728336u)];
                    if (status != record.Status)
                    {
                        record.Status = status;
                        changed = (byte)Module.uk<int>(3116556226u) != 0;
                    }
                }

                // Halted and closed each read their own field but compare against the same string.
                bool isHalted = fields[offset + Module.uk<int>(2338896081u)] == Module.ve<string>(2268614269u);
                if (isHalted != record.IsHalted)
                {
                    record.IsHalted = isHalted;
                    changed = (byte)Module.um<int>(2770161342u) != 0;
                }

                bool isClosed = fields[offset + Module.uk<int>(2649973960u)] == Module.ve<string>(2268614269u);
                if (isClosed != record.IsClosed)
                {
                    record.IsClosed = isClosed;
                    changed = (byte)Module.um<int>(2770161342u) != 0;
                }

                // Steps to the first field of the next record.
                offset += Module.ve<int>(896276520u);
            }

            // Notify update
            if (changed)
            {
                // Raised at most once per message, after all records are merged, and on the
                // receive thread.
                if (Updated != null) { Updated.Invoke(); }
            }
        }
        catch (Exception ex)
        {
            logger.Debug(ex, Module.ut<string>(186872628u));
        }
    }

    /// <summary> Raised when the route entries changed </summary>
    public event RouteChangedHandler Refreshed;

    /// <summary>
    /// Parses one route message into pending header, footer and entries, then publishes them and
    /// raises Refreshed. The message must split into an exact number of sections, and its chosen
    /// section into a line count that passes the remainder test, or it is logged and ignored with
    /// the published route kept. Entries come from pairs of lines, a label line followed by a data
    /// line, between the header and footer lines.
    /// </summary>
    private void ParseRoute(string data)
    {
        logger.Debug(Module.va<string>(1769745916u), data);

        try
        {
            #region Get entries
            // Get sections
            string[] sections = data.Split(new char[] { (char)Module.uk<int>(783506686u) });
            // A wrong section count returns before pendingEntries is replaced, leaving both the
            // published and the pending route untouched.
            if (sections.Length != Module.ve<int>(3670728336u))
            {
                logger.Debug(Module.um<string>(2674905835u));
                return;
            }
            // Get lines
            string[] lines = sections[Module.um<int>(630823031u)].TrimStart(new char[] { (char)Module.um<int>(125301514u) }).Split(new char[] { (char)Module.ve<int>(2018830649u) });
            // A line count that fails the remainder test drops the message before pendingEntries
            // is replaced.
            if (lines.Length != 0 && lines.Length % Module.va<int>(3804871995u) != Module.ut<int>(3992368113u))
            {
                logger.Debug(Module.va<string>(2111431639u));
                return;
            }
            #endregion

            #region Parse Input
            // Get locations
            pendingEntries = new List<RouteEntry>();
            if (lines.Length != 0)
            {
                #region Parse Header
                // Store header line
                pendingHeaderLabel = lines[Module.ut<int>(335721195u)].Substring(Module.va<int>(1752651992u), Module.va<int>(1866547233u));
                pendingHeaderText = ((lines[Module.ut<int>(335721195u)].Substring(Module.va<int>(1866547233u))));
                #endregion

                #region Parse Footer
                // Store footer line
                pendingFooterLabel = (lines[lines.Length - Module.ut<int>(3992368113u)].Substring(Module.um<int>(2884196060u), Module.ut<int>(3507120414u)));
                pendingFooterText = ((lines[lines.Length - Module.ve<int>(2022811928u)].Substring(Module.va<int>(1866547233u))));
                #endregion

                // Loop through other entries
                for (int index = Module.ut<int>(49778508u); index < lines.Length - Module.um<int>(630823031u); index += Module.uk<int>(2733717723u))
                {
                    string label = lines[index - Module.ut<int>(3992368113u)];
                    #region Create locations
                    string line = lines[index];
                    try
                    {
                        // A data line splits on one separator character into an identifier, a
                        // latitude text and a longitude text.
                        string[] parts = line.Split(new char[] { (char)Module.um<int>(2276537941u) });
                        string ident = parts[Module.ut<int>(335721195u)];
                        string latitudeText = parts[Module.um<int>(2770161342u)];
                        string longitudeText = parts[Module.uk<int>(2733717723u)];
                        // Latitude is built from whole-number pieces cut at fixed positions in the
                        // text, the later pieces divided by the constants shown and added to the
                        // first. When the character at the tested position equals the compared
                        // string, the result is multiplied by the factor shown; longitude below
                        // follows the same scheme with its own positions.
                        double latitude = (int.Parse(latitudeText.Substring(Module.ve<int>(2022811928u), Module.va<int>(3804871995u))) + int.Parse(latitudeText.Substring(Module.uk<int>(1286107474u), Module.va<int>(3804871995u))) / Module.ut<double>(1943459252u) + int.Parse(latitudeText.Substring(Module.va<int>(3044868500u))) / Module.uk<double>(2456419032u));
                        if (latitudeText.Substring(Module.um<int>(2884196060u), Module.va<int>(1980442474u)) == Module.ut<string>(3937208063u)) latitude *= Module.ut<double>(3023827223u);
                        double longitude = (int.Parse(longitudeText.Substring(Module.um<int>(2770161342u), Module.um<int>(2639835950u))) + int.Parse(longitudeText.Substring(Module.ve<int>(2898526759u), Module.ve<int>(1163022213u))) / Module.ve<double>(3659934445u) + int.Parse(longitudeText.Substring(Module.va<int>(120855426u))) / Module.ut<double>(462033555u));
                        if (longitudeText.Substring(Module.ut<int>(335721195u), Module.va<int>(1980442474u)) == Module.ut<string>(1883549930u)) longitude *= Module.ut<double>(3023827223u);
                        RouteEntry entry = new RouteEntry();

                        entry.Label = label;
                        // Looks up a known area by identifier near the parsed position. When none
                        // matches, a PlaceholderRecord carrying the identifier and coordinates
                        // takes its place, so every line that parses yields an entry.
                        AreaRecord area = MapFeatureStore.FindAreaByKey(latitude, longitude, ident, Module.ve<int>(2022811928u), Module.ut<int>(3992368113u), Module.ut<int>(3992368113u));
                        if (area == null)
                        {
                            PlaceholderRecord placeholder = new PlaceholderRecord();
                            placeholder.Name = ident;
                            placeholder.Latitude = latitude;
                            placeholder.Longitude = longitude;
                            entry.Location = (placeholder);
                        }
                        else
                        {
                            entry.Location = (area);
                        }

                        pendingEntries.Add(entry);
                    }
                    catch (Exception ex)
                    {
                        // A malformed data line is logged and skipped, so pendingEntries can hold
                        // fewer entries than the message has data lines.
                        logger.Debug(ex, Module.um<string>(3543571574u), line);
                    }
                    #endregion
                }
            }
            else
            {
                #region Clean up header line
                // With no lines, header and footer become empty strings, not null, so they still
                // differ from the nulls set by ClearCache.
                pendingHeaderLabel = string.Empty;
                pendingHeaderText = string.Empty;
                #endregion

                #region Clean up footer line
                pendingFooterLabel = string.Empty;
                pendingFooterText = string.Empty;
                #endregion
            }
            #endregion

            #region Notify changes
            entries = null;
            if ((headerLabel != pendingHeaderLabel) || (headerText != pendingHeaderText) || (footerLabel != pendingFooterLabel) || (footerText != pendingFooterText) || entries == null || (entries.Count != pendingEntries.Count))
            {
                // Current values are replaced before Refreshed fires, so handlers and later
                // comparisons see the new route; handlers run on the receive thread.
                headerLabel = pendingHeaderLabel;
                headerText = pendingHeaderText;
                footerLabel = pendingFooterLabel;
                footerText = pendingFooterText;
                entries = pendingEntries;
                if (Refreshed != null) { Refreshed.Invoke(entries, headerLabel, headerText, footerLabel, footerText); }
            }
            else
            {
                for (int index = Module.va<int>(1752651992u); index < entries.Count; index += Module.uk<int>(3116556226u))
                {
                    // Entries are compared with RouteEntry.Equals. On the first difference the new
                    // list is published and the loop stops.
                    if (!entries[index].Equals(pendingEntries[index]))
                    {
                        entries = pendingEntries;
                        if (Refreshed != null) { Refreshed.Invoke(entries, headerLabel, headerText, footerLabel, footerText); }
                        break;
                    }
                }
            }
            #endregion
        }
        catch (Exception ex)
        {
            logger.Debug(ex, Module.ve<string>(1932021696u));
        }
    }

    /// <summary> Header label </summary>
    private string headerLabel;

    /// <summary> Header text </summary>
    private string headerText;

    /// <summary> Footer label </summary>
    private string footerLabel;

    /// <summary> Footer text </summary>
    private string footerText;

    /// <summary> Collection of route entries </summary>
    private List<RouteEntry> entries;

    /// <summary> Header label cache </summary>
    private string pendingHeaderLabel;

    /// <summary> Header text cache </summary>
    private string pendingHeaderText;

    /// <summary> Footer label cache </summary>
    private string pendingFooterLabel;

    /// <summary> Footer text cache </summary>
    private string pendingFooterText;

    /// <summary> Collection of route entries cache </summary>
    private List<RouteEntry> pendingEntries;

    /// <summary> Clear Cached variables </summary>
    private void ClearCache()
    {
        // Nulls differ from any parsed string, including empty ones, so after a clear the next
        // route message always raises Refreshed.
        headerLabel = null;
        headerText = null;
        footerLabel = null;
        footerText = null;
        entries = null;
    }

    /// <summary> Read connection status reported by host </summary>
    private void ParseConnectionStatus(string data)
    {
        // RemoteConnected is set here and read by GetHostVariable and SetHostVariable on other
        // threads.
        logger.Debug(Module.uk<string>(3658755009u), data);

        try
        {
            // RemoteConnected becomes true only when the single character at the fixed position
            // equals the compared string. A message too short for that position throws, is logged,
            // and leaves the previous status.
            RemoteConnected = data.Substring(Module.va<int>(1371597412u), Module.ut<int>(3992368113u)) == Module.ut<string>(1256390340u);
        }
        catch (Exception ex)
        {
            logger.Debug(ex, Module.va<string>(897952845u));
        }
    }
    #endregion

    #region Sending
    public void SendCommand(string command, int value = 0, bool flag = false)
    {
        // Convert.ToInt16 writes the flag as 1 for true and 0 for false, so SendCommand("X", 5,
        // true) passes "X", 5 and 1 to the format.
        Send(string.Format(Module.um<string>(274916740u), command, value, Convert.ToInt16(flag)));
    }

    /// <summary> Send connection status to host </summary>
    public void SendFlag(bool flag)
    {
        // Same 1/0 encoding of the flag as SendCommand.
        Send(string.Format(Module.va<string>(2834171942u), Convert.ToInt16(flag)));
    }

    /// <summary> Ask host for data </summary>
    public void SendQuery()
    {
        Send(Module.um<string>(2511999095u));
    }

    /// <summary> Clear cache and tell host to stop sending </summary>
    public void Unsubscribe()
    {
        // Clears the route cache even while stopped, so the next route message raises Refreshed;
        // the request to the host is sent only when running.
        logger.Debug(Module.uk<string>(3921969437u));
        ClearCache();
        if (!Running) return;
        Send(Module.va<string>(3863440441u));
    }

    /// <summary> Ask host for its status </summary>
    public void RequestStatus()
    {
        if (!Running) return;
        logger.Debug(Module.ve<string>(1048344307u));
        Send(Module.ve<string>(2807736527u));
    }

    /// <summary> Send flight plan to host </summary>
    public void SendOrder(FlightPlan plan)
    {
        // Waypoints are gathered only from legs whose Feature is an AreaRecord; other legs add
        // nothing.
        string waypoints = string.Empty;
        for (int index = Module.um<int>(2884196060u); index < plan.Legs.Count; index += Module.va<int>(1980442474u))
        {
            PlanLeg leg = plan.Legs[index];
            if (leg.Feature is AreaRecord)
            {
                // By operator precedence, a leg is included when its own Via is null, or when it
                // is not the last leg and the next leg's Via is null. With three area legs A (Via
                // null), B (Via set) and C (Via null), A passes on its own Via, B passes because
                // C's Via is null, and C passes on its own; had C's Via been set, C would be left
                // out as the last leg.
                if (leg.Via == null || index != plan.Legs.Count - Module.uk<int>(3116556226u) && plan.Legs[index + Module.ut<int>(3992368113u)].Via == null)
                {
                    // The airway name needs a non-empty list, so it is written only before
                    // waypoints after the first.
                    if (leg.Airway != null && !string.IsNullOrEmpty(waypoints))
                    {
                        waypoints = waypoints + Module.va<string>(3864339335u) + leg.Airway.Name;
                    }
                    AreaRecord area = (AreaRecord)leg.Feature;
                    waypoints = waypoints + Module.ve<string>(3781500289u) + area.Ident + FormatPosition(area.Latitude, area.Longitude);
                }
            }
        }
        // Route text is the origin ident, the separator shown, the waypoints, two further fixed
        // strings, then the destination ident. A null Origin or Destination throws, and SendOrder
        // has no catch for it.
        string route = string.Empty;
        route += plan.Origin.Ident;
        route += Module.uk<string>(261071933u);
        route += waypoints;
        route += Module.um<string>(2072150897u);
        route = route + Module.ut<string>(130484160u) + plan.Destination.Ident;
        string command = string.Format(Module.va<string>(1999642063u), route);
        logger.Debug(Module.ut<string>(3670244196u), command);
        Send(command);
    }

    /// <summary>
    /// Both coordinates are formatted with FormatValue, and each is preceded by the same separator
    /// string.
    /// </summary>
    private string FormatPosition(double latitude, double longitude)
    {
        string latitudeText = FormatValue(GeoProjection.Axis.Latitude, latitude);
        string longitudeText = FormatValue(GeoProjection.Axis.Longitude, longitude);
        return Module.uk<string>(4095151547u) + latitudeText + Module.uk<string>(4095151547u) + longitudeText;
    }

    /// <summary> Format a coordinate as degrees, minutes and seconds </summary>
    public string FormatValue(GeoProjection.Axis axis, double value)
    {
        // The sign is dropped here and carried by HemispherePrefix instead. The cast truncates, so
        // -12.75 gives degrees 12 and a fraction of 0.75 that feeds minutes and seconds.
        int degrees = (int)Math.Abs(value);
        int minutes = (int)((Math.Abs(value) - degrees) * Module.um<double>(2336336095u));
        double seconds = ((Math.Abs(value) - degrees) * Module.ut<double>(1943459252u) - minutes) * Module.uk<double>(302149107u);
        // An axis outside the two cases keeps an empty format string, which ToString treats like
        // the default format.
        string degreeFormat = string.Empty;
        switch (axis)
        {
            case GeoProjection.Axis.Latitude:
                degreeFormat = Module.ve<string>(2351539035u);
                break;
            case GeoProjection.Axis.Longitude:
                degreeFormat = Module.ve<string>(3559032415u);
                break;
        }
        string text = GeoProjection.HemispherePrefix(axis, value);
        text += degrees.ToString(degreeFormat, appContext.State.NumberFormat);
        text += minutes.ToString(Module.va<string>(4256230117u), appContext.State.NumberFormat);
        // Seconds are formatted with the application's number format, and that format's decimal
        // separator is then removed, so the digits before and after it run together. Using the
        // same NumberFormat for both steps keeps the removal matched to the separator actually
        // written.
        text += seconds.ToString(Module.ve<string>(1076213260u), appContext.State.NumberFormat).Replace(appContext.State.NumberFormat.NumberDecimalSeparator, string.Empty);
        return text;
    }
    #endregion

    #region Update cycle
    /// <summary>
    /// Send arms this timer after a failed connect or an unwritable stream. Each tick disarms it
    /// and sends a data request, which repeats the connect attempt and rearms the timer on failure.
    /// </summary>
    private Timer retryTimer;
    private void OnRetryTimerTick(object sender, EventArgs e)
    {
        retryTimer.Enabled = Module.va<int>(1752651992u) != 0;
        RequestData();
    }
    /// <summary>
    /// The first request after Start and each retry go through here; Send itself opens the
    /// connection when needed.
    /// </summary>
    private void RequestData()
    {
        Send(Module.va<string>(1504692242u));
    }
    #endregion

    #region Internal methods
    /// <summary>
    /// Send replaces this whenever it is null, has no socket or reports not connected; ReceiveLoop
    /// keeps its own reference.
    /// </summary>
    private TcpClient client;

    /// <summary> Flag to indicate we are trying to connect </summary>
    private bool connecting;

    /// <summary> Connection status reported by host </summary>
    private bool RemoteConnected { get; set; }

    /// <summary> Flag to indicate we are still in listening thread </summary>
    private bool listening;

    /// <summary> Keep reading incoming connection packets </summary>
    private void ReceiveLoop()
    {
        // Runs on its own thread for each connection, reading from the client that was current
        // when it started. It exits when the application is closing or that client is no longer
        // connected.
        logger.Debug(Module.um<string>(1632302699u));
        // Holding a local copy lets this thread keep reading its own connection even after Send
        // assigns a new client.
        TcpClient tcp = client;
        listening = Module.ve<int>(2022811928u) != 0;
        try
        {
            // Setup
            byte[] buffer = new byte[Module.va<int>(1752651992u)];
            NetworkStream stream = tcp.GetStream();
            int bytesRead = Module.ut<int>(3158231611u);
            // chunk is sized to the client's receive buffer. Each read is appended to buffer,
            // which keeps bytes between reads until a complete message is found.
            byte[] chunk = new byte[tcp.ReceiveBufferSize];

            // Read
            while (!appContext.State.IsClosing && tcp.Connected)
            {
                try
                {
                    // Blocking call! Continue only when a command is received
                    bytesRead = stream.Read(chunk, Module.ut<int>(335721195u), chunk.Length);
                }
                catch (Exception)
                {
                    // A failed or timed-out read counts as zero bytes, so the loop rechecks
                    // IsClosing and Connected instead of ending on the first error. Send sets
                    // ReceiveTimeout, so reads on a quiet link fail from time to time.
                    bytesRead = 0;
                }
                // Detect has incoming packet has command
                if (bytesRead > Module.ut<int>(335721195u))
                {
                    try
                    {
                        // Append to buffer
                        Array.Resize(ref buffer, buffer.Length + bytesRead);
                        // Copies the new bytes into the space just added at the end of buffer.
                        Array.Copy(chunk, Module.ut<int>(335721195u), buffer, buffer.Length - bytesRead, bytesRead);

                        // if packet contains a command or multiple commands execute it
                        while (true)
                        {
                            // Translate byte buffer to ASCII string with trailing garbage
                            string text = Encoding.ASCII.GetString(buffer);

                            // Find end of first command in string (and assume its the oldest/first command)
                            int itemsEnd = text.IndexOf(Module.uk<string>(3359660269u));
                            // The whole buffer is decoded again on each pass and searched for all
                            // three terminators. Each branch below requires its terminator to come
                            // before the other two that were found, so messages are taken in the
                            // order they appear.
                            int routeEnd = text.IndexOf(Module.uk<string>(2761470789u));
                            int statusEnd = text.IndexOf(Module.uk<string>(3060565529u));
                            // Apart from an exception, this break is the inner loop's only exit,
                            // taken when all three searches equal the value compared here; every
                            // other pass must remove a message from the buffer.
                            if (itemsEnd == Module.uk<int>(2734063248u) && routeEnd == Module.uk<int>(2734063248u) && statusEnd == Module.uk<int>(2734063248u)) break;
                            if (itemsEnd > Module.ut<int>(3158231611u) && (statusEnd == Module.va<int>(3913917128u) || itemsEnd < statusEnd) && (routeEnd == Module.ve<int>(3448109810u) || itemsEnd < routeEnd))
                            {
                                // The message runs from the start of the text through the end
                                // position found, plus the amount added here.
                                int length = text.IndexOf(Module.uk<string>(3359660269u)) + Module.uk<int>(2937085561u);
                                string message = text.Substring(Module.ve<int>(1174966050u), length);

                                ParseItems(message);

                                // Remove from byte array (less memory, less lag))
                                System.Array.Copy(buffer, length + Module.ve<int>(2022811928u), buffer, Module.ve<int>(1174966050u), buffer.Length - (length + Module.ut<int>(3992368113u)));
                                // Shifts the remaining bytes down over the consumed message and
                                // shrinks the buffer by the same count, so the next pass finds the
                                // following message at the start.
                                System.Array.Resize(ref buffer, buffer.Length - (length + Module.um<int>(2770161342u)));
                            }

                            #region Flight Planner data

                            if (routeEnd > Module.ve<int>(3448109810u) && (itemsEnd == Module.uk<int>(2734063248u) || routeEnd < itemsEnd) && (statusEnd == Module.ve<int>(3448109810u) || routeEnd < statusEnd))
                            {
                                int length = text.IndexOf(Module.va<string>(2943855853u)) + Module.ve<int>(995975044u);
                                string message = text.Substring(Module.um<int>(2884196060u), length);

                                // ParseRoute, and so Refreshed, runs on this receive thread.
                                ParseRoute(message);

                                // Remove from byte array (less memory, less lag))
                                System.Array.Copy(buffer, length + Module.um<int>(2770161342u), buffer, Module.ut<int>(335721195u), buffer.Length - (length + Module.va<int>(1980442474u)));
                                System.Array.Resize(ref buffer, buffer.Length - (length + Module.va<int>(1980442474u)));
                            }
                            #endregion

                            #region Connection Status data

                            if (statusEnd > Module.um<int>(1166883404u) &&
                                (itemsEnd == Module.ut<int>(3158231611u) || statusEnd < itemsEnd) &&
                                (routeEnd == Module.um<int>(1166883404u) || statusEnd < routeEnd)
                               )
                            {
                                int length = text.IndexOf(Module.ut<string>(2552503110u)) + Module.ve<int>(3686653452u);
                                string message = text.Substring(Module.ve<int>(1174966050u), length);

                                ParseConnectionStatus(message);

                                // Remove from byte array (less memory, less lag))
                                System.Array.Copy(buffer, length + Module.um<int>(2770161342u), buffer, Module.va<int>(1752651992u), buffer.Length - (length + Module.ve<int>(2022811928u)));
                                System.Array.Resize(ref buffer, buffer.Length - (length + Module.ve<int>(2022811928u)));
                            }
                            #endregion
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure while handling messages is logged and ends processing for this
                        // read. Bytes still in buffer are kept and searched again after the next
                        // read.
                        logger.Debug(ex, Module.uk<string>(1696699043u));
                    }
                }
            }
        }
        catch (Exception ex)
        {
            logger.Debug(ex, Module.uk<string>(3610891558u));
        }
        // listening is cleared only if Send has not replaced the client in the meantime, so the
        // flag of a newer connection's thread is not reset.
        if (tcp == client) listening = Module.um<int>(2884196060u) != 0;
    }


    /// <summary> Send a command to the host </summary>
    private void Send(string command)
    {
        // Every command is logged before the connection is checked.
        logger.Debug(Module.uk<string>(3694635321u), command);

        try
        {
            #region Ensure TCP connection

            // Test if we have an correct connection
            if (client == null || client.Client == null || !client.Connected)
            {
                // connecting is set while the connect wait below pumps Windows messages. A
                // reentrant Send during that time returns at once, dropping its command, instead
                // of starting a second connection.
                if (connecting) { return; }
                connecting = Module.um<int>(2770161342u) != 0;
                client = new TcpClient();
                // A new client needs its own receive thread, so listening is reset and one is
                // started below.
                listening = false;
                // The same timeout applies to sends and receives; the receive timeout makes
                // blocking reads in ReceiveLoop fail periodically.
                client.SendTimeout = Module.ut<int>(2010971975u);
                client.ReceiveTimeout = Module.ut<int>(2010971975u);

                // Try to connect with a timeout
                var result = client.BeginConnect(appContext.State.Settings.Connection.Host, appContext.State.Settings.Connection.Port, null, null);
                // The connect is polled in short waits with Application.DoEvents between them, so
                // a Send on the UI thread is blocked for at most the attempt count times the wait.
                // After the loop the client may still be unconnected, and the next check handles
                // that.
                for (var attempt = Module.uk<int>(1417714688u); attempt < Module.ve<int>(263419708u); attempt += Module.ve<int>(2022811928u))
                {
                    var completed = result.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(Module.uk<double>(568639444u)));
                    if (completed) { break; }
                    Application.DoEvents();
                }

                connecting = Module.ve<int>(1174966050u) != 0;
            }

            // Not connected, retry later
            if (!client.Connected)
            {
                logger.Debug(Module.um<string>(84688669u));
                // Uses the configured retry interval. The timer tick calls RequestData, so only
                // the data request is retried, not the command that failed here.
                retryTimer.Interval = appContext.State.Settings.Connection.RetryInterval;
                retryTimer.Enabled = Module.um<int>(2770161342u) != 0;
                return;
            }

            // Initialize receiving thread
            if (!listening)
            {
                // Started once per client; the thread reads from the client that is current when
                // it starts.
                Thread receiver = new Thread(ReceiveLoop);
                listening = true;
                receiver.Start();
            }

            // Get stream
            NetworkStream stream = client.GetStream();
            // A stream that cannot be written is handled like a failed connection: it is logged
            // and retried through the timer.
            if (!stream.CanWrite)
            {
                logger.Debug(Module.ve<string>(3524200198u));
                retryTimer.Interval = appContext.State.Settings.Connection.RetryInterval;
                retryTimer.Enabled = Module.ve<int>(2022811928u) != 0;
                return;
            }
            #endregion

            // Add terminator
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(command + Module.va<string>(4082808263u));

            // Write the command
            stream.Write(bytes, Module.ve<int>(1174966050u), bytes.Length);
            stream.Flush();
        }
        catch (Exception ex)
        {
            // Any error during connect or write is logged at error level and the command is
            // dropped; no retry is armed from here.
            logger.Error(ex, Module.uk<string>(33737817u));
        }
    }
    #endregion
}
