/*
 * Reads parsed JSON data files into in-memory dictionaries, then writes every collected record
 * into the host's metadata store. A subclass calls LoadCache first. LoadCache creates the
 * dictionaries, and it either imports a SidStarFiles folder through ChartFileImporter or creates
 * the section-record dictionary instead. The subclass then feeds files to ProcessFile and finishes
 * with ReleaseRecords. ProcessFile parses each file, sets currentSource and sends scenery records
 * to ProcessFacility, which merges them by label into a Facility. Other record kinds go to the Add
 * methods, where a later entry with the same key replaces an earlier one. Per-label flag
 * dictionaries make each collection clear happen at most once per label during a load.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

/// <summary>
/// Base loader that keeps all collection state between LoadCache, the ProcessFile calls and
/// ReleaseRecords. Subclasses drive the order of these calls through the protected members.
/// </summary>
internal abstract class FeatureLoader
{
    protected readonly DocumentProperties Host;
    /// <summary>
    /// Registry of source files keyed by full path. The caller supplies it and ProcessFile adds to
    /// it, so the same dictionary instance is shared with whoever built the loader.
    /// </summary>
    private readonly Dictionary<string, LabelItem> sourceFiles;
    protected readonly Action<string> Progress;
    /// <summary>
    /// Set once in the constructor. When true, ProcessFile does not collect track objects or items
    /// into chartAreas and labeledShapes.
    /// </summary>
    private readonly bool isLocked;

    /// <summary>
    /// User data loaded in LoadCache. ReleaseRecords passes it to DataFiles.FillMissingNames for
    /// each facility.
    /// </summary>
    protected ProjectData session;
    /// <summary>
    /// The LabelItem for the file being processed, set by ProcessFile before any record is handled.
    /// Every Add and merge method attaches this instance to what it creates, so it must not be null
    /// while records are processed.
    /// </summary>
    protected LabelItem currentSource;
    /// <summary>
    /// Facilities keyed by record label. ProcessFacility both reads existing entries here and
    /// stores new ones.
    /// </summary>
    protected Dictionary<string, Facility> features;
    Dictionary<string, PlacedShape> placedShapes;
    Dictionary<string, ChartArea2> chartAreas;
    Dictionary<string, LabeledShape> labeledShapes;
    /// <summary>
    /// Stays null unless LoadCache finds no SidStarFiles folder. Its null state decides whether
    /// section records are collected, counted and released.
    /// </summary>
    Dictionary<string, Shape> shapes;
    /// <summary>
    /// Per label, whether a visible record has already reset that label's facility during this
    /// load. The first visible record replaces the facility and later ones extend it.
    /// </summary>
    protected Dictionary<string, bool> resetFlags;
    /// <summary>
    /// Per label, which of the collection clears driven by ObjectRecord flags have already
    /// happened, so each clear runs once per label.
    /// </summary>
    protected Dictionary<string, FlagsRecord> changeFlags;
    /// <summary>
    /// Lookup from a GUID to an Appearance, used whenever a record's kind is Appearance.Custom.
    /// LoadCache creates it empty.
    /// </summary>
    protected Dictionary<Guid, Appearance> categories;


    /// <summary>
    /// Number of files the ChartFileImporter reported. Used by AirportCount only when shapes is
    /// null.
    /// </summary>
    int processedCount;

    /// <summary>
    /// This count property and the three after it read dictionaries that LoadCache creates, so they
    /// must not be read before LoadCache runs.
    /// </summary>
    public int FeatureCount
    {
        get
        {
            return features.Count;
        }
    }

    public int PointCount
    {
        get
        {
            return placedShapes.Count;
        }
    }

    public int LineCount
    {
        get
        {
            return chartAreas.Count;
        }
    }

    public int AreaCount
    {
        get
        {
            return labeledShapes.Count;
        }
    }

    /// <summary>
    /// Returns the number of collected section shapes when that dictionary exists. Otherwise it
    /// returns the importer's processed count. Either way the figure matches the path LoadCache
    /// took.
    /// </summary>
    public int AirportCount
    {
        get
        {
            int r;
            if (shapes != null)
            {
                r = shapes.Count;
            }
            else
            {
                r = processedCount;
            }
            return r;
        }
    }

    protected AppContext loadStatus = AppContext.Instance;

    protected static NLog.Logger Log = NLog.LogManager.GetLogger("DatabaseLoader");

    /// <summary>
    /// Stores the collaborators and also pushes the lock flag onto the host. The host and the
    /// loader therefore agree on IsLocked from construction on.
    /// </summary>
    public FeatureLoader(DocumentProperties host, Dictionary<string, LabelItem> files, Action<string> progress, bool locked)
    {

        Host = host;
        sourceFiles = files;
        Progress = progress;
        isLocked = locked;

        host.IsLocked = locked;
    }


    /// <summary>
    /// Must run before any ProcessFile or ReleaseRecords call. It recreates every collection
    /// dictionary except shapes, so calling it again discards earlier results. The reload flag is
    /// only passed through by reference to the importer, which may change it.
    /// </summary>
    protected void LoadCache(ref bool reload)
    {
        Log.Debug("forSidStar {forSidStar}", isLocked);
        Progress.Invoke("Loading Sid Star...");

        // Loaded here because ReleaseRecords needs it later to fill missing facility names.
        session = DataFiles.LoadUserData();
        features = new Dictionary<string, Facility>();
        placedShapes = new Dictionary<string, PlacedShape>();
        chartAreas = new Dictionary<string, ChartArea2>();
        labeledShapes = new Dictionary<string, LabeledShape>();
        resetFlags = new Dictionary<string, bool>();
        changeFlags = new Dictionary<string, FlagsRecord>();
        categories = new Dictionary<Guid, Appearance>();

        // The folder path is built by plain string concatenation onto the base directory, with a
        // backslash separator.
        string subFsFolder = MapObjectRegistry.GetBaseDirectory() + @"\Navigraph\FlightsimavMAP\SidStarFiles";
        // The two branches are exclusive. If the folder exists, its content is imported here and
        // shapes stays null, so ProcessFile ignores section records. If it does not exist, shapes
        // is created and section records from each file are collected into it.
        if (Directory.Exists(subFsFolder))
        {
            ChartFileImporter importer = new ChartFileImporter(Host, sourceFiles, Progress);
            importer.ImportDirectory(subFsFolder, ref reload);
            // Kept so AirportCount can report a number even though shapes was never created on
            // this path.
            processedCount = importer.ProcessedCount;
        }
        else
        {
          shapes = new Dictionary<string, Shape>();
        }
    }

    /// <summary>
    /// For a path that starts with two directory separators, returns the leading part up to and
    /// including the next separator after position 2. With the Windows separator, "\\srv\share\a"
    /// gives "\\srv\". Any other path, or one with no further separator, gives the empty string,
    /// because IndexOf returns -1 and Substring(0, 0) is empty.
    /// </summary>
    public static string GetRootFolder(string path)
    {
        string r = string.Empty;
        if (path.StartsWith(Path.DirectorySeparatorChar.ToString() + Path.DirectorySeparatorChar))
        {
            r = path.Substring(0, path.IndexOf(Path.DirectorySeparatorChar, 2) +
                1);
        }
        return r;
    }

    /// <summary>
    /// Leaves a path that contains a double backslash as it is, unless a root is given and the path
    /// is not an existing directory. In that case it rebuilds the path as root + first character +
    /// the rest from the first separator. For example "C:\\dir" becomes root + "C" + "\\dir". Any
    /// other path is appended to basePath with no separator added, so basePath must end with one.
    /// </summary>
    public static string ResolvePath(string basePath, string rootPath, string path)
    {
        if (path.Contains("\\\\"))
        {
            if (!string.IsNullOrEmpty(rootPath) && !Directory.Exists(path))
            {
                path = rootPath + path.Substring(0, 1) + path.Substring(path.IndexOf(Path.DirectorySeparatorChar));
            }
        }
        else
        {
            path = basePath + path;
        }
        return path;
    }

    /// <summary>
    /// Final step of a load. It hands every collected facility, placed shape, chart area, labeled
    /// shape and, when present, section shape to Host.Metadata.Insert. Each facility first gets
    /// missing names filled from the session loaded in LoadCache.
    /// </summary>
    protected void ReleaseRecords()
    {
        Log.Debug("");
        Progress.Invoke("Cleanup...");
        foreach (Facility s in features.Values)
        {
            DataFiles.FillMissingNames(session, s);
            Host.Metadata.Insert(s);
        }
        foreach (PlacedShape c in placedShapes.Values)
        {
            Host.Metadata.Insert(c);
        }
        foreach (ChartArea2 hw in chartAreas.Values)
        {
            Host.Metadata.Insert(hw);
        }
        foreach (LabeledShape pw in labeledShapes.Values)
        {
            Host.Metadata.Insert(pw);
        }
        // Null when LoadCache imported the SidStarFiles folder, so there is nothing of this kind
        // to release.
        if (shapes != null)
        {
            foreach (Shape r in shapes.Values)
            {
                Host.Metadata.Insert(r);
            }
        }
    }

    /// <summary>
    /// Handles one data file end to end. It skips bookkeeping and empty files, parses, selects or
    /// registers the current source, then routes each record group to its handler. I/O and access
    /// errors are logged at info level and any other exception at error level. In every case the
    /// failure is contained to this file, so a caller looping over files continues with the next
    /// one.
    /// </summary>
    protected void ProcessFile(FileInfo file)
    {

        try
        {
            // The two names are compared in lower case, so "Checksum.JSON" is skipped as well.
            if (file.Name.ToLower() == "checksum.json" ||
                file.Name.ToLower() == "installed.json")
            {
                return;
            }
            if (file.Length == 0)
            {
                Log.Info("Skipping empty a json file: {path}", file.FullName);
                return;
            }

            Log.Debug("Reading json file {path}", file.FullName);
            Progress.Invoke("Loading file " + file.Name);

            FileParser parser = new FileParser(file);
            // The error text is only logged. Processing of the file's records still continues
            // below.
            string errMsg = parser.Parse();
            if (!String.IsNullOrEmpty(errMsg))
            {
                Log.Info("Skipping airport because {errmsg}", errMsg);
            }
            // Reuses the LabelItem already registered for this full path, so facilities and shapes
            // loaded from the same file across loads share one source object. Otherwise a new item
            // labelled with the path is created and added to the shared registry.
            if (sourceFiles.ContainsKey(file.FullName))
            {
                currentSource = sourceFiles[file.FullName];
            }
            else
            {
                currentSource = new LabelItem() { Label = file.FullName };
                sourceFiles.Add(currentSource.Label, currentSource);
            }

            // Scenery records are processed before the other groups. ProcessFacility reads
            // parser.TrackObjects regardless of the lock state.
            if (parser.Sceneries != null)
            {
                foreach (SceneryRecord s in parser.Sceneries)
                {
                    ProcessFacility(s, file, parser);
                }
            }
            if (parser.Objects != null)
            {
                foreach (ObjectRecord m in parser.Objects)
                {
                    // Placed shapes are collected whether or not the loader is locked.
                    AddPlacedShape(m);
                }
            }
            // While locked, models and items are not collected. ApplyObjectRecords still reads
            // parser.TrackObjects to decorate fixes.
            if (!isLocked)
            {
                if (parser.TrackObjects != null)
                {
                    foreach (ObjectRecord3 g in parser.TrackObjects)
                    {
                        AddChartArea(g);
                    }
                }
                if (parser.Items != null)
                {
                    foreach (VesselRecord m in parser.Items)
                    {
                        AddLabeledShape(m);
                    }
                }
            }
            // Section records are only collected on the path where LoadCache created shapes,
            // meaning no SidStarFiles folder was found.
            if (shapes != null)
            {
                if (parser.SectionRecords != null)
                {
                    foreach (SectionRecord r in parser.SectionRecords)
                    {
                        AddShape(r);
                    }
                }
            }
            parser.Dispose();
        }
        catch (IOException e)
        {
            Log.Info(e, "Json airport file load failed: {path}", file.FullName);
        }
        catch (UnauthorizedAccessException e)
        {
            Log.Info(e, "UnauthorizedAccessException Json airport file: {path}", file.FullName);
        }
        catch (Exception e)
        {
            Log.Error(e, "Json airport file load failed: {path}", file.FullName);
        }
    }

    /// <summary>
    /// Merges one scenery record into the facility with the same label, creating it if needed. A
    /// visible record replaces the facility the first time that label is seen during this load and
    /// extends it afterwards. A record that is not visible extends the existing facility and may
    /// clear chosen collections first. The merge helpers then fill features, helipads, runways,
    /// markings, lights, boundaries and terrain, and grow the bounds. Any exception is logged and
    /// the record is dropped.
    /// </summary>
    void ProcessFacility(SceneryRecord record, FileInfo file, FileParser parser)
    {
        try
        {
            // Records whose ObjectRecord reports IsReady are not merged at all.
            if ((record.ObjectRecord != null) && (record.ObjectRecord.IsReady))
            {
                Log.Info("Airport {icao} is marked as bad, so skipping sector file {path}.", record.Label, file.FullName);
                return;
            }

            // The label is the dictionary key for the facility, so a record without one cannot be
            // merged.
            if (string.IsNullOrEmpty(record.Label))
            {
                Log.Info("Sector with no id, skipping");
                return;
            }

            Facility facility = null;

            // Filled only when a clear of the features list is triggered and HasShadow is false.
            // It holds copies of the old feature references, so names and details can be carried
            // over to the rebuilt list.
            List<Metrics> previousFeatures = null;
            // Collects (longitude, latitude)-ordered points from every merge step. At the end they
            // become the facility's bounds.
            List<PointF> points;
            if (record.IsVisible)
            {
                if (!resetFlags.ContainsKey(record.Label))
                {
                    resetFlags.Add(record.Label, false);
                }
                // First visible record for this label during the load. Any existing facility is
                // removed from the dictionary and replaced with a fresh one. If no entry existed,
                // facility stays null and is created further down. Either way the flag is set, so
                // later visible records for the label take the extend branch.
                if (!resetFlags[record.Label])
                {
                    if (features.ContainsKey(record.Label))
                    {
                        Log.Debug("Airport {icao} is first of type, clearing preexisting.", record.Label);
                        features.Remove(record.Label);
                        facility = new Facility();
                    }
                    resetFlags[record.Label] = true;
                }
                else
                {
                    Log.Debug("Airport {icao} is not the first of type, extending preexisting.", record.Label);
                    if (features.ContainsKey(record.Label))
                    {
                        facility = features[record.Label];
                    }
                }
            }
            else
            {
                // Records that are not visible never create a reset. They build on whatever
                // facility is already stored, or start a new one further down if none exists.
                if (features.ContainsKey(record.Label))
                {
                    Log.Debug("Airport {icao} has existing entry, extending preexisting.", record.Label);
                    facility = features[record.Label];
                }
                // Each flag below clears its part of the facility only on the first record for
                // this label that carries the flag. The changeFlags entry records this, so later
                // files for the same label add to the data instead of wiping it again.
                if (facility != null && record.ObjectRecord != null)
                {
                    if (!changeFlags.ContainsKey(record.Label))
                    {
                        changeFlags.Add(record.Label, new FlagsRecord());
                    }
                    if (record.ObjectRecord.IsBoarded)
                    {
                        if (!changeFlags[record.Label].IsBoarded)
                        {
                            Log.Debug("Airport {icao} has SboolAirports, clearing preexisting.", record.Label);
                            facility.Terrain = null;
                            changeFlags[record.Label].IsBoarded = true;
                        }
                        else
                        {
                            Log.Debug("Airport {icao} has SboolAirports, already cleared preexisting.", record.Label);
                        }
                    }
                    if (record.ObjectRecord.IsDamaged)
                    {
                        if (!changeFlags[record.Label].IsDamaged)
                        {
                            string r = !record.ObjectRecord.HasShadow ? "clearing preexisting" : "but not clearing preexisting";
                            Log.Debug("Airport {icao} has SboolFixes, " + r + ".", record.Label);
                            // When HasShadow is false, a copy of the current features is kept
                            // before the clear. MergeFeatures and RestoreFeatureDetails then carry
                            // names and details over to the re-added features.
                            if (!record.ObjectRecord.HasShadow)
                            {
                                if ((facility.Features != null) && (facility.Features.Count > 0))
                                {
                                    previousFeatures = new List<Metrics>();
                                    previousFeatures.AddRange(facility.Features);
                                }
                            }
                            if (facility.Features != null)
                            {
                                Log.Debug("Airport {icao} has SboolFixes, clearing preexisting, done.", record.Label);
                                facility.Features.Clear();
                            }
                            changeFlags[record.Label].IsDamaged = true;
                        }
                        else
                        {
                            Log.Debug("Airport {icao} has SboolFixes, already cleared preexisting.", record.Label);
                        }
                    }
                    if (record.ObjectRecord.IsHidden)
                    {
                        if (!changeFlags[record.Label].IsHidden)
                        {
                            Log.Debug("Airport {icao} has SboolHighAirways, clearing preexisting.", record.Label);
                            if (facility.Helipads != null)
                            {
                                facility.Helipads.Clear();
                            }
                            changeFlags[record.Label].IsHidden = true;
                        }
                        else
                        {
                            Log.Debug("Airport {icao} has SboolHighAirways, already cleared preexisting.", record.Label);
                        }
                    }
                    if (record.ObjectRecord.HasWalls)
                    {
                        if (!changeFlags[record.Label].HasWalls)
                        {
                            Log.Debug("Airport {icao} has SboolSectors, clearing preexisting.", record.Label);
                            if (facility.Runways != null)
                            {
                                facility.Runways.Clear();
                            }
                            changeFlags[record.Label].HasWalls = true;
                        }
                        else
                        {
                            Log.Debug("Airport {icao} has SboolSectors, already cleared preexisting.", record.Label);
                        }
                    }
                    // This one flag clears three collections together: fences, markings and
                    // lights.
                    if (record.ObjectRecord.IsOpen)
                    {
                        if (!changeFlags[record.Label].IsOpen)
                        {
                            Log.Debug("Airport {icao} has SboolExitPoints, clearing preexisting.", record.Label);
                            if (facility.Fences != null)
                            {
                                facility.Fences.Clear();
                            }
                            if (facility.Markings != null)
                            {
                                facility.Markings.Clear();
                            }
                            if (facility.Lights != null)
                            {
                                facility.Lights.Clear();
                            }
                            changeFlags[record.Label].IsOpen = true;
                        }
                        else
                        {
                            Log.Debug("Airport {icao} has SboolExitPoints, already cleared preexisting.", record.Label);
                        }
                    }
                    if (record.ObjectRecord.IsSnowy)
                    {
                        if (!changeFlags[record.Label].IsSnowy)
                        {
                            Log.Debug("Airport {icao} has SboolHighSectors, clearing preexisting.", record.Label);
                            if (facility.Boundaries != null)
                            {
                                facility.Boundaries.Clear();
                            }
                            changeFlags[record.Label].IsSnowy = true;
                        }
                        else
                        {
                            Log.Debug("Airport {icao} has SboolHighSectors, already cleared preexisting.", record.Label);
                        }
                    }
                }
            }

            if (facility == null)
            {
                Log.Debug("Airport {Icao} does not exist, creating new.", record.Label);
                facility = new Facility();
            }

            // Note the field mapping: record.Comment goes to Label, record.Category to
            // Subcategory, and record.Subtitle to Category. A missing Subtitle is logged as an
            // error but does not stop the merge.
            facility.Key = record.Label;
            if (!string.IsNullOrWhiteSpace(record.Comment))
            {
                facility.Label = record.Comment.Trim();
            }
            if (!string.IsNullOrWhiteSpace(record.Category))
            {
                facility.Subcategory = record.Category.Trim();
            }
            if (!string.IsNullOrWhiteSpace(record.Subtitle))
            {
                facility.Category = record.Subtitle.Trim();
            }
            else
            {
                Log.Error(string.Concat("Airport with no name: ", facility.Key));
            }
            
            points = new List<PointF>();
            // The position is taken only when both values are non-zero. Otherwise the facility
            // keeps its previous latitude and longitude. These must be set before MergeFeatures,
            // which measures each feature's distance from them.
            if (record.ExtentY != 0.0 && record.ExtentZ != 0.0)
            {
                facility.Latitude = record.ExtentY;
                facility.Longitude = record.ExtentZ;
                points.Add(new PointF((float)facility.Longitude, (float)facility.Latitude));
            }

            // Features and helipads are merged first because the check below decides from them
            // whether the rest of the record is worth merging.
            MergeFeatures(facility, previousFeatures, record, points);
            MergeHelipads(facility, record, points);

            // Neither list exists, so the method returns before storing anything. A newly created
            // facility is dropped here, and the remaining merge steps, bounds and source list are
            // skipped.
            if (facility.Features == null && facility.Helipads == null)
            {
                Log.Debug(facility.Key + " has no fixes or high altitude airways.");
                return;
            }

            MergeRunways(facility, record);
            MergeMarkings(facility, record, points);
            MergeLights(facility, record, points);

            // Boundaries are only loaded while the host is not hidden.
            if (!Host.IsHidden)
            {
                LoadBoundaries(facility, record);
            }
            SetTerrain(facility, record);
            // Restoring runs before ApplyObjectRecords, so a matching track object overrides any
            // restored detail.
            if (previousFeatures != null)
            {
                RestoreFeatureDetails(facility, previousFeatures);
            }
            ApplyObjectRecords(facility, parser);
            // Including the current bounds' corners means the bounds only grow as more records for
            // the label are merged, and never shrink to the newest record's points.
            if (facility.Bounds != RectangleF.Empty)
            {
                points.AddRange(SphericalGeoMath.RectangleCorners(facility.Bounds));
            }
            facility.Bounds = SphericalGeoMath.GetBounds(points);
            // The source list is deduplicated. A facility fed by several records from one file
            // lists that file once.
            if (facility.SourceFiles == null)
            {
                facility.SourceFiles = new List<LabelItem>();
            }
            if (!facility.SourceFiles.Contains(currentSource))
            {
                facility.SourceFiles.Add(currentSource);
            }
            // Covers new facilities and the reset branch, which removed the old entry. A facility
            // that was extended in place is already stored under this key.
            if (!features.ContainsKey(facility.Key))
            {
                features.Add(facility.Key, facility);
            }
            Log.Debug("Processed airport {Icao} {name} {city}", facility.Key, facility.Category, facility.Label);
        }
        catch (Exception e)
        {
            Log.Error(e, "SectorFile Process failed.");
        }
    }

    /// <summary>
    /// Updates or adds features from the record's labels. It matches existing features by both
    /// Title and Label, and skips items that have none of the four flags or lie more than 200 miles
    /// from the facility. New features are held in a separate list and appended at the end, so
    /// matching only sees features present before this call. Each kept feature adds two adjusted
    /// positions to the bounds points.
    /// </summary>
    private void MergeFeatures(Facility facility, List<Metrics> previousFeatures, SceneryRecord record, List<PointF> points)
    {
        List<Metrics> added = new List<Metrics>();
        foreach (SceneryObject2 item in record.Labels)
        {
            if (!item.HasFlagA && !item.HasFlagB && !item.HasFlagC && !item.HasFlagD)
            {
                Log.Debug(facility.Key + " " + item.FirstName + ": Has no location, leg type, SFix, Source or vor, skipping fix.");
            }
            else
            {
                double distance = SphericalGeoMath.HaversineDistance(facility.Latitude, facility.Longitude, item.ExtentY, item.ExtentZ, SphericalGeoMath.DistanceUnit.Miles);
                // The distance is the haversine distance in miles from the facility's current
                // latitude and longitude. For example, an item 250 miles away is logged and
                // skipped, while one 150 miles away is merged.
                if (distance > 200.0)
                {
                    Log.Debug(facility.Key + " " + item.FirstName + ": Is too far away, " + distance.ToString() + " mi.");
                }
                else
                {
                    Metrics feature = null;
                    if (facility.Features != null)
                    {
                        foreach (Metrics existing in facility.Features)
                        {
                            if (existing.Title == item.FirstName && existing.Label == item.SecondName)
                            {
                                feature = existing;
                                break;
                            }
                        }
                    }
                    if (feature == null)
                    {
                        feature = new Metrics();
                    }

                    feature.Alpha = item.ExtentY;
                    feature.Beta = item.ExtentZ;
                    feature.Gamma = (float)item.ExtentX;
                    feature.Delta = (float)item.OffsetY;
                    feature.Epsilon = (float)item.OffsetZ;
                    feature.Zeta = (float)item.Scale;
                    // Custom kinds are resolved through the categories lookup by the item's GUID.
                    // A missing GUID gives Appearance.None. A kind not defined in the enum gives
                    // Appearance.Unknown.
                    if ((Appearance)item.Kind == Appearance.Custom)
                    {
                        if (categories.ContainsKey(item.Identifier))
                        {
                            feature.Style = categories[item.Identifier];
                        }
                        else
                        {
                            Log.Debug(facility.Key + " " + item.FirstName + ": Fix " + item.Identifier + " not found.");
                            feature.Style = Appearance.None;
                        }
                    }
                    else if (Enum.IsDefined(typeof(Appearance), (int)item.Kind))
                    {
                        feature.Style = (Appearance)item.Kind;
                    }
                    else
                    {
                        Log.Debug("{data}: Fix type not in enum {count}.", facility.Key + " " + item.FirstName, item.Kind);
                        feature.Style = Appearance.Unknown;
                    }
                    feature.Title = item.FirstName;
                    feature.Label = item.SecondName;
                    feature.Caption = item.PrimaryNameText;
                    feature.Footer = item.SecondaryNameText;
                    // Old names are carried over only when the new record supplies neither caption
                    // nor footer. The loop runs through all previous features, so if several
                    // match, the last match in the list wins for each field.
                    if (previousFeatures != null && string.IsNullOrEmpty(feature.Caption) && string.IsNullOrEmpty(feature.Footer))
                    {
                        foreach (Metrics previous in previousFeatures)
                        {
                            if (feature.Title == previous.Title)
                            {
                                feature.Caption = previous.Caption;
                            }
                            if (feature.Label == previous.Label)
                            {
                                feature.Footer = previous.Footer;
                            }
                        }
                    }
                    // Features that already sit in the facility list were updated in place above
                    // and are not queued a second time.
                    if ((facility.Features == null) || (!facility.Features.Contains(feature)))
                    {
                        added.Add(feature);
                    }

                    // Links whose built name equals the feature's Title fill the first trio of
                    // values, and links matching its Label fill the second trio. A later matching
                    // link overwrites an earlier one.
                    foreach (NamedLink link in record.Points)
                    {
                        string name = link.BuildName();
                        if (feature.Title == name)
                        {
                            feature.Sweep = link.ExtentY;
                            feature.Lead = link.ExtentZ;
                            feature.Weight = (float)link.Scale;
                        }
                        else if (feature.Label == name)
                        {
                            feature.Gap = link.ExtentY;
                            feature.Reach = link.ExtentZ;
                            feature.Density = (float)link.Scale;
                        }
                    }

                    // The two calls pass opposite flag pairs to GeoHelper. Both resulting
                    // positions go into the bounds points in (longitude, latitude) order.
                    SphericalGeoMath.GeoPoint position = GeoHelper.GetAdjustedPosition(new GeoHelper.LocationInfo(feature, false), true);
                    points.Add(new PointF((float)position.Longitude, (float)position.Latitude));
                    position = GeoHelper.GetAdjustedPosition(new GeoHelper.LocationInfo(feature, true), false);
                    points.Add(new PointF((float)position.Longitude, (float)position.Latitude));
                }
            }
        }
        // The features list is created only when there is something to add. It stays null for a
        // facility whose record produced no features, which ProcessFacility relies on.
        if (added.Count <= 0)
        {
            return;
        }
        if (facility.Features == null)
        {
            facility.Features = new List<Metrics>();
        }
        facility.Features.AddRange(added);
    }

    /// <summary>
    /// Copies the Title-side detail fields from any previous feature with the same Title, and the
    /// Label-side fields from any with the same Label. When several previous features match, the
    /// last one in the list wins.
    /// </summary>
    private void RestoreFeatureDetails(Facility facility, List<Metrics> previousFeatures)
    {
        foreach (Metrics feature in facility.Features)
        {
            foreach (Metrics previous in previousFeatures)
            {
                if (feature.Title == previous.Title)
                {
                    feature.Tooltip = previous.Tooltip;
                    feature.Padding = previous.Padding;
                    feature.Margin = previous.Margin;
                    feature.Offset = previous.Offset;
                    feature.Left = previous.Left;
                    feature.Top = previous.Top;
                    feature.Spacing = previous.Spacing;
                    feature.Opacity = previous.Opacity;
                    feature.Scale = previous.Scale;
                }
                if (feature.Label == previous.Label)
                {
                    feature.Header = previous.Header;
                    feature.Width = previous.Width;
                    feature.Height = previous.Height;
                    feature.Right = previous.Right;
                    feature.Radius = previous.Radius;
                    feature.Angle = previous.Angle;
                    feature.Depth = previous.Depth;
                    feature.Rotation = previous.Rotation;
                    feature.Tilt = previous.Tilt;
                }
            }
        }
    }

    /// <summary>
    /// Decorates each feature with values from the file's track objects. A model matches the Title
    /// side when its ModelName equals the Caption or its TrackPath equals facility key + Title. For
    /// example, key "K1" and Title "T" need TrackPath "K1T". The Label side uses Footer and key +
    /// Label in the same way. It returns at once when there are no features or no track objects.
    /// </summary>
    private void ApplyObjectRecords(Facility facility, FileParser parser)
    {
        if (facility.Features == null || parser.TrackObjects == null || parser.TrackObjects.Count == 0)
        {
            return;
        }
        foreach (Metrics feature in facility.Features)
        {
            foreach (ObjectRecord3 model in parser.TrackObjects)
            {
                string path = facility.Key + feature.Title;
                if (feature.Caption == model.ModelName || model.TrackPath == path)
                {
                    feature.Tooltip = model.ExtraText;
                    feature.Padding = (float)model.Scale8;
                    feature.Margin = (float)model.Lift;
                    // When the runtime type is ProjectScanner, the offset comes from the feature's
                    // own Zeta value instead of the model's Scale.
                    if (this is ProjectScanner)
                    {
                        feature.Offset = feature.Zeta;
                    }
                    else
                    {
                        feature.Offset = model.Scale;
                    }
                    feature.Left = model.ExtentY;
                    feature.Top = model.ExtentZ;
                    // The three span and extent values below are copied only for models that are
                    // bridges and have a Shape.
                    if (!model.IsBridge || model.Shape == null)
                    {
                        continue;
                    }
                    feature.Spacing = model.Shape.Span;
                    feature.Opacity = model.Shape.ExtentY;
                    feature.Scale = model.Shape.ExtentZ;
                }
                path = facility.Key + feature.Label;
                if (feature.Footer == model.ModelName || model.TrackPath == path)
                {
                    feature.Header = model.ExtraText;
                    feature.Width = (float)model.Scale8;
                    feature.Height = (float)model.Lift;
                    if (this is ProjectScanner)
                    {
                        // For ProjectScanner the Label side uses Zeta turned by 180 degrees
                        // through AddNormalizedAngle, so it points the opposite way from the Title
                        // side's Offset.
                        feature.Right = SphericalGeoMath.AddNormalizedAngle(feature.Zeta, 180.0);
                    }
                    else
                    {
                        feature.Right = model.Scale;
                    }
                    feature.Radius = model.ExtentY;
                    feature.Angle = model.ExtentZ;
                    if (model.IsBridge && model.Shape != null)
                    {
                        feature.Depth = model.Shape.Span;
                        feature.Rotation = model.Shape.ExtentY;
                        feature.Tilt = model.Shape.ExtentZ;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Updates or adds helipads. An existing helipad matches only when both stored coordinates
    /// equal the record's values exactly. New ones are appended after the loop. Each helipad adds
    /// its (PositionX, PositionY) point to the bounds.
    /// </summary>
    private void MergeHelipads(Facility facility, SceneryRecord record, List<PointF> points)
    {
        List<Helipad> added = new List<Helipad>();
        foreach (HelipadBlock region in record.Helipads)
        {
            Helipad helipad = null;
            if (facility.Helipads != null)
            {
                foreach (Helipad existing in facility.Helipads)
                {
                    if (existing.PositionY == region.ExtentY && existing.PositionX == region.ExtentZ)
                    {
                        helipad = existing;
                        break;
                    }
                }
            }
            if (helipad == null)
            {
                helipad = new Helipad();
            }
            helipad.PositionY = region.ExtentY;
            helipad.PositionX = region.ExtentZ;
            helipad.Width = (float)region.ExtentX;
            helipad.Depth = (float)region.X;
            helipad.Heading = (float)region.Y;
            helipad.Elevation = (float)region.Scale;
            // Undefined enum values are logged and fall back: Material becomes Appearance.None and
            // Style becomes HelipadType.Unknown.
            if (Enum.IsDefined(typeof(Appearance), (int)region.State))
            {
                helipad.Material = (Appearance)region.State;
            }
            else
            {
                Log.Debug(facility.Key + ": {altitude number} was not an altitude in enum.", (int)region.State);
                helipad.Material = Appearance.None;
            }
            if (Enum.IsDefined(typeof(Helipad.HelipadType), (int)region.Kind))
            {
                helipad.Style = (Helipad.HelipadType)region.Kind;
            }
            else
            {
                Log.Debug(facility.Key + ": {procedure altitude type number} was not a procedure in enum.", (int)region.Kind);
                helipad.Style = Helipad.HelipadType.Unknown;
            }
            if (facility.Helipads == null || !facility.Helipads.Contains(helipad))
            {
                added.Add(helipad);
            }
            points.Add(new PointF((float)helipad.PositionX, (float)helipad.PositionY));
        }
        if (added.Count <= 0)
        {
            return;
        }
        if (facility.Helipads == null)
        {
            facility.Helipads = new List<Helipad>();
        }
        facility.Helipads.AddRange(added);
    }

    /// <summary>
    /// Updates or adds runways. An existing runway matches when its surface equals the record's
    /// alignment and its width equals Scale10. Runways are not added to the bounds points.
    /// </summary>
    private void MergeRunways(Facility facility, SceneryRecord record)
    {
        List<Runway> added = new List<Runway>();
        foreach (LabelRecord2 path in record.Paths)
        {
            Runway runway = null;
            if (facility.Runways != null)
            {
                foreach (Runway existing in facility.Runways)
                {
                    // An alignment not defined in the enum matches an existing runway whose
                    // surface is 0. The width must still be equal for the match.
                    if ((int)existing.Surface == (int)path.Alignment || !Enum.IsDefined(typeof(Runway.RunwaySurface), (int)path.Alignment) && existing.Surface == 0)
                    {
                        if (existing.Width == (float)path.Scale10)
                        {
                            runway = existing;
                            break;
                        }
                    }
                }
            }
            if (runway == null)
            {
                runway = new Runway();
            }
            if (Enum.IsDefined(typeof(Runway.RunwaySurface), (int)path.Alignment))
            {
                runway.Surface = (Runway.RunwaySurface)path.Alignment;
            }
            else
            {
                Log.Debug("Sector primary type not in enum {count}.", (int)path.Alignment);
                runway.Surface = Runway.RunwaySurface.Unknown;
            }
            runway.Width = (float)path.Scale10;
            if (facility.Runways == null || !facility.Runways.Contains(runway))
            {
                added.Add(runway);
            }
        }
        if (added.Count <= 0)
        {
            return;
        }
        if (facility.Runways == null)
        {
            facility.Runways = new List<Runway>();
        }
        facility.Runways.AddRange(added);
    }

    /// <summary>
    /// Rebuilds the facility's fences and markings from the record's groups, lists and markers,
    /// then gives each marking a weight from the bearing of a fence that touches it. It returns
    /// early, leaving both collections untouched, when Groups is null, when Groups is empty and
    /// Lists is null, or when there are no markers. Once it gets past that check, both collections
    /// are cleared before rebuilding.
    /// </summary>
    private void MergeMarkings(Facility facility, SceneryRecord record, List<PointF> points)
    {

        if (record.Groups == null || (record.Groups.Count == 0 && record.Lists == null) || record.Markers == null || record.Markers.Count == 0)
        {
            return;
        }
        if (facility.Fences != null)
        {
            facility.Fences.Clear();
        }
        if (facility.Markings != null)
        {
            facility.Markings.Clear();
        }
        // groupPoints keeps one point per group, in order, so markers can refer to groups by
        // index. directions records, for each start or end marking, whether that group was
        // enabled. This later decides the marking's bearing direction.
        List<Point2D> groupPoints = null;
        Dictionary<WeightedSource, bool> directions = null;
        if (record.Groups != null && record.Groups.Count > 0)
        {
            groupPoints = new List<Point2D>();
            directions = new Dictionary<WeightedSource, bool>();
            foreach (SimpleObject group in record.Groups)
            {
                Point2D point = new Point2D { X = group.ExtentY, Y = group.ExtentZ };
                groupPoints.Add(point);
                if (group.Material == MaterialKind.Start || group.Material == MaterialKind.End)
                {
                    // End groups become Secondary markings and Start groups become Primary. The
                    // same Point2D object is used as the marking's Source and in groupPoints,
                    // which is what the bearing loop below compares against.
                    WeightedSource marking = new WeightedSource
                    {
                        Source = point,
                        Category = group.Material == MaterialKind.End ? WeightedSource.SourceCategory.Secondary : WeightedSource.SourceCategory.Primary
                    };
                    directions.Add(marking, group.IsEnabled);
                    if (facility.Markings == null)
                    {
                        facility.Markings = new List<WeightedSource>();
                    }
                    facility.Markings.Add(marking);
                }
                // The point is added to the bounds as (Y, X), that is (ExtentZ, ExtentY), matching
                // the (longitude, latitude) order of the other points.
                points.Add(new PointF((float)point.Y, (float)point.X));
            }
        }
        List<LabelInfo2> descriptions = null;
        if (record.Lists != null && record.Lists.Count > 0)
        {
            // Descriptions are kept only when there are group points to attach them to. Markers
            // index them by Level.
            if (groupPoints != null && groupPoints.Count > 0)
            {
                foreach (StringRecord text in record.Lists)
                {
                    LabelInfo2 description = new LabelInfo2 { Text = text.Text };
                    if (descriptions == null)
                    {
                        descriptions = new List<LabelInfo2>();
                    }
                    descriptions.Add(description);
                }
            }
            else
            {
                Log.Debug(facility.Key + ": {count} descriptions were not connected to exit points.", record.Lists.Count);
            }
        }
        if (record.Markers != null && record.Markers.Count > 0)
        {
            if (groupPoints != null && groupPoints.Count > 0)
            {
                foreach (ActorObject marker in record.Markers)
                {
                    ChartBinding.Anchor2 anchor = (ChartBinding.Anchor2)marker.Faction;
                    // Only these four anchor values produce fences. A marker with a negative
                    // Stamina or Rank index is logged and skipped.
                    if (anchor == ChartBinding.Anchor2.Second || anchor == ChartBinding.Anchor2.Fourth || anchor == ChartBinding.Anchor2.Third || anchor == ChartBinding.Anchor2.First)
                    {
                        if (marker.Stamina < 0 || marker.Rank < 0)
                        {
                            Log.Debug(facility.Key + " probably does not validate, end {0} begin {1}.", marker.Stamina, marker.Rank);
                        }
                        else
                        {
                            Point2D target = null;
                            // For the Third anchor, the second end comes from record.Links at
                            // index Rank. For every other anchor it is the group point at index
                            // Rank. Both sides require Stamina to be a valid group index, because
                            // it selects the primary point below. For example, with 3 groups,
                            // Stamina 2 and Rank 1 are accepted, while Stamina 3 is rejected.
                            if (groupPoints.Count > marker.Stamina && anchor == ChartBinding.Anchor2.Third)
                            {
                                if (record.Links.Count > marker.Rank)
                                {
                                    target = new Point2D
                                    {
                                        X = record.Links[marker.Rank].ExtentY,
                                        Y = record.Links[marker.Rank].ExtentZ
                                    };
                                }
                                else
                                {
                                    Log.Debug(facility.Key + " {0} exit runway assignment is incorrect.", marker.Level);
                                }
                            }
                            else
                            {
                                if (groupPoints.Count > marker.Stamina && groupPoints.Count > marker.Rank)
                                {
                                    target = groupPoints[marker.Rank];
                                }
                                else
                                {
                                    Log.Debug(facility.Key + " {0} reference is incorrect.", marker.Level);
                                }
                            }

                            if (target != null)
                            {
                                ChartBinding binding = new ChartBinding();
                                if (Enum.IsDefined(typeof(ChartBinding.Anchor2), (int)anchor))
                                {
                                    binding.Layout = anchor;
                                }
                                else
                                {
                                    Log.Debug(facility.Key + ": Exit point type not in enum {count}.", (int)anchor);
                                    binding.Layout = ChartBinding.Anchor2.First;
                                }
                                binding.Primary = groupPoints[marker.Stamina];
                                binding.Secondary = target;

                                if (descriptions != null && descriptions.Count > marker.Level)
                                {
                                    binding.Note = descriptions[marker.Level];
                                }
                                else
                                {
                                    Log.Debug(facility.Key + " no description for exit point type {0}.", marker.Level);
                                }
                                // Custom roles are resolved through categories by the marker's
                                // GUID, and a missing GUID gives Appearance.Unknown. A role not
                                // defined in the enum gives Appearance.None.
                                if ((Appearance)marker.Role == Appearance.Custom)
                                {
                                    if (categories.ContainsKey(marker.ObjectGuid))
                                    {
                                        binding.Style = categories[marker.ObjectGuid];
                                    }
                                    else
                                    {
                                        Log.Debug(facility.Key + " Guid not found {0}.", marker.ObjectGuid);
                                        binding.Style = Appearance.Unknown;
                                    }
                                }
                                else if (Enum.IsDefined(typeof(Appearance), (int)marker.Role))
                                {
                                    binding.Style = (Appearance)marker.Role;
                                }
                                else
                                {
                                    Log.Debug(facility.Key + ": Exit point alt type not in enum {count}.", (int)marker.Role);
                                    binding.Style = Appearance.None;
                                }
                                if (facility.Fences == null)
                                {
                                    facility.Fences = new List<ChartBinding>();
                                }
                                facility.Fences.Add(binding);
                            }
                        }
                    }
                }
            }
            else
            {
                Log.Debug(facility.Key + ": {0} exit points were not connected to dataplates.", record.Markers.Count);
            }
        }
        // Bearings need both markings and fences. Without either, the markings keep their existing
        // weight.
        if (facility.Markings == null || facility.Markings.Count <= 0 || facility.Fences == null || facility.Fences.Count <= 0)
        {
            return;
        }

        // Each marking takes its weight from the first fence whose primary or secondary end is its
        // own group point. An enabled group uses the bearing from primary to secondary as it is,
        // and a disabled one uses it turned by 180 through AddNormalizedAngle. For example, a
        // bearing of 30 gives 30 when enabled. The lookup in directions succeeds because every
        // marking was added to that dictionary when it was created.
        foreach (WeightedSource marking in facility.Markings)
        {
            foreach (ChartBinding binding in facility.Fences)
            {
                if (binding.Primary == marking.Source || binding.Secondary == marking.Source)
                {
                    double bearing = SphericalGeoMath.InitialBearing(binding.Primary.X, binding.Primary.Y, binding.Secondary.X, binding.Secondary.Y);
                    bool forward = directions[marking];
                    marking.Weight = forward ? bearing : SphericalGeoMath.AddNormalizedAngle(bearing, 180.0);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Updates or adds lights from the record's links. Items in the Ignored state are skipped. A
    /// light matches an existing one by category, with the same undefined-to-0 rule as runways, and
    /// by Index equal to the item's Group cast to short. Each kept light adds its (Maximum,
    /// Minimum) point to the bounds.
    /// </summary>
    private void MergeLights(Facility facility, SceneryRecord record, List<PointF> points)
    {
        if (record.Links == null || record.Links.Count == 0)
        {
            return;
        }
        List<ChartItem> added = new List<ChartItem>();
        foreach (SceneryObject3 item in record.Links)
        {
            if (item.State != StateKind.Ignored)
            {
                ChartItem light = null;
                if (facility.Lights != null)
                {
                    foreach (ChartItem existing in facility.Lights)
                    {
                        if ((int)existing.Category == (int)item.Category || !Enum.IsDefined(typeof(ChartItem.ElementType), (int)item.Category) && existing.Category == 0)
                        {
                            if (existing.Index == (short)item.Group)
                            {
                                light = existing;
                                break;
                            }
                        }
                    }
                }
                if (light == null)
                {
                    light = new ChartItem();
                }
                if (Enum.IsDefined(typeof(ChartItem.ElementType), (int)item.Category))
                {
                    light.Category = (ChartItem.ElementType)item.Category;
                }
                else
                {
                    Log.Debug(facility.Key + " label type not in enum {count}.", (int)item.Category);
                    light.Category = ChartItem.ElementType.None;
                }
                light.Index = (short)item.Group;
                light.Minimum = item.ExtentY;
                light.Maximum = item.ExtentZ;
                light.Ratio = (float)item.Scale;
                // Maps each listed state variant to the mode with the same number. Any state not
                // listed here is logged and gets ItemKind.None.
                switch (item.State)
                {
                    case StateKind.Variant9:
                        light.Mode = ChartItem.ItemKind.Mode9;
                        break;
                    case StateKind.Variant10:
                        light.Mode = ChartItem.ItemKind.Mode10;
                        break;
                    case StateKind.Variant11:
                        light.Mode = ChartItem.ItemKind.Mode11;
                        break;
                    case StateKind.Variant12:
                        light.Mode = ChartItem.ItemKind.Mode12;
                        break;
                    case StateKind.Variant13:
                        light.Mode = ChartItem.ItemKind.Mode13;
                        break;
                    case StateKind.Variant14:
                        light.Mode = ChartItem.ItemKind.Mode14;
                        break;
                    case StateKind.Variant15:
                        light.Mode = ChartItem.ItemKind.Mode15;
                        break;
                    case StateKind.Variant0:
                        light.Mode = ChartItem.ItemKind.Mode0;
                        break;
                    case StateKind.Variant1:
                        light.Mode = ChartItem.ItemKind.Mode1;
                        break;
                    case StateKind.Variant2:
                        light.Mode = ChartItem.ItemKind.Mode2;
                        break;
                    case StateKind.Variant3:
                        light.Mode = ChartItem.ItemKind.Mode3;
                        break;
                    case StateKind.Variant4:
                        light.Mode = ChartItem.ItemKind.Mode4;
                        break;
                    case StateKind.Variant5:
                        light.Mode = ChartItem.ItemKind.Mode5;
                        break;
                    default:
                        Log.Debug(facility.Key + " label class type not in enum {count}.", (int)item.State);
                        light.Mode = ChartItem.ItemKind.None;
                        break;
                }
                if ((facility.Lights == null) || (!facility.Lights.Contains(light)))
                {
                    added.Add(light);
                }
                points.Add(new PointF((float)light.Maximum, (float)light.Minimum));
            }
        }
        if (added.Count <= 0)
        {
            return;
        }
        if (facility.Lights == null)
        {
            facility.Lights = new List<ChartItem>();
        }
        facility.Lights.AddRange(added);
    }

    /// <summary>
    /// Replaces, rather than merges, the facility's boundaries whenever the record has any. A
    /// record with none leaves the existing boundaries in place. Each boundary keeps its points in
    /// record order, with ExtentY as Y and ExtentZ as X.
    /// </summary>
    private void LoadBoundaries(Facility facility, SceneryRecord record)
    {
        if (record.Boundaries == null || record.Boundaries.Count == 0)
        {
            return;
        }
        if (facility.Boundaries != null)
        {
            facility.Boundaries.Clear();
        }
        foreach (BoundaryBlock item in record.Boundaries)
        {
            Boundary boundary = new Boundary();
            // Custom states look up categories by the item's GUID, and a missing GUID gives
            // Appearance.Unknown. A state not defined in the enum gives Appearance.None.
            if ((Appearance)item.State == Appearance.Custom)
            {
                if (categories.ContainsKey(item.Id))
                {
                    boundary.Material = categories[item.Id];
                }
                else
                {
                    Log.Debug(facility.Key + " high altitude airway Guid not found: {guid}", item.Id);
                    boundary.Material = Appearance.Unknown;
                }
            }
            else if (Enum.IsDefined(typeof(Appearance), (int)item.State))
            {
                boundary.Material = (Appearance)item.State;
            }
            else
            {
                Log.Debug(facility.Key + " high sector alt type not in enum {count}.", (int)item.State);
                boundary.Material = Appearance.None;
            }
            if (item.BoundaryPoints != null)
            {
                foreach (ScenerySlotPair pair in item.BoundaryPoints)
                {
                    Vertex vertex = new Vertex { Y = pair.ExtentY, X = pair.ExtentZ };
                    if (boundary.Points == null)
                    {
                        boundary.Points = new List<Vertex>();
                    }
                    boundary.Points.Add(vertex);
                }
            }
            if (facility.Boundaries == null)
            {
                facility.Boundaries = new List<Boundary>();
            }
            facility.Boundaries.Add(boundary);
        }
    }

    /// <summary>
    /// Copies the record's view coordinates into the facility's terrain, creating it if needed. If
    /// either coordinate equals 2147483647 (int.MaxValue), the method returns and the terrain keeps
    /// its previous value, which may be null after an IsBoarded clear.
    /// </summary>
    private void SetTerrain(Facility facility, SceneryRecord record)
    {
        if (record.ViewRecord.ExtentY == 2147483647L || record.ViewRecord.ExtentZ == 2147483647L)
        {
            return;
        }
        if (facility.Terrain == null)
        {
            facility.Terrain = new Point2D2();
        }
        facility.Terrain.Left = record.ViewRecord.ExtentY;
        facility.Terrain.Top = record.ViewRecord.ExtentZ;
    }

    /// <summary>
    /// Adds a placed shape under a key made by concatenating the label with the ToString output of
    /// scale and the three extents. For example, label "X" with values 2, 3, 4 and 5 gives "X2345".
    /// An entry already under the key is removed first, so the last record processed for that key
    /// wins. Any failure is logged and the record is dropped.
    /// </summary>
    private void AddPlacedShape(ObjectRecord record)
    {
        string key;
        try
        {
            key = record.Label + record.Scale.ToString() + record.ExtentX.ToString() + record.ExtentY.ToString() + record.ExtentZ.ToString();
            if (placedShapes.ContainsKey(key))
            {
                placedShapes.Remove(key);
            }
            PlacedShape shape = new PlacedShape
                {
                    Ev = record.ExtentY,
                    bD = record.ExtentZ,
                    StrokeWidth = (float)record.ExtentX, 
                    Scale = (float)record.Scale
                };
            // An undefined kind falls back to ShapeKind.Other.
            if (Enum.IsDefined(typeof(PlacedShape.ShapeKind), (int)record.Kind))
            {
                shape.Kind = (PlacedShape.ShapeKind)record.Kind;
            }
            else
            {
                Log.Debug("Fix type not in enum {count}.", (int)record.Kind);
                shape.Kind = PlacedShape.ShapeKind.Other;
            }
            if (shape.SourceFiles == null)
            {
                shape.SourceFiles = new List<LabelItem>();
            }
            shape.SourceFiles.Add(currentSource);
            placedShapes.Add(key, shape);
        }
        catch (Exception e)
        {
            Log.Error(e, "Fix process failed.");

        }
    }

    /// <summary>
    /// Adds a chart area keyed by the record's FullPath, replacing any earlier entry with that
    /// path. Failures are logged and the record is skipped.
    /// </summary>
    private void AddChartArea(ObjectRecord3 record)
    {
        string key;
        try
        {
            key = record.FullPath;
            if (chartAreas.ContainsKey(key))
            {
                chartAreas.Remove(key);
            }
            ChartArea2 area = new ChartArea2
            {
                Name = record.ModelName,
                Description = record.DisplayName,
                Ev = record.ExtentY,
                bD = record.ExtentZ,
                Thickness = (float)record.ExtentX,
                Stroke = (float)record.Scale8,
                Corner = (float)record.Heading
            };
            if (!record.IsVisible)
            {
                area.Visible = true;
            }
            area.Locked = record.IsTunnel;

            area.Enabled = record.IsHiddenFlag;
            // An undefined kind falls back to AnchorPoint.None.
            if (Enum.IsDefined(typeof(ChartArea2.AnchorPoint), (int)record.Kind))
            {
                area.Placement = (ChartArea2.AnchorPoint)record.Kind;
            }
            else
            {
                Log.Debug(record.DisplayName + ": Airway type not in enum {count}.", (int)record.Kind);
                area.Placement = ChartArea2.AnchorPoint.None;
            }
            if (area.SourceFiles == null)
            {
                area.SourceFiles = new List<LabelItem>();
            }
            area.SourceFiles.Add(currentSource);
            chartAreas.Add(key, area);
        }
        catch (Exception e)
        {

            Log.Error(e, "Airway process failed.");
        }
    }

    /// <summary>
    /// Adds a labeled shape keyed by the record's Caption, replacing any earlier entry with that
    /// caption. An undefined category falls back to TextAlignment.Third. Failures are logged and
    /// the record is skipped.
    /// </summary>
    private void AddLabeledShape(VesselRecord record)
    {
        string key;
        try
        {
            key = record.Caption;
            if (labeledShapes.ContainsKey(key))
            {
                labeledShapes.Remove(key);
            }
            LabeledShape shape = new LabeledShape
            {
                Name = record.Name,
                Title = record.Tag,
                Ev = record.ExtentY,
                bD = record.ExtentZ,
                StrokeWidth = (float)record.ExtentX,
                Opacity = (float)record.Ratio,
                Margin = (float)record.Progress
            };
            if (Enum.IsDefined(typeof(LabeledShape.TextAlignment), (int)record.Category))
            {
                shape.Alignment = (LabeledShape.TextAlignment)record.Category;
            }
            else
            {
                Log.Debug(record.Tag + ": Hold type not in enum {count}.", (int)record.Category);
                shape.Alignment = LabeledShape.TextAlignment.Third;
            }
            if (shape.SourceFiles == null)
            {
                shape.SourceFiles = new List<LabelItem>();
            }
            shape.SourceFiles.Add(currentSource);
            labeledShapes.Add(key, shape);
        }
        catch (Exception e)
        {

            Log.Error(e, "Hold point process failed.");
        }
    }

    /// <summary>
    /// Builds a section shape keyed by the label concatenated with the Boundary value's string
    /// form, replacing any earlier entry under that key. Only reached when LoadCache created
    /// shapes. Undefined enum values fall back to ShapeKind.None, CapStyle.Flat for the start cap
    /// and CapStyle.Round for the end cap.
    /// </summary>
    private void AddShape(SectionRecord section)
    {
        string key;
        try
        {
            key = string.Concat(section.Label, section.Boundary);
            if (shapes.ContainsKey(key))
            {
                shapes.Remove(key);
            }
            Shape shape = new Shape()
            {
                Name = section.Label
            };
            if (Enum.IsDefined(typeof(Shape.ShapeKind), (int)section.Boundary))
            {
                shape.Format = (Shape.ShapeKind)section.Boundary;
            }
            else
            {
                Log.Debug(shape.Name + ": Restricted area type number of number not in enum {count}.", (int)section.Boundary);
                shape.Format = Shape.ShapeKind.None;
            }
            shape.Top = section.OffsetSlot.Value;
            shape.Bottom = section.CountSlot.Value;
            shape.Left = section.TableSlot.Value;
            shape.Right = section.ExtentSlot.Value;
            shape.ScaleX = (float)section.StartBlock.Value;
            shape.ScaleY = (float)section.EndBlock.Value;
            if (Enum.IsDefined(typeof(Shape.CapStyle), (int)section.StartRef))
            {
                shape.StartCap = (Shape.CapStyle)section.StartRef;
            }
            else
            {
                Log.Debug(shape.Name + ": Restricted area alt type number not in enum {count}.", (int)section.StartRef);
                shape.StartCap = Shape.CapStyle.Flat;
            }
            if (Enum.IsDefined(typeof(Shape.CapStyle), (int)section.EndRef))
            {
                shape.EndCap = (Shape.CapStyle)section.EndRef;
            }
            else
            {
                Log.Debug(shape.Name + ": Restricted area alt2 type not in enum {count}.", (int)section.EndRef);
                shape.EndCap = Shape.CapStyle.Round;
            }
            // Child parts are handled by type. LinkedPart children are ignored. Each LabelRecord2
            // sets the shape's style, so the last one wins. Every other part becomes a point whose
            // kind is picked by the first type test that succeeds, in this order: IndexedPart,
            // MarkerRecord, TimedPart, IndexPair, and otherwise None.
            if (section.Children != null)
            {
                foreach (SceneryObject part in section.Children)
                {
                    if (part is LinkedPart)
                    {
                        continue;
                    }

                    LabelRecord2 label = part as LabelRecord2;

                    if (label != null)
                    {
                        Runway style = new Runway();
                        if (Enum.IsDefined(typeof(Runway.RunwaySurface), (int)label.Alignment))
                        {
                            style.Surface = (Runway.RunwaySurface)label.Alignment;
                        }
                        else
                        {
                            Log.Debug("Restricted area feature type number not in enum {count}.", (int)label.Alignment);
                            style.Surface = Runway.RunwaySurface.Unknown;
                        }
                        style.Width = (float)label.Scale10;
                        shape.Style = style;
                    }
                    else
                    {
                        ShapePoint point = new ShapePoint
                        {
                            X = part.ExtentY,
                            Y = part.ExtentZ
                        };
                        IndexedPart indexed = part as IndexedPart;
                        if (indexed != null)
                        {
                            // The index is cast to byte, so only its low 8 bits are kept. For
                            // example, 300 is stored as 44.
                            point.Flags = (byte)indexed.Index;
                            point.Kind = ShapePoint.PointKind.Indexed;
                        }
                        else
                        {
                            MarkerRecord marker = part as MarkerRecord;
                            if (marker != null)
                            {
                                point.Flags = (byte)marker.Index;
                                point.Kind = marker.IsFilled ? ShapePoint.PointKind.FilledMarker : ShapePoint.PointKind.Marker;
                            }
                            else
                            {
                                TimedPart timed = part as TimedPart;
                                if (timed != null)
                                {
                                    // The arc radius is the part's duration divided by
                                    // Formatter.ScaleKod.
                                    point.Radius = (float)(timed.Duration / Formatter.ScaleKod);
                                    point.Flags = (byte)timed.Index;
                                    point.Kind = ShapePoint.PointKind.Arc;
                                }
                                else if (part is IndexPair)
                                {
                                    point.Kind = ShapePoint.PointKind.Pair;
                                }
                                else
                                {
                                    point.Kind = ShapePoint.PointKind.None;
                                }
                            }
                        }
                        if (shape.Points == null)
                        {
                            shape.Points = new List<ShapePoint>();
                        }
                        shape.Points.Add(point);
                    }
                }
            }
            if (shape.Labels == null)
            {
                shape.Labels = new List<LabelItem>();
            }
            // Section shapes record their source in Labels, where the other record types use
            // SourceFiles.
            shape.Labels.Add(currentSource);
            shapes.Add(key, shape);
        }
        catch (Exception e)
        {
            Log.Error(e, "Restricted area process failed.");
        }
    }

    /// <summary>
    /// Sort entry that orders by SortOrder in ascending order when used with a default sort.
    /// </summary>
    protected class SourceEntry : IComparable
    {
        public int SortOrder { get; set; }

        public string FullPath { get; set; }

        /// <summary>
        /// Casts the argument directly. Comparing with an object of another type throws
        /// InvalidCastException, and comparing with null throws NullReferenceException.
        /// </summary>
        public int CompareTo(object obj)
        {
            return SortOrder.CompareTo(((SourceEntry)obj).SortOrder);
        }
    }
}
