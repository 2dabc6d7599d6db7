/*
 * Sets up NLog logging and provides base classes that load icon images and resolve named
 * references into cached Node objects. ConfigureLogging always sends Debug and above to an
 * asynchronous rolling file. With a debugger attached it adds a console target; otherwise it adds
 * a rate-limited web-service target, which AppendRequestParameters can extend only after
 * ConfigureLogging has created it. CacheResolverBase reads and fills a shared ResolverCache, which
 * must be assigned before any lookup. Its RebuildEntries groups the cached OrderedItem records by
 * Kind, chains them by their Envelope results, and turns them into TaggedEntry objects in a
 * facility's Obstacles list.
 */
using NLog;
using NLog.Layouts;
using NLog.LayoutRenderers;
using NLog.Config;
using NLog.Targets;
using NLog.Targets.Wrappers;
using NLog.Filters;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Diagnostics;

internal static class LoggingSetup
{
    private static WebServiceTarget RemoteTarget;

    public static void ConfigureLogging()
    {
        LoggingConfiguration config = new LoggingConfiguration();

        // Registering before any layout is built makes ${duid} and ${version} usable in layouts
        // parsed after these calls.
        LayoutRenderer.Register("duid", typeof(CustomContextRenderer));
        LayoutRenderer.Register("version", typeof(CustomLayoutRenderer));

        FileTarget FileTarget1 = new FileTarget() { FileName = MapObjectRegistry.GetBaseDirectory() + "\\logs/main.log" };
        FileTarget1.Layout = "${longdate} ${level} ${message} ${exception:format=ToString}";
        // On every start the previous main.log is archived with a sequence number, and at most 30
        // archives are kept.
        FileTarget1.ArchiveOldFileOnStartup = true;
        FileTarget1.ArchiveNumbering = ArchiveNumberingMode.Sequence;
        FileTarget1.MaxArchiveFiles = 30;

        AsyncTargetWrapper AsyncTargetWrapper = new AsyncTargetWrapper() { WrappedTarget = FileTarget1 };
        AsyncTargetWrapper.QueueLimit = 10000;
        // Grow lets the queue expand past 10000 instead of dropping or blocking, so file logging
        // never loses events under bursts.
        AsyncTargetWrapper.OverflowAction = AsyncTargetWrapperOverflowAction.Grow;

        // This rule exists in both branches, so every logger at Debug and above always reaches the
        // file.
        config.LoggingRules.Add(new LoggingRule("*", LogLevel.Debug, AsyncTargetWrapper));

        // With a debugger attached no remote target is built, RemoteTarget stays null, and
        // AppendRequestParameters then returns without doing anything.
        if (Debugger.IsAttached)
        {
            ConsoleTarget consoleTarget = new ConsoleTarget();
            consoleTarget.Layout = "${longdate} ${logger} ${level} ${message} ${exception:format=ToString}";
            ConsoleTarget debugTarget = consoleTarget;
            config.LoggingRules.Add(new LoggingRule("*", LogLevel.Debug, debugTarget));
            config.LoggingRules.Add(new LoggingRule("QUALELIA.FS.FlightControl.Bootstrap", LogLevel.Error, debugTarget));
        }
        else
        {
            RemoteTarget = new WebServiceTarget()
            {
                Url = new Uri(System.Configuration.ConfigurationManager.AppSettings["LogServiceUrl"] ?? "https://telemetry.example/log"),
                Protocol = WebServiceProtocol.HttpPost,
                Encoding = System.Text.Encoding.UTF8
            };

            // These parameters are fixed per process and are sent with every POST;
            // AppendRequestParameters appends more later.
            RemoteTarget.Parameters.Add(new MethodCallParameter("_vm", PendingUrl));
            RemoteTarget.Parameters.Add(new MethodCallParameter("_login", AppInfo.GetVersionString()));
            RemoteTarget.Parameters.Add(new MethodCallParameter("_password", "<LOG_SERVICE_PASSWORD>"));
            RemoteTarget.Parameters.Add(new MethodCallParameter("_server", "PublicService"));
            RemoteTarget.Parameters.Add(new MethodCallParameter("_app", "flightcontrol"));
            RemoteTarget.Parameters.Add(new MethodCallParameter("_comment", " "));

            // Reassigning the variable leaves the file rule on its own wrapper. One event per
            // batch with a 10000 ms pause gives at most about one request every ten seconds, and
            // once 100 events wait, new ones are discarded.
            AsyncTargetWrapper = new AsyncTargetWrapper()
            {
                WrappedTarget = RemoteTarget,
                TimeToSleepBetweenBatches = 10000,
                BatchSize = 1,
                QueueLimit = 100,
                OverflowAction = AsyncTargetWrapperOverflowAction.Discard
            };

            // Only Error and above from loggers starting "QUALELIA.FS.FlightControl." go remote.
            // The filters run in the order added.
            LoggingRule errorRule = new LoggingRule("QUALELIA.FS.FlightControl.*", LogLevel.Error, AsyncTargetWrapper);
            errorRule.Filters.Add(new DiagnosticsFilter());

            // Within one second, a second event with the same rendered message is ignored, so
            // bursts of identical errors are sent once.
            WhenRepeatedFilter repeatFilter = new WhenRepeatedFilter();
            repeatFilter.Layout = Layout.FromString("${message}");
            repeatFilter.Action = FilterResult.Ignore;
            repeatFilter.TimeoutSeconds = 1;
            errorRule.Filters.Add(repeatFilter);
            config.LoggingRules.Add(errorRule);

            // This rule shares the same wrapper and queue of 100, but it only checks the shutdown
            // filter, so repeated messages from these loggers are not suppressed.
            LoggingRule secondRule = new LoggingRule("FS.FlightControl.*", LogLevel.Error, AsyncTargetWrapper);
            secondRule.Filters.Add(new DiagnosticsFilter());
            config.LoggingRules.Add(secondRule);
            // Final stops evaluation of any rules after this one; matching events still reach the
            // file rule added earlier.
            config.LoggingRules.Add(new LoggingRule("MobiFlightWasm.*", LogLevel.Error, new NullTarget()) { Final = true });
        }

        // Assigning the configuration applies all rules at once, so it must come after every rule
        // and target is in place.
        LogManager.Configuration = config;
    }

