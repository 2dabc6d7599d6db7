/*
 * Loads a navigation data set from a folder of text files into a NavigationDatabase: an info file
 * supplies provider, cycle and revision, then waypoints, airway segments and per-airport procedure
 * files are parsed in that order. Import adds everything to the database's existing map, while
 * Reimport builds a fresh map, copies the non-waypoint objects over and swaps it in only if
 * loading succeeded. Load drives the stages and stops starting new ones once IsError is set; the
 * waypoints dictionary, shared by every parser through GetWaypoint, lives for one Load so that a
 * name at one rounded position yields a single Waypoint object. Procedure lines are collected as
 * ProcedureRecord entries, SID and STAR pieces are chained by matching fixes, and the remaining
 * records become procedures directly. ProgressChanged reports each file, and IsCancelled stops
 * reading early.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace FSManagerV2.Scenery
{
    /// <summary>
    /// Per-load state sits in instance fields (database, map, waypoints, records and the counters),
    /// so the readers depend on each other's fields and on being run by Load in order.
    /// </summary>
    class ObjectImportExport
    {
        /// <summary>
        /// Receives a status string; the readers send a fixed prefix followed by the name of the
        /// file about to be read.
        /// </summary>
        public delegate void ProgressChangedHandler(string status);

        /// <summary>
        /// Raised once before the waypoint file, once before the airway file and once before each
        /// procedure file; every call site checks for subscribers first.
        /// </summary>
        public event ProgressChangedHandler ProgressChanged;

        /// <summary>
        /// Supplies the culture whose NumberFormat is used both to parse every number and to format
        /// the coordinate parts of waypoint keys.
        /// </summary>
        private RegionalSettings settings = RegionalSettings.Instance;
        private Logger logger = LogManager.GetLogger(Module.ud<string>(1706222673u));
        /// <summary>
        /// Used only by Load, to tell the user that loading failed.
        /// </summary>
        private MessageDialog dialog = MessageDialog.Instance;

        /// <summary>
        /// Polled before each line of the waypoint and airway files and before each procedure file;
        /// it stops reading without setting IsError, so Load reports success with whatever had been
        /// read.
        /// </summary>
        public bool IsCancelled { get; set; }
        /// <summary>
        /// Set by any reader on failure and checked by Load between stages; nothing in this class
        /// sets it back to false, so a true value stays on the instance.
        /// </summary>
        public bool IsError { get; set; }

        /// <summary>
        /// Target of the current Import or Reimport; Load writes provider, cycle and revision into
        /// it, and ReadProcedures looks airports up in its Map.
        /// </summary>
        private NavigationDatabase database;
        /// <summary>
        /// Map that new waypoints are added to: the database's own map for Import, a freshly built
        /// one for Reimport.
        /// </summary>
        private NavigationMap map;
        /// <summary>
        /// Deduplicates waypoints by name plus rounded position; created at the start of Load and
        /// set to null at its end.
        /// </summary>
        private Dictionary<string, Waypoint> waypoints;
        /// <summary>
        /// Procedure records of the file currently being read; ReadProcedureFile replaces the list
        /// for each file.
        /// </summary>
        private List<ProcedureRecord> records;
        /// <summary>
        /// Running totals for the debug summary in Load; only ever increased here, so they add up
        /// across loads on the same instance.
        /// </summary>
        private int waypointsLoaded = 0;
        private int airwaysLoaded = 0;
        private int proceduresLoaded = 0;
        private int legsLoaded = 0;

        public string GetDefaultPath()
        {
            // Appends a fixed suffix to the application data folder; the result is a prefix to
            // which the file and folder suffixes used below are appended.
            return AppPaths.GetDataFolder() + Module.ud<string>(4184448343u);
        }

        /// <summary>
        /// Three files formed by appending fixed suffixes to airportPath must exist, and a folder
        /// formed the same way must exist and hold at least one file matching a search pattern. Any
        /// missing piece returns false at once. The third file suffix is the same one ReadAirways
        /// opens.
        /// </summary>
        public bool Exists(string airportPath)
        {
            if (!File.Exists(string.Concat(airportPath, Module.tx<string>(1552716437u))))
                return false;
            if (!File.Exists(string.Concat(airportPath, Module.uk<string>(3561302748u))))
                return false;
            if (!File.Exists(string.Concat(airportPath, Module.uk<string>(1810492995u))))
                return false;
            string textureFolder = string.Concat(airportPath, Module.uc<string>(3476920810u));
            DirectoryInfo di = new DirectoryInfo(textureFolder);
            if (!di.Exists)
                return false;
            // Zero matching files counts as incomplete, just like a missing folder.
            if (di.GetFiles(Module.uk<string>(1803511488u)).Count() == 0)
                return false;
            return true;
        }

        /// <summary>
        /// Looks for data at the default path and reports whether its cycle and revision are newer
        /// than those of current.
        /// </summary>
        public bool IsUpdateAvailable(NavigationDatabase current)
        {
            logger.Debug(Module.uk<string>(1391003917u));
            string path = GetDefaultPath();
            if (!Exists(path))
            {
                logger.Debug(Module.tx<string>(699588980u));
                return false;
            }
            // ReadInfo sets IsError when it returns null, so reaching this branch leaves that flag
            // true on this instance.
            DataInfo info = ReadInfo(path);
            if (info == null)
            {
                logger.Debug(Module.ud<string>(1906613380u));
                return false;
            }
            logger.Debug(Module.tx<string>(3638285481u), current.Cycle, current.Revision, info.Cycle, info.Revision);
            // Newer means a higher cycle, or an equal cycle with a higher revision: against
            // current 5/2, found 5/3 gives true and found 4/9 gives false.
            if (info.Cycle > current.Cycle || info.Cycle == current.Cycle && info.Revision > current.Revision)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Loads into the database's existing map, so waypoints are added alongside what is there
        /// and airports that already have procedures get the new ones appended by AddProcedure.
        /// </summary>
        public NavigationDatabase Import(Control parent, NavigationDatabase database, string path)
        {
            this.database = database;
            this.map = database.Map;
            Load(parent, path);
            return database;
        }

        /// <summary>
        /// Replaces the navigation data while keeping the other map objects: Load fills a new map
        /// with waypoints, and only on success are the old map's non-waypoint objects copied in and
        /// the new map assigned to the database.
        /// </summary>
        public NavigationDatabase Reimport(Control parent, NavigationDatabase database, string path)
        {
            this.database = database;
            // The four bounds values are fixed; only the objects the old map returns for these
            // bounds are carried over.
            RectangleF bounds = new RectangleF(Module.ua<float>(3104768767u), Module.ua<float>(2467980408u), Module.uk<float>(2924928016u), Module.uc<float>(1393847691u));
            this.map = new NavigationMap(bounds);
            List<MapObject> list = database.Map.GetAll(bounds);
            List<KeyValuePair<Airport, List<Procedure>>> oldProcedures = new List<KeyValuePair<Airport, List<Procedure>>>();
            // Procedures are detached so that AddProcedure starts a fresh list for each airport
            // during Load instead of appending to the old one.
            foreach (Airport airport in list.Where(o => o is Airport))
            {
                oldProcedures.Add(new KeyValuePair<Airport, List<Procedure>>(airport, airport.Procedures));
                airport.Procedures = null;
            }
            // database.Map is still the old map while Load runs, which is where ReadProcedures
            // finds the airports whose procedures were detached above.
            Load(parent, path);
            if (IsError)
            {
                // On failure the old procedures and the old map are kept.
                foreach (KeyValuePair<Airport, List<Procedure>> pair in oldProcedures)
                    pair.Key.Procedures = pair.Value;
                return database;
            }
            // Waypoints are skipped because the new map already holds the freshly loaded ones;
            // every other object, including the airports with their new procedures, moves to the
            // new map.
            list = database.Map.GetAll(bounds);
            foreach (MapObject obj in list.Where(o => !(o is Waypoint)))
            {
                map.Add(obj);
            }
            // Until this line database.Map keeps pointing at the old map.
            database.Map = map;
            return database;
        }

        /// <summary>
        /// Runs info, waypoints, airways and procedures in that order, each only while IsError is
        /// false. Waypoints come first because GetWaypoint keeps the kind of the first caller and
        /// airway and leg readers pass an empty kind, so fixes from the waypoint file keep their
        /// kind. On failure the provider, cycle and revision are cleared and an error dialog is
        /// shown; otherwise the counters are logged.
        /// </summary>
        private void Load(Control parent, string path)
        {
            // A new dictionary per load, so waypoints of an earlier load are never matched.
            waypoints = new Dictionary<string, Waypoint>();
            DataInfo info = ReadInfo(path);
            if (!IsError)
            {
                // info is non-null here because ReadInfo returns null only after setting IsError.
                database.Provider = info.Provider;
                database.Cycle = info.Cycle;
                database.Revision = info.Revision;
                if (!IsError)
                {
                    ReadWaypoints(path);
                    if (!IsError)
                    {
                        ReadAirways(path);
                        if (!IsError)
                        {
                            ReadProcedures(path);
                        }
                    }
                }
            }
            // Checked once after all stages, so an error in any of them leads to the same cleanup.
            if (IsError)
            {
                logger.Info(Module.uc<string>(4182997792u));
                // Only these three values are reset; waypoints, segments and procedures added by
                // earlier stages stay where they were put.
                database.Provider = string.Empty;
                database.Cycle = 0;
                database.Revision = 0;
                dialog.Show(parent, Module.uk<string>(3716601137u) + Environment.NewLine + Environment.NewLine + Module.uk<string>(3670970771u), Module.uc<string>(1143182937u), DialogButtons.Ok, DialogIcon.Error, null);
            }
            else
            {
                logger.Debug(Module.uk<string>(1455041574u), waypointsLoaded, airwaysLoaded, proceduresLoaded, legsLoaded);
            }
            // After this, GetWaypoint would find no dictionary, so the public readers that reach
            // it are meant to run only inside Load.
            waypoints = null;
        }

        /// <summary>
        /// Cycle and revision come from lines starting with given prefixes, each value read from
        /// two characters past a separator; the provider is chosen by searching the whole text for
        /// two markers, the first one found winning. The result is returned only when cycle and
        /// revision are both positive and a provider was found; a missing file, an exception or an
        /// incomplete result sets IsError and returns null.
        /// </summary>
        public DataInfo ReadInfo(string path)
        {
            string file = string.Concat(path, Module.ua<string>(2812088424u));
            if (File.Exists(file))
            {
                try
                {
                    DataInfo info = new DataInfo();
                    string text;
                    // The file is read twice: line by line here for the numbers, then whole for
                    // the provider search.
                    using (FileStream fs = File.OpenRead(file))
                    {
                        using (StreamReader sr = new StreamReader(fs, Encoding.UTF8, true, Module.tx<int>(1286189670u)))
                        {
                            // ReadLine returning null at end of file is what ends this loop.
                            while (fs.CanRead)
                            {
                                string line = sr.ReadLine();
                                if (line == null)
                                    break;
                                if (line.StartsWith(Module.tx<string>(1115400956u)))
                                {
                                    string sCycle = line.Trim();
                                    sCycle = sCycle.Substring(sCycle.IndexOf(Module.uc<string>(3371564296u)) + 2);
                                    // ParseInt throws on text that is not an integer; the catch
                                    // below then logs it and the whole read fails.
                                    info.Cycle = ParseInt(sCycle);
                                }
                                else if (line.StartsWith(Module.uk<string>(1783269920u)) || line.StartsWith(Module.uc<string>(2261090395u)))
                                {
                                    // Revision lines are recognised by either of two prefixes; as
                                    // with the cycle, a later matching line overwrites an earlier
                                    // value.
                                    string sRevision = line.Trim();
                                    sRevision = sRevision.Substring(sRevision.IndexOf(Module.ud<string>(3887152193u)) + 2);
                                    info.Revision = ParseInt(sRevision);
                                }
                            }
                        }
                    }
                    text = File.ReadAllText(file);
                    if (text.Contains(Module.uc<string>(358748484u)))
                    {
                        info.Provider = Module.tx<string>(2005026259u);
                    }
                    else if (text.Contains(Module.ud<string>(3217465900u)))
                    {
                        info.Provider = Module.uc<string>(3398563339u);
                    }
                    // A zero or negative cycle or revision, or no provider, counts as a failed
                    // read.
                    if (info.Cycle > 0 && info.Revision > 0 && !string.IsNullOrEmpty(info.Provider))
                    {
                        return info;
                    }
                }
                catch (Exception e)
                {
                    logger.Error(e, Module.uk<string>(3488449307u));
                }
            }
            else
            {
                logger.Info(Module.ua<string>(441420417u));
            }
            IsError = true;
            return null;
        }

        /// <summary>
        /// Each non-blank line of the waypoint file must split into exactly four fields: name,
        /// latitude, longitude and kind. A line with another count stops the read and sets IsError;
        /// an unparsable number throws, and the catch sets IsError too. It needs the dictionary
        /// that Load creates.
        /// </summary>
        public void ReadWaypoints(string path)
        {
            string file = string.Concat(path, Module.ua<string>(2283667543u));
            logger.Debug(Module.uc<string>(515654480u), file);
            if (ProgressChanged != null)
                ProgressChanged(string.Concat(Module.tx<string>(3307247729u), Path.GetFileName(file)));
            try
            {
                using (FileStream fs = File.OpenRead(file))
                {
                    using (StreamReader sr = new StreamReader(fs, Encoding.UTF8, true, Module.ud<int>(3188366745u)))
                    {
                        string line;
                        while ((line = sr.ReadLine()) != null)
                        {
                            // Cancellation ends the read without IsError; the later stages then
                            // start but stop at their own first check.
                            if (IsCancelled)
                                break;
                            // Blank and whitespace-only lines are skipped and not counted.
                            if (line.Trim() != string.Empty)
                            {
                                // Split on a fixed separator character, so a name containing that
                                // character changes the field count and fails the read.
                                string[] pps = line.Split((char)Module.tx<int>(624036620u));
                                if (pps.Length != 4)
                                {
                                    logger.Error(Module.ua<string>(2609287680u));
                                    IsError = true;
                                    return;
                                }
                                // Arguments follow GetWaypoint's parameter order, so pps[3] is the
                                // kind and pps[1], pps[2] the coordinates; a repeat of an earlier
                                // name and rounded position is merged instead of added.
                                GetWaypoint(pps[0], pps[3], pps[1], pps[2]);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error(e, Module.uk<string>(2398750584u));
                IsError = true;
            }
        }

        /// <summary>
        /// Returns the single Waypoint for a name at a position rounded to five decimals, creating
        /// it on first use. The key joins the name with both coordinates formatted in the settings
        /// culture, so latitudes 1.234567 and 1.2345702 both round to 1.23457 and share one object
        /// for the same name. Kind is set only at creation. A blank name returns null without
        /// touching the dictionary.
        /// </summary>
        private Waypoint GetWaypoint(string name, string kind, string latitude, string longitude)
        {
            if (name.Trim() == string.Empty)
                return null;
            // ParseDouble throws on unparsable text; the calling reader's catch handles it.
            double lat = Math.Round(ParseDouble(latitude), 5, MidpointRounding.AwayFromZero);
            double lon = Math.Round(ParseDouble(longitude), 5, MidpointRounding.AwayFromZero);
            string key = name + lat.ToString(Module.ua<string>(4280226407u), settings.Culture.NumberFormat) + lon.ToString(Module.tx<string>(2978108444u), settings.Culture.NumberFormat);
            if (!waypoints.ContainsKey(key))
            {
                AddWaypoint(key, name, kind, lat, lon);
            }
            // Object identity matters: CombineProcedures compares fixes with ==, which only
            // matches when both legs received the same object from here.
            return waypoints[key];
        }

        /// <summary>
        /// Registers the waypoint in the dictionary and the target map together, so during a load
        /// the map gets one object per key.
        /// </summary>
        private void AddWaypoint(string key, string name, string kind, double latitude, double longitude)
        {
            Waypoint wp = new Waypoint();
            wp.Name = name;
            wp.Kind = kind;
            wp.Latitude = latitude;
            wp.Longitude = longitude;
            waypoints.Add(key, wp);
            map.Add(wp);
            waypointsLoaded += 1;
        }

        /// <summary>
        /// A line whose first field equals a header marker must have three fields and sets the
        /// airway name used by the following segment lines; every other non-blank line must have
        /// thirteen fields describing one segment between two fixes. A wrong count stops the read
        /// with IsError, and any exception, parse errors included, is caught and sets IsError.
        /// </summary>
        private void ReadAirways(string path)
        {
            string file = string.Concat(path, Module.uk<string>(1810492995u));
            logger.Debug(Module.uk<string>(1354965058u), file);
            if (ProgressChanged != null)
                ProgressChanged(string.Concat(Module.uk<string>(3554321241u), Path.GetFileName(file)));
            try
            {
                using (FileStream fs = File.OpenRead(file))
                {
                    using (StreamReader sr = new StreamReader(fs, Encoding.UTF8, true, Module.tx<int>(1286189670u)))
                    {
                        string line;
                        string[] pps;
                        string airway = null;
                        while ((line = sr.ReadLine()) != null)
                        {
                            if (IsCancelled)
                                break;
                            if (line.Trim() != string.Empty)
                            {
                                // pps[0] exists even for odd lines, since Split always returns at
                                // least one element.
                                pps = line.Split((char)Module.uc<int>(3603618834u));
                                if (pps[0] == Module.ua<string>(1883629481u))
                                {
                                    if (pps.Length != 3)
                                    {
                                        logger.Info(Module.tx<string>(2311344697u));
                                        IsError = true;
                                        return;
                                    }
                                    // Segment lines that come before any header get a null airway
                                    // name.
                                    airway = pps[1];
                                }
                                else
                                {
                                    if (pps.Length != 13)
                                    {
                                        logger.Info(Module.uk<string>(1683193404u));
                                        IsError = true;
                                        return;
                                    }
                                    // Endpoints are resolved with an empty kind; fields 0, 7, 8
                                    // and 9 of a segment line are not read.
                                    Waypoint from = GetWaypoint(pps[1], string.Empty, pps[2], pps[3]);
                                    Waypoint to = GetWaypoint(pps[4], string.Empty, pps[5], pps[6]);
                                    AirwaySegment segment = new AirwaySegment();
                                    segment.Airway = airway;
                                    string level = pps[10];
                                    // Field 10 is matched against three markers; any other value
                                    // gives SegmentType.Unknown.
                                    if (level == Module.uc<string>(3786147506u))
                                        segment.Type = AirwaySegment.SegmentType.Low;
                                    else if (level == Module.uc<string>(2802923351u))
                                        segment.Type = AirwaySegment.SegmentType.High;
                                    else if (level == Module.ua<string>(3620746654u))
                                        segment.Type = AirwaySegment.SegmentType.Both;
                                    else
                                        segment.Type = AirwaySegment.SegmentType.Unknown;
                                    segment.MinimumAltitude = ParseAltitude(pps[11]);
                                    segment.MaximumAltitude = ParseAltitude(pps[12]);
                                    segment.From = from;
                                    segment.To = to;
                                    // The same segment object is attached to both endpoints, so a
                                    // waypoint's Segments holds every segment that starts or ends
                                    // at it. A blank endpoint name gives a null waypoint, and the
                                    // exception it causes here ends the read through the catch
                                    // with IsError.
                                    if (from.Segments == null)
                                        from.Segments = new List<AirwaySegment>();
                                    from.Segments.Add(segment);
                                    if (to.Segments == null)
                                        to.Segments = new List<AirwaySegment>();
                                    to.Segments.Add(segment);
                                    airwaysLoaded += 1;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error(e, Module.uc<string>(1104051965u));
                IsError = true;
            }
        }

        /// <summary>
        /// Empty text or either of two markers gives one fixed value, a third marker gives another,
        /// text with a given prefix is parsed from its third character and multiplied by a fixed
        /// factor, and anything else is parsed as a plain integer. A parse failure is logged and a
        /// fixed fallback value is returned, so one bad altitude does not fail the airway read.
        /// </summary>
        private int ParseAltitude(string value)
        {
            try
            {
                if (string.IsNullOrEmpty(value) || value == Module.tx<string>(2191389969u) || value == Module.uc<string>(4105117956u))
                    return Module.uc<int>(3852620640u);
                if (value == Module.ud<string>(3627250738u))
                    return Module.uk<int>(3724134238u);
                if (value.StartsWith(Module.uk<string>(3800880362u)))
                    return ParseInt(value.Substring(2)) * Module.uc<int>(3093196712u);
                return ParseInt(value);
            }
            catch (Exception e)
            {
                logger.Error(e, Module.ua<string>(3787913429u), value);
            }
            return Module.ua<int>(2617545281u);
        }

        /// <summary>
        /// Reads one procedure file per airport from a fixed subfolder; a file's name without
        /// extension must be a key of database.Map.Airports, and files with no matching airport are
        /// skipped without a message. Cancellation is checked between files only.
        /// </summary>
        private void ReadProcedures(string path)
        {
            string folder = path + Module.tx<string>(4185094500u);
            DirectoryInfo di = new DirectoryInfo(folder);
            FileInfo[] files = di.GetFiles(Module.ua<string>(1248007835u));
            foreach (FileInfo fi in files)
            {
                if (IsCancelled)
                    break;
                logger.Debug(Module.tx<string>(1563758752u), fi.Name);
                if (ProgressChanged != null)
                    ProgressChanged(Module.tx<string>(3307247729u) + fi.Name);
                string name = Path.GetFileNameWithoutExtension(fi.Name);
                if (database.Map.Airports.ContainsKey(name))
                {
                    ReadProcedureFile(database.Map.Airports[name], fi.FullName);
                }
            }
        }

        /// <summary>
        /// Parses one airport's procedure file into ProcedureRecord headers with their legs, then
        /// turns them into procedures on airport. SID and STAR records go through
        /// CombineProcedures, which adds the chained procedures itself; the approach and transition
        /// records that remain each become one procedure. A bad transition-altitude record stops
        /// the file with IsError, and an exception outside the per-line handler sets IsError too.
        /// </summary>
        public void ReadProcedureFile(Airport airport, string file)
        {
            try
            {
                records = new List<ProcedureRecord>();
                using (FileStream fs = File.OpenRead(file))
                {
                    using (StreamReader sr = new StreamReader(fs, Encoding.UTF8, true, Module.tx<int>(1286189670u)))
                    {
                        string line;
                        string[] pps;
                        ProcedureRecord current = null;
                        while ((line = sr.ReadLine()) != null)
                        {
                            try
                            {
                                // A fixed substring is removed from each line before the blank
                                // test and the split.
                                line = line.Replace(Module.uc<string>(2849487880u), string.Empty);
                                if (line.Trim() == string.Empty)
                                    continue;
                                pps = line.Split((char)Module.ud<int>(519669071u));
                                // Lines whose first field is one of three markers are skipped
                                // outright.
                                if (pps[0] == Module.uc<string>(2982052040u) || pps[0] == Module.uc<string>(3505179253u) || pps[0] == Module.uc<string>(4018849293u))
                                    continue;
                                // This record needs exactly ten fields and sets the airport's
                                // transition altitude from field 6, where a parse failure is only
                                // logged. No else follows, so the same line then runs through the
                                // chain below.
                                if (pps[0] == Module.tx<string>(1437682590u))
                                {
                                    if (pps.Length != 10)
                                    {
                                        logger.Error(Module.tx<string>(3813606876u));
                                        IsError = true;
                                        return;
                                    }
                                    try
                                    {
                                        airport.TransitionAltitude = ParseInt(pps[6]);
                                    }
                                    catch (Exception ex)
                                    {
                                        logger.Error(ex, Module.ua<string>(4018064894u));
                                    }
                                }
                                // Each header starts a new record and makes it current, so the
                                // legs after it belong to it until the next header. SID and STAR
                                // headers carry a sequence number in field 3 used for chaining;
                                // approaches keep field 3 as their runway, transitions as their
                                // transition name, and both leave Sequence at zero.
                                if (pps[0] == Module.ud<string>(3476359520u))
                                {
                                    current = new ProcedureRecord();
                                    current.Type = Procedure.ProcedureType.Sid;
                                    current.Name = pps[1];
                                    current.RunwayName = pps[2];
                                    // If this parse throws, current already points at a record
                                    // with no leg list that is not in records, so each leg line
                                    // after it throws below and is logged and dropped.
                                    current.Sequence = ParseInt(pps[3]);
                                    current.Legs = new List<ProcedureLeg>();
                                    records.Add(current);
                                }
                                else if (pps[0] == Module.tx<string>(512566599u))
                                {
                                    current = new ProcedureRecord();
                                    current.Type = Procedure.ProcedureType.Star;
                                    current.Name = pps[1];
                                    current.RunwayName = pps[2];
                                    current.Sequence = ParseInt(pps[3]);
                                    current.Legs = new List<ProcedureLeg>();
                                    records.Add(current);
                                }
                                else if (pps[0] == Module.uc<string>(3460125607u))
                                {
                                    current = new ProcedureRecord();
                                    current.Type = Procedure.ProcedureType.Approach;
                                    current.Name = pps[1];
                                    current.RunwayName = pps[2];
                                    current.ApproachRunway = pps[3];
                                    current.Legs = new List<ProcedureLeg>();
                                    records.Add(current);
                                }
                                else if (pps[0] == Module.ud<string>(314709561u))
                                {
                                    current = new ProcedureRecord();
                                    current.Type = Procedure.ProcedureType.Transition;
                                    current.Name = pps[1];
                                    current.RunwayName = pps[2];
                                    current.TransitionName = pps[3];
                                    current.Legs = new List<ProcedureLeg>();
                                    records.Add(current);
                                }
                                else
                                {
                                    ProcedureLeg leg;
                                    // A known leg type with the wrong field count returns false
                                    // and the line is skipped uncounted; an unknown type returns
                                    // true with a null leg, which is counted but not stored.
                                    if (!TryReadLeg(pps, out leg))
                                        continue;
                                    if (leg != null)
                                        current.Legs.Add(leg);
                                    legsLoaded += 1;
                                }
                            }
                            catch (Exception ex)
                            {
                                // A per-line failure, such as an unparsable number, drops just
                                // that line, so one bad line does not fail the file.
                                logger.Info(ex, Module.ua<string>(3750252417u), line);
                            }
                        }
                    }
                }
                // CombineProcedures returns every record of the given type, so after these two
                // lines only approach and transition records remain.
                records = records.Except(CombineProcedures(ref airport, Procedure.ProcedureType.Sid, records)).ToList();
                records = records.Except(CombineProcedures(ref airport, Procedure.ProcedureType.Star, records)).ToList();
                foreach (ProcedureRecord rec in records)
                {
                    Procedure procedure = new Procedure();
                    procedure.Name = rec.Name;
                    // Approaches take their runway name from field 3 of their header; transitions
                    // leave RunwayName unset, while the runway lookup below uses field 2 for every
                    // record.
                    if (rec.Type == Procedure.ProcedureType.Approach)
                        procedure.RunwayName = rec.ApproachRunway;
                    procedure.Type = rec.Type;
                    procedure.Legs = new List<ProcedureLeg>();
                    procedure.Legs.AddRange(rec.Legs);
                    // Unlike the chained SIDs and STARs, these are added even when no runway is
                    // found.
                    AssignRunway(airport, procedure, rec.RunwayName);
                    AddProcedure(airport, procedure);
                }
            }
            catch (Exception e)
            {
                logger.Error(e, Module.uc<string>(1889250634u));
                IsError = true;
            }
        }

        /// <summary>
        /// Each known type demands an exact field count and returns false otherwise. Legs with a
        /// fix read its name, latitude and longitude from fields 1 to 3 through GetWaypoint, and
        /// every type has seven constraint fields read by ReadConstraints followed by flag fields
        /// compared with marker strings. An unrecognised first field leaves leg null and still
        /// returns true, and bad numbers throw to the caller's per-line handler.
        /// </summary>
        private bool TryReadLeg(string[] pps, out ProcedureLeg leg)
        {
            string legType = pps[0];
            leg = null;
            // Eighteen fields: fix 1-3, turn 4, navaid 5, radial 6, distance 7, course 8,
            // constraints 9-15, then fly-over 16 and missed approach 17.
            if (legType == Module.tx<string>(2731031153u))
            {
                if (pps.Length != 18)
                    return false;
                TrackFixLeg item = new TrackFixLeg();
                item.Fix = GetWaypoint(pps[1], string.Empty, pps[2], pps[3]);
                item.TurnDirection = ParseInt(pps[4]);
                item.Navaid = pps[5];
                item.Radial = ParseDouble(pps[6]);
                item.Distance = ParseDouble(pps[7]);
                // Courses are parsed as double and truncated toward zero by the cast, so 123.9
                // becomes 123.
                item.OutboundCourse = (int)ParseDouble(pps[8]);
                ReadConstraints(item, pps, 9);
                item.IsFlyOver = pps[16] == Module.uc<string>(1651694519u);
                item.IsMissedApproach = pps[17] == Module.ud<string>(3547106796u);
                leg = item;
            }
            else if (legType == Module.ud<string>(3522969686u))
            {
                // Twelve fields and no fix: turn 1, course 2, constraints 3-9, flags 10 and 11.
                if (pps.Length != 12)
                    return false;
                CourseAltitudeLeg item = new CourseAltitudeLeg();
                item.TurnDirection = ParseInt(pps[1]);
                item.Course = (int)ParseDouble(pps[2]);
                ReadConstraints(item, pps, 3);
                item.IsFlyOver = pps[10] == Module.ua<string>(1548041680u);
                item.IsMissedApproach = pps[11] == Module.ud<string>(3547106796u);
                leg = item;
            }
            else if (legType == Module.uc<string>(2438135039u))
            {
                // Nineteen fields: field 9 holds the distance, so the constraints move to 10-16
                // and the flags to 17 and 18.
                if (pps.Length != 19)
                    return false;
                CourseFixLeg item = new CourseFixLeg();
                item.Fix = GetWaypoint(pps[1], string.Empty, pps[2], pps[3]);
                item.TurnDirection = ParseInt(pps[4]);
                item.Navaid = pps[5];
                item.Theta = ParseDouble(pps[6]);
                item.Rho = ParseDouble(pps[7]);
                item.Course = (int)ParseDouble(pps[8]);
                item.Distance = ParseDouble(pps[9]);
                ReadConstraints(item, pps, 10);
                item.IsFlyOver = pps[17] == Module.uc<string>(1651694519u);
                item.IsMissedApproach = pps[18] == Module.uk<string>(227611509u);
                leg = item;
            }
            else if (legType == Module.uk<string>(338895499u))
            {
                // Same nineteen-field layout as the branch above, with field 9 read as LegLength.
                if (pps.Length != 19)
                    return false;
                DistanceFixLeg item = new DistanceFixLeg();
                item.Fix = GetWaypoint(pps[1], string.Empty, pps[2], pps[3]);
                item.TurnDirection = ParseInt(pps[4]);
                item.Navaid = pps[5];
                item.Theta = ParseDouble(pps[6]);
                item.Rho = ParseDouble(pps[7]);
                item.Course = (int)ParseDouble(pps[8]);
                item.LegLength = ParseDouble(pps[9]);
                ReadConstraints(item, pps, 10);
                item.IsFlyOver = pps[17] == Module.uk<string>(227611509u);
                item.IsMissedApproach = pps[18] == Module.tx<string>(4053478029u);
                leg = item;
            }
            else if (legType == Module.uc<string>(3999283807u))
            {
                // Fourteen fields and no fix: turn 1, navaid 2, bearing 3, course 4, constraints
                // 5-11, flags 12 and 13.
                if (pps.Length != 14)
                    return false;
                InterceptLeg item = new InterceptLeg();
                item.TurnDirection = ParseInt(pps[1]);
                item.Navaid = pps[2];
                item.Bearing = (int)ParseDouble(pps[3]);
                item.Course = (int)ParseDouble(pps[4]);
                ReadConstraints(item, pps, 5);
                item.IsFlyOver = pps[12] == Module.uc<string>(1651694519u);
                item.IsMissedApproach = pps[13] == Module.tx<string>(4053478029u);
                leg = item;
            }
            else if (legType == Module.uk<string>(1506102001u))
            {
                // Same fourteen-field layout, with field 3 read as a DME distance and field 4 as
                // the inbound course.
                if (pps.Length != 14)
                    return false;
                DmeDistanceLeg item = new DmeDistanceLeg();
                item.TurnDirection = ParseInt(pps[1]);
                item.Navaid = pps[2];
                item.DmeDistance = ParseDouble(pps[3]);
                item.InboundCourse = (int)ParseDouble(pps[4]);
                ReadConstraints(item, pps, 5);
                item.IsFlyOver = pps[12] == Module.ud<string>(3547106796u);
                item.IsMissedApproach = pps[13] == Module.ud<string>(3547106796u);
                leg = item;
            }
            else if (legType == Module.uc<string>(4222797453u))
            {
                // Seventeen fields: there is no course field, so the constraints start at 8 and
                // the flags sit at 15 and 16.
                if (pps.Length != 17)
                    return false;
                DirectFixLeg item = new DirectFixLeg();
                item.Fix = GetWaypoint(pps[1], string.Empty, pps[2], pps[3]);
                item.TurnDirection = ParseInt(pps[4]);
                item.Navaid = pps[5];
                item.Theta = ParseDouble(pps[6]);
                item.Rho = ParseDouble(pps[7]);
                ReadConstraints(item, pps, 8);
                item.IsFlyOver = pps[15] == Module.ud<string>(3547106796u);
                item.IsMissedApproach = pps[16] == Module.ud<string>(3547106796u);
                leg = item;
            }
            else if (legType == Module.uk<string>(4214373717u))
            {
                // Eighteen fields like the first branch, but fields 6 and 7 are theta and rho.
                if (pps.Length != 18)
                    return false;
                HoldFixLeg item = new HoldFixLeg();
                item.Fix = GetWaypoint(pps[1], string.Empty, pps[2], pps[3]);
                item.TurnDirection = ParseInt(pps[4]);
                item.Navaid = pps[5];
                item.Theta = ParseDouble(pps[6]);
                item.Rho = ParseDouble(pps[7]);
                item.Course = (int)ParseDouble(pps[8]);
                ReadConstraints(item, pps, 9);
                item.IsFlyOver = pps[16] == Module.uk<string>(227611509u);
                item.IsMissedApproach = pps[17] == Module.tx<string>(4053478029u);
                leg = item;
            }
            else if (legType == Module.ua<string>(1274753315u))
            {
                // Nineteen fields, with field 9 as the arc radius.
                if (pps.Length != 19)
                    return false;
                ArcFixLeg item = new ArcFixLeg();
                item.Fix = GetWaypoint(pps[1], string.Empty, pps[2], pps[3]);
                item.TurnDirection = ParseInt(pps[4]);
                item.Navaid = pps[5];
                item.Theta = ParseDouble(pps[6]);
                item.Rho = ParseDouble(pps[7]);
                item.Course = (int)ParseDouble(pps[8]);
                item.ArcRadius = ParseDouble(pps[9]);
                ReadConstraints(item, pps, 10);
                item.IsFlyOver = pps[17] == Module.uc<string>(1651694519u);
                item.IsMissedApproach = pps[18] == Module.uc<string>(1651694519u);
                leg = item;
            }
            else if (legType == Module.uc<string>(1790945569u))
            {
                // Field 5 goes to ReferenceNavaid and field 7 to Distance instead of Rho; the rest
                // follows the nineteen-field layout.
                if (pps.Length != 19)
                    return false;
                ReferenceFixLeg item = new ReferenceFixLeg();
                item.Fix = GetWaypoint(pps[1], string.Empty, pps[2], pps[3]);
                item.TurnDirection = ParseInt(pps[4]);
                item.ReferenceNavaid = pps[5];
                item.Theta = ParseDouble(pps[6]);
                item.Distance = ParseDouble(pps[7]);
                item.Course = (int)ParseDouble(pps[8]);
                item.LegLength = ParseDouble(pps[9]);
                ReadConstraints(item, pps, 10);
                item.IsFlyOver = pps[17] == Module.uc<string>(1651694519u);
                item.IsMissedApproach = pps[18] == Module.uc<string>(1651694519u);
                leg = item;
            }
            else if (legType == Module.tx<string>(2461210561u))
            {
                // Eighteen fields, with the course in field 8 and constraints from 9.
                if (pps.Length != 18)
                    return false;
                FixAltitudeLeg item = new FixAltitudeLeg();
                item.Fix = GetWaypoint(pps[1], string.Empty, pps[2], pps[3]);
                item.TurnDirection = ParseInt(pps[4]);
                item.Navaid = pps[5];
                item.Theta = ParseDouble(pps[6]);
                item.Rho = ParseDouble(pps[7]);
                item.Course = (int)ParseDouble(pps[8]);
                ReadConstraints(item, pps, 9);
                item.IsFlyOver = pps[16] == Module.ud<string>(3547106796u);
                item.IsMissedApproach = pps[17] == Module.uc<string>(1651694519u);
                leg = item;
            }
            else if (legType == Module.ua<string>(1526648306u))
            {
                // Twenty fields: an extra flag at 18 sets IsClockwise, between fly-over at 17 and
                // missed approach at 19.
                if (pps.Length != 20)
                    return false;
                RadiusArcLeg item = new RadiusArcLeg();
                item.Fix = GetWaypoint(pps[1], string.Empty, pps[2], pps[3]);
                item.TurnDirection = ParseInt(pps[4]);
                item.Navaid = pps[5];
                item.Theta = ParseDouble(pps[6]);
                item.Rho = ParseDouble(pps[7]);
                item.ArcCourse = (int)ParseDouble(pps[8]);
                item.ArcRadius = ParseDouble(pps[9]);
                ReadConstraints(item, pps, 10);
                item.IsFlyOver = pps[17] == Module.tx<string>(4053478029u);
                item.IsClockwise = pps[18] == Module.ud<string>(3547106796u);
                item.IsMissedApproach = pps[19] == Module.uc<string>(1651694519u);
                leg = item;
            }
            else if (legType == Module.tx<string>(3737317829u))
            {
                // Same twenty-field arc layout as the branch above.
                if (pps.Length != 20)
                    return false;
                DmeArcLeg item = new DmeArcLeg();
                item.Fix = GetWaypoint(pps[1], string.Empty, pps[2], pps[3]);
                item.TurnDirection = ParseInt(pps[4]);
                item.Navaid = pps[5];
                item.Theta = ParseDouble(pps[6]);
                item.Rho = ParseDouble(pps[7]);
                item.ArcCourse = (int)ParseDouble(pps[8]);
                item.ArcRadius = ParseDouble(pps[9]);
                ReadConstraints(item, pps, 10);
                item.IsFlyOver = pps[17] == Module.ua<string>(1548041680u);
                item.IsClockwise = pps[18] == Module.uk<string>(227611509u);
                item.IsMissedApproach = pps[19] == Module.uc<string>(1651694519u);
                leg = item;
            }
            else if (legType == Module.uk<string>(1086612923u))
            {
                // Also the twenty-field arc layout, clockwise flag included.
                if (pps.Length != 20)
                    return false;
                ProcedureTurnLeg item = new ProcedureTurnLeg();
                item.Fix = GetWaypoint(pps[1], string.Empty, pps[2], pps[3]);
                item.TurnDirection = ParseInt(pps[4]);
                item.Navaid = pps[5];
                item.Theta = ParseDouble(pps[6]);
                item.Rho = ParseDouble(pps[7]);
                item.ArcCourse = (int)ParseDouble(pps[8]);
                item.ArcRadius = ParseDouble(pps[9]);
                ReadConstraints(item, pps, 10);
                item.IsFlyOver = pps[17] == Module.tx<string>(4053478029u);
                item.IsClockwise = pps[18] == Module.ua<string>(1548041680u);
                item.IsMissedApproach = pps[19] == Module.ud<string>(3547106796u);
                leg = item;
            }
            else if (legType == Module.ud<string>(2137818961u))
            {
                // Sixteen fields and no turn direction: navaid 4, theta 5, rho 6, constraints
                // 7-13, flags 14 and 15.
                if (pps.Length != 16)
                    return false;
                InitialFixLeg item = new InitialFixLeg();
                item.Fix = GetWaypoint(pps[1], string.Empty, pps[2], pps[3]);
                item.Navaid = pps[4];
                item.Theta = ParseDouble(pps[5]);
                item.Rho = ParseDouble(pps[6]);
                ReadConstraints(item, pps, 7);
                item.IsFlyOver = pps[14] == Module.uc<string>(1651694519u);
                item.IsMissedApproach = pps[15] == Module.tx<string>(4053478029u);
                leg = item;
            }
            else if (legType == Module.uc<string>(849509593u))
            {
                // Fields 5 to 8 describe the reference navaid, theta, rho and course; field 9 is
                // the leg's own rho.
                if (pps.Length != 19)
                    return false;
                FixCourseLeg item = new FixCourseLeg();
                item.Fix = GetWaypoint(pps[1], string.Empty, pps[2], pps[3]);
                item.TurnDirection = ParseInt(pps[4]);
                item.ReferenceNavaid = pps[5];
                item.ReferenceTheta = ParseDouble(pps[6]);
                item.ReferenceRho = ParseDouble(pps[7]);
                item.ReferenceCourse = (int)ParseDouble(pps[8]);
                item.Rho = ParseDouble(pps[9]);
                ReadConstraints(item, pps, 10);
                item.IsFlyOver = pps[17] == Module.uk<string>(227611509u);
                item.IsMissedApproach = pps[18] == Module.uk<string>(227611509u);
                leg = item;
            }
            else if (legType == Module.tx<string>(448637209u))
            {
                // Seventeen fields: reference navaid 5, radial 6, rho 7, constraints 8-14, flags
                // 15 and 16.
                if (pps.Length != 17)
                    return false;
                FixDistanceLeg item = new FixDistanceLeg();
                item.Fix = GetWaypoint(pps[1], string.Empty, pps[2], pps[3]);
                item.TurnDirection = ParseInt(pps[4]);
                item.ReferenceNavaid = pps[5];
                item.Radial = ParseDouble(pps[6]);
                item.Rho = ParseDouble(pps[7]);
                ReadConstraints(item, pps, 8);
                item.IsFlyOver = pps[15] == Module.ua<string>(1548041680u);
                item.IsMissedApproach = pps[16] == Module.uc<string>(1651694519u);
                leg = item;
            }
            else if (legType == Module.ud<string>(767243646u))
            {
                // Nineteen fields, with the course in 8 and the leg length in 9.
                if (pps.Length != 19)
                    return false;
                FixManualLeg item = new FixManualLeg();
                item.Fix = GetWaypoint(pps[1], string.Empty, pps[2], pps[3]);
                item.TurnDirection = ParseInt(pps[4]);
                item.Navaid = pps[5];
                item.Theta = ParseDouble(pps[6]);
                item.Rho = ParseDouble(pps[7]);
                item.Course = (int)ParseDouble(pps[8]);
                item.LegLength = ParseDouble(pps[9]);
                ReadConstraints(item, pps, 10);
                item.IsFlyOver = pps[17] == Module.ua<string>(1548041680u);
                item.IsMissedApproach = pps[18] == Module.ud<string>(3547106796u);
                leg = item;
            }
            else if (legType == Module.uc<string>(1014917492u))
            {
                // Twelve fields and no fix: turn 1, heading 2, constraints 3-9, flags 10 and 11.
                if (pps.Length != 12)
                    return false;
                HeadingLeg item = new HeadingLeg();
                item.TurnDirection = ParseInt(pps[1]);
                item.Heading = (int)ParseDouble(pps[2]);
                ReadConstraints(item, pps, 3);
                item.IsFlyOver = pps[10] == Module.ud<string>(3547106796u);
                item.IsMissedApproach = pps[11] == Module.uc<string>(1651694519u);
                leg = item;
            }
            else if (legType == Module.ud<string>(4126255420u))
            {
                // Nineteen fields, with a reference navaid in 5, heading in 8 and leg length in 9.
                if (pps.Length != 19)
                    return false;
                HoldAltitudeLeg item = new HoldAltitudeLeg();
                item.Fix = GetWaypoint(pps[1], string.Empty, pps[2], pps[3]);
                item.TurnDirection = ParseInt(pps[4]);
                item.ReferenceNavaid = pps[5];
                item.Theta = ParseDouble(pps[6]);
                item.Distance = ParseDouble(pps[7]);
                item.Heading = (int)ParseDouble(pps[8]);
                item.LegLength = ParseDouble(pps[9]);
                ReadConstraints(item, pps, 10);
                item.IsFlyOver = pps[17] == Module.ud<string>(3547106796u);
                item.IsMissedApproach = pps[18] == Module.uk<string>(227611509u);
                leg = item;
            }
            else if (legType == Module.ua<string>(510573774u))
            {
                // Fourteen fields: navaid 2, bearing 3, heading 4, constraints from 5.
                if (pps.Length != 14)
                    return false;
                HeadingInterceptLeg item = new HeadingInterceptLeg();
                item.TurnDirection = ParseInt(pps[1]);
                item.Navaid = pps[2];
                item.Bearing = (int)ParseDouble(pps[3]);
                item.Heading = (int)ParseDouble(pps[4]);
                ReadConstraints(item, pps, 5);
                item.IsFlyOver = pps[12] == Module.ua<string>(1548041680u);
                item.IsMissedApproach = pps[13] == Module.ud<string>(3547106796u);
                leg = item;
            }
            else if (legType == Module.ua<string>(2949359732u))
            {
                // The position is read as raw latitude and longitude in fields 1 and 2, without
                // rounding and without a Waypoint, so it never enters the map.
                if (pps.Length != 14)
                    return false;
                PositionLeg item = new PositionLeg();
                item.Latitude = ParseDouble(pps[1]);
                item.Longitude = ParseDouble(pps[2]);
                item.TurnDirection = ParseInt(pps[3]);
                item.Heading = (int)ParseDouble(pps[4]);
                ReadConstraints(item, pps, 5);
                item.IsFlyOver = pps[12] == Module.ua<string>(1548041680u);
                item.IsMissedApproach = pps[13] == Module.ud<string>(3547106796u);
                leg = item;
            }
            else if (legType == Module.tx<string>(754955647u))
            {
                // Fourteen fields, with a DME distance in field 3 and the heading in field 4.
                if (pps.Length != 14)
                    return false;
                HeadingDistanceLeg item = new HeadingDistanceLeg();
                item.TurnDirection = ParseInt(pps[1]);
                item.Navaid = pps[2];
                item.DmeDistance = ParseDouble(pps[3]);
                item.Heading = (int)ParseDouble(pps[4]);
                ReadConstraints(item, pps, 5);
                item.IsFlyOver = pps[12] == Module.uk<string>(227611509u);
                item.IsMissedApproach = pps[13] == Module.tx<string>(4053478029u);
                leg = item;
            }
            // Reached by every known type that passed its count check and by unknown types, which
            // leave leg null.
            return true;
        }

        /// <summary>
        /// Reads seven consecutive fields from index: altitude constraint kind, two altitudes,
        /// speed constraint kind, two speeds and the descriptor. The enum casts accept any integer,
        /// so an unlisted code becomes an unnamed enum value; only non-integer text throws.
        /// </summary>
        private void ReadConstraints(ProcedureLeg leg, string[] pps, int index)
        {
            leg.AltitudeConstraint = (ProcedureLeg.AltitudeConstraintType)ParseInt(pps[index]);
            leg.Altitude1 = ParseInt(pps[index + 1]);
            leg.Altitude2 = ParseInt(pps[index + 2]);
            leg.SpeedConstraint = (ProcedureLeg.SpeedConstraintType)ParseInt(pps[index + 3]);
            leg.Speed1 = ParseInt(pps[index + 4]);
            leg.Speed2 = ParseInt(pps[index + 5]);
            leg.Descriptor = (ProcedureLeg.DescriptorType)ParseInt(pps[index + 6]);
        }

        private int ParseInt(string value)
        {
            // Uses the settings culture's number format with the default integer style, so text
            // such as 12.5 throws a FormatException that the caller must catch.
            return int.Parse(value, settings.Culture.NumberFormat);
        }

        private double ParseDouble(string value)
        {
            // Uses the settings culture, so the files must use that culture's decimal separator;
            // malformed text throws.
            return double.Parse(value, settings.Culture.NumberFormat);
        }

        /// <summary>
        /// Records of the given type are sorted by Sequence and walked from the highest down; each
        /// record not yet used becomes a tail, and lower-sequence records of the same name are
        /// prepended when the last fix of one equals the first fix of the chain. Each pass of the
        /// do loop builds one chain, and the result is added to airport unless its runway is not
        /// found. The whole sorted list is returned, so the caller removes every record of this
        /// type.
        /// </summary>
        private List<ProcedureRecord> CombineProcedures(ref Airport airport, Procedure.ProcedureType type, List<ProcedureRecord> list)
        {
            List<ProcedureRecord> sorted = new List<ProcedureRecord>();
            List<ProcedureRecord> used;
            foreach (ProcedureRecord rec in list)
            {
                if (rec.Type == type)
                    sorted.Add(rec);
            }
            // List.Sort uses CompareTo, which orders by Sequence only; records with equal sequence
            // keep no defined order among themselves.
            sorted.Sort();
            used = new List<ProcedureRecord>();
            for (int i = sorted.Count - 1; i >= 0; i--)
            {
                ProcedureRecord last = sorted[i];
                // A record already prepended to another chain never becomes a tail itself.
                if (!used.Contains(last))
                {
                    used.Add(last);
                    int minSequence = 0;
                    int maxSequence = 0;
                    // Predecessors come back in descending index order, so a pass meets higher
                    // sequences before lower ones.
                    List<ProcedureRecord> predecessors = GetPredecessors(sorted, i, ref minSequence, ref maxSequence);
                    List<ProcedureRecord> merged = new List<ProcedureRecord>();
                    int lastCount = Module.ua<int>(1892492323u);
                    do
                    {
                        Procedure procedure = new Procedure();
                        procedure.Name = last.Name;
                        procedure.RunwayName = last.RunwayName;
                        procedure.Type = last.Type;
                        procedure.Legs = new List<ProcedureLeg>();
                        procedure.Legs.AddRange(last.Legs);
                        string runway = last.RunwayName;
                        int limit = Module.ud<int>(662735121u);
                        foreach (ProcedureRecord rec in predecessors)
                        {
                            // A record at the lowest sequence is skipped once it has been merged,
                            // so each later pass starts from another lowest record, while higher
                            // ones can be reused. With tail T at 3, B at 2 and A1, A2 at 1 that
                            // all connect, and a starting limit above 2, pass one prepends B and
                            // whichever A comes first, pass two B and the other A, giving two
                            // procedures.
                            if (rec.Sequence != minSequence || !merged.Contains(rec))
                            {
                                if (rec.Sequence < limit)
                                {
                                    Waypoint first = GetFirstFix(procedure.Legs);
                                    Waypoint end = GetLastFix(rec.Legs);
                                    // Waypoints are compared by reference, which matches because
                                    // GetWaypoint hands out one object per name and rounded
                                    // position; when neither leg list has a fix leg both sides are
                                    // null and count as connected.
                                    if (end == first)
                                    {
                                        procedure.Legs.InsertRange(0, rec.Legs);
                                        if (!used.Contains(rec))
                                            used.Add(rec);
                                        if (!merged.Contains(rec))
                                            merged.Add(rec);
                                        // The runway name of the lowest-sequence part replaces the
                                        // tail's on the procedure.
                                        if (rec.Sequence == minSequence)
                                            procedure.RunwayName = rec.RunwayName;
                                        // Lowering the limit to the merged record's sequence lets
                                        // only strictly lower sequences be prepended next, so one
                                        // chain never takes two records of the same sequence.
                                        limit = rec.Sequence;
                                    }
                                }
                            }
                        }
                        // A pass that merged nothing new ends the loop before anything is added.
                        if (lastCount == merged.Count)
                            break;
                        lastCount = merged.Count;
                        // SIDs look up the runway of the chain's lowest part; STARs keep the
                        // tail's runway name for the lookup.
                        if (type == Procedure.ProcedureType.Sid)
                            runway = procedure.RunwayName;
                        AssignRunway(airport, procedure, runway);
                        // A chain whose runway name differs from a fixed marker and finds no
                        // runway object is only logged and not added.
                        if (runway != Module.uk<string>(846049525u) && procedure.Runway == null)
                        {
                            logger.Debug(Module.ua<string>(3056174101u), procedure);
                        }
                        else
                        {
                            AddProcedure(airport, procedure);
                        }
                    } while (merged.Count < predecessors.Count);
                }
            }
            return sorted;
        }

        /// <summary>
        /// Collects the records before index that share the tail's type and name and have a
        /// strictly lower sequence, scanning downward. minSequence and maxSequence start from fixed
        /// values and are narrowed to the lowest and highest sequence found; with no predecessors
        /// they keep those starting values.
        /// </summary>
        private List<ProcedureRecord> GetPredecessors(List<ProcedureRecord> list, int index, ref int minSequence, ref int maxSequence)
        {
            ProcedureRecord last = list[index];
            minSequence = Module.uk<int>(3724134238u);
            maxSequence = Module.tx<int>(3164395078u);
            List<ProcedureRecord> result = new List<ProcedureRecord>();
            for (int i = index - 1; i >= 0; i--)
            {
                ProcedureRecord rec = list[i];
                if (rec.Type == last.Type && rec.Name == last.Name && rec.Sequence < last.Sequence)
                {
                    result.Add(rec);
                    if (rec.Sequence < minSequence)
                        minSequence = rec.Sequence;
                    if (rec.Sequence > maxSequence)
                        maxSequence = rec.Sequence;
                }
            }
            return result;
        }

        private Waypoint GetLastFix(List<ProcedureLeg> legs)
        {
            // Scans from the end for the last leg that is a FixLeg and returns its fix; legs of
            // other types are passed over, and null is returned when none is a FixLeg.
            for (int i = legs.Count - 1; i >= 0; i--)
            {
                FixLeg fixLeg = legs[i] as FixLeg;
                if (fixLeg != null)
                    return fixLeg.Fix;
            }
            return null;
        }

        private Waypoint GetFirstFix(List<ProcedureLeg> legs)
        {
            // Same scan from the front: the fix of the first FixLeg, or null.
            for (int i = 0; i < legs.Count; i++)
            {
                FixLeg fixLeg = legs[i] as FixLeg;
                if (fixLeg != null)
                    return fixLeg.Fix;
            }
            return null;
        }

        /// <summary>
        /// Creates the airport's procedure list on first use and counts each added procedure; a
        /// null procedure is ignored.
        /// </summary>
        private void AddProcedure(Airport airport, Procedure procedure)
        {
            if (procedure != null)
            {
                if (airport.Procedures == null)
                    airport.Procedures = new List<Procedure>();
                airport.Procedures.Add(procedure);
                proceduresLoaded += 1;
            }
        }

        /// <summary>
        /// Looks up the named runway through RunwayLookup and copies the found runway and runway
        /// end onto the procedure; an airport without a runway list leaves both as they were. The
        /// procedure passed in is returned, and callers here do not use it.
        /// </summary>
        private Procedure AssignRunway(Airport airport, Procedure procedure, string runway)
        {
            if (airport.Runways == null)
                return procedure;
            RunwayLookup.Result found = RunwayLookup.Find(airport, runway);
            procedure.Runway = found.Runway;
            procedure.RunwayEnd = found.RunwayEnd;
            return procedure;
        }

        /// <summary>
        /// Provider, cycle and revision as read by ReadInfo.
        /// </summary>
        public class DataInfo
        {
            public string Provider { get; set; }
            public int Cycle { get; set; }
            public int Revision { get; set; }
        }

        /// <summary>
        /// One header line of a procedure file plus its legs, kept until CombineProcedures or the
        /// final loop of ReadProcedureFile turns it into a Procedure. Equality is by reference,
        /// which Except and Contains rely on.
        /// </summary>
        private class ProcedureRecord : IComparable
        {
            public Procedure.ProcedureType Type { get; set; }
            public string Name { get; set; }
            public string RunwayName { get; set; }
            public int Sequence { get; set; }
            public string ApproachRunway { get; set; }
            public string TransitionName { get; set; }
            public List<ProcedureLeg> Legs { get; set; }

            public int CompareTo(object obj)
            {
                // Orders by Sequence alone; obj must be a ProcedureRecord or the cast throws.
                ProcedureRecord other = (ProcedureRecord)obj;
                return Sequence.CompareTo(other.Sequence);
            }
        }
    }
}
