/*
 * Finds a route between the map's two endpoints by pairing candidate start and end points and
 * searching each pair on worker threads. FindPaths works out the two endpoints and builds the
 * candidate lists, either from map nodes and waypoints or from nearby searches. StartWorkers then
 * fills a shared queue with every start/end pair and starts up to one thread per processor. Each
 * worker drains the queue, adds its paths to a shared bag and lowers a shared best length; the
 * last worker to finish raises PathsReady, which picks the shortest path and reports it through
 * PathFound. PathFound is raised on the caller's thread when there are no candidates, and on a
 * worker thread otherwise.
 */
using Microsoft.VisualBasic;
using NLog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

internal class PathFinder
{
    private MapModel map;
    /// <summary>
    /// Set by outside code to stop the search; workers check it before taking each job, and
    /// OnPathsReady reports a null path when it is set.
    /// </summary>
    private bool isCancelled;
    public MapModel Map
    {
        get { return map; }
        set { map = value; }
    }
    public bool IsCancelled
    {
        get { return isCancelled; }
        set { isCancelled = value; }
    }

    /// <summary>
    /// Number of start/end pairs queued by StartWorkers, used as the denominator of the progress
    /// percentage.
    /// </summary>
    private int totalJobs;

    /// <summary>
    /// Shared job queue of start/end pairs, drained at the same time by all worker threads.
    /// </summary>
    private ConcurrentQueue<QueueItem> queue;

    public delegate void ProgressHandler(int donePercent);
    /// <summary>
    /// Raised from worker threads, so handlers that touch Windows Forms controls have to marshal to
    /// the UI thread.
    /// </summary>
    public event ProgressHandler ProgressChanged;
    /// <summary>
    /// True when both endpoints are the same object; OnPathsReady then skips the length check
    /// against directDistance.
    /// </summary>
    private bool sameEndpoints;

    /// <summary>
    /// True when start candidates came from map nodes or a waypoint rather than from a fallback
    /// search; Work then treats them as fixed nodes to step off from and reattach.
    /// </summary>
    private bool hasStartNodes;
    private bool hasEndNodes;

    /// <summary>
    /// Explicit endpoint waypoint; when set, it replaces the map's start or end node list.
    /// </summary>
    private Waypoint startWaypoint;

    private Waypoint endWaypoint;

    /// <summary>
    /// Copy of the useWaypoints argument, read by Work to choose the stepped search.
    /// </summary>
    private bool keepWaypoints;

    /// <summary>
    /// Every path any worker found, handed to PathsReady when the last worker exits.
    /// </summary>
    private ConcurrentBag<System.Collections.Generic.List<Document>> foundPaths;

    /// <summary>
    /// Shortest path length found so far across all workers; reset to double.MaxValue for each run
    /// and passed into every AStarSearch call.
    /// </summary>
    private double bestLength;

    /// <summary>
    /// Threshold for directDistance: below it, endpoints come from FindNearby and pairs are
    /// searched with FastRouteSearch instead of AStarSearch.
    /// </summary>
    private readonly int shortRouteLimit = 5;

    /// <summary>
    /// path is null when no route is reported; cancel carries IsCancelled at the time of the call.
    /// </summary>
    public delegate void PathFoundHandler(System.Collections.Generic.List<Document> path, bool cancel);
    public event PathFoundHandler PathFound;

    /// <summary>
    /// Converter.vTb value (metric j) between origin and destination, computed once per FindPaths
    /// and read by the workers and by the 2.1 factor check in OnPathsReady.
    /// </summary>
    private double directDistance;

    public PathFinder()
    {
        // PathsReady is private and wired only here, so the final selection always goes through
        // OnPathsReady.
        PathsReady += OnPathsReady;
    }

