/*
 * Finds a route between the current flight plan's start and end by planning over many candidate
 * start/finish pairs in parallel. RouteHelpers supplies the lookups it relies on: it filters a
 * facility's tagged entries by kind and location, pulls anchor nodes out of their envelope items,
 * computes bearings, and maps map-item types to names. PathFinder reads the plan from
 * CurrentScenario and picks candidate ends: procedure nodes, objects near the ends for short
 * routes, or nearby linked waypoints. It queues each start/finish pair and starts up to one thread
 * per processor; the threads share the queue, the bag of found paths and the bestLength bound. The
 * last thread to finish raises PathsComputed, and its handler chooses the shortest path and
 * reports it through PathFound. CurrentScenario must be set before ComputePaths is called.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

internal static class RouteHelpers
{
    /// <summary>
    /// Returns entries of the given kind that have at least one item and pass the location filter.
    /// The result is empty when facility, location.Feature or facility.Obstacles is null; location
    /// itself must not be null.
    /// </summary>
    public static List<TaggedEntry> FindMatchingElements(TaggedEntry.PriorityLevel kind, Facility facility, GeoHelper.LocationInfo location)
    {
        List<TaggedEntry> result = new List<TaggedEntry>();
        if (facility == null || location.Feature == null)
        {
            return result;
        }
        if (facility.Obstacles == null)
        {
            return result;
        }
        foreach (TaggedEntry entry in facility.Obstacles)
        {
            // Because && binds tighter than ||, an unowned entry passes whatever its IsActive is.
            // An owned entry must belong to location.Feature and have IsActive equal to
            // location.IsFallback. The other lookups below use the same filter.
            if (entry.Owner == null || entry.Owner == location.Feature && entry.IsActive == location.IsFallback)
            {
                if (entry.Kind == kind && entry.Items != null && entry.Items.Count > 0)
                {
                    result.Add(entry);
                }
            }
        }
        return result;
    }
    /// <summary>
    /// Flattens the matching entries into the nodes of their envelopes, in entry order and keeping
    /// duplicates.
    /// </summary>
    public static List<Node> FindMatchingNodes(TaggedEntry.PriorityLevel kind, Facility facility, GeoHelper.LocationInfo location)
    {
        List<TaggedEntry> entries = FindMatchingElements(kind, facility, location);
        return GetConnectedNodes(entries.ToArray());
    }
    /// <summary>
    /// Collects, in item order, the envelopes of the entry that carry a node. Arrival entries are
    /// then extended with a connecting approach (or enroute) entry and a missed-approach entry,
    /// each found by its anchor node.
    /// </summary>
    public static List<Envelope> CollectConnectors(TaggedEntry entry, Facility facility, GeoHelper.LocationInfo location)
    {
        List<Envelope> result = new List<Envelope>();
        foreach (TimingConfig item in entry.Items)
        {
            Envelope envelope = item as Envelope;
            if (envelope?.Content != null)
            {
                result.Add((Envelope)item);
            }
        }

        if (entry.Kind != TaggedEntry.PriorityLevel.Arrival)
        {
            return result;
        }

        // The lookup uses the last collected node, so an arrival entry needs at least one envelope
        // with content; on an empty list Last throws.
        TaggedEntry approach = FindElementByNode(facility, location, TaggedEntry.PriorityLevel.Approach, result.Last().Content);
        // The enroute lookup is tried only when the arrival yielded more than one envelope, and it
        // uses the same last node.
        if (approach == null && result.Count > 1)
        {
            approach = FindElementByNode(facility, location, TaggedEntry.PriorityLevel.Enroute, result[result.Count - 1].Content);
        }

        if (approach != null)
        {
            // Index 0 of the chained entry is skipped. When that item is the envelope that
            // matched, this keeps the joining node from appearing twice.
            for (int index = 1; index < approach.Items.Count; index++)
            {
                TimingConfig item = approach.Items[index];
                Envelope envelope = item as Envelope;
                if (envelope?.Content != null)
                {
                    result.Add((Envelope)item);
                }
            }
        }

        // The missed-approach lookup runs after any approach items were appended, so it starts
        // from the approach's final node when one was chained.
        TaggedEntry missedApproach = FindElementByNode(facility, location, TaggedEntry.PriorityLevel.MissedApproach, result.Last().Content);
        if (missedApproach == null)
        {
            return result;
        }
        for (int index = 1; index < missedApproach.Items.Count; index++)
        {
            TimingConfig item = missedApproach.Items[index];
            Envelope envelope = item as Envelope;
            if (envelope?.Content != null)
            {
                result.Add((Envelope)item);
            }
        }
        return result;
    }
    /// <summary>
    /// Gives the node that identifies an entry in lookups: the last envelope for departures and the
    /// first for every other kind. Returns null when there are no items, no envelope, or the chosen
    /// envelope has a null Content.
    /// </summary>
    public static Node GetElementNode(TaggedEntry entry)
    {
        if (entry.Items == null || entry.Items.Count == 0)
        {
            return null;
        }
        Envelope envelope;
        if (entry.Kind == TaggedEntry.PriorityLevel.Departure)
        {
            envelope = (Envelope)entry.Items.LastOrDefault(item => item is Envelope);
        }
        else
        {
            envelope = (Envelope)entry.Items.FirstOrDefault(item => item is Envelope);
        }
        return envelope?.Content;
    }
    /// <summary>
    /// Returns an initial bearing in degrees within 0 to 360, from the current envelope toward the
    /// next node in the list. If current is the last envelope with a node, the direction comes from
    /// the previous node or the metrics Alpha/Beta point instead. The out index receives the Index
    /// of the envelope the first loop stopped on.
    /// </summary>
    public static double ComputeSegmentCost(TaggedEntry.PriorityLevel kind, List<Envelope> envelopes, Envelope current, Metrics metrics, out double index)
    {
        index = 0;
        int currentIndex = -1;
        Node previous = null;
        for (int position = 0; position < envelopes.Count; position++)
        {
            Envelope envelope = envelopes[position];
            // Overwritten on every pass, so index ends as the current envelope's Index when
            // current is found, the last envelope's Index otherwise, and 0 for an empty list.
            index = envelope.Index;
            if (envelope.Content != null)
            {
                // Matching is by reference, so a different envelope holding the same node does not
                // count as current.
                if (object.ReferenceEquals(envelope, current))
                {
                    currentIndex = position;
                    break;
                }
                // Only envelopes with a node update previous, so gaps without content are bridged.
                previous = envelope.Content;
            }
        }
        if (currentIndex == -1)
        {
            Log.Info("Нет опорного");
            // When current is not in the list, 90 is returned as a fixed bearing.
            return 90;
        }
        Node next = null;
        for (int position = currentIndex + 1; position < envelopes.Count; position++)
        {
            Envelope envelope = envelopes[position];
            if (envelope.Content != null)
            {
                next = envelope.Content;
                break;
            }
        }
        double bearing;
        if (next != null)
        {
            bearing = SphericalGeoMath.InitialBearing(current.Content.Latitude, current.Content.Longitude, next.Latitude, next.Longitude);
        }
        else if (kind == TaggedEntry.PriorityLevel.Departure)
        {
            bearing = previous != null ? SphericalGeoMath.InitialBearing(previous.Latitude, previous.Longitude, current.Content.Latitude, current.Content.Longitude) : SphericalGeoMath.InitialBearing(metrics.Alpha, metrics.Beta, current.Content.Latitude, current.Content.Longitude);
        }
        else
        {
            // Non-departure kinds that end at current use the bearing from current toward the
            // metrics point.
            bearing = SphericalGeoMath.InitialBearing(current.Content.Latitude, current.Content.Longitude, metrics.Alpha, metrics.Beta);
        }
        // Negative bearings are shifted into range; for example -45 becomes 315.
        if (bearing < 0)
        {
            bearing += 360;
        }
        return bearing;
    }
    /// <summary>
    /// Only steps whose Place is a Node are searched; any other place yields null.
    /// </summary>
    public static TaggedEntry FindElementByCursor(Facility facility, GeoHelper.LocationInfo location, TaggedEntry.PriorityLevel kind, RouteStep step)
    {
        if(step.Place is Node)
        {
            return FindElementByNode(facility, location, kind, (Node)step.Place);
        }
        return null;
    }
    /// <summary>
    /// Returns the first entry of the given kind that passes the location filter and whose anchor
    /// node from GetElementNode is the same node. Expects non-null facility and location.
    /// </summary>
    public static TaggedEntry FindElementByNode(Facility facility, GeoHelper.LocationInfo location, TaggedEntry.PriorityLevel kind, Node node)
    {
        if (facility.Obstacles == null)
        {
            return null;
        }
        foreach (TaggedEntry entry in facility.Obstacles)
        {
            if (entry.Owner == null || entry.Owner == location.Feature && entry.IsActive == location.IsFallback)
            {
                if (entry.Kind == kind && entry.Items != null && entry.Items.Count > 0)
                {
                    Node entryNode = RouteHelpers.GetElementNode(entry);
                    if (entryNode != null && entryNode == node)
                    {
                        return entry;
                    }
                }
            }
        }
        return null;
    }
    /// <summary>
    /// Matches by kind and exact name with string equality. Unlike the node lookups, it does not
    /// require the entry to have items. Returns null when facility, location, location.Feature or
    /// Obstacles is null.
    /// </summary>
    public static TaggedEntry FindElementByName(Facility facility, GeoHelper.LocationInfo location, TaggedEntry.PriorityLevel kind, string name)
    {
        if (facility == null || (location?.Feature == null || facility.Obstacles == null))
        {
            return null;
        }
        foreach (TaggedEntry entry in facility.Obstacles)
        {
            if (entry.Owner == null || entry.Owner == location.Feature && entry.IsActive == location.IsFallback)
            {
                if (entry.Kind == kind && entry.Name == name)
                {
                    return entry;
                }
            }
        }
        return null;
    }
    /// <summary>
    /// Looks first for a Transition entry anchored at first. If there is none and second is a Node,
    /// it looks for an Arrival entry anchored at second. A non-Node first returns null without
    /// looking at second.
    /// </summary>
    public static TaggedEntry FindElementForNodes(Facility facility, GeoHelper.LocationInfo location, MapItem first, MapItem second = null)
    {
        if (!(first is Node))
        {
            return null;
        }
        TaggedEntry entry = FindElementByNode(facility, location, TaggedEntry.PriorityLevel.Transition, (Node)first);
        if (entry == null)
        {
            Node secondNode = second as Node;
            if (secondNode != null)
            {
                entry = FindElementByNode(facility, location, TaggedEntry.PriorityLevel.Arrival, secondNode);
            }
        }
        return entry;
    }
    /// <summary>
    /// Returns the Holding entry anchored at the item, or null when the item is not a Node.
    /// </summary>
    public static TaggedEntry FindElementForNode(Facility facility, GeoHelper.LocationInfo location, MapItem item)
    {
        Node node = item as Node;
        if (node == null)
        {
            return null;
        }
        return FindElementByNode(facility, location, TaggedEntry.PriorityLevel.Holding, node);
    }
    /// <summary>
    /// Each entry must have a non-null Items list, because the foreach enumerates it directly.
    /// Nodes are returned in entry and item order.
    /// </summary>
    public static List<Node> GetConnectedNodes(params TaggedEntry[] entries)
    {
        List<Node> result = new List<Node>();
        TaggedEntry[] source = entries;
        for (int index = 0; index < source.Length; index++)
        {
            TaggedEntry entry = source[index];
            foreach (TimingConfig item in entry.Items)
            {
                Envelope envelope = item as Envelope;
                if (envelope?.Content != null)
                {
                    result.Add(envelope.Content);
                }
            }
        }
        return result;
    }
    /// <summary>
    /// True only when Sequence indexes an existing item of Segment.Items whose Role is Blocking.
    /// Sequence 0 or less returns false, so the first item never counts. For example, Sequence 2
    /// reads Items[2] when there are 3 items, but returns false when there are only 2.
    /// </summary>
    public static bool IsAtBlockingPart(RouteStep step)
    {
        if (step.Segment == null || step.Sequence <= 0 || step.Segment.Items == null || step.Segment.Items.Count <= step.Sequence)
        {
            return false;
        }
        TimingConfig item = step.Segment.Items[step.Sequence];
        return item.Role == TimingConfig.RoleKind.Blocking;
    }
    /// <summary>
    /// Matches only edges stored from `from` to `to`, so an edge recorded in the reverse direction
    /// is not returned. A labelled match wins; otherwise the first edge in that direction is
    /// returned, whatever its label.
    /// </summary>
    public static Edge FindLink(Node from, Node to, string label = null)
    {
        if (from.Edges == null)
        {
            return null;
        }
        if (!string.IsNullOrEmpty(label))
        {
            foreach (Edge edge in from.Edges)
            {
                if (edge.Label == label && edge.Start == from && edge.End == to)
                {
                    return edge;
                }
            }
        }
        foreach (Edge edge in from.Edges)
        {
            if (edge.Start == from && edge.End == to)
            {
                return edge;
            }
        }
        return null;
    }
    /// <summary>
    /// Each waypoint kind maps to one concrete type; any value outside the listed cases throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public static Type GetTypeForKind(Waypoint.WaypointKind kind)
    {
        switch (kind)
        {
            case Waypoint.WaypointKind.Default: return typeof(Node);
            case Waypoint.WaypointKind.Alpha: return typeof(Facility);
            case Waypoint.WaypointKind.Beta: return typeof(ChartArea2);
            case Waypoint.WaypointKind.Gamma: return typeof(LabeledShape);
            case Waypoint.WaypointKind.Delta: return typeof(PlacedShape);
            case Waypoint.WaypointKind.Epsilon: return typeof(NamedLocation);
            case Waypoint.WaypointKind.Zeta: return typeof(WeightedPlace);
            default: throw new ArgumentOutOfRangeException(nameof(kind));
        }
    }
    /// <summary>
    /// Never throws: unknown names are logged and treated as WeightedPlace, as "Navigation" is.
    /// </summary>
    public static Type GetTypeByName(string name)
    {
        switch (name)
        {
            case "CPoint": return typeof(Node);
            case "Air": return typeof(Facility);
            case "AirportT": return typeof(ChartArea2);
            case "Airway": return typeof(LabeledShape);
            case "Navigation": return typeof(WeightedPlace);
            default:
                Log.Info("Неизвестный тип в файле: {0}", name);
                return typeof(WeightedPlace);
        }
    }
    /// <summary>
    /// Accepts the labels produced by GetKindName for its four specific types. "Navigation",
    /// GetKindName's fallback, reaches the default branch, so it is logged and mapped to
    /// WeightedPlace.
    /// </summary>
    public static Type GetTypeByLabel(string label)
    {
        switch (label)
        {
            case "WPoint": return typeof(Node);
            case "Aircraft": return typeof(Facility);
            case "Airport": return typeof(ChartArea2);
            case "AirRoad": return typeof(LabeledShape);
            default:
                Log.Info("Неизвестный тип проекта: {0}", label);
                return typeof(WeightedPlace);
        }
    }
    /// <summary>
    /// Types are tested in order, and pattern matching also accepts derived types. A WeightedPlace
    /// with an empty Label, or any other type, gets a fixed prefix followed by the number.
    /// </summary>
    public static string GetLabel(MapItem item, int number)
    {
        if (item is Node node)
        {
            return node.Name;
        }
        if (item is Facility facility)
        {
            return facility.Key;
        }
        if (item is ChartArea2 area)
        {
            return area.Name;
        }
        if (item is LabeledShape shape)
        {
            return shape.Name;
        }
        if (item is WeightedPlace place && !string.IsNullOrEmpty(place.Label))
        {
            return place.Label;
        }
        // The custom format " #" writes a space and the digits, so 7 gives " 7", while 0 gives a
        // lone space because # drops a zero value.
        return "Объект номер" + number.ToString(" #");
    }
    /// <summary>
    /// The label set here matches GetTypeByLabel for Node, Facility, ChartArea2 and LabeledShape;
    /// every other item falls through to "Navigation".
    /// </summary>
    public static string GetKindName(MapItem item)
    {
        if (item is Node)
        {
            return "WPoint";
        }
        if (item is Facility)
        {
            return "Aircraft";
        }
        if (item is ChartArea2)
        {
            return "Airport";
        }
        if (item is LabeledShape)
        {
            return "AirRoad";
        }
        return "Navigation";
    }
    private static readonly NLog.Logger Log = NLog.LogManager.GetLogger("DataStorage.RouteModels");
}
/// <summary>
/// Holds the state of one search at a time; ComputePaths and StartWorkers reset it for each run.
/// </summary>
internal class PathFinder
{
    /// <summary>
    /// Supplies the flight plan, waypoint lists, procedure kind and link checks that every search
    /// step reads.
    /// </summary>
    private FlightPlanController scenario;
    public event ProgressChangedHandler ProgressChanged;
    public event PathFoundHandler PathFound;
    public FlightPlanController CurrentScenario
    {
        get
        {
            return scenario;
        }

        set
        {
            scenario = value;
        }
    }
    /// <summary>
    /// Workers read this before each dequeue, and OnPathsComputed reads it again. Setting it lets
    /// each worker finish its current pair and then stop.
    /// </summary>
    private bool isCancelled;
    public bool IsCancelled
    {
        get
        {
            return isCancelled;
        }

        set
        {
            isCancelled = value;
        }
    }
    /// <summary>
    /// Pair count used as the denominator of the progress percentage.
    /// </summary>
    private int totalPairs;
    /// <summary>
    /// Work queue shared by all worker threads; each pair is dequeued by exactly one worker.
    /// </summary>
    private ConcurrentQueue<PathPair> pendingPairs;
    private bool isRoundTrip;
    private bool hasDepartureProcedure;
    private bool hasArrivalProcedure;

    /// <summary>
    /// A procedure passed with keep false is stored and survives into the next call. A call with
    /// keep true uses whatever is stored and then clears both fields.
    /// </summary>
    private TaggedEntry departureProcedure;
    private TaggedEntry arrivalProcedure;

    private readonly NLog.Logger Log = NLog.LogManager.GetLogger("DataStorage.RouteBuilder");

    /// <summary>
    /// Workers report values from 0 to 70.
    /// </summary>
    public delegate void ProgressChangedHandler(int donePercent);
    private delegate void PathsComputedHandler(ConcurrentBag<List<MapItem>> paths);
    /// <summary>
    /// path is null when no route is found, when the search is cancelled, or when the best route is
    /// too long. cancel carries IsCancelled.
    /// </summary>
    public delegate void PathFoundHandler(List<MapItem> path, bool cancel);
    /// <summary>
    /// Wired to OnPathsComputed in the constructor and raised once per search, by the last worker
    /// to exit.
    /// </summary>
    private event PathsComputedHandler PathsComputed;
    private ConcurrentBag<List<MapItem>> foundPaths;
    /// <summary>
    /// Shortest path length found so far, in kilometres. It is passed to GraphRouter.Plan as a
    /// bound and reset to 1000000 for each search.
    /// </summary>
    private double bestLength;
    /// <summary>
    /// Compared with directDistance in kilometres. Below it, ends are chosen from nearby objects
    /// and RouteSearch is used instead of GraphRouter.
    /// </summary>
    private static readonly int ShortRouteThreshold = 30;
    private double directDistance;


    /// <summary>
    /// One start/finish combination to be planned by a worker.
    /// </summary>
    private class PathPair
    {
        private MapItem from;
        public MapItem From
        {
            get
            {
                return from;
            }

            set
            {
                from = value;
            }
        }

        private MapItem to;
        public MapItem To
        {
            get
            {
                return to;
            }

            set
            {
                to = value;
            }
        }
    }

    public PathFinder()
    {
        PathsComputed += new PathsComputedHandler(OnPathsComputed);
    }

    /// <summary>
    /// Live worker threads. The list also serves as the lock that decides which worker finishes the
    /// search last.
    /// </summary>
    private volatile List<Thread> workers;
    private bool keepProcedures;

    /// <summary>
    /// Chooses candidate start and finish items, then hands all pairs to worker threads and returns
    /// at once. The result arrives later through PathFound on a worker thread, or immediately when
    /// no candidates are found.
    /// </summary>
    public void ComputePaths(Edge.EdgeKind edgeKind, bool useProcedures, bool keep, TaggedEntry departureEntry = null, TaggedEntry arrivalEntry = null)
    {
        try
        {
            SphericalGeoMath.GeoPoint start;
            // A start place with a feature yields a position computed by GeoHelper; otherwise the
            // start node's coordinates are used. The finish is chosen the same way.
            if (CurrentScenario.FlightPlan.StartPlace.Feature != null)
            {
                start = GeoHelper.ComputeOrbitPosition(CurrentScenario.FlightPlan.StartPlace);
            }
            else
            {
                start = new SphericalGeoMath.GeoPoint(CurrentScenario.FlightPlan.StartNode.Latitude, CurrentScenario.FlightPlan.StartNode.Longitude);
            }
            SphericalGeoMath.GeoPoint finish;
            if (CurrentScenario.FlightPlan.EndPlace.Feature != null)
            {
                finish = GeoHelper.ComputeShiftedPosition(CurrentScenario.FlightPlan.EndPlace);
            }
            else
            {
                finish = new SphericalGeoMath.GeoPoint(CurrentScenario.FlightPlan.EndNode.Latitude, CurrentScenario.FlightPlan.EndNode.Longitude);
            }
            directDistance = SphericalGeoMath.HaversineDistance(start.Latitude, start.Longitude, finish.Latitude, finish.Longitude, SphericalGeoMath.DistanceUnit.Kilometers);
            isRoundTrip = false;
            // Start and end are compared by reference. A round trip bypasses the
            // two-times-direct-distance rejection in OnPathsComputed.
            if (CurrentScenario.FlightPlan.StartNode == CurrentScenario.FlightPlan.EndNode)
            {
                isRoundTrip = true;
            }

            List<Node> startNodes = new List<Node>();
            List<Node> finishNodes = new List<Node>();
            List<MapItem> startItems = new List<MapItem>();
            List<MapItem> finishItems = new List<MapItem>();

            hasDepartureProcedure = false;
            hasArrivalProcedure = false;
            keepProcedures = keep;

            if (departureEntry != null)
            {
                departureProcedure = departureEntry;
            }
            else
            {
                if (!keep)
                {
                    departureProcedure = null;
                }
            }

            if (arrivalEntry != null)
            {
                arrivalProcedure = arrivalEntry;
            }
            else
            {
                if (!keep)
                {
                    arrivalProcedure = null;
                }
            }

            // With procedures on, an explicit procedure contributes its anchor node. Otherwise
            // every departure or arrival waypoint the scenario returns becomes a candidate.
            if (useProcedures)
            {
                if (departureProcedure == null)
                {
                    startNodes = CurrentScenario.GetWaypoints(null, TaggedEntry.PriorityLevel.Departure, true);
                }
                else
                {
                    Node departureNode = RouteHelpers.GetElementNode(departureProcedure);
                    startNodes.Add(departureNode);
                }
                if (arrivalProcedure == null)
                {
                    finishNodes = CurrentScenario.GetWaypoints(null, TaggedEntry.PriorityLevel.Arrival, true);
                }
                else
                {
                    Node arrivalNode = RouteHelpers.GetElementNode(arrivalProcedure);
                    finishNodes.Add(arrivalNode);
                }
            }
            // With no procedure nodes, short routes take objects near the start. Longer routes
            // take up to 50 linked waypoints at least 1 mile away. A non-empty procedure list
            // marks that side as procedure-based for the workers.
            if (startNodes == null || startNodes.Count == 0)
            {
                if (directDistance < ShortRouteThreshold)
                {
                    startItems = FindNearbyObjects(start, true);
                }
                else
                {
                    startNodes = FindLinkedWaypoints(start.Latitude, start.Longitude, 1);
                }
            }
            else
            {
                hasDepartureProcedure = true;
            }
            if (finishNodes == null || finishNodes.Count == 0)
            {
                if (directDistance < ShortRouteThreshold)
                {
                    finishItems = FindNearbyObjects(finish, false);
                }
                else
                {
                    finishNodes = FindLinkedWaypoints(finish.Latitude, finish.Longitude, 1);
                }
            }
            else
            {
                hasArrivalProcedure = true;
            }

            if (startNodes != null && startNodes.Count > 0)
            {
                foreach (Node node in startNodes)
                {
                    startItems.Add(node);
                }
            }

            if (finishNodes != null && finishNodes.Count > 0)
            {
                foreach (Node node in finishNodes)
                {
                    finishItems.Add(node);
                }
            }

            // With keep true, the stored procedures are used by this search only.
            if (keep)
            {
                departureProcedure = null;
                arrivalProcedure = null;
            }
            // FindNearbyObjects can return null, so a null or empty side ends the search here with
            // a null path.
            if (startItems == null || startItems.Count == 0 || finishItems == null || finishItems.Count == 0)
            {
                PathFound?.Invoke(null, IsCancelled);
                return;
            }
            // Any exception is logged below, and in that case PathFound is not raised.
            StartWorkers(edgeKind, startItems, finishItems);
        }
        catch (Exception exception)
        {
            Log.Error(exception, "Ошибка в FindTrailByLine");
        }

    }

    /// <summary>
    /// Builds the cross product of starts and finishes. For example, 3 starts and 4 finishes give
    /// 12 pairs, and 8 processors give min(12, 8) = 8 threads.
    /// </summary>
    private void StartWorkers(Edge.EdgeKind edgeKind, List<MapItem> startItems, List<MapItem> finishItems)
    {
        // Наполняем очередь входными точками для построения
        pendingPairs = new ConcurrentQueue<PathPair>();
        foreach (MapItem from in startItems)
        {
            foreach (MapItem to in finishItems)
            {
                PathPair pair = new PathPair
                {
                    From = from,
                    To = to
                };
                pendingPairs.Enqueue(pair);
            }
        }
        foundPaths = new ConcurrentBag<List<MapItem>>();
        bestLength = 1000000;
        totalPairs = pendingPairs.Count;

        workers = new List<Thread>();
        int workerCount = Math.Min(totalPairs, Environment.ProcessorCount);
        for (int index = 0; index < workerCount; index++)
        {
            Thread worker = new Thread(() => RunWorker(edgeKind));
            workers.Add(worker);
        }
        // Запускаем потоки
        lock (workers)
        {
            foreach (Thread worker in workers)
            {
                worker.Start();
            }
        }
    }

    /// <summary>
    /// Runs on the last worker thread. When several paths share the shortest length, the first one
    /// enumerated is chosen, and the bag's order is not fixed.
    /// </summary>
    private void OnPathsComputed(ConcurrentBag<List<MapItem>> paths)
    {
        if (IsCancelled)
        {
            PathFound?.Invoke(null, IsCancelled);
            return;
        }

        double shortest = double.MaxValue;
        List<MapItem> bestPath = null;
        foreach (List<MapItem> path in paths)
        {
            double length = GetPathLength(path);
            if (length < shortest)
            {
                bestPath = path;
                shortest = length;
            }
        }
        // An empty bag leaves shortest at MaxValue, so it is rejected here too. For example, a 100
        // km direct distance with a best path of 250 km gives 200 < 250, so null is reported
        // unless it is a round trip.
        if (((directDistance * 2) < shortest) && !isRoundTrip)
        {
            PathFound?.Invoke(null, IsCancelled);
            return;
        }
        PathFound?.Invoke(bestPath, IsCancelled);
    }

    /// <summary>
    /// Each thread creates its own GraphRouter and RouteSearch and keeps pulling pairs until the
    /// queue is empty or IsCancelled is set.
    /// </summary>
    private void RunWorker(Edge.EdgeKind edgeKind)
    {
        GraphRouter router = new GraphRouter();
        RouteSearch search = new RouteSearch();
        for (; ; )
        {
            PathPair pair;
            if (IsCancelled || pendingPairs.TryDequeue(out pair) == false)
            {
                break;
            }
            List<MapItem> path = null;
            List<MapItem> reversePath = null;
            if (directDistance < ShortRouteThreshold)
            {
                path = search.Search(pair.From, pair.To, edgeKind);
            }
            else if (keepProcedures)
            {
                Node from = (Node)pair.From;
                Node to = (Node)pair.To;

                // With procedures at both ends, two variants are tried. One starts from a linked
                // waypoint near the departure node, prefixed by that node. The other ends at a
                // linked waypoint near the arrival node, followed by that node. Both can be kept.
                if (hasDepartureProcedure && hasArrivalProcedure)
                {
                    Node linkedFrom = FindLinkedWaypoint(from, to);
                    Node linkedTo = FindLinkedWaypoint(to, from);

                    if (linkedFrom != null)
                    {
                        path = router.Plan(linkedFrom, to, edgeKind, bestLength);
                        path?.Insert(0, pair.From);
                    }
                    if (linkedTo != null)
                    {
                        reversePath = router.Plan(from, linkedTo, edgeKind, bestLength);
                    }
                    reversePath?.Add(pair.To);
                }

                // Fallback when neither variant exists: each procedure end is replaced by a nearby
                // linked waypoint before planning. The arrival lookup uses the already-replaced
                // start.
                if (path == null && reversePath == null)
                {
                    if (hasDepartureProcedure)
                    {
                        from = FindLinkedWaypoint(from, to);
                    }
                    if (hasArrivalProcedure && from != null)
                    {
                        to = FindLinkedWaypoint(to, from);
                    }
                    if (from != null && to != null)
                    {
                        path = router.Plan(from, to, edgeKind, bestLength);
                    }

                    if (path == null)
                    {
                        // A pair with no route is skipped without a progress report; the next
                        // successful pair's report includes it.
                        continue;
                    }

                    if (hasDepartureProcedure)
                    {
                        path.Insert(0, pair.From);
                    }
                    // The procedure nodes are reattached so the reported path begins and ends at
                    // them.
                    if (hasArrivalProcedure)
                    {
                        path.Add(pair.To);
                    }
                }

            }
            else
            {
                path = router.Plan((Node)pair.From, (Node)pair.To, edgeKind, bestLength);
            }

            if (path == null)
            {
                if (reversePath == null)
                {
                    continue;
                }
            }


            if (path != null)
            {
                // Tightening bestLength first lets later Plan calls on every worker use the
                // shorter bound.
                UpdateBestLength(path);
                foundPaths.Add(path);
            }
            if (reversePath != null)
            {
                UpdateBestLength(reversePath);
                foundPaths.Add(reversePath);
            }
            if (ProgressChanged != null)
            {
                // Counts dequeued pairs, including those still being planned by other threads. For
                // example, 12 pairs with 3 left give 9/12*70 = 52.5, which Math.Round rounds to
                // even as 52.
                int donePercent = (int)Math.Round((double)(totalPairs - pendingPairs.Count) / totalPairs * 70);
                ProgressChanged(donePercent);
            }
        }
        // Only the thread that empties the list raises PathsComputed, so the handler runs once
        // after every worker has stopped.
        lock (workers)
        {
            workers.Remove(Thread.CurrentThread);
            if (workers.Count == 0)
            {
                PathsComputed?.Invoke(foundPaths);
            }
        }
    }

    private void UpdateBestLength(List<MapItem> path)
    {
        double length = GetPathLength(path);
        if (length < bestLength)
        {
            bestLength = length;
        }
    }


    /// <summary>
    /// Sums HaversineDistance in kilometres between consecutive items, passing each item's Ev and
    /// bD. It gives 0 for a path of fewer than two items.
    /// </summary>
    private double GetPathLength(List<MapItem> path)
    {
        double length = 0;
        for (int index = 0; index < path.Count - 1; index++)
        {
            length += SphericalGeoMath.HaversineDistance(path[index].Ev, path[index].bD, path[index + 1].Ev, path[index + 1].bD, SphericalGeoMath.DistanceUnit.Kilometers);
        }
        return length;
    }

    /// <summary>
    /// The search radius starts at GeoHelper.GetX / 10 when the plan end has a feature, and at 1
    /// otherwise. It then grows by 1 until objects are found. Starting from 1 with nothing found,
    /// the last attempt is at 302, and null is returned.
    /// </summary>
    private List<MapItem> FindNearbyObjects(SphericalGeoMath.GeoPoint point, bool isStart)
    {
        GeoHelper.LocationInfo location = null;

        if (isStart)
        {
            if (CurrentScenario.FlightPlan.StartPlace.Feature != null)
            {
                location = CurrentScenario.FlightPlan.StartPlace;
            }
        }
        else
        {
            if (CurrentScenario.FlightPlan.EndPlace.Feature != null)
            {
                location = CurrentScenario.FlightPlan.EndPlace;
            }
        }

        double radius;
        if (location != null)
        {
            radius = GeoHelper.GetX(location, null) / 10.0;
        }
        else
        {
            radius = 1;
        }

        List<MapItem> items = FindObjectsAround(point, location, radius, isStart);
        while (items == null)
        {
            radius += 1;
            items = FindObjectsAround(point, location, radius, isStart);
            if (items == null && radius > 301)
            {
                return null;
            }
        }
        return items;
    }

    /// <summary>
    /// The search centre is moved by `distance` nautical miles along the place heading for a start,
    /// or along the reverse heading for an end. Rings then grow from 0 in steps of 5 up to
    /// distance, and the first ring that finds anything ends the search, returning at most 100
    /// items.
    /// </summary>
    private List<MapItem> FindObjectsAround(SphericalGeoMath.GeoPoint point, GeoHelper.LocationInfo location, double distance, bool isStart)
    {
        List<MapItem> result = new List<MapItem>();
        SphericalGeoMath.GeoPoint center = (location == null) ?
            point
            : SphericalGeoMath.DestinationPoint(point, isStart ? GeoHelper.GetHeading(location, null) : SphericalGeoMath.AddNormalizedAngle(GeoHelper.GetHeading(location, null), 180), distance, SphericalGeoMath.DistanceUnit.NauticalMiles);
        for (double radius = 0; radius <= distance; radius += 5)
        {
            // The same numeric radius is read in metres for nodes, nautical miles for chart areas
            // and feet for labelled shapes.
            List<MapItem> nodes = MapObjectRegistry.QueryObjectsInArea(center.Latitude, center.Longitude, radius, SphericalGeoMath.DistanceUnit.Meters, typeof(Node));
            List<MapItem> areas = MapObjectRegistry.QueryObjectsInArea(center.Latitude, center.Longitude, radius, SphericalGeoMath.DistanceUnit.NauticalMiles, typeof(ChartArea2));
            List<MapItem> shapes = MapObjectRegistry.QueryObjectsInArea(center.Latitude, center.Longitude, radius, SphericalGeoMath.DistanceUnit.Feet, typeof(LabeledShape));
            // found is the list returned for nodes, so areas and shapes are appended to it.
            List<MapItem> found = nodes;
            found.AddRange(areas);
            found.AddRange(shapes);
            foreach (MapItem item in found)
            {
                if (!result.Contains(item))
                {
                    // Before a new item is added, already-collected items within 60 km of it are
                    // thinned according to the scenario's procedure kind.
                    RemoveNearbyDuplicates(item, result);
                    result.Add(item);
                    if (result.Count == 100)
                    {
                        return result;
                    }
                }
            }
            if (result.Count != 0)
            {
                return result;
            }
        }
        // Null means nothing was found even at the full radius; FindNearbyObjects then retries
        // with a larger one.
        return null;
    }

    /// <summary>
    /// Searches growing circles of 1 to 100 miles around `from`. It returns the first node that
    /// lies nearer to `to` than `from` does and has a matching link in the scenario, or null.
    /// </summary>
    private Node FindLinkedWaypoint(Node from, Node to)
    {
        double directLength = SphericalGeoMath.HaversineDistance(from.Latitude, from.Longitude, to.Latitude, to.Longitude, SphericalGeoMath.DistanceUnit.NauticalMiles);
        for (int radius = 1; radius <= 100; radius += 1)
        {
            List<MapItem> candidates = MapObjectRegistry.QueryObjectsInArea(from.Latitude, from.Longitude, radius, SphericalGeoMath.DistanceUnit.Miles, typeof(Node));
            // Inner nodes are rechecked at each larger radius; a rejected node is simply rejected
            // again.
            foreach (Node candidate in candidates)
            {
                double remaining = SphericalGeoMath.HaversineDistance(candidate.Latitude, candidate.Longitude, to.Latitude, to.Longitude, SphericalGeoMath.DistanceUnit.NauticalMiles);
                if (remaining >= directLength)
                {
                    continue;
                }
                bool linked = CurrentScenario.HasMatchingLink(null, candidate);
                if (linked)
                {
                    return candidate;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Searches circles of 1 to 2000 metres and returns linked nodes in the order found, stopping
    /// at 50. Nodes closer than minDistance miles are skipped and are not marked visited.
    /// </summary>
    private List<Node> FindLinkedWaypoints(double latitude, double longitude, double minDistance = 0)
    {
        List<Node> visited = new List<Node>();
        List<Node> result = new List<Node>();
        for (int radius = 1; radius <= 2000; radius += 1)
        {
            List<MapItem> candidates = MapObjectRegistry.QueryObjectsInArea(latitude, longitude, radius, SphericalGeoMath.DistanceUnit.Meters, typeof(Node));
            foreach (Node candidate in candidates)
            {
                if (!visited.Contains(candidate))
                {
                    if (minDistance > 0)
                    {
                        double distance = SphericalGeoMath.HaversineDistance(latitude, longitude, candidate.Latitude, candidate.Longitude, SphericalGeoMath.DistanceUnit.Miles);
                        if (distance < minDistance)
                        {
                            continue;
                        }
                    }
                    bool linked = CurrentScenario.HasMatchingLink(null, candidate);
                    if (linked)
                    {
                        result.Add(candidate);
                        if (result.Count == 50)
                        {
                            return result;
                        }
                    }
                    visited.Add(candidate);
                }
            }
        }
        return result;
    }

    /// <summary>
    /// For each collected item within 60000 metres of the new one: when ProcedureKind is WPoint,
    /// Node entries are removed and other types kept; otherwise Node entries are kept and other
    /// types removed.
    /// </summary>
    private void RemoveNearbyDuplicates(MapItem item, List<MapItem> items)
    {
        int index = 0;
        while (index < items.Count)
        {
            MapItem other = items[index];
            Type otherType = other.GetType();
            double distance = SphericalGeoMath.HaversineDistance(item.Ev, item.bD, other.Ev, other.bD, SphericalGeoMath.DistanceUnit.Meters);
            if (distance < 60000)
            {
                if (CurrentScenario.ProcedureKind == Edge.EdgeKind.WPoint)
                {
                    if (!otherType.Equals(typeof(Node)))
                    {
                        index++;
                        continue;
                    }
                }
                else
                {
                    if (otherType.Equals(typeof(Node)))
                    {
                        index++;
                        continue;
                    }
                }
                items.Remove(other);
            }
            index++;
        }
    }
}
