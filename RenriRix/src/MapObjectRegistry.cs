/*
 * Manages the program's data directory and saves or loads DocumentProperties with an
 * AqlaSerializer model from SerializerFactory. After a load it rebuilds the metadata lookup tables
 * by walking every quadtree node. It also answers map queries over the session metadata:
 * everything, objects of one exact type, objects in a lat/lon box, and objects matched by name.
 * LoadState parks the loaded document in the static CurrentDocument only for the walk, because the
 * IndexNode callback receives just a node. The name, kind and identity helpers test runtime types
 * in one fixed order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

using AqlaSerializer;
using AqlaSerializer.Meta;

using NLog;

using Path = System.IO.Path;

static class MapObjectRegistry
{
    private static readonly Logger log = LogManager.GetLogger(Module1.xf<string>(1753371597u));

    private static readonly AppContext context = AppContext.Instance;

    /// <summary>
    /// Non-null only while LoadState runs the index walk; IndexNode reads it and LoadState clears
    /// it straight afterwards.
    /// </summary>
    private static DocumentProperties CurrentDocument { get; set; }

    /// <summary>
    /// An empty or null simulation base directory falls back to the application data path.
    /// </summary>
    public static string GetBaseDirectory()
    {
        if (!string.IsNullOrEmpty(context.Simulation.BaseDirectory))
        {
            return context.Simulation.BaseDirectory;
        }

        return AppInfo.GetAppDataPath();
    }

    /// <summary>
    /// Builds the path by plain string concatenation, so any separator must come from the base
    /// directory or the appended constant. Missing directories are created on every call.
    /// </summary>
    public static string GetDataDirectory()
    {
        string gameDir = GetBaseDirectory();
        var dataDir = gameDir + Module1.wr<string>(1311259666u);
        if (!Directory.Exists(dataDir))
        {
            Directory.CreateDirectory(dataDir);
        }

        return dataDir;
    }

    /// <summary>
    /// Names a file after a new GUID with no extension and draws again in the rare case that name
    /// already exists.
    /// </summary>
    public static string CreateUniqueFilePath()
    {
        string dataDir = GetDataDirectory(), filePath = dataDir + Guid.NewGuid().ToString();
        while (File.Exists(filePath))
        {
            filePath = dataDir + Guid.NewGuid().ToString();
        }

        return filePath;
    }

    /// <summary>
    /// File.Create truncates an existing file. Any failure is logged and reported through message,
    /// which stays untouched on success, so callers must clear it beforehand and check it
    /// afterwards.
    /// </summary>
    public static void SaveState(string filename, DocumentProperties state, ref string message)
    {
        try
        {
            var model = SerializerFactory.CreateModel();

            using (var fs = File.Create(filename))
            {
                model.Serialize(fs, state);
            }
        }
        catch (Exception e)
        {
            log.Error(e, Module1.xa<string>(970038049u));
            message = Module1.ws<string>(3905463455u) + Environment.NewLine + Environment.NewLine
                      + Module1.xf<string>(3524961409u);
        }
    }

    /// <summary>
    /// An empty message means success. The state can still be returned alongside a message, or be
    /// null when deserialisation threw.
    /// </summary>
    public static DocumentProperties LoadState(string path, out string message, out bool first_start_up)
    {
        log.Debug(Module1.xf<string>(4208087449u), path);
        DocumentProperties state = null;
        message = string.Empty;
        first_start_up = false;

        try
        {
            // A missing file sets message, but execution still continues into the open below; any
            // exception there is caught and overwrites message.
            if (!File.Exists(path))
            {
                log.Info(Module1.ws<string>(477325581u), path);
                message = Module1.xf<string>(4218092730u);
            }
            
            var model = SerializerFactory.CreateModel();

            using (var fs = new FileStream(
                path, 
                (FileMode)Module1.wp<int>(1931967580u), 
                (FileAccess)Module1.xa<int>(2025745891u), 
                (FileShare)Module1.wp<int>(2385525470u)))
            {
                state = model.Deserialize<DocumentProperties>(fs);
            }
            
            log.Debug(Module1.xa<string>(632479349u), state.Version, state.Timestamp, state.Author, state.Title, state.Subject, state.Keywords, state.Producer);

            if (state.Version == Module1.wr<int>(3293658459u) && DocumentProperties.DefaultLimit == Module1.xf<int>(3254970360u))
            {
                log.Info(Module1.xf<string>(2794588933u));

                first_start_up = true;
            }
            else if (state.Version == Module1.wp<int>(101974455u) && DocumentProperties.DefaultLimit == Module1.ws<int>(2398735737u))
            {
                log.Info(Module1.wr<string>(3153620770u));
                state.ElementsByKey = new Dictionary<string, ChartSettings>();
                if (state.LegacyTags != null)
                {
                    foreach (var flightPlanFile in state.LegacyTags)
                    {
                        state.ElementsByKey.Add(flightPlanFile, new ChartSettings());
                    }   

                    state.LegacyTags = null;
                }
            }
            else if (state.Version < DocumentProperties.DefaultLimit)
            {
                log.Info(Module1.xf<string>(2158709329u), state.Version, DocumentProperties.DefaultLimit);
                message = Module1.wr<string>(1541990773u);
            }

            // The lookup tables are rebuilt only when no message was set; RemoveShape is used here
            // as a walk that calls IndexNode for each quadtree node.
            if (string.IsNullOrEmpty(message))
            {
                log.Debug(Module1.xf<string>(3721172465u));

                CurrentDocument = state;

                CurrentDocument.Metadata.RemoveShape(IndexNode);

                CurrentDocument = null;
            }
        }
        catch (Exception f)
        {
            if (f is FileNotFoundException)
            {
                log.Info(f, Module1.xf<string>(4001871112u));
            }
            else
            {
                log.Error(f, Module1.xa<string>(2261712440u));    
            }
            
            message = Module1.xa<string>(728894536u);
        }

        return state;
    }

    /// <summary>
    /// Facilities go into ItemsById, and Dictionary.Add throws on a duplicate Key. They are also
    /// filed under Category and Subcategory. A null or empty category or subcategory is normalised
    /// to string.Empty and skipped by that level of the index. Glyphs are keyed by Code in Groups;
    /// every other item type is ignored.
    /// </summary>
    private static void IndexNode(QuadTreeNode node)
    {
        foreach (var item in node.Items)
        {
            var facility = item as Facility;
            if (facility != null)
            {
                CurrentDocument.Metadata.ItemsById.Add(facility.Key, facility);
                if (!string.IsNullOrEmpty(facility.Category))
                {
                    if (!CurrentDocument.Metadata.ItemsByCategory.ContainsKey(facility.Category))
                    {
                        CurrentDocument.Metadata.ItemsByCategory.Add(facility.Category, new Dictionary<string, List<Facility>>());
                    }

                    if (!string.IsNullOrEmpty(facility.Subcategory))
                    {
                        var subcategories = CurrentDocument.Metadata.ItemsByCategory[facility.Category];
                        if (!subcategories.ContainsKey(facility.Subcategory))
                        {
                            subcategories.Add(facility.Subcategory, new List<Facility>());
                        }

                        subcategories[facility.Subcategory].Add(facility);
                    }
                    else
                    {
                        facility.Subcategory = string.Empty;
                    }
                }
                else
                {
                    facility.Category = string.Empty;
                }

                continue;
            }

            var glyph = item as Glyph;
            if (glyph != null)
            {
                CurrentDocument.Metadata.Groups.Add(glyph.Code, glyph);
                continue;
            }
        }
    }

    /// <summary>
    /// pmdg_panel switches only the final panel suffix. An entry whose Header is Any gets a shared
    /// path; other entries get a path containing their Code.
    /// </summary>
    public static string BuildFilePath(EntryBase entry, bool pmdg_panel = false)
    {
        var panel = Module1.wp<string>(553578757u);
        if (pmdg_panel)
        {
            panel = Module1.wr<string>(2993212056u);
        }

        if (entry.Header == InstallPathFinder.SearchCategory.Any)
        {
            return GetBaseDirectory() + Module1.wr<string>(2839778846u) + panel;
        }

        return GetBaseDirectory() + Module1.wp<string>(223258867u) + entry.Code
               + Module1.xa<string>(134324641u) + panel;
    }

    /// <summary>
    /// Visits every quadtree node in the session metadata. Type matching is exact (GetType
    /// equality), so instances of subclasses are not returned for a base type.
    /// </summary>
    public static List<MapItem> GetAllObjects(Type type = null)
    {
        var results = new List<MapItem>();

        context.Session.Metadata.RemoveShape(b => CollectMatching(b, ref results, type));
        
        return results;
    }

    private static void CollectMatching(QuadTreeNode quadTree, ref List<MapItem> results, Type type)
    {
        foreach (var item in quadTree.Items)
        {
            if (type == null || item.GetType() == type)
            {
                results.Add(item);
            }
        }
    }

    /// <summary>
    /// A sentinel latitude or longitude skips the spatial query and returns everything of the type.
    /// Otherwise two corners are projected km away at two fixed bearings.
    /// </summary>
    public static List<MapItem> QueryObjectsInArea(double lat, double lon, double km, SphericalGeoMath.DistanceUnit unit, Type type = null)
    {
        if (lat == Module1.ws<double>(2179059372u) || lon == Module1.wp<double>(955080867u))
        {
            return GetAllObjects(type);
        }

        SphericalGeoMath.GeoPoint topLeft = SphericalGeoMath.DestinationPoint(
            lat, lon, Module1.ws<double>(2796048104u), km, unit), 
               bottomRight = SphericalGeoMath.DestinationPoint(
                   lat, lon, Module1.xf<double>(4120906242u), km, unit);

        // Min and Abs make the box independent of which corner lies where. X and Width are
        // longitudes, Y and Height latitudes. Example: corners (10.2, 20.1) and (9.8, 20.5) give X
        // 20.1, Y 9.8, Width 0.4, Height 0.4.
        var bounds = new RectangleF
        {
            X = (float)Math.Min(topLeft.Longitude, bottomRight.Longitude),
            Y = (float)Math.Min(topLeft.Latitude, bottomRight.Latitude),
            Width = (float)Math.Abs(topLeft.Longitude - bottomRight.Longitude),
            Height = (float)Math.Abs(topLeft.Latitude - bottomRight.Latitude),
        };

        var results = context.Session.Metadata.Query(bounds);

        if (type != null)
        {
            return results.Where(b => { return b.GetType() == type; }).ToList();
        }

        return results;
    }

    /// <summary>
    /// With sentinel coordinates it scans every Node. Otherwise the search radius grows from
    /// start_distance by increment up to distance; the defaults give radii 100, 200 … 12500, at
    /// most 125 queries. The break leaves only the inner loop; the airport == null condition stops
    /// the outer one.
    /// </summary>
    public static Node FindLandmarkByName(double lat, double lon, string code, int start_distance = 100, int increment = 100,
                           int distance = 12500)
    {
        Node airport = null;
        if (lat == Module1.wr<double>(82619536u) || lon == Module1.xf<double>(3905864404u))
        {
            var all_nearby = GetAllObjects(typeof(Node));
            foreach (Node item in all_nearby)
            {
                if (item.Name == code)
                {
                    airport = item;
                    break;
                }
            }
        }
        else
        {
            for (int km = start_distance; airport == null && km <= distance; km += increment)
            {
                var nearby = QueryObjectsInArea(lat, lon, km, (SphericalGeoMath.DistanceUnit)Module1.wr<int>(2526492409u), typeof(Node));
                foreach (Node item in nearby)
                {
                    if (item.Name == code)
                    {
                        airport = item;
                        break;
                    }
                }
            }
        }

        return airport;
    }

    /// <summary>
    /// Returns the first nearby item whose label, in labelFormat, equals find. Without a match it
    /// builds a new WeightedPlace at the given coordinates labelled find, which this method does
    /// not insert into the registry.
    /// </summary>
    public static MapItem FindOrCreateObjectAt(double lat, double lon, Type type, string find, int labelFormat, double radius = 1)
    {
        MapItem result = null;

        var nearby = QueryObjectsInArea(lat, lon, radius, (SphericalGeoMath.DistanceUnit)Module1.xf<int>(3096000459u), type);
        foreach (var item in nearby)
        {
            var ident = RouteHelpers.GetLabel(item, labelFormat);
            if (find == ident)
            {
                result = item;
                break;
            }
        }

        if (result != null)
        {
            return result;
        }

        return new WeightedPlace(){Ev = lat, bD = lon, Label = find};
    }

    /// <summary>
    /// The first successful cast decides the name, so an object matching several types takes the
    /// earliest branch. IsObjectNamed repeats this order and fallback constant, so the two methods
    /// must be changed together.
    /// </summary>
    public static string GetObjectName(MapItem target)
    {
        var node = target as Node;
        if (node != null)
        {
            return node.Name;
        }

        var facility = target as Facility;
        if (facility != null)
        {
            return facility.Key;
        }

        var chartArea = target as ChartArea2;
        if (chartArea != null)
        {
            return chartArea.Name;
        }

        var labeledShape = target as LabeledShape;
        if (labeledShape != null)
        {
            return labeledShape.Name;
        }

        var placedShape = target as PlacedShape;
        if (placedShape != null)
        {
            return EnumLabels.QualityLabel(placedShape.Kind);
        }

        var location = target as NamedLocation;
        if (location != null)
        {
            return location.Name;
        }

        var glyph = target as Glyph;
        if (glyph != null)
        {
            return glyph.Code;
        }
        
        var score = target as WeightedPlace;
        if (score != null)
        {
            return score.Label;
        }

        return Module1.wr<string>(3289894000u);
    }

    public static bool IsObjectNamed(MapItem b, string i)
    {
        var node = b as Node;
        if (node != null)
        {
            return i == node.Name;
        }

        var facility = b as Facility;
        if (facility != null)
        {
            return i == facility.Key;
        }

        var chartArea = b as ChartArea2;
        if (chartArea != null)
        {
            return i == chartArea.Name;
        }

        var labeledShape = b as LabeledShape;
        if (labeledShape != null)
        {
            return i == labeledShape.Name;
        }

        var placedShape = b as PlacedShape;
        if (placedShape != null)
        {
            return i == EnumLabels.QualityLabel(placedShape.Kind);
        }

        var location = b as NamedLocation;
        if (location != null)
        {
            return i == location.Name;
        }

        var glyph = b as Glyph;
        if (glyph != null)
        {
            return i == glyph.Code;
        }

        var place = b as WeightedPlace;
        if (place != null)
        {
            return i == place.Label;
        }

        return i == Module1.wr<string>(3289894000u);
    }

    /// <summary>
    /// Glyph and every type not listed throw ArgumentOutOfRangeException, even though GetObjectName
    /// can name a Glyph.
    /// </summary>
    public static Waypoint.WaypointKind GetObjectKind(MapItem item)
    {
        if (item is Node)
        {
            return Waypoint.WaypointKind.Default;
        }

        if (item is Facility)
        {
            return Waypoint.WaypointKind.Alpha;
        }

        if (item is ChartArea2)
        {
            return Waypoint.WaypointKind.Beta;
        }

        if (item is LabeledShape)
        {
            return Waypoint.WaypointKind.Gamma;
        }

        if (item is PlacedShape)
        {
            return Waypoint.WaypointKind.Delta;
        }

        if (item is NamedLocation)
        {
            return Waypoint.WaypointKind.Epsilon;
        }

        if (item is WeightedPlace)
        {
            return Waypoint.WaypointKind.Zeta;
        }

        throw new ArgumentOutOfRangeException(nameof(item));
    }

    /// <summary>
    /// Requires the same runtime type, exactly equal bD and Ev doubles and equal names from
    /// GetObjectName; coordinates that differ by rounding count as different objects.
    /// </summary>
    public static bool AreSameObject(MapItem lhs, MapItem rhs)
    {
        if (lhs.GetType() == rhs.GetType())
        {
            if (lhs.bD == rhs.bD)
            {
                if (lhs.Ev == rhs.Ev)
                {
                    return MapObjectRegistry.GetObjectName(lhs).Equals(MapObjectRegistry.GetObjectName(rhs));
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Ev is used as latitude and bD as longitude, the same order QueryObjectsInArea's callers pass
    /// lat and lon to FindOrCreateObjectAt.
    /// </summary>
    public static SphericalGeoMath.GeoPoint GetObjectPosition(MapItem target)
    {
        SphericalGeoMath.GeoPoint result;
        var facility = target as Facility;
        if (facility != null)
        {
            result = new SphericalGeoMath.GeoPoint(facility.Ev, facility.bD);
        }
        else
        {
            result = new SphericalGeoMath.GeoPoint(target.Ev, target.bD);
        }

        return result;
    }

    /// <summary>
    /// Works as a Comparison for sorting by nearness to (lat, lon): negative when left is closer,
    /// using haversine distances.
    /// </summary>
    public static int CompareObjectDistance(MapItem left, MapItem right, double lat, double lon)
    {
        var leftDistance = SphericalGeoMath.HaversineDistance(left.Ev, left.bD, lat, lon, (SphericalGeoMath.DistanceUnit)Module1.xa<int>(2194525241u));
        var rightDistance = SphericalGeoMath.HaversineDistance(right.Ev, right.bD, lat, lon, (SphericalGeoMath.DistanceUnit)Module1.wp<int>(1931967580u));
        return leftDistance.CompareTo(rightDistance);
    }
}