    /// <summary>
    /// Map must be set before calling, since every endpoint lookup goes through Map.IPB. The method
    /// returns before the search ends; the result comes back through PathFound.
    /// </summary>
    public void FindPaths(PairedEntry.RouteRequest request, bool useMapPoints, bool useWaypoints, Waypoint start = null, Waypoint end = null)
    {
        Converter.GeoPoint origin;
        // Each endpoint comes from MapQueries when its region's NvA is set, and otherwise from the
        // raw ezl and Dc fields.
        if (Map.IPB.MPb.NvA != null)
        {
            origin = MapQueries.EVB(Map.IPB.MPb);
        }
        else
        {
            origin = new Converter.GeoPoint(Map.IPB.isB.ezl, Map.IPB.isB.Dc);
        }
        Converter.GeoPoint destination;
        if (Map.IPB.KhB.NvA != null)
        {
            destination = MapQueries.dG(Map.IPB.KhB);
        }
        else
        {
            destination = new Converter.GeoPoint(Map.IPB.oIA.ezl, Map.IPB.oIA.Dc);
        }
        directDistance = Converter.vTb(origin.ekd, origin.Dc, destination.ekd, destination.Dc, Converter.DistanceMetric.j);
        sameEndpoints = false;
        // Only the same object counts; two distinct entries at equal coordinates still go through
        // the length check.
        if (object.ReferenceEquals(Map.IPB.isB, Map.IPB.oIA))
        {
            sameEndpoints = true;
        }

        System.Collections.Generic.List<GridNode> startNodes = new System.Collections.Generic.List<GridNode>();
        System.Collections.Generic.List<GridNode> endNodes = new System.Collections.Generic.List<GridNode>();
        System.Collections.Generic.List<Document> startPoints = new System.Collections.Generic.List<Document>();
        System.Collections.Generic.List<Document> endPoints = new System.Collections.Generic.List<Document>();

        hasStartNodes = false;
        hasEndNodes = false;

        // A null start or end with useWaypoints set keeps the waypoint already stored in the
        // field. With useWaypoints clear, the field is reset so that the map's node list is used.
        keepWaypoints = useWaypoints;
        if (start != null)
        {
            startWaypoint = start;
        }
        else if (start == null && !useWaypoints)
        {
            startWaypoint = null;
        }
        if (end != null)
        {
            endWaypoint = end;
        }
        else if (end == null && !useWaypoints)
        {
            endWaypoint = null;
        }

        // Without useMapPoints both node lists stay empty, so the candidates always come from the
        // nearby or nearest searches below.
        if (useMapPoints)
        {
            if (startWaypoint == null)
            {
                // The list from Map.ngA may be null or empty; the checks below treat both cases as
                // no nodes.
                startNodes = Map.ngA(Waypoint.lhb.v, true);
            }
            else
            {
                GridNode startNode = PathConverter.caf(startWaypoint);
                startNodes.Add(startNode);
            }

            if (endWaypoint == null)
            {
                endNodes = Map.ngA(Waypoint.lhb.vb, true);

            }
            else
            {
                GridNode endNode = PathConverter.caf(endWaypoint);
                endNodes.Add(endNode);

            }

        }

        // Fallback when no node was supplied. A short route (directDistance under 5) may start at
        // any nearby GridNode, Landmark or Credit. A longer one takes at most two GridNodes at
        // least 100 from the origin. hasStartNodes stays false in both cases.
        if (startNodes == null || startNodes.Count == 0)
        {
            if (directDistance < shortRouteLimit)
            {
                startPoints = FindNearby(origin, true);
            }
            else
            {
                startNodes = FindNearestNodes(origin.ekd, origin.Dc, 100);
            }

        }
        else
        {
            hasStartNodes = true;
        }

        if (endNodes == null || endNodes.Count == 0)
        {
            if (directDistance < shortRouteLimit)
            {
                endPoints = FindNearby(destination, false);
            }
            else
            {
                endNodes = FindNearestNodes(destination.ekd, destination.Dc, 100);
            }

        }
        else
        {
            hasEndNodes = true;
        }

        // Only GridNodes are copied in here, and FindNearby runs only for short routes, so for
        // long routes both lists hold only GridNodes; Work relies on this when it casts them.
        if (startNodes != null && startNodes.Count > 0)
        {
            foreach (GridNode node in startNodes)
                startPoints.Add(node);
        }

        if (endNodes != null && endNodes.Count > 0)
        {
            foreach (GridNode node in endNodes)
                endPoints.Add(node);
        }

        // Waypoints supplied for a waypoint run apply to this call only.
        if (useWaypoints)
        {
            startWaypoint = null;
            endWaypoint = null;
        }

        // With nothing to pair, PathFound is raised on the caller's thread and no workers start,
        // so StartWorkers never gets an empty queue.
        if (startPoints == null || startPoints.Count == 0 || endPoints == null || endPoints.Count == 0)
        {
            if (PathFound != null)
            {
                PathFound(null, IsCancelled);
            }
            return;
        }

        StartWorkers(request, startPoints, endPoints);
    }

