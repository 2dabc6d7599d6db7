/*
 * Reads navigation data files from one data folder into shared lookup tables and the scenery, and
 * reads per-airport procedure files into procedure lists. Load runs the tab-separated loaders in a
 * fixed order: beacons, markers and runway aids first, then named places, then airway segments
 * whose endpoints are looked up among points read before them, and airports last when that folder
 * exists. Each tab file has a discarded first line, a count line that must pass a threshold, a
 * header, and then rows; a bad row is logged and skipped. LoadNavData is separate: it matches CNX
 * files to loaded airports and builds their procedures through LoadNavDataFile.
 */
namespace FlyByWireEmulator.App
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using FlyByWireEmulator.Airports;
    using FlyByWireEmulator.FlightSimulators;
    using FlyByWireEmulator.NavData;
    using FlyByWireEmulator.Routes;
using Utility;

    /// <summary>
    /// Every loader below reads and writes the objects passed to the constructor, so results
    /// accumulate across calls on one instance and across instances that share those objects.
    /// </summary>
    internal class ConfigLoading : ConfigLoadingBase
    {
    #region Constructors

        /// <summary>
        /// Only references are stored, so entries the loaders add to the route-file dictionary,
        /// settings and scenery are visible to the caller; action receives short progress messages
        /// such as "Loading route Flight Routes".
        /// </summary>
        public ConfigLoading(
            IAppSettings appSettings,
            IData data,
            Dictionary<string, RouteFile> routeFiles,
            Action<string> action)
        {
            this.AppSettings = appSettings;
            this.Data = data;
            // Load hands this same dictionary to the airport loader, so that loader receives the
            // registry this class fills.
            this.RouteFiles = routeFiles;
            this.Action = action;
        }

    #endregion Constructors

    #region Public methods

    /// <summary>
    /// Load the config from a folder.
    /// </summary>
        public void Load(string zipFolder, ref bool abortThread)
        {
            Logger.Debug("Loading config files from folder {0}...", zipFolder);

            // Each loader catches its own failures, so a missing or unreadable file is logged and
            // the next loader still runs; this outer handler catches what escapes, such as a
            // failure in the airport loader, and ends the remaining steps.
            try
            {
                // The separator is appended here, so for a zipFolder of C:\Data the route file
                // opened is C:\Data\Flight Routes and the airport folder is C:\Data\Airports.
                string routeDataFolderPath = zipFolder + @"\";

                // The airway loader looks up its endpoints with FindPlace, FindNdb and FindVor
                // after the route and place files have been read; each of these three paths is
                // opened as a single file, not a folder.
                LoadRoutes(routeDataFolderPath + "Flight Routes", ref abortThread);
                LoadPlaces(routeDataFolderPath + "Reference Places", ref abortThread);
                // Load does not call LoadNavData; procedure files are read only when a caller
                // invokes it separately, and it skips any file whose name matches no airport
                // already in the scenery.
                LoadAirways(routeDataFolderPath + "NavData", ref abortThread);

                // Load Airports
                string airportsZipPath = routeDataFolderPath + "Airports";
                // Airports are optional: when the folder is missing no loader is created and
                // AirportsWithMetars keeps whatever value it had. Because airports come after the
                // route file, WayPoint and AirRoute rows read above only find airports that were
                // already in the scenery before this call.
                if (Directory.Exists(airportsZipPath))
                {
                    // The airport loader gets the same data, route-file dictionary and progress
                    // callback, and its airports-with-metars result is copied into the settings
                    // only after its Load returns.
                    AirportLoader airportLoader = new AirportLoader(Data, RouteFiles, Action);
                    airportLoader.Load(airportsZipPath, ref abortThread);
                    AppSettings.AirportsWithMetars = airportLoader.AirportsWithMetars;
                }

            }
            catch (Exception ex)
            {
                // The error is logged and not rethrown, so a caller cannot tell from Load alone
                // whether loading failed or how far it got.
                Logger.Error(ex, "Failed to load config files.");
            }

        }

        /// <summary>
        /// Load the radio navigation aids.
        /// </summary>
        public void LoadRoutes(string routeDataFolderPath, ref bool abortThread)
        {
            // Rows tagged Airway become Ndb beacons; Route, Vector and ProcedureLeg become Vor
            // beacons; ProcedureLine, ProcedureFix and NavAid become markers; WayPoint and
            // AirRoute rows write landing-aid and glide-slope data onto runways of airports
            // already loaded.
            try
            {
                RouteFile routeFile;
                // The RouteFile entry is keyed by the path string exactly as passed and is
                // registered before the file is opened, so it exists in the dictionary even when
                // the file is missing or skipped; a second call with the same path reuses the
                // entry, which keeps the per-object file lists below free of repeats.
                if (RouteFiles.ContainsKey(routeDataFolderPath))
                {
                    routeFile = RouteFiles[routeDataFolderPath];
                }
                else
                {
                    routeFile = new RouteFile();
                    // Filename holds the path as passed, which is also the dictionary key, so a
                    // relative and an absolute spelling of one file give two entries.
                    routeFile.Filename = routeDataFolderPath;
                    RouteFiles.Add(routeFile.Filename, routeFile);
                }

                // File.OpenRead throws when the path does not exist; that lands in the outer
                // catch, which logs and returns before any table is touched.
                using (FileStream fs = File.OpenRead(routeDataFolderPath))
                {
                    // The reader uses UTF-8 with byte-order-mark detection and a 128-byte buffer,
                    // so a mark at the very start of the file is consumed by the reader and does
                    // not reach the first line.
                    using (StreamReader reader = new StreamReader(fs, Encoding.UTF8, true, 128))
                    {
                        string line;
                        line = reader.ReadLine();

                        // The first line read is discarded; the second is passed to
                        // Strings.CountLines and must report at least 9999 for the file to be
                        // loaded at all, otherwise the method returns without touching any
                        // collection.
                        line = reader.ReadLine();
                        int fileLineCount = Strings.CountLines(line);
                        // A file whose count line reports fewer than 9999 lines is logged and
                        // skipped entirely, so a genuine but short data file produces no entries.
                        if (fileLineCount >= 9999)
                        {
                            // The path is made absolute and a trailing separator removed before
                            // the last segment is taken, so the progress text names the file
                            // itself; for C:\Data\Flight Routes the message is "Loading route
                            // Flight Routes".
                            string normalizedPath = Path.GetFullPath(routeDataFolderPath);
                            string trimmedPath = normalizedPath.TrimEnd(Path.DirectorySeparatorChar);
                            string folderName = Path.GetFileName(trimmedPath);

                            Logger.Debug("Loading routes from file {0} Count:{1}", routeDataFolderPath, fileLineCount);
                            this.Action("Loading route " + folderName);
                        }
                        else
                        {
                            Logger.Info("Ignoring file: {0} because it only says it has {1} lines", routeDataFolderPath, fileLineCount);
                            return;
                        }

                        // header
                        line = reader.ReadLine();

                        // fs.CanRead stays true while the stream is open, so the loop actually
                        // ends on a null line at end of file or when the abort flag is set.
                        while (fs.CanRead)
                        {
                            // abortThread is a ref parameter, so this reads the caller's variable
                            // itself; setting it stops the loop before the next row and keeps
                            // every row already stored.
                            if (abortThread)
                            {
                                break;
                            }

                            line = reader.ReadLine();
                            if (line == null)
                            {
                                break;
                            }

                            // Removes the UTF-8 byte order mark as it appears when read as Latin-1
                            // text, so a stray mark on a line cannot corrupt the first field.
                            line = line.Replace("ï»¿", string.Empty);
                            // Empty entries are removed, so two adjacent tabs collapse and every
                            // later field shifts left by one; an empty column therefore changes
                            // which value lands in which index.
                            string[] fields = line.Split(new[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);

                            // Rows with fewer than 17 fields are skipped silently, before any
                            // parsing, so they never reach the per-line error log.
                            if (fields.Length < 17)
                            {
                                continue;
                            }

                            // Any parse failure in one row is caught below and logged at Info
                            // level, so a bad row is skipped while the rest of the file keeps
                            // loading.
                            try
                            {
                                // Read Type first
                                string type = fields[0];

                                // Only these nine type tags are recognised; any other tag in the
                                // first field skips the row without logging.
                                if (type != "Airway" && type != "Route" && type != "Vector" && type != "ProcedureLeg" && type != "ProcedureLine" && type != "ProcedureFix" && type != "NavAid" && type != "WayPoint" && type != "AirRoute")
                                {
                                    continue;
                                }

                                // Numbers are parsed with a fixed English culture so a decimal
                                // point reads the same regardless of the user's regional settings.
                                var lat = double.Parse(fields[1], NumberStyles.Float, Globals.Culture.EnglishUSCulture);
                                var lon = double.Parse(fields[2], NumberStyles.Float, Globals.Culture.EnglishUSCulture);
                                // Elevation, frequency and range use integer parsing, so a value
                                // such as 12.5 throws and the row is logged as ignored; heading
                                // alone accepts decimals. All six numbers are parsed before the
                                // type branch, so a malformed one rejects even a row whose branch
                                // never uses it.
                                int elevation = int.Parse(fields[3], NumberStyles.Integer, Globals.Culture.EnglishUSCulture);
                                int frequency = int.Parse(fields[4], NumberStyles.Integer, Globals.Culture.EnglishUSCulture);
                                int range = int.Parse(fields[5], NumberStyles.Integer, Globals.Culture.EnglishUSCulture);
                                float heading = float.Parse(fields[6], NumberStyles.Float, Globals.Culture.EnglishUSCulture);

                                // Fields 7 to 9 are kept as raw, untrimmed text; because the split
                                // removed empty entries, each holds at least one character.
                                string ident = fields[7];
                                string airportIdent = fields[8];
                                string region = fields[9];
                                // The name is everything from field 10 onward joined back
                                // together, so names that contained tabs survive the split.
                                string name = JoinFields(fields, 10);

                                // Field layout for every branch: 0 type, 1 latitude, 2 longitude,
                                // 3 elevation, 4 frequency, 5 range, 6 heading, 7 ident, 8 airport
                                // ident, 9 region, 10 onward the name.
                                if (type == "Airway")
                                {
                                    // Each beacon is stored under two keys: ident plus region, and
                                    // that plus the airport ident, so one object can be found
                                    // either with or without airport context.
                                    string key = ident + region;
                                    // Example: ident AB, region K1 and airport KXYZ give the short
                                    // key ABK1 and the airport key ABK1KXYZ.
                                    string airportKey = key + airportIdent;
                                    Ndb ndb = null;
                                    // Only the airport key is consulted for reuse; a beacon
                                    // registered only under the short key is not reused, so the
                                    // same ident and region at another airport creates a new
                                    // object.
                                    if (AppSettings.Ndbs.ContainsKey(airportKey))
                                    {
                                        ndb = AppSettings.Ndbs[airportKey];
                                    }
                                    else
                                    {
                                        ndb = new Ndb();
                                    }

                                    // Every property is overwritten, so when an existing object is
                                    // reused the latest row wins for position, frequency, range
                                    // and name.
                                    ndb.Latitude = lat;
                                    ndb.Longitude = lon;
                                    ndb.Elevation = elevation;
                                    // Frequency is stored exactly as read, without the hundredths
                                    // scaling applied to Vor beacons below.
                                    ndb.Frequency = frequency;
                                    // Range is stored in metres; the file gives nautical miles,
                                    // and 1 nautical mile is 1852 m, so 25 becomes 46300.
                                    ndb.Range = range * 1852;
                                    ndb.Ident = ident;
                                    ndb.Region = region;
                                    ndb.Name = name;

                                    // Classification uses the nautical-mile value before
                                    // conversion: above 200 High, 51 to 200 Medium, 26 to 50 Low,
                                    // 16 to 25 Locator, 15 or below Compass. A range of exactly 50
                                    // is Low, not Medium.
                                    if (range > 200)
                                    {
                                        ndb.Class = Ndb.NdbClass.High;
                                    }
                                    else if (range > 50)
                                    {
                                        ndb.Class = Ndb.NdbClass.Medium;
                                    }
                                    else if (range > 25)
                                    {
                                        ndb.Class = Ndb.NdbClass.Low;
                                    }
                                    else if (range > 15)
                                    {
                                        ndb.Class = Ndb.NdbClass.Locator;
                                    }
                                    else
                                    {
                                        ndb.Class = Ndb.NdbClass.Compass;
                                    }

                                    // The same object may be seen in several files, so the file
                                    // list is created lazily and each file is added only once.
                                    if (ndb.RouteFiles == null)
                                    {
                                        ndb.RouteFiles = new List<RouteFile>();
                                    }
                                    if (!ndb.RouteFiles.Contains(routeFile))
                                    {
                                        ndb.RouteFiles.Add(routeFile);
                                    }

                                    // The short key keeps the first object registered under it; a
                                    // later beacon with the same ident and region but a different
                                    // airport does not replace it.
                                    if (!AppSettings.Ndbs.ContainsKey(key))
                                    {
                                        AppSettings.Ndbs.Add(key, ndb);
                                    }

                                    // If the airport key already existed the object was updated in
                                    // place above and is not added to the scenery a second time,
                                    // which keeps the scenery free of duplicates.
                                    if (AppSettings.Ndbs.ContainsKey(airportKey))
                                    {
                                        Logger.Info("Ignoring route {0}, duplicate in " + routeDataFolderPath, ndb.Name);
                                    }
                                    else
                                    {
                                        AppSettings.Ndbs.Add(airportKey, ndb);
                                        // The scenery receives each new beacon once, at the same
                                        // moment it gets its airport key, so the scenery and the
                                        // airport-keyed table hold the same objects.
                                        Data.Scenery.Add(ndb);
                                    }
                                }
                                else if (type == "Route" || type == "Vector" || type == "ProcedureLeg")
                                {
                                    // Radio beacons of these three types share the ident plus
                                    // region key, so a later row with the same key overwrites the
                                    // position and frequency of the earlier one.
                                    string key = ident + region;
                                    Vor vor = null;
                                    // A Vor is keyed only by ident and region, so the airport
                                    // field is parsed but has no effect on these rows.
                                    if (AppSettings.Vors.ContainsKey(key))
                                    {
                                        vor = AppSettings.Vors[key];
                                    }
                                    else
                                    {
                                        vor = new Vor();
                                    }

                                    vor.Latitude = lat;
                                    vor.Longitude = lon;
                                    vor.Elevation = elevation;
                                    // The frequency is stored in hundredths, so 11370 becomes
                                    // 113.70.
                                    vor.Frequency = frequency / 100f;
                                    // Range uses the same nautical-mile to metre factor as
                                    // beacons, so 130 becomes 240760.
                                    vor.Range = range * 1852;
                                    vor.Ident = ident;
                                    // The type is reset to Vor on every row before the name
                                    // checks, so a reused object becomes DmeOnly again only if the
                                    // current name still says so.
                                    vor.Type = Vor.VorType.Vor;
                                    vor.Region = region;
                                    vor.Name = name;

                                    // Capability flags are only ever set here, never cleared, so a
                                    // reused object keeps flags from an earlier row.
                                    if (name.Contains("DME"))
                                    {
                                        vor.HasDme = true;
                                    }
                                    if (name.Contains("TACAN"))
                                    {
                                        vor.HasTacan = true;
                                    }
                                    if (name.Contains("VORTAC"))
                                    {
                                        vor.IsVortac = true;
                                    }
                                    // A name containing "DME-ONLY" also contains "DME", so such a
                                    // beacon gets both HasDme and the DmeOnly type.
                                    if (name.Contains("DME-ONLY"))
                                    {
                                        vor.Type = Vor.VorType.DmeOnly;
                                    }

                                    // Order matters: "VOR-DME" is stripped before "VOR" and "DME"
                                    // so the hyphen goes with it. Because "VOR" is removed before
                                    // "VORTAC", a "VORTAC" name is left as "TAC", not empty.
                                    name = name.Replace("VOR-DME", string.Empty);
                                    name = name.Replace("VOR", string.Empty);
                                    name = name.Replace("DME", string.Empty);
                                    name = name.Replace("TACAN", string.Empty);
                                    name = name.Replace("NDB", string.Empty);
                                    name = name.Replace("VORTAC", string.Empty);
                                    // Trim removes the spaces left around the removed words, so
                                    // "ALPHA VOR-DME" ends as "ALPHA". Replace is case-sensitive,
                                    // so lower-case spellings of these words stay in the name.
                                    name = name.Trim();
                                    // The cleaned name replaces the raw one assigned above; the
                                    // raw name only survives in the capability checks.
                                    vor.Name = name;

                                    if (vor.RouteFiles == null)
                                    {
                                        vor.RouteFiles = new List<RouteFile>();
                                    }
                                    if (!vor.RouteFiles.Contains(routeFile))
                                    {
                                        vor.RouteFiles.Add(routeFile);
                                    }

                                    // When the key already existed the object was fetched and
                                    // updated above, so only the log line is written; new objects
                                    // go into both the table and the scenery.
                                    if (AppSettings.Vors.ContainsKey(key))
                                    {
                                        Logger.Info("Ignoring route {0}, duplicate.", vor.Name);
                                    }
                                    else
                                    {
                                        AppSettings.Vors.Add(key, vor);
                                        Data.Scenery.Add(vor);
                                    }
                                }
                                else if (type == "ProcedureLine" || type == "ProcedureFix" || type == "NavAid")
                                {
                                    // Markers have no ident, so the key is the text of latitude,
                                    // longitude, heading and elevation run together; it uses the
                                    // current culture, and two markers at the same spot with the
                                    // same heading and elevation merge into one.
                                    string key = lat.ToString() + lon + heading + elevation;
                                    Marker marker = null;
                                    if (AppSettings.Markers.ContainsKey(key))
                                    {
                                        marker = AppSettings.Markers[key];
                                    }
                                    else
                                    {
                                        marker = new Marker();
                                    }

                                    // A reused marker has its position overwritten with the very
                                    // values that formed its key, so in practice only its type and
                                    // file list can change.
                                    marker.Latitude = lat;
                                    marker.Longitude = lon;
                                    marker.Elevation = elevation;
                                    marker.Heading = heading;

                                    // The row type picks the marker kind: ProcedureLine is Outer,
                                    // ProcedureFix is Middle, NavAid is Inner.
                                    if (type == "ProcedureLine")
                                    {
                                        marker.Type = Marker.MarkerType.Outer;
                                    }
                                    else if (type == "ProcedureFix")
                                    {
                                        marker.Type = Marker.MarkerType.Middle;
                                    }
                                    else if (type == "NavAid")
                                    {
                                        marker.Type = Marker.MarkerType.Inner;
                                    }

                                    if (marker.RouteFiles == null)
                                    {
                                        marker.RouteFiles = new List<RouteFile>();
                                    }
                                    if (!marker.RouteFiles.Contains(routeFile))
                                    {
                                        marker.RouteFiles.Add(routeFile);
                                    }

                                    // Reused markers are logged by their key text, since no name
                                    // is stored on a marker here.
                                    if (AppSettings.Markers.ContainsKey(key))
                                    {
                                        Logger.Info("Ignoring route {0}, duplicate.", key);
                                    }
                                    else
                                    {
                                        AppSettings.Markers.Add(key, marker);
                                        Data.Scenery.Add(marker);
                                    }
                                }
                                else if (type == "WayPoint")
                                {
                                    // Landing-aid rows only update runways of airports already
                                    // loaded; rows for unknown airports or airports without
                                    // runways are skipped, so airports must be loaded before this
                                    // data to take effect.
                                    if (!Data.Scenery.Airports.ContainsKey(airportIdent))
                                    {
                                        continue;
                                    }

                                    // airport.Runways is walked in list order; the first runway
                                    // whose primary or secondary ident equals field 10 exactly,
                                    // case included, receives the data.
                                    Airport airport = Data.Scenery.Airports[airportIdent];
                                    if (airport.Runways == null)
                                    {
                                        continue;
                                    }

                                    // The runway ident is read from the raw field 10 rather than
                                    // the joined name, so only the first word after the airport
                                    // fields is matched.
                                    string runwayIdent = fields[10];
                                    foreach (Runway runway in airport.Runways)
                                    {
                                        // A runway matching on its primary end is updated there
                                        // and the search stops, so the secondary end of the same
                                        // runway is never checked for that row.
                                        if (runway.PrimaryIdent == runwayIdent)
                                        {
                                            // The primary end takes ident, frequency, heading and
                                            // position from this row; elevation, range and name
                                            // are not stored on the runway.
                                            runway.PrimaryIlsIdent = ident;
                                            // Same hundredths scale as beacons: 10990 becomes
                                            // 109.90.
                                            runway.PrimaryIlsFrequency = frequency / 100f;
                                            runway.PrimaryIlsHeading = heading;
                                            runway.PrimaryIlsLatitude = lat;
                                            runway.PrimaryIlsLongitude = lon;
                                            // break ends only the runway search for this row; the
                                            // outer loop moves on to the next line.
                                            break;
                                        }

                                        if (runway.SecondaryIdent == runwayIdent)
                                        {
                                            // The secondary end receives the same five values when
                                            // only it matches; a row naming an ident found on no
                                            // runway changes nothing and is not logged.
                                            runway.SecondaryIlsIdent = ident;
                                            runway.SecondaryIlsFrequency = frequency / 100f;
                                            runway.SecondaryIlsHeading = heading;
                                            runway.SecondaryIlsLatitude = lat;
                                            runway.SecondaryIlsLongitude = lon;
                                            break;
                                        }
                                    }
                                }
                                else if (type == "AirRoute")
                                {
                                    // Glide-slope rows use the same gating as landing-aid rows:
                                    // unknown airports and airports without runways are skipped
                                    // silently.
                                    if (!Data.Scenery.Airports.ContainsKey(airportIdent))
                                    {
                                        continue;
                                    }

                                    Airport airport = Data.Scenery.Airports[airportIdent];
                                    if (airport.Runways == null)
                                    {
                                        continue;
                                    }

                                    // As with landing aids, the raw field 10 is compared with the
                                    // runway ends, not the joined name.
                                    string runwayIdent = fields[10];
                                    // The glide slope angle comes from the first three characters
                                    // of the heading field, read as hundredths of a degree, so
                                    // "300" gives 3.00. A field shorter than three characters
                                    // throws and the row is logged as ignored.
                                    float glideSlopeAngle = int.Parse(fields[6].Substring(0, 3).Trim(), NumberStyles.Integer, Globals.Culture.EnglishUSCulture) / 100f;
                                    // Only latitude, longitude and the derived angle are written
                                    // to the matching runway end.
                                    foreach (Runway runway in airport.Runways)
                                    {
                                        if (runway.PrimaryIdent == runwayIdent)
                                        {
                                            runway.PrimaryGlideSlopeLatitude = lat;
                                            runway.PrimaryGlideSlopeLongitude = lon;
                                            runway.PrimaryGlideSlopeAngle = glideSlopeAngle;
                                            break;
                                        }

                                        if (runway.SecondaryIdent == runwayIdent)
                                        {
                                            runway.SecondaryGlideSlopeLatitude = lat;
                                            runway.SecondaryGlideSlopeLongitude = lon;
                                            runway.SecondaryGlideSlopeAngle = glideSlopeAngle;
                                            break;
                                        }
                                    }
                                }
                            }
                            catch (Exception ex2)
                            {
                                // Per-row failures land here at Info level with the raw line, and
                                // the loop continues with the next row.
                                Logger.Info(ex2, "Ignoring line: {0}", line);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // File-level failures, such as a missing file or a read error, are logged and end
                // this loader only; rows already stored stay in the tables.
                Logger.Error(ex, "Failed to load Flight Routes.");
            }
        }

        /// <summary>
        /// Load place(s)
        /// </summary>
        public void LoadPlaces(string routeDataFolderPath, ref bool abortThread)
        {
            // Named points from the place file go into AppSettings.Places under two keys; this
            // loader adds nothing to the scenery and registers no RouteFile.
            try
            {
                // A missing file throws here and is logged by the outer catch with nothing stored.
                using (FileStream fs = File.OpenRead(routeDataFolderPath))
                {
                    using (StreamReader reader = new StreamReader(fs, Encoding.UTF8, true, 128))
                    {
                        string line;
                        line = reader.ReadLine();

                        // Same layout as the route file: a discarded first line, a line-count line
                        // that must report at least 9999, then a header line.
                        line = reader.ReadLine();
                        int fileLineCount = Strings.CountLines(line);
                        if (fileLineCount >= 9999)
                        {
                            // Same progress naming as the route loader, so C:\Data\Reference
                            // Places reports "Loading place Reference Places".
                            string normalizedPath = Path.GetFullPath(routeDataFolderPath);
                            string trimmedPath = normalizedPath.TrimEnd(Path.DirectorySeparatorChar);
                            string folderName = Path.GetFileName(trimmedPath);

                            Logger.Debug("Loading place(s) file {0} Count:{1}", routeDataFolderPath, fileLineCount);
                            this.Action("Loading place " + folderName);
                        }
                        else
                        {
                            Logger.Info("Ignoring file: {0} because it only says it has {1} lines", routeDataFolderPath, fileLineCount);
                            return;
                        }

                        // header
                        line = reader.ReadLine();

                        // Loop control matches the route loader: it ends at end of file or when
                        // the caller sets the abort flag.
                        while (fs.CanRead)
                        {
                            if (abortThread)
                            {
                                break;
                            }

                            line = reader.ReadLine();
                            if (line == null)
                            {
                                break;
                            }

                            // The byte-order-mark text is stripped from every line, not only the
                            // first, before splitting.
                            line = line.Replace("ï»¿", string.Empty);
                            // Empty columns vanish in the split and later values shift left; a
                            // five-column row with one blank column drops to four fields and is
                            // skipped below.
                            string[] fields = line.Split(new[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);

                            // Only the first five fields are used: latitude, longitude, ident,
                            // airport ident, region.
                            if (fields.Length < 5)
                            {
                                continue;
                            }

                            try
                            {
                                // Coordinates use the fixed English culture without thousands
                                // separators, so a value written with a comma decimal separator
                                // throws and the row is logged as ignored.
                                double lat = double.Parse(fields[0], NumberStyles.Float, Globals.Culture.EnglishUSCulture);
                                double lon = double.Parse(fields[1], NumberStyles.Float, Globals.Culture.EnglishUSCulture);
                                string ident = fields[2];
                                string airportIdent = fields[3];
                                string region = fields[4];

                                // The separator keeps ident and region apart so that, for example,
                                // "AB" + "CDE" and "ABC" + "DE" give different keys.
                                string key = ident + "|" + region;
                                // Example: ident WPT1 and region K1 give the short key WPT1|K1,
                                // and with airport KXYZ the airport key WPT1|K1KXYZ.
                                string airportKey = key + airportIdent;
                                Place place;
                                // An existing place is updated in place by CreatePlace rather than
                                // replaced, so objects already holding a reference to it see the
                                // new position.
                                if (AppSettings.Places.ContainsKey(airportKey))
                                {
                                    place = AppSettings.Places[airportKey];
                                    // The return value of CreatePlace is not used on this path;
                                    // the object already in the table stays registered.
                                    CreatePlace(place, ident, region, lat, lon, airportIdent);
                                }
                                else
                                {
                                    // With null as its first argument, whatever CreatePlace
                                    // returns is what gets stored under the airport key and
                                    // possibly the short key.
                                    place = CreatePlace(null, ident, region, lat, lon, airportIdent);
                                    AppSettings.Places.Add(airportKey, place);
                                }

                                // The short key points at the first place seen with this ident and
                                // region; later places from other airports are only reachable
                                // through their longer key.
                                if (!AppSettings.Places.ContainsKey(key))
                                {
                                    AppSettings.Places.Add(key, place);
                                }
                            }
                            catch (Exception ex2)
                            {
                                // A row that fails to parse is logged with its text and skipped;
                                // earlier rows stay stored.
                                Logger.Info(ex2, "Ignoring line: {0}", line);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // File-level failures are logged and not rethrown; places read before the failure
                // remain in the table.
                Logger.Error(ex, "Failed to load place(s).");
            }
        }

        /// <summary>
        /// Load the navigation data of the airports from a folder.
        /// </summary>
        public void LoadNavData(string routeDataFolderPath, ref bool abortThread)
        {
            // Scans a folder for procedure files and loads each one whose name is a known airport
            // ident; the abort flag is checked between files, not inside a file, so a file once
            // started is read to its end.
            try
            {
                // Creating DirectoryInfo does not check that the folder exists; a missing folder
                // throws from GetFiles and is logged by the catch below.
                DirectoryInfo folder = new DirectoryInfo(routeDataFolderPath);
                // Only files with the CNX extension are read; the file name without extension must
                // equal an airport ident already loaded.
                FileInfo[] fileInfos = folder.GetFiles("*.CNX");
                // Files are processed in the order GetFiles returns them, which the file system
                // decides.
                for (int i = 0; i < fileInfos.Length; i++)
                {
                    FileInfo fileInfo = fileInfos[i];
                    if (abortThread)
                    {
                        break;
                    }

                    // The extension is removed before the lookup, so KXYZ.CNX is matched against
                    // the airport key KXYZ, following the airports dictionary's own key
                    // comparison.
                    string filename = Path.GetFileNameWithoutExtension(fileInfo.Name);
                    if (Data.Scenery.Airports.ContainsKey(filename))
                    {
                        // The progress callback may be null on this path; the call is guarded.
                        if (this.Action != null)
                        {
                            this.Action("Loading route data " + fileInfo.Name);
                        }

                        Airport airport = Data.Scenery.Airports[filename];
                        // An airport whose procedures were already set is not loaded again, so
                        // calling this twice for the same folder does no extra work.
                        if (airport.Procedures == null)
                        {
                            LoadNavDataFile(Data.Scenery.Airports[filename], fileInfo.FullName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // One failure ends the scan of the remaining files; files already processed are
                // not undone.
                Logger.Error(ex, "Failed to process navigation routes.");
            }
        }

    #endregion Public methods

    #region Private methods

        /// <summary>
        /// Load the airway segments.
        /// </summary>
        private void LoadAirways(string routeDataFolderPath, ref bool abortThread)
        {
            // Each row names two endpoints by ident, region and type; the loader creates one or
            // two directed Airway objects, attaches them to both endpoint places and counts them
            // in AirwaySegmentCount.
            try
            {
                // A missing file throws here and is logged by the outer catch; no segment is
                // added.
                using (FileStream fs = File.OpenRead(routeDataFolderPath))
                {
                    using (StreamReader reader = new StreamReader(fs, Encoding.UTF8, true, 128))
                    {
                        string line;
                        line = reader.ReadLine();

                        line = reader.ReadLine();
                        int fileLineCount = Strings.CountLines(line);
                        if (fileLineCount >= 9999)
                        {
                            string normalizedPath = Path.GetFullPath(routeDataFolderPath);
                            string trimmedPath = normalizedPath.TrimEnd(Path.DirectorySeparatorChar);
                            string folderName = Path.GetFileName(trimmedPath);

                            Logger.Debug("Loading airways file {0} Count:{1}", routeDataFolderPath, fileLineCount);
                            // With the path ending in NavData the progress text is "Loading route
                            // NavData".
                            this.Action("Loading route " + folderName);
                        }
                        else
                        {
                            Logger.Info("Ignoring file: {0} because it only says it has {1} lines", routeDataFolderPath, fileLineCount);
                            return;
                        }

                        // header
                        line = reader.ReadLine();

                        // Both trackers start as empty segments so the first comparison below has
                        // something to compare against and never matches.
                        Airway previousAirway = new Airway();
                        Airway previousReverseAirway = new Airway();

                        // Loop control matches the other tab loaders: end of file or the caller's
                        // abort flag ends it.
                        while (fs.CanRead)
                        {
                            if (abortThread)
                            {
                                break;
                            }

                            line = reader.ReadLine();
                            if (line == null)
                            {
                                break;
                            }

                            line = line.Replace("ï»¿", string.Empty);
                            string[] fields = line.Split(new[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);

                            // This check allows five fields but the body reads up to field 10;
                            // shorter rows fail inside the try and are logged as ignored lines.
                            if (fields.Length < 5)
                            {
                                continue;
                            }

                            try
                            {
                                // Field layout: 0 and 1 are the start ident and region, 2 its
                                // type, 3 and 4 the end ident and region, 5 its type, 6 the
                                // direction code, 7 the level, 8 and 9 the altitudes, 10 the name.
                                Place from = null;
                                Place to = null;
                                string fromType = fields[2];
                                string toType = fields[5];

                                // The endpoint type decides which table is searched: Place for
                                // named points, Airway for the beacon table and Route for the
                                // radio-beacon table; any other type leaves the endpoint null and
                                // the row is skipped below.
                                if (fromType == "Place")
                                {
                                    // Places are looked up by ident and region only; null and zero
                                    // coordinates are passed for the remaining arguments.
                                    from = FindPlace(fields[0], fields[1], null, 0.0, 0.0);
                                }
                                else if (fromType == "Airway")
                                {
                                    Ndb ndb = FindNdb(fields[0], fields[1], null);
                                    // The beacon found is passed through ToPlace so that both
                                    // endpoints are Place objects whichever table they came from.
                                    from = ToPlace(ndb);
                                }
                                else if (fromType == "Route")
                                {
                                    // Route-typed endpoints come from FindVor by ident and region
                                    // only.
                                    Vor vor = FindVor(fields[0], fields[1]);
                                    from = ToPlace(vor);
                                }

                                if (toType == "Place")
                                {
                                    to = FindPlace(fields[3], fields[4], null, 0.0, 0.0);
                                }
                                else if (toType == "Airway")
                                {
                                    Ndb ndb = FindNdb(fields[3], fields[4], null);
                                    if (ndb != null)
                                    {
                                        to = ToPlace(ndb);
                                    }
                                }
                                else if (toType == "Route")
                                {
                                    Vor vor = FindVor(fields[3], fields[4]);
                                    if (vor != null)
                                    {
                                        to = ToPlace(vor);
                                    }
                                }

                                // A row is dropped without an Info log when either endpoint is not
                                // found or has an unknown type.
                                if (from == null || to == null)
                                {
                                    continue;
                                }

                                Airway airway = new Airway();
                                Airway reverseAirway = null;
                                airway.Name = fields[10];
                                // Altitudes are given in hundreds of feet, so 180 becomes 18000.
                                airway.MinimumAltitude = int.Parse(fields[8], NumberStyles.Integer, Globals.Culture.EnglishUSCulture) * 100;
                                airway.MaximumAltitude = int.Parse(fields[9], NumberStyles.Integer, Globals.Culture.EnglishUSCulture) * 100;
                                // Only "L" means Low; any other value, including an empty one, is
                                // treated as High.
                                if (fields[7] == "L")
                                {
                                    airway.Level = Airway.AirwayLevel.Low;
                                }
                                else
                                {
                                    airway.Level = Airway.AirwayLevel.High;
                                }

                                string direction = fields[6];
                                // "F" keeps the listed direction; any other code reverses it, and
                                // "N" additionally adds a second segment in the listed direction,
                                // giving a two-way airway.
                                if (direction == "F")
                                {
                                    airway.Start = from;
                                    airway.End = to;
                                }
                                else
                                {
                                    airway.Start = to;
                                    airway.End = from;
                                    // Example for a row from A to B: F gives A to B; N gives B to
                                    // A plus A to B; any other code, such as B, gives B to A only.
                                    if (direction == "N")
                                    {
                                        // The reverse copy shares altitudes, level and name with
                                        // the main segment but is a separate object, so changing
                                        // one's level later does not touch the other; that is why
                                        // a separate tracker follows it.
                                        reverseAirway = new Airway();
                                        reverseAirway.MinimumAltitude = airway.MinimumAltitude;
                                        reverseAirway.MaximumAltitude = airway.MaximumAltitude;
                                        reverseAirway.Level = airway.Level;
                                        reverseAirway.Name = airway.Name;
                                        reverseAirway.Start = from;
                                        reverseAirway.End = to;
                                    }
                                }

                                // Consecutive rows that repeat the same segment with the other
                                // level are folded into the previous one as Both instead of adding
                                // a second segment. Endpoints are compared by reference, so this
                                // relies on the lookups returning the same object for the same
                                // point.
                                if (airway.Name == previousAirway.Name && (object)airway.Start == (object)previousAirway.Start && (object)airway.End == (object)previousAirway.End && airway.Level != previousAirway.Level)
                                {
                                    // Example: row J1 A to B at level L, then J1 A to B at H: the
                                    // first is stored as Low, the second turns it into Both and
                                    // adds nothing; a third identical row at L also matches, since
                                    // Low differs from Both, and is folded too.
                                    previousAirway.Level = Airway.AirwayLevel.Both;
                                    // The reverse segment is only marked Both when its name
                                    // matches, since the tracker may still hold a reverse segment
                                    // from an earlier airway.
                                    if (previousReverseAirway.Name == airway.Name)
                                    {
                                        previousReverseAirway.Level = Airway.AirwayLevel.Both;
                                    }
                                    // A folded row does not become the previous segment, is not
                                    // attached to any place and adds nothing to the count.
                                    continue;
                                }

                                // Endpoint airway lists are created on first use, so a Place
                                // object reached from several rows accumulates every segment that
                                // touches it.
                                if (from.Airways == null)
                                {
                                    from.Airways = new List<Airway>();
                                }
                                // Each segment is added to both endpoints, so every place lists
                                // the airways touching it whichever end it is.
                                from.Airways.Add(airway);
                                if (to.Airways == null)
                                {
                                    to.Airways = new List<Airway>();
                                }
                                to.Airways.Add(airway);
                                // The counter counts each direction separately, so a two-way
                                // airway adds two.
                                AppSettings.AirwaySegmentCount += 1;

                                if (reverseAirway != null)
                                {
                                    // The reverse segment is attached to both endpoints as well,
                                    // so each endpoint lists two objects for a two-way airway.
                                    from.Airways.Add(reverseAirway);
                                    to.Airways.Add(reverseAirway);
                                    previousReverseAirway = reverseAirway;
                                    AppSettings.AirwaySegmentCount += 1;
                                }

                                // The main tracker moves to every stored segment, so folding only
                                // happens when the matching rows are adjacent in the file.
                                previousAirway = airway;
                            }
                            catch (Exception ex2)
                            {
                                // A row that throws, for example on a missing field or a bad
                                // altitude, is logged and skipped; the trackers keep their
                                // previous values.
                                Logger.Info(ex2, "Ignoring line: {0}", line);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // File-level failures are logged; segments stored before the failure stay attached
                // to their places and counted.
                Logger.Error(ex, "Failed to load airways.");
            }
        }

        /// <summary>
        /// Load the procedures of an airport from a navigation data file.
        /// </summary>
        private void LoadNavDataFile(Airport airport, string filePath)
        {
            Logger.Debug("Loading navdata file {0}...", filePath);
            // Reads one semicolon-separated procedure file. Numbered lines carry a three-digit
            // sequence at the end of the first field; header rows whose first field starts with
            // AIRWAY, ROUTE or POINT create departures, arrivals and approaches; every numbered
            // row is then also read as a leg of the current procedure.
            try
            {
                // The procedure list is replaced for every file, so it only ever holds the
                // procedures of the airport currently being loaded.
                AppSettings.Procedures = new List<Procedure>();
                using (FileStream fs = File.OpenRead(filePath))
                {
                    using (StreamReader reader = new StreamReader(fs, Encoding.UTF8, true, 128))
                    {
                        string line;
                        string[] fields;
                        // Starting at the largest int makes the first numbered row start a new
                        // procedure.
                        int lastSequence = int.MaxValue;
                        // newProcedure is set when the sequence drops and cleared only after a
                        // header row builds a procedure, so non-header rows after a drop keep
                        // adding legs to the previous procedure.
                        bool newProcedure = false;
                        Procedure procedure = null;

                        while ((line = reader.ReadLine()) != null)
                        {
                            try
                            {
                                if (line.Trim() == string.Empty)
                                {
                                    continue;
                                }

                                // Fields are semicolon separated and empty fields are kept, so the
                                // field indices below stay fixed even when a value is blank.
                                fields = line.Split(';');
                                // Rows with fewer than five fields are skipped; rows read as legs
                                // also need sixteen fields, because the constraint reader uses
                                // field 15, and shorter ones throw and are logged.
                                if (fields.Length < 5)
                                {
                                    continue;
                                }

                                // A line whose first field starts with # neither updates the
                                // sequence, nor can start with a header word, nor is read as a
                                // leg, so it has no effect on the procedures.
                                if (!fields[0].StartsWith("#"))
                                {
                                    // The last three characters of the first field are a sequence
                                    // number; when it drops below the previous one a new procedure
                                    // starts, so 010, 020, 010 gives two procedures.
                                    int sequence = int.Parse(fields[0].Substring(fields[0].Length - 3));
                                    // Only a strictly smaller number starts a new procedure; an
                                    // equal number continues the current one.
                                    if (sequence < lastSequence)
                                    {
                                        newProcedure = true;
                                    }
                                    lastSequence = sequence;
                                }

                                // The single "&" evaluates both sides; with bool operands the
                                // result is the same as "&&".
                                if (fields[0].StartsWith("AIRWAY") & newProcedure)
                                {
                                    // A departure header takes its name from field 2 and its
                                    // runway from field 3.
                                    procedure = new Procedure();
                                    procedure.Type = ProcedureType.Departure;
                                    procedure.Name = fields[2].Trim();
                                    // "ALL" applies to every runway; a "RW" prefix is stripped so
                                    // "RW27L" becomes "27L"; a blank runway skips the row and
                                    // leaves the new-procedure flag set for the next row.
                                    if (fields[3].Trim() == "ALL")
                                    {
                                        procedure.Runway = "ALL";
                                    }
                                    else if (fields[3].Trim().StartsWith("RW"))
                                    {
                                        procedure.Runway = fields[3].Trim().Substring(2);
                                    }
                                    else
                                    {
                                        if (string.IsNullOrWhiteSpace(fields[3]))
                                        {
                                            continue;
                                        }
                                        procedure.Runway = fields[3].Trim();
                                    }
                                    // The number is parsed after the runway, so a field 1 that is
                                    // not a plain integer throws before the procedure is added to
                                    // the list.
                                    procedure.Number = int.Parse(fields[1], Globals.Culture.EnglishUSCulture);
                                    procedure.Legs = new List<ProcedureLeg>();
                                    // The procedure is added as soon as its header is read, before
                                    // any of its legs; legs are appended later through the same
                                    // reference.
                                    AppSettings.Procedures.Add(procedure);
                                    newProcedure = false;
                                }
                                else if (fields[0].StartsWith("ROUTE") & newProcedure)
                                {
                                    // Arrival headers follow the departure rules exactly,
                                    // differing only in the type set.
                                    procedure = new Procedure();
                                    procedure.Type = ProcedureType.Arrival;
                                    procedure.Name = fields[2].Trim();
                                    if (fields[3].Trim() == "ALL")
                                    {
                                        procedure.Runway = "ALL";
                                    }
                                    else if (fields[3].Trim().StartsWith("RW"))
                                    {
                                        procedure.Runway = fields[3].Trim().Substring(2);
                                    }
                                    else
                                    {
                                        if (string.IsNullOrWhiteSpace(fields[3]))
                                        {
                                            continue;
                                        }
                                        procedure.Runway = fields[3].Trim();
                                    }
                                    procedure.Number = int.Parse(fields[1], Globals.Culture.EnglishUSCulture);
                                    procedure.Legs = new List<ProcedureLeg>();
                                    AppSettings.Procedures.Add(procedure);
                                    newProcedure = false;
                                }
                                else if (fields[0].StartsWith("POINT") & newProcedure)
                                {
                                    // Field 8 is read first, so a field 8 shorter than four
                                    // characters throws before anything is added.
                                    procedure = new Procedure();
                                    // The fourth character of field 8 decides whether this is an
                                    // approach transition ("A" or "T") or the approach itself.
                                    if (fields[8].Substring(3, 1) == "A" || fields[8].Substring(3, 1) == "T")
                                    {
                                        // A transition takes its transition name from field 1, an
                                        // approach its runway transition from field 3; the other
                                        // value stays unset.
                                        procedure.Type = ProcedureType.ApproachTransition;
                                        procedure.Transition = fields[1];
                                    }
                                    else
                                    {
                                        procedure.Type = ProcedureType.Approach;
                                        procedure.RunwayTransition = fields[3];
                                    }
                                    procedure.Name = fields[2].Trim();
                                    // Runway extraction from the name: with a hyphen, what lies
                                    // between the first character and the hyphen is taken; a name
                                    // ending in L or R drops its first character;
                                    // otherwise the last three characters are taken.
                                    if (fields[2].Contains("-"))
                                    {
                                        // Hyphen case: "R27-Y" gives "27", the text between the
                                        // first character and the hyphen.
                                        procedure.Runway = fields[2].Substring(1, fields[2].IndexOf("-") - 1);
                                    }
                                    else if (fields[2].Substring(fields[2].Length - 1) == "L" || fields[2].Substring(fields[2].Length - 1) == "R")
                                    {
                                        // Ends in L or R: "I27L" gives "27L", everything after the
                                        // first character.
                                        procedure.Runway = fields[2].Substring(1, fields[2].Length - 1);
                                    }
                                    else
                                    {
                                        // Otherwise the last three characters are taken, so "I10C"
                                        // gives "10C"; a name shorter than three characters throws
                                        // and drops the row.
                                        procedure.Runway = fields[2].Substring(fields[2].Length - 3);
                                    }
                                    // Approach procedures get no Number; only departures and
                                    // arrivals parse one.
                                    procedure.Legs = new List<ProcedureLeg>();
                                    AppSettings.Procedures.Add(procedure);
                                    newProcedure = false;
                                }

                                // Leg rows are read only from numbered lines, and the same row
                                // that started a procedure is also read as its first leg.
                                if (!fields[0].StartsWith("#"))
                                {
                                    // The leg kind is in field 1. Unknown kinds are ignored
                                    // without logging; a leg row before any procedure throws on
                                    // the null procedure and is logged as ignored.
                                    switch (fields[1])
                                    {
                                        // The leg kind in field 1 picks one case. A departure or
                                        // arrival header row has just had field 1 parsed as an
                                        // integer, so it matches none of these labels and adds no
                                        // leg; an approach header's field 1 is its transition
                                        // name. CF legs take fix from fields 4 to 8, navaid from
                                        // 3, course from 9, distance from 10 and heading from 11.
                                        case "CF":
                                        {
                                            CfLeg leg = new CfLeg();
                                            // FindProcedureFix receives the airport plus fields 4
                                            // to 8; whatever it returns, null included, is stored
                                            // as the fix.
                                            leg.Fix = FindProcedureFix(airport, fields[4], fields[5], fields[6], fields[7], fields[8], null);
                                            leg.Navaid = fields[3];
                                            if (!string.IsNullOrWhiteSpace(fields[9]))
                                            {
                                                // Course and distance are stored in tenths, so 2705
                                                // becomes 270.5.
                                                leg.Course = double.Parse(fields[9], Globals.Culture.EnglishUSCulture) / 10.0;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[10]))
                                            {
                                                // Distance uses double.Parse with the English
                                                // culture, so a malformed value throws and drops the
                                                // leg, while the heading below uses TryParse with
                                                // the current culture and falls back to zero.
                                                leg.Distance = double.Parse(fields[10], Globals.Culture.EnglishUSCulture) / 10.0;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[11]))
                                            {
                                                double value = 0.0;
                                                // A value that fails to parse leaves zero, so the
                                                // heading becomes 0 rather than the row being
                                                // rejected.
                                                double.TryParse(fields[11], out value);
                                                // The cast truncates before an integer division, so
                                                // 2705 becomes 270 and 2709 also 270.
                                                leg.Heading = (int)value / 10;
                                            }
                                            // Constraints are read last; if they throw, the leg is
                                            // built but never added.
                                            ReadLegConstraints(leg, fields);
                                            // Legs are appended in file order, which becomes their
                                            // order in the procedure.
                                            procedure.Legs.Add(leg);
                                            break;
                                        }
                                        // CI legs read only the heading from field 11 before the
                                        // constraints; there is no fix, navaid, course or
                                        // distance.
                                        case "CI":
                                        {
                                            CiLeg leg = new CiLeg();
                                            if (!string.IsNullOrWhiteSpace(fields[11]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[11], out value);
                                                leg.Heading = (int)value / 10;
                                            }
                                            ReadLegConstraints(leg, fields);
                                            procedure.Legs.Add(leg);
                                            break;
                                        }
                                        // FP_VA legs take fix, navaid and heading from field 11
                                        // and read no course; field 12 feeds the remaining values.
                                        case "FP_VA":
                                        {
                                            FpVaLeg leg = new FpVaLeg();
                                            leg.Fix = FindProcedureFix(airport, fields[4], fields[5], fields[6], fields[7], fields[8], null);
                                            leg.Navaid = fields[3];
                                            if (!string.IsNullOrWhiteSpace(fields[12]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[12], out value);
                                                // Dividing by 10.0 keeps the fraction, so 125
                                                // becomes 12.5.
                                                leg.Distance = value / 10.0;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[11]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[11], out value);
                                                leg.Heading = (int)value / 10;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[12]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[12], out value);
                                                leg.Radius = value / 10.0;
                                            }
                                            ReadLegConstraints(leg, fields);
                                            procedure.Legs.Add(leg);
                                            break;
                                        }
                                        // FP_TF reads course and distance strictly from fields 9
                                        // and 10, so malformed values drop the leg; heading and
                                        // radius from fields 11 and 12 fall back to zero.
                                        case "FP_TF":
                                        {
                                            FpTfLeg leg = new FpTfLeg();
                                            leg.Fix = FindProcedureFix(airport, fields[4], fields[5], fields[6], fields[7], fields[8], null);
                                            leg.Navaid = fields[3];
                                            if (!string.IsNullOrWhiteSpace(fields[9]))
                                            {
                                                leg.Course = double.Parse(fields[9], Globals.Culture.EnglishUSCulture) / 10.0;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[10]))
                                            {
                                                leg.Distance = double.Parse(fields[10], Globals.Culture.EnglishUSCulture) / 10.0;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[11]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[11], out value);
                                                leg.Heading = (int)value / 10;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[12]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[12], out value);
                                                leg.Radius = value / 10.0;
                                            }
                                            ReadLegConstraints(leg, fields);
                                            procedure.Legs.Add(leg);
                                            break;
                                        }
                                        // FP_CA keeps only navaid and heading before the
                                        // constraints; no fix is looked up.
                                        case "FP_CA":
                                        {
                                            FpCaLeg leg = new FpCaLeg();
                                            leg.Navaid = fields[3];
                                            if (!string.IsNullOrWhiteSpace(fields[11]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[11], out value);
                                                leg.Heading = (int)value / 10;
                                            }
                                            ReadLegConstraints(leg, fields);
                                            procedure.Legs.Add(leg);
                                            break;
                                        }
                                        // FP_FC has no fix; it reads course strictly from field 9
                                        // and heading from field 12.
                                        case "FP_FC":
                                        {
                                            FpFcLeg leg = new FpFcLeg();
                                            leg.Navaid = fields[3];
                                            if (!string.IsNullOrWhiteSpace(fields[9]))
                                            {
                                                leg.Course = double.Parse(fields[9], Globals.Culture.EnglishUSCulture) / 10.0;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[12]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[12], out value);
                                                leg.Heading = (int)value / 10;
                                            }
                                            ReadLegConstraints(leg, fields);
                                            procedure.Legs.Add(leg);
                                            break;
                                        }
                                        // FP_FA reads fix, navaid, course from field 9 and
                                        // distance from field 12; no heading is read.
                                        case "FP_FA":
                                        {
                                            FpFaLeg leg = new FpFaLeg();
                                            leg.Fix = FindProcedureFix(airport, fields[4], fields[5], fields[6], fields[7], fields[8], null);
                                            leg.Navaid = fields[3];
                                            if (!string.IsNullOrWhiteSpace(fields[9]))
                                            {
                                                leg.Course = double.Parse(fields[9], Globals.Culture.EnglishUSCulture) / 10.0;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[12]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[12], out value);
                                                leg.Distance = value / 10.0;
                                            }
                                            ReadLegConstraints(leg, fields);
                                            procedure.Legs.Add(leg);
                                            break;
                                        }
                                        // FP_FM reads fix, navaid, course from field 9, distance
                                        // from field 12 and heading from field 11.
                                        case "FP_FM":
                                        {
                                            FpFmLeg leg = new FpFmLeg();
                                            leg.Fix = FindProcedureFix(airport, fields[4], fields[5], fields[6], fields[7], fields[8], null);
                                            leg.Navaid = fields[3];
                                            if (!string.IsNullOrWhiteSpace(fields[9]))
                                            {
                                                leg.Course = double.Parse(fields[9], Globals.Culture.EnglishUSCulture) / 10.0;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[12]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[12], out value);
                                                leg.Distance = value / 10.0;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[11]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[11], out value);
                                                leg.Heading = (int)value / 10;
                                            }
                                            ReadLegConstraints(leg, fields);
                                            procedure.Legs.Add(leg);
                                            break;
                                        }
                                        // The same layout recurs in FP_VM, HOLD, DIRECT, INTERCEPT
                                        // and FP_RADIUS_TO_FIX: fix, navaid, strict course from
                                        // field 9 and lenient values from fields 11 and 12, so a
                                        // change to one of these cases usually belongs in all six.
                                        case "FP_CF":
                                        {
                                            FpCfLeg leg = new FpCfLeg();
                                            leg.Fix = FindProcedureFix(airport, fields[4], fields[5], fields[6], fields[7], fields[8], null);
                                            leg.Navaid = fields[3];
                                            if (!string.IsNullOrWhiteSpace(fields[9]))
                                            {
                                                leg.Course = double.Parse(fields[9], Globals.Culture.EnglishUSCulture) / 10.0;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[12]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[12], out value);
                                                leg.Distance = value / 10.0;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[11]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[11], out value);
                                                leg.Heading = (int)value / 10;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[12]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[12], out value);
                                                leg.Radius = value / 10.0;
                                            }
                                            ReadLegConstraints(leg, fields);
                                            procedure.Legs.Add(leg);
                                            break;
                                        }
                                        case "FP_VM":
                                        {
                                            FpVmLeg leg = new FpVmLeg();
                                            leg.Fix = FindProcedureFix(airport, fields[4], fields[5], fields[6], fields[7], fields[8], null);
                                            leg.Navaid = fields[3];
                                            if (!string.IsNullOrWhiteSpace(fields[9]))
                                            {
                                                leg.Course = double.Parse(fields[9], Globals.Culture.EnglishUSCulture) / 10.0;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[12]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[12], out value);
                                                leg.Distance = value / 10.0;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[11]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[11], out value);
                                                leg.Heading = (int)value / 10;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[12]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[12], out value);
                                                leg.Radius = value / 10.0;
                                            }
                                            ReadLegConstraints(leg, fields);
                                            procedure.Legs.Add(leg);
                                            break;
                                        }
                                        // FP_RF follows that shared layout but stores no radius.
                                        case "FP_RF":
                                        {
                                            FpRfLeg leg = new FpRfLeg();
                                            leg.Fix = FindProcedureFix(airport, fields[4], fields[5], fields[6], fields[7], fields[8], null);
                                            leg.Navaid = fields[3];
                                            if (!string.IsNullOrWhiteSpace(fields[9]))
                                            {
                                                leg.Course = double.Parse(fields[9], Globals.Culture.EnglishUSCulture) / 10.0;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[12]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[12], out value);
                                                leg.Distance = value / 10.0;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[11]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[11], out value);
                                                leg.Heading = (int)value / 10;
                                            }
                                            ReadLegConstraints(leg, fields);
                                            procedure.Legs.Add(leg);
                                            break;
                                        }
                                        // HOLD legs use the shared layout; no other hold-specific
                                        // value is read from the row.
                                        case "HOLD":
                                        {
                                            HoldLeg leg = new HoldLeg();
                                            leg.Fix = FindProcedureFix(airport, fields[4], fields[5], fields[6], fields[7], fields[8], null);
                                            leg.Navaid = fields[3];
                                            if (!string.IsNullOrWhiteSpace(fields[9]))
                                            {
                                                leg.Course = double.Parse(fields[9], Globals.Culture.EnglishUSCulture) / 10.0;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[12]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[12], out value);
                                                leg.Distance = value / 10.0;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[11]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[11], out value);
                                                leg.Heading = (int)value / 10;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[12]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[12], out value);
                                                leg.Radius = value / 10.0;
                                            }
                                            ReadLegConstraints(leg, fields);
                                            procedure.Legs.Add(leg);
                                            break;
                                        }
                                        case "DIRECT":
                                        {
                                            DirectLeg leg = new DirectLeg();
                                            leg.Fix = FindProcedureFix(airport, fields[4], fields[5], fields[6], fields[7], fields[8], null);
                                            leg.Navaid = fields[3];
                                            if (!string.IsNullOrWhiteSpace(fields[9]))
                                            {
                                                leg.Course = double.Parse(fields[9], Globals.Culture.EnglishUSCulture) / 10.0;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[12]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[12], out value);
                                                leg.Distance = value / 10.0;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[11]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[11], out value);
                                                leg.Heading = (int)value / 10;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[12]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[12], out value);
                                                leg.Radius = value / 10.0;
                                            }
                                            ReadLegConstraints(leg, fields);
                                            procedure.Legs.Add(leg);
                                            break;
                                        }
                                        case "INTERCEPT":
                                        {
                                            InterceptLeg leg = new InterceptLeg();
                                            leg.Fix = FindProcedureFix(airport, fields[4], fields[5], fields[6], fields[7], fields[8], null);
                                            leg.Navaid = fields[3];
                                            if (!string.IsNullOrWhiteSpace(fields[9]))
                                            {
                                                leg.Course = double.Parse(fields[9], Globals.Culture.EnglishUSCulture) / 10.0;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[12]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[12], out value);
                                                leg.Distance = value / 10.0;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[11]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[11], out value);
                                                leg.Heading = (int)value / 10;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[12]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[12], out value);
                                                leg.Radius = value / 10.0;
                                            }
                                            ReadLegConstraints(leg, fields);
                                            procedure.Legs.Add(leg);
                                            break;
                                        }
                                        // FIXED_RADIUS reads course and distance strictly from
                                        // fields 9 and 10 and no heading; FIXED_RADIUS_REV below
                                        // does the same.
                                        case "FIXED_RADIUS":
                                        {
                                            FixedRadiusLeg leg = new FixedRadiusLeg();
                                            leg.Fix = FindProcedureFix(airport, fields[4], fields[5], fields[6], fields[7], fields[8], null);
                                            leg.Navaid = fields[3];
                                            if (!string.IsNullOrWhiteSpace(fields[9]))
                                            {
                                                leg.Course = double.Parse(fields[9], Globals.Culture.EnglishUSCulture) / 10.0;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[10]))
                                            {
                                                leg.Distance = double.Parse(fields[10], Globals.Culture.EnglishUSCulture) / 10.0;
                                            }
                                            ReadLegConstraints(leg, fields);
                                            procedure.Legs.Add(leg);
                                            break;
                                        }
                                        case "FIXED_RADIUS_ARC":
                                        {
                                            FixedRadiusArcLeg leg = new FixedRadiusArcLeg();
                                            leg.Fix = FindProcedureFix(airport, fields[4], fields[5], fields[6], fields[7], fields[8], null);
                                            // This leg takes its navaid from field 4, the same
                                            // field passed to the fix lookup, unlike the other
                                            // legs which use field 3.
                                            leg.Navaid = fields[4];
                                            if (!string.IsNullOrWhiteSpace(fields[11]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[11], out value);
                                                // Course here comes from field 11 through TryParse
                                                // and keeps its fraction, so 2705 gives 270.5 rather
                                                // than the truncated 270 used for headings.
                                                leg.Course = value / 10.0;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[12]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[12], out value);
                                                leg.Distance = value / 10.0;
                                            }
                                            ReadLegConstraints(leg, fields);
                                            procedure.Legs.Add(leg);
                                            break;
                                        }
                                        case "FIXED_RADIUS_REV":
                                        {
                                            FixedRadiusRevLeg leg = new FixedRadiusRevLeg();
                                            leg.Fix = FindProcedureFix(airport, fields[4], fields[5], fields[6], fields[7], fields[8], null);
                                            leg.Navaid = fields[3];
                                            if (!string.IsNullOrWhiteSpace(fields[9]))
                                            {
                                                leg.Course = double.Parse(fields[9], Globals.Culture.EnglishUSCulture) / 10.0;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[10]))
                                            {
                                                leg.Distance = double.Parse(fields[10], Globals.Culture.EnglishUSCulture) / 10.0;
                                            }
                                            ReadLegConstraints(leg, fields);
                                            procedure.Legs.Add(leg);
                                            break;
                                        }
                                        // RADIAL_ARC reads all four values: strict course and
                                        // distance from fields 9 and 10, lenient heading and
                                        // radius from fields 11 and 12.
                                        case "RADIAL_ARC":
                                        {
                                            RadialArcLeg leg = new RadialArcLeg();
                                            leg.Fix = FindProcedureFix(airport, fields[4], fields[5], fields[6], fields[7], fields[8], null);
                                            leg.Navaid = fields[3];
                                            if (!string.IsNullOrWhiteSpace(fields[9]))
                                            {
                                                leg.Course = double.Parse(fields[9], Globals.Culture.EnglishUSCulture) / 10.0;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[10]))
                                            {
                                                leg.Distance = double.Parse(fields[10], Globals.Culture.EnglishUSCulture) / 10.0;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[11]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[11], out value);
                                                leg.Heading = (int)value / 10;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[12]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[12], out value);
                                                leg.Radius = value / 10.0;
                                            }
                                            ReadLegConstraints(leg, fields);
                                            procedure.Legs.Add(leg);
                                            break;
                                        }
                                        // BASE_TURN, like CI, reads only the heading from field 11
                                        // before the constraints.
                                        case "BASE_TURN":
                                        {
                                            BaseTurnLeg leg = new BaseTurnLeg();
                                            if (!string.IsNullOrWhiteSpace(fields[11]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[11], out value);
                                                leg.Heading = (int)value / 10;
                                            }
                                            ReadLegConstraints(leg, fields);
                                            procedure.Legs.Add(leg);
                                            break;
                                        }
                                        case "FP_RADIUS_TO_FIX":
                                        {
                                            RadiusToFixLeg leg = new RadiusToFixLeg();
                                            leg.Fix = FindProcedureFix(airport, fields[4], fields[5], fields[6], fields[7], fields[8], null);
                                            leg.Navaid = fields[3];
                                            if (!string.IsNullOrWhiteSpace(fields[9]))
                                            {
                                                leg.Course = double.Parse(fields[9], Globals.Culture.EnglishUSCulture) / 10.0;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[12]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[12], out value);
                                                leg.Distance = value / 10.0;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[11]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[11], out value);
                                                leg.Heading = (int)value / 10;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[12]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[12], out value);
                                                leg.Radius = value / 10.0;
                                            }
                                            ReadLegConstraints(leg, fields);
                                            procedure.Legs.Add(leg);
                                            break;
                                        }
                                        // This leg keeps navaid and heading only; no fix is looked
                                        // up.
                                        case "FP_TRACK_FIXED_TO_DME":
                                        {
                                            TrackToDmeLeg leg = new TrackToDmeLeg();
                                            leg.Navaid = fields[3];
                                            if (!string.IsNullOrWhiteSpace(fields[11]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[11], out value);
                                                leg.Heading = (int)value / 10;
                                            }
                                            ReadLegConstraints(leg, fields);
                                            procedure.Legs.Add(leg);
                                            break;
                                        }
                                        case "FP_LATERAL_LEG":
                                        {
                                            LateralLeg leg = new LateralLeg();
                                            // This leg keeps only the coordinates of the fix; when
                                            // the fix is not found they stay at their defaults.
                                            Place place = FindProcedureFix(airport, fields[4], fields[5], fields[6], fields[7], fields[8], null);
                                            if (place != null)
                                            {
                                                leg.Latitude = place.Latitude;
                                                leg.Longitude = place.Longitude;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[11]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[11], out value);
                                                leg.Heading = (int)value / 10;
                                            }
                                            ReadLegConstraints(leg, fields);
                                            procedure.Legs.Add(leg);
                                            break;
                                        }
                                        // This leg keeps navaid, a strict course from field 9 and
                                        // a heading from field 11; no fix or distance is read.
                                        case "FP_NAVAID_DME":
                                        {
                                            NavaidDmeLeg leg = new NavaidDmeLeg();
                                            leg.Navaid = fields[3];
                                            if (!string.IsNullOrWhiteSpace(fields[9]))
                                            {
                                                leg.Course = double.Parse(fields[9], Globals.Culture.EnglishUSCulture) / 10.0;
                                            }
                                            if (!string.IsNullOrWhiteSpace(fields[11]))
                                            {
                                                double value = 0.0;
                                                double.TryParse(fields[11], out value);
                                                leg.Heading = (int)value / 10;
                                            }
                                            ReadLegConstraints(leg, fields);
                                            procedure.Legs.Add(leg);
                                            break;
                                        }
                                    }
                                }
                            }
                            catch (Exception ex2)
                            {
                                // A failing row is logged and the loop continues, so one bad leg
                                // does not stop the rest of the file.
                                Logger.Info(ex2, "Ignoring line: {0}", line);
                            }
                        }
                    }
                }

                // Procedures are attached to the airport only after the whole file is read; if
                // opening the file throws, this is skipped and the airport keeps no procedures.
                AssignProcedures(airport, null);
            }
            catch (Exception ex)
            {
                // AppSettings.Procedures has already been replaced, so after a failure it holds
                // only what was read before it, possibly nothing.
                Logger.Error(ex, "Failed to process navigation route file.");
            }
        }

        /// <summary>
        /// Fields 13 to 15 hold minimum altitude, maximum altitude and speed limit; field 8 holds
        /// flag characters at positions 1 to 3. A field 8 shorter than four characters throws here
        /// and drops the whole leg.
        /// </summary>
        private static void ReadLegConstraints(ProcedureLeg leg, string[] fields)
        {
            // Example: 5000 in field 13 and 250 in field 15 give a minimum altitude of 5000 and a
            // speed limit of 250, stored as read with no scaling.
            if (!string.IsNullOrWhiteSpace(fields[13]))
            {
                int altitude = 0;
                // An unparseable altitude leaves zero rather than rejecting the leg, whereas a bad
                // speed limit below throws and drops it.
                int.TryParse(fields[13], out altitude);
                // Altitudes are stored unscaled here, unlike airway altitudes, which are
                // multiplied by 100; TryParse uses the current culture.
                leg.MinimumAltitude = altitude;
            }

            if (!string.IsNullOrWhiteSpace(fields[14]))
            {
                int altitude = 0;
                int.TryParse(fields[14], out altitude);
                leg.MaximumAltitude = altitude;
            }

            if (!string.IsNullOrWhiteSpace(fields[15]))
            {
                leg.SpeedLimit = int.Parse(fields[15], Globals.Culture.EnglishUSCulture);
            }

            // FlyOver is only ever set, never cleared, but each leg is newly created, so no value
            // carries over from another row.
            if (fields[8].Substring(1, 1) == "L")
            {
                leg.FlyOver = true;
            }

            // A missed-approach mark in either position 2 or position 3 sets the flag; only
            // position 3 also sets the segment type.
            if (fields[8].Substring(2, 1) == "M")
            {
                leg.IsMissedApproach = true;
            }

            // The two missed-approach checks run independently; M at both positions 2 and 3 just
            // sets the same flag twice, and the segment type is set from position 3 alone.
            if (fields[8].Substring(3, 1) == "M")
            {
                leg.IsMissedApproach = true;
                leg.Segment = ProcedureLeg.SegmentType.MissedApproach;
            }
        }

    #endregion
    }
}