    /// <summary>
    /// Adds machine key, machine hash and the stored license key (empty when null) as further POST
    /// parameters. Each call appends another set to the same target.
    /// </summary>
    public static void AppendRequestParameters(LicenseManager2 license)
    {
        try
        {
            if (RemoteTarget is null)
                return;

            string dialogCode = AppConfig.Storage.LicenseSettings.LicenseKey ?? string.Empty;
            RemoteTarget.Parameters.Add(new MethodCallParameter("_version", license.GetMachineKey()));
            RemoteTarget.Parameters.Add(new MethodCallParameter("_screen_info", license.GetMachineHash()));
            RemoteTarget.Parameters.Add(new MethodCallParameter("_info", dialogCode));
        }
        catch (Exception ex)
        {
            // This logger's name starts with the remote rule's prefix, so this error is also
            // eligible for the web-service target.
            Log.Error(ex, "WrongLoginInfo");
        }
    }

    private static readonly Logger Log = LogManager.GetLogger("QUALELIA.FS.FlightControl.*");
    private static readonly AppContext AppConfig = AppContext.Instance;
    private static readonly string PendingUrl = "https://status.example/vmstat/pending";
}

#region FilterExpose
/// <summary>
/// Drops every event while Simulation is set and its IsShuttingDown is true. Neutral leaves the decision to
/// later filters.
/// </summary>
internal class DiagnosticsFilter : Filter
{
    protected override FilterResult Check(LogEventInfo logEvent)
    {
        // The shared AppContext is read for each event, so a shutdown takes effect from the next
        // logged event onward.
        if (AppConfig.Simulation != null && AppConfig.Simulation.IsShuttingDown)
            return FilterResult.Ignore;

        return FilterResult.Neutral;
    }

    private static readonly AppContext AppConfig = AppContext.Instance;
}
#endregion