    private void StartWorkers(PairedEntry.RouteRequest request, System.Collections.Generic.List<Document> startPoints, System.Collections.Generic.List<Document> endPoints)
    {
        // Every start is paired with every end; for example, 2 starts and 3 ends give 6 jobs.
        queue = new ConcurrentQueue<QueueItem>();

        foreach (Document startPoint in startPoints)
        {
            foreach (Document endPoint in endPoints)
            {
                QueueItem item = new QueueItem();
                item.Start = startPoint;
                item.End = endPoint;
                queue.Enqueue(item);
            }
        }

        foundPaths = new ConcurrentBag<System.Collections.Generic.List<Document>>();
        bestLength = double.MaxValue;
        totalJobs = queue.Count;

        workers = new System.Collections.Generic.List<System.Threading.Thread>();
        // One thread per job, up to the processor count; for example, 6 jobs on 4 cores start 4
        // threads that share the queue.
        int threadCount = Math.Min(totalJobs, Environment.ProcessorCount);

        for (int i = 0; i < threadCount; i++)
        {
            System.Threading.Thread worker = new System.Threading.Thread(() => Work(request));
            workers.Add(worker);
        }

        // Holding the lock while starting the threads stops a worker that finishes quickly from
        // removing itself from workers while this loop is still enumerating the list.
        lock (workers)
        {
            foreach (System.Threading.Thread worker in workers)
                worker.Start();

        }
    }

    /// <summary>
    /// Runs on the last worker thread to exit.
    /// </summary>
    private void OnPathsReady(ConcurrentBag<System.Collections.Generic.List<Document>> paths)
    {
        if (IsCancelled)
        {
            if (PathFound != null)
            {
                PathFound(null, IsCancelled);
            }
            return;
        }

        // If the bag is empty, best stays null and shortest stays double.MaxValue.
        double shortest = double.MaxValue;
        System.Collections.Generic.List<Document> best = null;

        foreach (System.Collections.Generic.List<Document> path in paths)
        {
            double length = PathLength(path);
            if (length < shortest)
            {
                best = path;
                shortest = length;
            }
        }

        // A route longer than 2.1 times directDistance is rejected unless both endpoints are the
        // same. For example, directDistance 10 allows up to 21, so a best path of 25 gives null.
        // An empty bag also ends here, unless the endpoints are the same, in which case best is
        // still null.
        if (directDistance * 2.1d < shortest && !sameEndpoints)
        {
            if (PathFound != null)
            {
                PathFound(null, IsCancelled);
            }
            return;
        }

        if (PathFound != null)
        {
            PathFound(best, IsCancelled);
        }

    }

    private event PathsReadyHandler PathsReady;
    private delegate void PathsReadyHandler(ConcurrentBag<System.Collections.Generic.List<Document>> paths);

    private volatile System.Collections.Generic.List<System.Threading.Thread> workers;

