/*
 * Holds a registry read helper, a few small data holders and MapFeatureStore. MapFeatureStore
 * saves and loads a StoreModel with AqlaSerializer and answers lookups over the loaded features.
 * LoadModel deserializes the file and checks its cid against StoreModel.kQ to accept, migrate or
 * reject it. It then passes IndexRecords to N4.nH, and the static loadingModel field carries the
 * model into that callback. The queries read appContext.esi.N4: FindAreaByKey and
 * FindOrCreateByName build on QueryRegion, and GetKey, MatchesKey, GetKind and ToPoint branch on
 * the record's runtime type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using NLog;
using static GeoProjection;

/// <summary>
/// Reads a registry value cast to T0. Any failure, including a missing key that yields null for a
/// value type or a stored value of another type, gives the caller's defaultValue.
/// </summary>
static class RegistryReader
{
    public static T0 ReadRegistryValue<T0>(string keyName, string valueName, T0 defaultValue = default(T0))
    {
        try
        {
            return (T0)Registry.GetValue(keyName, valueName, defaultValue);
        }
        catch (Exception)
        {
            return defaultValue;
        }
    }
}

internal class ChainNode
{
    internal ChainNode Parent = null;

    internal long Offset = 0;
}

public class EdgeLinks
{
    internal NodeRef EndNode = null;
    internal NodeRef StartNode = null;
    internal TagValue Tag = null;
}

public struct LongBounds
{
    public long Left;
    public long Top;
    public long Bottom;
    public long Right;

    /// <summary>
    /// Parameters come in left, top, right, bottom order, which differs from the field order of
    /// Top, Bottom, Right.
    /// </summary>
    public LongBounds(long left, long top, long right, long bottom)
    {
        Left = left;
        Top = top;
        Right = right;
        Bottom = bottom;
    }

    public LongBounds(LongBounds other)
    {
        Left = other.Left;
        Top = other.Top;
        Right = other.Right;
        Bottom = other.Bottom;
    }
}

public class HistoryStack : HistoryItem
{
    internal List<HistoryItem> items = new List<HistoryItem>();

    public void ClearAll()
    {
        // Each slot is nulled before Clear, and Cud is emptied too, so neither collection keeps
        // references to old entries.
        for (int i = 0; i < items.Count; i++)
        {
            items[i] = null;
        }
        items.Clear();
        Cud.Clear();
    }

    /// <summary>
    /// Returns Cud's element at index 0, not its final element, or null when Cud is empty.
    /// </summary>
    public HistoryItem PeekLast()
    {
        if (Cud.Count > 0)
        {
            return Cud[0];
        }
        return null;
    }

    /// <summary>
    /// Counts items, minus one when items is non-empty and the Cud entry at a Module-given index is
    /// not items[0] under !=. For example, three items with a mismatch give 2, and with a match
    /// give 3. Cud must have that index whenever items is non-empty.
    /// </summary>
    public int EffectiveCount
        => ((items.Count > 0 && Cud[Module.ve<int>(1174966050u)] != items[0]) ? items.Count - 1 : items.Count);
}

class MapFeatureStore
{
    static private NLog.Logger logger = NLog.LogManager.GetLogger(Module.ve<string>(564959955u));
    static private AppContext appContext = AppContext.MI;
    /// <summary>
    /// Set only while LoadModel's indexing pass runs, so the static IndexRecords callback can reach
    /// the model, then reset to null. Being static, it is shared by every call.
    /// </summary>
    static private StoreModel loadingModel = null;

    private MapFeatureStore()
    {
    }

    /// <summary>
    /// File.Create overwrites an existing file. errorMessage is written only on failure, so on
    /// success the caller's value stays as it was.
    /// </summary>
    public static void SaveModel(string path, StoreModel model, ref string errorMessage)
    {
        //Write the Serializer to the file
        try
        {
            AqlaSerializer.Meta.TypeModel typeModel = SerializerFactory.CreateModel();
            using (FileStream fs = System.IO.File.Create(path))
            {
                typeModel.Serialize(fs, model);
            }
        }
        catch (Exception e)
        {
            logger.Error(e, Module.va<string>(4156317207u));
            errorMessage = Module.va<string>(1874201057u) + Environment.NewLine + Environment.NewLine + Module.ve<string>(3780500995u);
        }
    }

    /// <summary>
    /// Returns the model even when errorMessage is set, or null if opening or deserializing failed,
    /// so callers must check errorMessage. isCurrent is set true in the first version branch and
    /// otherwise keeps its initial Module-derived value.
    /// </summary>
    public static StoreModel LoadModel(string path, out string errorMessage, out bool isCurrent)
    {
        logger.Debug(Module.uk<string>(3217797541u), path);
        StoreModel model = null;
        errorMessage = string.Empty;
        isCurrent = Module.uk<int>(1417714688u) != 0;
        try
        {
            //Read the file back into the serializer
            AqlaSerializer.Meta.TypeModel typeModel = SerializerFactory.CreateModel();
            using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                model = typeModel.Deserialize<StoreModel>(fs);
            }
            logger.Debug(Module.ve<string>(3804388669u), model.cid, model.aR, model.ffr, model.E0, model.RtA, model.HBA, model.AeA);
            // If cid and kQ both match one pair of Module values, the file is current. A second
            // pair triggers migration of the old layer list. Otherwise a cid below kQ is rejected.
            // A cid that fits neither pair and is not below kQ passes with no error.
            if ((model.cid == Module.uk<int>(3116556226u) && StoreModel.kQ == Module.ut<int>(49778508u)))
            {
                logger.Info(Module.ve<string>(213941207u));
                isCurrent = true;
            }
            else if ((model.cid == Module.va<int>(3804871995u) && StoreModel.kQ == Module.va<int>(3653713562u)))
            {
                logger.Info(Module.uk<string>(4270586148u));
                // Each name in BGB becomes a bSB entry with a fresh LayerState, and BGB is then
                // dropped. A repeated name makes Add throw, and the catch below turns that into a
                // load error.
                model.bSB = new Dictionary<string, LayerState>();
                foreach (string layerName in model.BGB)
                {
                    model.bSB.Add(layerName, new LayerState());
                }
                model.BGB = null;
            }
            else if (model.cid < StoreModel.kQ)
            {
                logger.Info(Module.um<string>(3923873929u), model.cid, StoreModel.kQ);
                errorMessage = Module.ut<string>(2028768044u);
            }
            // Only an error-free model is indexed. loadingModel must be set before nH runs because
            // IndexRecords reads it.
            if ((string.IsNullOrEmpty(errorMessage)))
            {
                logger.Debug(Module.va<string>(2478834789u));
                loadingModel = model;
                loadingModel.N4.nH(IndexRecords);
                loadingModel = null;
            }
        }
        catch (Exception e)
        {
            logger.Error(e, Module.va<string>(2174412258u));
            errorMessage = Module.uk<string>(226781036u);
        }
        return model;
    }

    /// <summary>
    /// LineRecord goes into XAB by uS and, when JrA is set, into gJA[JrA][BsA]. NodeRecord goes
    /// into v0b by uS. Other types are skipped. A duplicate uS makes Add throw, which ends the load
    /// through LoadModel's catch.
    /// </summary>
    private static void IndexRecords(RecordBatch batch)
    {
        foreach (MapRecord record in batch.EXA)
        {
            if (record is LineRecord)
            {
                LineRecord line = (LineRecord)record;
                loadingModel.N4.XAB.Add(line.uS, line);
                if (!string.IsNullOrEmpty(line.JrA))
                {
                    // The JrA dictionary is created even when BsA is empty, so such a line leaves
                    // an empty group behind.
                    if (!loadingModel.N4.gJA.ContainsKey(line.JrA))
                    {
                        loadingModel.N4.gJA.Add(line.JrA, new Dictionary<string, List<LineRecord>>());
                    }
                    if (!string.IsNullOrEmpty(line.BsA))
                    {
                        Dictionary<string, List<LineRecord>> group = loadingModel.N4.gJA[line.JrA];
                        if (!group.ContainsKey(line.BsA))
                        {
                            group.Add(line.BsA, new List<LineRecord>());
                        }
                        group[line.BsA].Add(line);
                    }
                    else
                    {
                        // A null or empty BsA becomes string.Empty, and the line joins no list.
                        line.BsA = string.Empty;
                    }
                }
                else
                {
                    // A null or empty JrA becomes string.Empty; BsA is left untouched and the line
                    // is not grouped.
                    line.JrA = string.Empty;
                }
            }
            else if (record is NodeRecord)
            {
                NodeRecord node = (NodeRecord)record;
                loadingModel.N4.v0b.Add(node.uS, node);
            }
        }
    }

    /// <summary>
    /// When B6C equals LabelSource.DM.wO, one fixed middle part follows qAb(). Otherwise source.N8
    /// sits between two Module strings, and the chosen suffix ends either form.
    /// </summary>
    public static string BuildLabel(LabelSource source, bool alternate = false)
    {
        string suffix = Module.ve<string>(3513755302u);
        if (alternate)
        {
            suffix = Module.uk<string>(2942599974u);
        }
        if (source.B6C == LabelSource.DM.wO)
        {
            return PathProvider.qAb() + Module.um<string>(236921588u) + suffix;
        }
        return PathProvider.qAb() + Module.va<string>(3037025345u) + source.N8 + Module.um<string>(3527588474u) + suffix;
    }

    /// <summary>
    /// A null type returns every record. Otherwise it returns only records whose runtime type
    /// equals type exactly, so subclasses are left out. nH calls the delegate with each
    /// RecordBatch.
    /// </summary>
    public static List<MapRecord> GetAllFeatures(Type type = null)
    {
        List<MapRecord> results = new List<MapRecord>();
        appContext.esi.N4.nH(delegate (RecordBatch batch)
        {
            CollectMatching(batch, ref results, type);
        });
        return results;
    }

    private static void CollectMatching(RecordBatch batch, ref List<MapRecord> results, Type type)
    {
        foreach (MapRecord record in batch.EXA)
        {
            if (type == null || record.GetType() == type)
            {
                results.Add(record);
            }
        }
    }

    public static List<MapRecord> QueryRegion(double latitude, double longitude, double distance, MapLayer layer, Type type = null)
    {
        // A NaN coordinate falls back to every matching feature instead of a region query.
        if (double.IsNaN(latitude) || double.IsNaN(longitude))
        {
            return GetAllFeatures(type);
        }
        List<MapRecord> found;
        // Min and Abs build the rectangle whatever the corners' order, with GA as X and wF as Y,
        // cast to float. For example, GA 10 and 12 with wF 50 and 48 give X 10, Y 48, width 2 and
        // height 2.
        ProjectedPoint firstCorner = veA(latitude, longitude, 45, distance, layer);
        ProjectedPoint secondCorner = veA(latitude, longitude, 225, distance, layer);
        RectangleF area = new RectangleF((float)Math.Min(firstCorner.GA, secondCorner.GA), (float)Math.Min(firstCorner.wF, secondCorner.wF), (float)Math.Abs(firstCorner.GA - secondCorner.GA), (float)Math.Abs(firstCorner.wF - secondCorner.wF));
        found = appContext.esi.N4.jOb(area);
        if (type == null)
        {
            return found;
        }
        else
        {
            return found.Where(p => p.GetType() == type).ToList();
        }
    }

    /// <summary>
    /// With coordinates, it queries growing radii until a DD equals key or the radius passes
    /// maxRadius. With the defaults that is radii 100, 200 up to 12500: at most 125 queries. step
    /// must be positive, or a search with no match never ends. NaN coordinates scan all AreaRecords
    /// once. Returns null when nothing matches.
    /// </summary>
    public static AreaRecord FindAreaByKey(double latitude, double longitude, string key, int startRadius = 100, int step = 100, int maxRadius = 12500)
    {
        AreaRecord found = null;
        if (double.IsNaN(latitude) || double.IsNaN(longitude))
        {
            List<MapRecord> all = GetAllFeatures(typeof(AreaRecord));
            foreach (AreaRecord area in all)
            {
                if (area.DD == key)
                {
                    found = area;
                    break;
                }
            }
        }
        else
        {
            for (int radius = startRadius; (found == null && radius <= maxRadius); radius += step)
            {
                List<MapRecord> nearby = QueryRegion(latitude, longitude, radius, MapLayer.uU, typeof(AreaRecord));
                foreach (AreaRecord area in nearby)
                {
                    if (area.DD == key)
                    {
                        found = area;
                        // break leaves only the foreach; the for condition then sees found and
                        // stops.
                        break;
                    }
                }
            }
        }

        return found;
    }

    /// <summary>
    /// Returns the first nearby record whose f6b text in the given format equals name. If there is
    /// none, it returns a new PlaceholderRecord at the point, which this method adds to no store.
    /// </summary>
    public static MapRecord FindOrCreateByName(double latitude, double longitude, Type type, string name, int format, double distance = 1.0)
    {
        MapRecord found = null;
        List<MapRecord> nearby = QueryRegion(latitude, longitude, distance, MapLayer.wO, type);
        foreach (MapRecord record in nearby)
        {
            string formatted = KeyFormatter.f6b(record, format);
            if (name == formatted)
            {
                found = record;
                break;
            }
        }
        if (found == null)
        {
            found = new PlaceholderRecord
            {
                wF = latitude,
                GA = longitude,
                Pj = name,
            };
        }
        return found;
    }

    /// <summary>
    /// GridRecord's key is formatted from dL by KindFormatter.tSA. Unlisted types get a fixed
    /// Module string.
    /// </summary>
    public static string GetKey(MapRecord record)
    {
        if (record is AreaRecord)
        {
            AreaRecord area = (AreaRecord)record;
            return area.DD;
        }
        else if (record is LineRecord)
        {
            LineRecord line = (LineRecord)record;
            return line.uS;
        }
        else if (record is RouteRecord)
        {
            RouteRecord route = (RouteRecord)record;
            return route.DD;
        }
        else if (record is ZoneRecord)
        {
            ZoneRecord zone = (ZoneRecord)record;
            return zone.DD;
        }
        else if (record is GridRecord)
        {
            GridRecord grid = (GridRecord)record;
            return KindFormatter.tSA(grid.dL);
        }
        else if (record is MarkerRecord)
        {
            MarkerRecord marker = (MarkerRecord)record;
            return marker.Pj;
        }
        else if (record is NodeRecord)
        {
            NodeRecord node = (NodeRecord)record;
            return node.uS;
        }
        else if (record is PlaceholderRecord)
        {
            PlaceholderRecord placeholder = (PlaceholderRecord)record;
            return placeholder.Pj;
        }
        else
        {
            return Module.ve<string>(1616017611u);
        }
    }

    /// <summary>
    /// Uses the same per-type fields as GetKey, compared with string ==, so a null key matches a
    /// null field.
    /// </summary>
    public static bool MatchesKey(MapRecord record, string key)
    {
        if (record is AreaRecord)
        {
            AreaRecord area = (AreaRecord)record;
            return (key == area.DD);
        }
        else if (record is LineRecord)
        {
            LineRecord line = (LineRecord)record;
            return key == line.uS;
        }
        else if (record is RouteRecord)
        {
            RouteRecord route = (RouteRecord)record;
            return key == route.DD;
        }
        else if (record is ZoneRecord)
        {
            ZoneRecord zone = (ZoneRecord)record;
            return key == zone.DD;
        }
        else if (record is GridRecord)
        {
            GridRecord grid = (GridRecord)record;
            return key == KindFormatter.tSA(grid.dL);
        }
        else if (record is MarkerRecord)
        {
            MarkerRecord marker = (MarkerRecord)record;
            return key == marker.Pj;
        }
        else if (record is NodeRecord)
        {
            NodeRecord node = (NodeRecord)record;
            return key == node.uS;
        }
        else if (record is PlaceholderRecord)
        {
            PlaceholderRecord placeholder = (PlaceholderRecord)record;
            return key == placeholder.Pj;
        }
        else
        {
            return key == Module.uk<string>(2177434677u);
        }
    }

    /// <summary>
    /// NodeRecord, which GetKey handles, has no case here, so it and any other unlisted type throw
    /// NotSupportedException.
    /// </summary>
    public static RecordKindCatalog.RecordKind GetKind(MapRecord record)
    {
        if (record is AreaRecord)
        {
            return RecordKindCatalog.RecordKind.AirportObj;
        }
        else if (record is LineRecord)
        {
            return RecordKindCatalog.RecordKind.waypointObj;
        }
        else if (record is RouteRecord)
        {
            return RecordKindCatalog.RecordKind.VorObj;
        }
        else if (record is ZoneRecord)
        {
            return RecordKindCatalog.RecordKind.NDBObj;
        }
        else if (record is GridRecord)
        {
            return RecordKindCatalog.RecordKind.User;
        }
        else if (record is MarkerRecord)
        {
            return RecordKindCatalog.RecordKind.ILSObj;
        }
        else if (record is PlaceholderRecord)
        {
            return RecordKindCatalog.RecordKind.FrequencyObj;
        }
        else
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Keys are compared only when the runtime type, PC.X and PC.Y all match. Otherwise the
    /// Module-derived flag is returned.
    /// </summary>
    public static bool IsSameFeature(MapRecord first, MapRecord second)
    {
        if (first.GetType() == second.GetType() && first.PC.X == second.PC.X && first.PC.Y == second.PC.Y)
        {
            return (GetKey(first).Equals(GetKey(second)));
        }
        return Module.uk<int>(1417714688u) != 0;
    }

    /// <summary>
    /// The order is wF then GA for a LineRecord, and PC.Y then PC.X otherwise. This matches
    /// FindOrCreateByName, which stores latitude in wF and longitude in GA.
    /// </summary>
    public static ProjectedPoint ToPoint(MapRecord record)
    {
        ProjectedPoint point;
        if (record is LineRecord)
        {
            LineRecord line = (LineRecord)record;
            point = new ProjectedPoint(line.wF, line.GA);
        }
        else
        {
            point = new ProjectedPoint(record.PC.Y, record.PC.X);
        }
        return point;
    }
}