#region MapperExpose
/// <summary>
/// Holds the document context, entry table and reporting callback passed in by subclasses, and
/// gives them a helper that returns small icon bitmaps.
/// </summary>
internal abstract class ImageLoaderBase
{
    protected readonly DocumentProperties Context;
    protected readonly Dictionary<string, LabelItem> Entries;
    protected readonly Action<string> Reporter;
    protected AppContext AppConfig = AppContext.Instance;

    protected readonly Logger Log = LogManager.GetLogger("QUALELIA.FS.FlightControl.MapperExpose");

    public ImageLoaderBase(DocumentProperties context, Dictionary<string, LabelItem> entries, Action<string> reporter)
    {
        Context = context;
        Entries = entries;
        Reporter = reporter;
    }

    /// <summary>
    /// Returns null when the file does not exist. Otherwise the caller owns the returned bitmap and
    /// must dispose it.
    /// </summary>
    protected System.Drawing.Image LoadScaledImage(string filePath)
    {
        if (File.Exists(filePath))
        {
            Bitmap bmp;
            // Copying into a new Bitmap lets the file-backed image be disposed at once, so the
            // file is not held open.
            using (var source = System.Drawing.Image.FromFile(filePath))
                bmp = new Bitmap(source);

            // The top-left pixel picks the background color passed to CropToContent: any alpha
            // below 255 means Transparent, fully opaque means White.
            var pixel = bmp.GetPixel(0, 0);

            Bitmap loaded = bmp;
            if (pixel.A < 255)
                bmp = BitmapExtensions.CropToContent(bmp, System.Drawing.Color.Transparent, 0);
            else
                bmp = BitmapExtensions.CropToContent(bmp, System.Drawing.Color.White, 0);
            // The source bitmap is disposed only when CropToContent returned a different object,
            // so the bitmap being kept is never disposed here.
            if (!ReferenceEquals(bmp, loaded))
                loaded.Dispose();

            // Resizing happens only when either side exceeds 50 pixels. For example, a 120x40 crop
            // goes to Resize(bmp, 50, 50), while a 40x40 crop is returned as it is.
            if (bmp.Width > 50 || bmp.Height > 50)
            {
                Bitmap cropped = bmp;
                bmp = BitmapExtensions.Resize(bmp, 50, 50);
                if (!ReferenceEquals(bmp, cropped))
                    cropped.Dispose();
            }

            return bmp;
        }

        return null;
    }
}

/// <summary>
/// Context and Cache are not set by the constructor; Populate needs Context, and every lookup needs
/// Cache to be assigned first.
/// </summary>
internal abstract class CacheResolverBase
{
    public ResolverCache Cache { get; set; }
    protected DocumentProperties Context;
    protected Dictionary<string, LabelItem> Entries;
    protected Action<string> Reporter;

    protected ChartArea2 LookupEntry(string name, string suffix)
    {
        if (name == string.Empty)
            return null;

        // The key is the plain concatenation of name and suffix, so "AB" + "C" and "A" + "BC" both
        // give "ABC".
        string key = name + suffix;
        if (!Cache.Entries.ContainsKey(key))
            return null;

        return Cache.Entries[key];
    }

    protected LabeledShape LookupNamedEntry(string name, string suffix, string scope = null)
    {
        if (name == string.Empty)
            return null;

        string key = name + suffix;
        // With a scope, the scoped key is tried first and the plain key is the fallback. For
        // example, name "A", suffix "B", scope "S" tries "ABS" and then "AB".
        if (string.IsNullOrEmpty(scope))
        {
            if (!Cache.LayoutEntries.ContainsKey(key)) return null;
            return Cache.LayoutEntries[key];
        }

        string scopedKey = key + scope;
        if (Cache.LayoutEntries.ContainsKey(scopedKey))
            return Cache.LayoutEntries[scopedKey];

        if (!Cache.LayoutEntries.ContainsKey(key))
            return null;

        return Cache.LayoutEntries[key];
    }

    protected Node ResolveEntry(ChartArea2 entry)
    {
        Node node;
        // A node already cached for this entry is refreshed in place, so Context.Metadata and
        // NodesCreated change only the first time an entry is seen.
        if (Cache.NodesByEntry.ContainsKey(entry))
        {
            node = Cache.NodesByEntry[entry];
            // Populate is passed a null key here, so refreshing an existing node also resets its
            // Key to null.
            Populate(node, entry.Name, entry.Tag, entry.Ev, entry.bD, null);
        }
        else
        {
            node = Populate(null, entry.Name, entry.Tag, entry.Ev, entry.bD, null);
            Cache.NodesByEntry.Add(entry, node);
        }

        return node;
    }