    /// <summary>
    /// Worker body. Each thread owns its search objects and shares the queue, the bag and
    /// bestLength with the others.
    /// </summary>
    private void Work(PairedEntry.RouteRequest request)
    {
        AStarSearch search = new AStarSearch();
        FastRouteSearch fastSearch = new FastRouteSearch();

        QueueItem item;
        System.Collections.Generic.List<Document> path;
        System.Collections.Generic.List<Document> reversePath;
        GridNode from;
        GridNode to;
        GridNode stepFrom;
        GridNode stepTo;
        int percent;
        while (IsCancelled == false && queue.TryDequeue(out item))
        {
            path = null;
            reversePath = null;

            // Short routes search the raw Document pair, which may be Landmarks or Credits, so
            // this branch does no GridNode cast.
            if (directDistance < shortRouteLimit)
            {
                path = fastSearch.FKb(item.Start, item.End, request);
            }
            else if (keepWaypoints)
            {
                from = (GridNode)item.Start;
                to = (GridNode)item.End;
                // With fixed nodes at both ends, two variants are tried. One searches from a step
                // next to the start to the end node and puts the start back in front. The other
                // searches from the start node to a step next to the end and appends the end. Both
                // results are kept if found.
                if (hasStartNodes && hasEndNodes)
                {
                    stepFrom = FindStepToward(from, to);
                    stepTo = FindStepToward(to, from);
                    if (stepFrom != null)
                    {
                        path = search.FKb(stepFrom, to, request, bestLength);
                        if (path != null)
                        {
                            path.Insert(0, (GridNode)item.Start);
                        }

                    }

                    if (stepTo != null)
                    {
                        reversePath = search.FKb(from, stepTo, request, bestLength);
                    }

                    if (reversePath != null)
                    {
                        reversePath.Add((GridNode)item.End);

                    }

                }

                // Fallback when neither variant gave a path, or when only one end is fixed. Each
                // fixed end is replaced by its step toward the other, the search runs between the
                // two, and the original endpoints are reattached.
                if (path == null && reversePath == null)
                {
                    if (hasStartNodes)
                    {
                        from = FindStepToward(from, to);
                    }

                    // The end steps toward the start that has already moved; this is skipped when
                    // no start step was found.
                    if (hasEndNodes && from != null)
                    {
                        to = FindStepToward(to, from);

                    }

                    if (from != null && to != null)
                    {
                        path = search.FKb(from, to, request, bestLength);
                    }

                    // A failed pair is dropped without a progress report.
                    if (path == null)
                        continue;
                    if (hasStartNodes)
                    {
                        path.Insert(0, (GridNode)item.Start);
                    }

                    if (hasEndNodes)
                    {
                        path.Add((GridNode)item.End);

                    }

                }

            }
            else
            {
                // Plain search between the two queued nodes, bounded by the current bestLength.
                path = search.FKb((GridNode)item.Start, (GridNode)item.End, request, bestLength);
            }

            if (path != null || reversePath != null)
            {
                if (path != null)
                {
                    UpdateBest(path);
                    foundPaths.Add(path);
                }
                if (reversePath != null)
                {
                    UpdateBest(reversePath);
                    foundPaths.Add(reversePath);
                }

                if (ProgressChanged != null)
                {
                    // Counts jobs taken from the queue, including ones still running on other
                    // threads. For example, 8 jobs with 3 left give 5/8 = 62.5, which Math.Round's
                    // default to-even rounding turns into 62.
                    percent = (int)Math.Round((double)(totalJobs - queue.Count) / totalJobs * 100d);
                    ProgressChanged(percent);
                }

            }

        }
        // Each thread removes itself once, so only the thread that empties the list raises
        // PathsReady, with the bag from every worker.
        lock (workers)
        {
            workers.Remove(System.Threading.Thread.CurrentThread);
            if (workers.Count == 0)
            {
                if (PathsReady != null)
                {
                    PathsReady(foundPaths);
                }

            }

        }
    }

    /// <summary>
    /// Lowers the shared bestLength when this path is shorter, which tightens the bound passed to
    /// later searches.
    /// </summary>
    private void UpdateBest(System.Collections.Generic.List<Document> path)
    {
        double length = PathLength(path);
        if (length < bestLength)
        {
            bestLength = length;
        }
    }

