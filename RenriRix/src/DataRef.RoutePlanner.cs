using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

/// <summary>
/// This is an A* search over airway nodes. Cost is great-circle distance in nautical miles, and the
/// heuristic is the straight distance to the destination.
/// </summary>
class RoutePlanner
{

    class PathNode : IComparable
    {
        FileSnapshot node;
        PathNode parent;

        double costFromStart;
        double heuristic;
        double totalCost;

        public FileSnapshot Node
        {
            get { return node; }
            set { node = value; }
        }
        public PathNode Parent
        {
            get { return parent; }
            set { parent = value; }
        }
        public double CostFromStart
        {
            get { return costFromStart; }
            set { costFromStart = value; }
        }
        public double Heuristic
        {
            get { return heuristic; }
            set { heuristic = value; }
        }

        public double TotalCost
        {
            get { return totalCost; }
            set { totalCost = value; }
        }

        public PathNode(FileSnapshot t_loc)
        {
            node = t_loc;
        }


        /// <summary>
        /// This is the ordering for open.Sort, so open[0] is always the lowest estimated total.
        /// </summary>
        public int CompareTo(object obj)
        {
            PathNode rhs = (PathNode)obj;
            return TotalCost.CompareTo(rhs.TotalCost);
        }
    }

    FileSnapshot destination;
    ComparedFile.YZ airway;
    Dictionary<FileSnapshot, PathNode> all;
    List<PathNode> finalPath;
    List<PathNode> open;
    List<PathNode> final;
    PathNode start;
    PathNode goal;
    double MaximumAircraftRange;


    public List<airMap.ponitPair> FindPath(FileSnapshot source, FileSnapshot destination, ComparedFile.YZ airway, double MaximumAircraftRange)
    {
        this.destination = destination;
        this.airway = airway;
        // A Generic airway request returns null at once, so the Generic check in getNeighbors only
        // matters for links.
        if ((airway == ComparedFile.YZ.Generic))
        {
            return null;
        }
        this.MaximumAircraftRange = MaximumAircraftRange;
        finalPath = new List<PathNode>();
        open = new List<PathNode>();
        final = new List<PathNode>();

        goal = new PathNode(destination);

        start = new PathNode(source)
        {
            CostFromStart = 0,
            Heuristic = ValueParser.calDistance(source.lon, source.lat, destination.lon, destination.lat, ValueParser.DistanceUnits.NM),
        };

        start.TotalCost = start.CostFromStart + start.Heuristic;
        open.Add(start);

        all = new Dictionary<FileSnapshot, PathNode>();
        all.Add(source, start);


        // When source equals destination, the goal is marked final at once and the result is a
        // one-point path.
        if (destination != source)
        {
            Search(start);
        }
        else
        {
            final.Add(goal);
        }

        if (final.Contains(goal))
        {
            // The path is collected from the goal back to the source, then reversed so it runs
            // from start to destination.
            reconstruct_path(goal);

            List<airMap.ponitPair> point = new List<airMap.ponitPair>();
            foreach (PathNode each in finalPath)
            {
                point.Add((airMap.ponitPair)each.Node);
            }
            point.Reverse();

            return point;
        }
        else
        {
            return null;
        }
    }


    private void Search(PathNode node)
    {
        while (open.Count != 0)
        {
            // The search stops once the goal is final, or when the cheapest open estimate is over
            // the range. Example: a 300 NM cost plus 250 NM heuristic is more than a 500 NM range,
            // so no route is returned.
            if (final.Contains(goal) || node.TotalCost > MaximumAircraftRange) { return; }

            getNeighbors(node);
            final.Add(node);
            open.Remove(node);
            open.Sort();
            if (open.Count == 0) { return; }
            node = open[0];
        }
        return;
    }


    private List<PathNode> getNeighbors(PathNode parent)
    {
        if ((parent.Node.Links == null))
        {
            return open;
        }
        foreach (ComparedFile path in parent.Node.Links)
        {
            // Only links that end at this node are followed, and the move goes to their FromNode,
            // so edges are walked against their stored direction.
            if ((path.ToNode == parent.Node))
            {
                if ((airway == ComparedFile.YZ.Generic || path.airway == ComparedFile.YZ.Generic || path.airway == airway))
                {
                    FileSnapshot neighbor = path.FromNode;
                    if (all.ContainsKey(neighbor))
                    {
                        PathNode node = all[neighbor];
                        if (final.Contains(node))
                        {
                            continue;
                        }
                        // A shorter route through parent replaces the old cost and parent. The
                        // heuristic for the node stays the same.
                        if (node.TotalCost > (parent.CostFromStart + ValueParser.calDistance(parent.Node.lon, parent.Node.lat, neighbor.lon, neighbor.lat, ValueParser.DistanceUnits.NM) + node.Heuristic))
                        {
                            node.CostFromStart = (parent.CostFromStart + ValueParser.calDistance(parent.Node.lon, parent.Node.lat, neighbor.lon, neighbor.lat, ValueParser.DistanceUnits.NM));
                            node.TotalCost = node.CostFromStart + node.Heuristic;
                            node.Parent = parent;
                        }
                    }
                    else
                    {
                        PathNode t_neighForList = new PathNode(neighbor);
                        t_neighForList.CostFromStart = (parent.CostFromStart + ValueParser.calDistance(parent.Node.lon, parent.Node.lat, neighbor.lon, neighbor.lat, ValueParser.DistanceUnits.NM));
                        t_neighForList.Heuristic = (ValueParser.calDistance(neighbor.lon, neighbor.lat, destination.lon, destination.lat, ValueParser.DistanceUnits.NM));
                        t_neighForList.TotalCost = t_neighForList.CostFromStart + t_neighForList.Heuristic;
                        t_neighForList.Parent = parent;
                        all.Add(neighbor, t_neighForList);
                        open.Add(t_neighForList);
                    }

                    if ((neighbor == destination))
                    {
                        // goal is pointed at the tracked node so final.Contains(goal) matches once
                        // that node is expanded.
                        goal = all[neighbor];
                    }

                }
            }

        }

        return open;
    }


    /// <summary>
    /// This recurses once per hop, so the stack depth equals the path length.
    /// </summary>
    private void reconstruct_path(PathNode goal)
    {
        finalPath.Add(goal);

        if ((goal.Parent != null))
        {
            reconstruct_path(goal.Parent);
        }
        else
        {
            return;
        }
    }
}