    protected Node ResolveLayoutEntry(LabeledShape shape)
    {
        Node node;
        if (Cache.NodesByLayoutEntry.ContainsKey(shape))
        {
            node = Cache.NodesByLayoutEntry[shape];
            Populate(node, shape.Name, shape.Caption, shape.Ev, shape.bD, null);
        }
        else
        {
            node = Populate(null, shape.Name, shape.Caption, shape.Ev, shape.bD, null);
            Cache.NodesByLayoutEntry.Add(shape, node);
        }

        return node;
    }

    /// <summary>
    /// double.MinValue marks a missing coordinate. Without a key this method only looks nodes up
    /// and never creates them.
    /// </summary>
    protected Node GetOrAddValue(string name, string note = null, string key = null, double latitude = double.MinValue, double longitude = double.MinValue)
    {
        if (string.IsNullOrEmpty(name))
            return null;

        // For example, name "N1" and note "X" give base key "N1|X", and with key "K" the full key
        // is "N1|XK".
        string baseKey = name + "|" + note;
        if (string.IsNullOrEmpty(key))
        {
            if (!Cache.Nodes.ContainsKey(baseKey)) return null;
            return Cache.Nodes[baseKey];
        }

        string fullKey = baseKey + key;
        if (Cache.Nodes.ContainsKey(fullKey))
            return Cache.Nodes[fullKey];

        // A hit on the base key can return a node created earlier for a different key.
        if (Cache.Nodes.ContainsKey(baseKey))
            return Cache.Nodes[baseKey];

        if (latitude == double.MinValue || longitude == double.MinValue)
            return null;

        // Both keys were checked as absent just above, so the two Add calls cannot hit a
        // duplicate. The new node is then found by either key.
        Node node = Populate(null, name, note, latitude, longitude, key);
        Cache.Nodes.Add(fullKey, node);
        Cache.Nodes.Add(baseKey, node);
        return node;
    }

    protected Node Populate(Node node, string name, string note, double latitude, double longitude, string key = null)
    {
        bool created = false;
        if (node == null)
        {
            node = new Node();
            created = true;
        }

        node.Name = name;
        node.Note = note;
        node.Ev = latitude;
        node.bD = longitude;
        node.Key = key;

        // Only newly created nodes are inserted into Context.Metadata and counted, which keeps
        // each node inserted once.
        if (!created)
            return node;

        Context.Metadata.Insert(node);
        Cache.NodesCreated += 1;
        return node;
    }

    protected Node ResolveReference(Facility facility, string name, string note, string type, string subtype, string category, string scope = null)
    {
        Node result;
        // The branches are tested in order and the first match wins. The layout lookup uses the
        // facility's Key when no scope is given.
        if ((type == "I4B" && subtype == "II4A") || (type == "zW7" && subtype == "HQ8E"))
        {
            LabeledShape shape = LookupNamedEntry(name, note, scope ?? facility.Key);
            result = (shape != null) ? ResolveLayoutEntry(shape) : null;
        }
        else if (category.StartsWith("20", StringComparison.Ordinal) || (type == "cW7" && subtype == "Lw8"))
        {
            ChartArea2 entry = LookupEntry(name, note);
            result = (entry != null) ? ResolveEntry(entry) : null;
        }
        else if (type == "GEO" && subtype == "REF")
        {
            // name must have at least 30 characters here, or Substring throws; only the part from
            // index 30 on is passed to FindLocationInfo.
            SphericalGeoMath.GeoPoint position = GeoHelper.ComputeShiftedPosition(GeoHelper.FindLocationInfo(facility, name.Substring(30)));
            result = GetOrAddValue(name, note, facility.Key, position.Latitude, position.Longitude);
        }
        else if (type == "POS" && subtype == "FIX")
        {
            result = GetOrAddValue(name, note, facility.Key, facility.Ev, facility.bD);
        }
        else if (string.IsNullOrWhiteSpace(name))
        {
            result = null;
        }
        else
        {
            // Both coordinates are double.MinValue here, so GetOrAddValue can only find an
            // existing node and never creates one.
            result = GetOrAddValue(name, note, facility.Key, double.MinValue, double.MinValue);
        }
        return result;
    }