    /// <summary>
    /// Sums Converter.vTb (metric j) over consecutive items, reading DQ.Y and then DQ.X; a list of
    /// zero or one item gives 0.
    /// </summary>
    private double PathLength(System.Collections.Generic.List<Document> path)
    {
        double total = 0;
        for (int i = 0; i < path.Count - 1; i += 1)
        {
            total = total + Converter.vTb(path[i].DQ.Y, path[i].DQ.X, path[i + 1].DQ.Y, path[i + 1].DQ.X, Converter.DistanceMetric.j);
        }

        return total;
    }

    /// <summary>
    /// Returns nearby Documents around an endpoint, widening the search when nothing is found. The
    /// radius starts at half of MapQueries.edb for the endpoint's region, or at 100 without one,
    /// and grows by 50 after each miss. It gives up after a miss above 150; from 100 it tries 100,
    /// 150 and 200, then returns null.
    /// </summary>
    private System.Collections.Generic.List<Document> FindNearby(Converter.GeoPoint point, bool isStart)
    {
        double radius = 0;
        MapQueries.MapRegion region = null;
        if (isStart)
        {
            if (Map.IPB.MPb.NvA != null)
            {
                region = Map.IPB.MPb;
            }
        }
        else
        {
            if (Map.IPB.KhB.NvA != null)
            {
                region = Map.IPB.KhB;

            }

        }

        if (region != null)
        {
            radius = MapQueries.edb(region) / 2d;
        }
        else
        {
            radius = 100;
        }

        System.Collections.Generic.List<Document> found = new System.Collections.Generic.List<Document>();
        found = SearchAround(point, region, radius, isStart);
        if (found != null)
            return found;
        while (true)
        {
            radius = radius + 50;
            found = SearchAround(point, region, radius, isStart);
            if (found == null && radius > 150)
                return null;

            if (found != null)
                return found;
        }
    }

    private System.Collections.Generic.List<Document> SearchAround(Converter.GeoPoint point, MapQueries.MapRegion region, double radius, bool isStart)
    {
        System.Collections.Generic.List<Document> found = new System.Collections.Generic.List<Document>();
        Converter.GeoPoint center;
        // Without a region the point itself is the center; otherwise Converter.FE moves it using
        // the region's cdu value, which for the end is first passed through Converter.oY with 180.
        if (region == null)
        {
            center = point;
        }
        else if (isStart)
        {
            center = Converter.FE(point, MapQueries.cdu(region), radius);

        }
        else
        {
            center = Converter.FE(point, Converter.oY(MapQueries.cdu(region), 180), radius, Converter.DistanceMetric.c);

        }

        // Scans outward in steps of 1.7 and returns at the first step that finds anything. For
        // example, a radius of 100 allows steps 0, 1.7 and so on up to 98.6.
        for (double distance = 0; distance <= radius; distance += 1.7)
        {
            System.Collections.Generic.List<Document> nodes = GridQueries.JE(center.ekd, center.Dc, distance, Converter.DistanceMetric.j, typeof(GridNode));
            System.Collections.Generic.List<Document> landmarks = GridQueries.JE(center.ekd, center.Dc, distance, Converter.DistanceMetric.c, typeof(Landmark));
            System.Collections.Generic.List<Document> credits = GridQueries.JE(center.ekd, center.Dc, distance, Converter.DistanceMetric.j, typeof(Credit));
            // nodes is the list JE returned, extended in place with the landmarks and credits.
            System.Collections.Generic.List<Document> candidates = nodes;
            candidates.AddRange(landmarks);

            candidates.AddRange(credits);

            foreach (Document candidate in candidates)
            {
                // Each new candidate first prunes existing entries within 15 of it and is then
                // added; at 15 entries the list is returned at once.
                if (found.Contains(candidate) == false)
                {
                    RemoveClose(candidate, found);
                    found.Add(candidate);
                    if (found.Count == 15)
                        return found;
                }

            }
            if (found.Count != 0)
            {
                return found;
            }

        }
        // Null when no step up to the radius found a candidate, which makes FindNearby widen the
        // radius.
        return null;
    }