    /// <summary>
    /// Returns every item of the given Kind, sorted by Order, whether or not it produced an entry;
    /// the caller removes them all from its list. Items are worked from the highest Order down, and
    /// ancestors linked into a chain are marked handled so they are not processed again on their
    /// own.
    /// </summary>
    protected List<OrderedItem> ProcessChildren(ref Facility facility, TaggedEntry.PriorityLevel kind, List<OrderedItem> items)
    {
        List<OrderedItem> matching = new List<OrderedItem>();
        foreach (OrderedItem item in items)
        {
            if (item.Kind == kind)
                matching.Add(item);
        }
        matching.Sort();

        List<OrderedItem> handled = new List<OrderedItem>();
        for (int index = matching.Count - 1; index >= 0; index--)
        {
            OrderedItem current = matching[index];
            if (handled.Contains(current))
                continue;

            handled.Add(current);
            if (current.Value == null)
                continue;

            int minOrder, maxOrder;
            List<OrderedItem> ancestors = CollectAncestors(matching, index, out minOrder, out maxOrder);
            List<OrderedItem> used = new List<OrderedItem>();
            int lastUsedCount = -1;
            do
            {
                // Each pass rebuilds the entry from the current item's own steps; earlier
                // ancestors are then prepended to the front.
                TaggedEntry entry = new TaggedEntry { Name = current.Scope, Suffix = current.Value, Kind = current.Kind, Items = new List<TimingConfig>() };
                entry.Items.AddRange(current.Steps);
                string match = current.Value;
                int orderLimit = int.MaxValue;

                // Ancestors arrive from the highest Order down. orderLimit lets each link use only
                // lower orders. For example, current 3 with ancestors 2 and 1: if 2's last
                // Envelope is 3's first, 2's steps are prepended and the limit becomes 2; then 1
                // can link to 2's first.
                foreach (OrderedItem ancestor in ancestors)
                {
                    if (ancestor.Order == minOrder && used.Contains(ancestor))
                        continue;
                    if (ancestor.Order >= orderLimit)
                        continue;

                    Node first = FindFirstResult(entry.Items);
                    Node last = FindLastResult(ancestor.Steps);
                    // Results are compared by reference, so two ancestors with no Envelope (both
                    // null) also link.
                    if (!ReferenceEquals(last, first))
                        continue;

                    entry.Items.InsertRange(0, ancestor.Steps);
                    if (!handled.Contains(ancestor))
                        handled.Add(ancestor);
                    if (!used.Contains(ancestor))
                        used.Add(ancestor);
                    // When the chain reaches the lowest-order ancestor, that ancestor's Value
                    // becomes the entry's suffix.
                    if (ancestor.Order == minOrder)
                        entry.Suffix = ancestor.Value;
                    orderLimit = ancestor.Order;
                }

                // The first pass never breaks, because lastUsedCount starts at -1. A later pass
                // that links no new ancestor stops before adding a duplicate entry.
                if (lastUsedCount == used.Count)
                    break;
                lastUsedCount = used.Count;

                if (kind == default(TaggedEntry.PriorityLevel))
                    match = entry.Suffix;

                ApplyMatchInfo(facility, entry, match);

                if (entry.Suffix == null)
                {
                    Log.Debug<TaggedEntry, string>("No value resolved for {0} at {1}", entry, facility.Key);
                }
                else if (match != "*" && !entry.Suffix.EndsWith("HQ8E") && entry.Owner == null)
                {
                    Log.Debug<TaggedEntry, string>("No feature matched {0} at {1}", entry, facility.Key);
                }
                else if (entry.Suffix.Substring(entry.Suffix.Length - 1) == "*")
                {
                    string prefix = entry.Suffix.Substring(0, entry.Suffix.Length - 1);
                    foreach (Metrics feature in facility.Features)
                    {
                        if (!feature.Title.StartsWith(prefix) && !feature.Label.StartsWith(prefix))
                            continue;

                        // Once the entry has been stored, a copy is made so each matching feature
                        // gets its own TaggedEntry instead of changing the stored one.
                        if (facility.Obstacles != null && facility.Obstacles.Contains(entry))
                            entry = new TaggedEntry { Name = entry.Name, Suffix = entry.Suffix, Kind = entry.Kind, Items = entry.Items };

                        entry.Owner = feature;
                        entry.IsActive = feature.Title.StartsWith(prefix);
                        AddUniqueEntry(facility, entry);
                    }
                }
                else
                {
                    AddUniqueEntry(facility, entry);
                }
            } while (used.Count < ancestors.Count);
        }

        return matching;
    }

    /// <summary>
    /// Walks backward from index, so the result is ordered from the nearest earlier item down. It
    /// keeps only items with the same Kind and Scope, a strictly lower Order and a non-null Value.
    /// minOrder stays int.MaxValue when nothing qualifies.
    /// </summary>
    protected List<OrderedItem> CollectAncestors(List<OrderedItem> items, int index, out int minOrder, out int maxOrder)
    {
        OrderedItem current = items[index];
        minOrder = int.MaxValue;
        maxOrder = int.MinValue;
        List<OrderedItem> result = new List<OrderedItem>();
        for (int position = index - 1; position >= 0; position--)
        {
            OrderedItem candidate = items[position];
            if (candidate.Kind != current.Kind || candidate.Scope != current.Scope || candidate.Order >= current.Order || candidate.Value == null)
                continue;

            result.Add(candidate);
            if (candidate.Order < minOrder)
                minOrder = candidate.Order;
            if (candidate.Order > maxOrder)
                maxOrder = candidate.Order;
        }
        return result;
    }

    /// <summary>
    /// Returns the Content of the last Envelope in steps, or null when there is none;
    /// FindFirstResult does the same from the front.
    /// </summary>
    protected Node FindLastResult(List<TimingConfig> steps)
    {
        for (int index = steps.Count - 1; index >= 0; index--)
        {
            Envelope envelope = steps[index] as Envelope;
            if (envelope != null)
                return envelope.Content;
        }
        return null;
    }

    protected Node FindFirstResult(List<TimingConfig> steps)
    {
        foreach (TimingConfig step in steps)
        {
            Envelope envelope = step as Envelope;
            if (envelope != null)
                return envelope.Content;
        }
        return null;
    }

    protected void AddUniqueEntry(Facility facility, TaggedEntry entry)
    {
        if (entry == null)
            return;

        if (facility.Obstacles == null)
            facility.Obstacles = new List<TaggedEntry>();

        // A default-kind entry without an owner is never stored.
        bool skip = entry.Kind == default(TaggedEntry.PriorityLevel) && entry.Owner == null;
        foreach (TaggedEntry existing in facility.Obstacles)
        {
            // Only existing default-kind entries block duplicates, matched by Name, the same Owner
            // reference and IsActive; entries of other kinds may repeat.
            if (existing.Name == entry.Name && ReferenceEquals(existing.Owner, entry.Owner) && existing.IsActive == entry.IsActive && existing.Kind == default(TaggedEntry.PriorityLevel))
                skip = true;
        }

        if (!skip)
            facility.Obstacles.Add(entry);
    }

    protected TaggedEntry ApplyMatchInfo(Facility facility, TaggedEntry entry, string match)
    {
        // With no features the entry keeps whatever Owner and IsActive it had; otherwise both are
        // overwritten from the lookup.
        if (facility.Features == null)
            return entry;

        GeoHelper.LocationInfo info = GeoHelper.FindLocationInfo(facility, match);
        entry.Owner = info.Feature;
        entry.IsActive = info.IsFallback;
        return entry;
    }