    /// <summary>
    /// Searches rings of radius 1 to 15 around from for a GridNode that Map.Zo accepts and whose
    /// metric c value to target is below from's metric j value. Returns the first such node, or
    /// null.
    /// </summary>
    private GridNode FindStepToward(GridNode from, GridNode target)
    {
        double directLength = Converter.vTb(from.eze, from.Dc, target.eze, target.Dc, Converter.DistanceMetric.j);

        for (int radius = 1; radius <= 15; radius += 1)
        {
            System.Collections.Generic.List<Document> nodes = GridQueries.JE(from.eze, from.Dc, radius, Converter.DistanceMetric.j, typeof(GridNode));

            foreach (GridNode node in nodes)
            {
                double remaining = Converter.vTb(node.eze, node.Dc, target.eze, target.Dc, Converter.DistanceMetric.c);
                if (remaining >= directLength)
                    continue;

                bool usable = Map.Zo(node);
                if (usable == true)
                {
                    return node;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Collects up to two GridNodes around a point, widening the metric n radius from 1 to 30.
    /// Nodes closer than a positive minDistance are skipped, and nodes Map.Zo rejects are recorded
    /// in seen. The result may hold fewer than two nodes, or none.
    /// </summary>
    private System.Collections.Generic.List<GridNode> FindNearestNodes(double latitude, double longitude, double minDistance = 0)
    {
        System.Collections.Generic.List<GridNode> seen = new System.Collections.Generic.List<GridNode>();
        System.Collections.Generic.List<GridNode> result = new System.Collections.Generic.List<GridNode>();

        for (int radius = 1; radius <= 30; radius += 1)
        {
            System.Collections.Generic.List<Document> nodes = GridQueries.JE(latitude, longitude, radius, Converter.DistanceMetric.n, typeof(GridNode));

            foreach (GridNode node in nodes)
            {
                if (seen.Contains(node) == false)
                {
                    if (minDistance > 0)
                    {
                        double distance = Converter.vTb(latitude, longitude, node.eze, node.Dc, Converter.DistanceMetric.c);
                        if (distance < minDistance)
                            continue;
                    }

                    bool usable = Map.Zo(node);
                    if (usable == true)
                    {
                        result.Add(node);
                        // Two is the cap, so each end of a long route gives at most two
                        // candidates, and at most four pairs in total.
                        if (result.Count == 2)
                        {
                            return result;
                        }
                    }

                    seen.Add(node);
                }

            }

        }
        return result;
    }

    /// <summary>
    /// Removes from items the entries within 15 of item (metric j): only GridNode entries when
    /// Map.ens is 0, and only non-GridNode entries otherwise. The list is changed in place and also
    /// returned.
    /// </summary>
    private System.Collections.Generic.List<Document> RemoveClose(Document item, System.Collections.Generic.List<Document> items)
    {
        int index = 0;
        Document other = null;
        Type otherType = null;

        while (index < items.Count)
        {
            other = items[index];
            otherType = other.GetType();
            double distance = Converter.vTb(item.DQ.Y, item.DQ.X, other.DQ.Y, other.DQ.X, Converter.DistanceMetric.j);
            if (distance < 15)
            {
                if ((int)Map.ens == 0)
                {
                    if (otherType != typeof(GridNode))
                    {
                        index = index + 1;
                        continue;
                    }

                    items.Remove(other);

                }
                else
                {
                    if (otherType == typeof(GridNode))
                    {
                        index = index + 1;
                        continue;
                    }

                    items.Remove(other);

                }

            }
            index = index + 1;
        }
        return items;
    }

    /// <summary>
    /// One start/end pair waiting in the job queue.
    /// </summary>
    private class QueueItem
    {
        private Document start;
        public Document Start
        {
            get { return start; }
            set { start = value; }
        }
        private Document end;
        public Document End
        {
            get { return end; }
            set { end = value; }
        }
    }

}