    protected void RebuildEntries(Facility facility, List<OrderedItem> items = null)
    {
        try
        {
            List<OrderedItem> remaining;
            // Without items, default-kind items are processed first and kind 1 items from what is
            // left; the leftovers are written back to Cache.Events. Cache.Events must already be
            // assigned, since ResolverCache does not create it.
            if (items == null)
            {
                // Except compares OrderedItem by reference and also drops duplicates from the
                // result.
                remaining = Cache.Events.Except(ProcessChildren(ref facility, default(TaggedEntry.PriorityLevel), Cache.Events)).ToList();
                remaining = remaining.Except(ProcessChildren(ref facility, (TaggedEntry.PriorityLevel)1, remaining)).ToList();
                Cache.Events = remaining;
            }
            else
            {
                // With explicit items only kind 1 is processed and Cache.Events is left unchanged.
                remaining = items.Except(ProcessChildren(ref facility, (TaggedEntry.PriorityLevel)1, items)).ToList();
            }

            foreach (OrderedItem item in remaining)
            {
                TaggedEntry entry = new TaggedEntry { Name = item.Scope };
                // Only kind 2 leftovers take their Fallback as suffix; all other leftovers get a
                // null suffix.
                if ((int)item.Kind == 2)
                    entry.Suffix = item.Fallback;
                entry.Kind = item.Kind;
                entry.Items = new List<TimingConfig>();
                entry.Items.AddRange(item.Steps);
                ApplyMatchInfo(facility, entry, item.Value);
                AddUniqueEntry(facility, entry);
            }
        }
        catch (Exception ex)
        {
            // A failure is logged and not rethrown. Cache.Events is assigned only after both
            // passes, but entries already added to the facility stay.
            Log.Error(ex, "Failed to rebuild entries for {0}", facility.Key);
        }
    }

    /// <summary>
    /// Appends "Lw8" after every line from start onward and then trims only trailing spaces. If
    /// start is at or past the end, the result is empty.
    /// </summary>
    protected string JoinLines(string[] lines, int start)
    {
        string result = string.Empty;
        for (int index = start; index < lines.Length; index++)
        {
            result = result + lines[index] + "Lw8";
        }
        return result.TrimEnd(new char[] { ' ' });
    }

    protected AppContext AppConfig = AppContext.Instance;

    protected CacheResolverBase()
    {
    }

    /// <summary>
    /// The name "*" does not start with the remote rules' prefix, so this class's errors go only to
    /// the file and console rules.
    /// </summary>
    protected static Logger Log = LogManager.GetLogger("*");
}
#endregion

#region MapperModelExpose
/// <summary>
/// Shared lookup tables for CacheResolverBase. Every dictionary is created empty here, while Events
/// stays null until it is assigned.
/// </summary>
internal class ResolverCache
{
    public Dictionary<string, PlacedShape> NodeGroups;
    public Dictionary<string, Node> Nodes;
    public Dictionary<ChartArea2, Node> NodesByEntry;
    public Dictionary<LabeledShape, Node> NodesByLayoutEntry;
    public Dictionary<string, ChartArea2> Entries;
    public Dictionary<string, LabeledShape> LayoutEntries;
    public List<OrderedItem> Events;
    /// <summary>
    /// Incremented by Populate once for each newly created node.
    /// </summary>
    public int NodesCreated;
    public int Generation;
    public int Marker;

    public ResolverCache()
    {
        NodeGroups = new Dictionary<string, PlacedShape>();
        Nodes = new Dictionary<string, Node>();
        NodesByEntry = new Dictionary<ChartArea2, Node>();
        NodesByLayoutEntry = new Dictionary<LabeledShape, Node>();
        Entries = new Dictionary<string, ChartArea2>();
        LayoutEntries = new Dictionary<string, LabeledShape>();
    }
}

internal class OrderedItem : IComparable
{
    public TaggedEntry.PriorityLevel Kind { get; set; }
    public string Scope { get; set; }
    public string Value { get; set; }
    public int Order { get; set; }
    public string Fallback { get; set; }
    public string Label { get; set; }
    public List<TimingConfig> Steps { get; set; }

    /// <summary>
    /// Compares by Order only. List.Sort is not stable, so items with equal Order may come out in
    /// any relative order.
    /// </summary>
    public int CompareTo(object obj)
    {
        OrderedItem other = (OrderedItem)obj;
        return Order.CompareTo(other.Order);
    }
}
#endregion
