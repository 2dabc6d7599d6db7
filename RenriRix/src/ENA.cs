/*
 * Finds a lowest-cost route between two SdA waypoints with an A* search. Both the step costs and
 * the estimates come from q6B.ccv applied to the points' bb and fch values. Ghb resets every
 * instance field and puts the start on the open list. Search then repeatedly closes the cheapest
 * open node, while ExpandNeighbours adds or relaxes the nodes reached through matching aA links.
 * Once the target node is closed, BuildPath follows Parent links back to the start and Ghb
 * reverses them. Each call overwrites the shared fields, so one instance can run only one search
 * at a time.
 */
using System;
using System.Collections.Generic;

internal class ENA
{
    private SdA target;
    private aA.aVA routeType;
    private Dictionary<SdA, PathNode> nodes;
    private List<PathNode> path;
    private List<PathNode> openList;
    private List<PathNode> closedList;
    private PathNode targetNode;
    private PathNode startNode;
    private double maxCost;

    /// <summary>
    /// Returns null when e is aA.aVA.iJ, or when the target is never closed, for example because
    /// the search stopped on maxCost f. A start that is the target by reference gives a one-element
    /// list. Every waypoint on the route must be a meB, or the cast throws InvalidCastException.
    /// </summary>
    public List<meB> Ghb(SdA b, SdA c, aA.aVA e, double f)
    {
        target = c;
        routeType = e;

        if (e == aA.aVA.iJ) return null;

        maxCost = f;
        path = new List<PathNode>();
        openList = new List<PathNode>();
        closedList = new List<PathNode>();
        // targetNode starts as a placeholder that is not stored in nodes. ExpandNeighbours swaps
        // in the real node when the target is reached, and List.Contains compares PathNode by
        // reference, so only that real node can be found in closedList.
        targetNode = new PathNode(c);
        startNode = new PathNode(b);
        startNode.CostFromStart = 0.0;
        startNode.EstimateToTarget = q6B.ccv(b.bb, b.fch, c.bb, c.fch, q6B.pKA.Jeb);
        startNode.TotalCost = startNode.EstimateToTarget;
        openList.Add(startNode);
        nodes = new Dictionary<SdA, PathNode>();
        nodes.Add(b, startNode);

        if ((object)c != (object)b)
        {
            Search(startNode);
        }
        else
        {
            closedList.Add(targetNode);
        }

        if (closedList.Contains(targetNode))
        {
            BuildPath(targetNode);

            List<meB> list = new List<meB>();
            foreach (PathNode current in path)
            {
                list.Add((meB)current.Waypoint);
            }

            list.Reverse();

            return list;
        }

        return null;
    }

    private void Search(PathNode b)
    {
        // The loop ends when the target node is closed, when the node about to be expanded has a
        // TotalCost over maxCost, or when no open nodes remain. The target is closed only once it
        // is the cheapest open node, which is what keeps the route lowest-cost while the estimate
        // does not exceed the true remaining cost.
        while (openList.Count != 0)
        {
            if (closedList.Contains(targetNode) || b.TotalCost > maxCost)
            {
                return;
            }

            ExpandNeighbours(b);
            closedList.Add(b);
            openList.Remove(b);
            // Sort uses PathNode.CompareTo, so openList[0] has the lowest TotalCost. List.Sort is
            // not stable, so nodes with equal totals are taken in no fixed order.
            openList.Sort();

            if (openList.Count != 0)
            {
                b = openList[0];
            }
        }
    }

    /// <summary>
    /// Follows only links whose fcf is the current waypoint, leading to their t9b. A link is used
    /// only when the search type or the link type is Both, or when the two types match.
    /// </summary>
    private List<PathNode> ExpandNeighbours(PathNode b)
    {
        if (b.Waypoint.aGd == null) return openList;

        foreach (aA current in b.Waypoint.aGd)
        {
            if ((object)current.fcf == (object)b.Waypoint)
            {
                if (routeType == aA.aVA.Both || current.yR == aA.aVA.Both || current.yR == routeType)
                {
                    SdA neighbour = current.t9b;
                    PathNode node;
                    if (nodes.ContainsKey(neighbour))
                    {
                        node = nodes[neighbour];
                        if (closedList.Contains(node))
                        {
                            continue;
                        }

                        double num = b.CostFromStart + q6B.ccv(b.Waypoint.bb, b.Waypoint.fch, neighbour.bb, neighbour.fch, q6B.pKA.Jeb) + node.EstimateToTarget;
                        // A cheaper way to a known open node rewrites its cost and parent. For
                        // example, a node first reached at cost 12 with estimate 5 (total 17) that
                        // is now reached at cost 9 gets a total of 14 and the new parent.
                        if (num < node.TotalCost)
                        {
                            node.CostFromStart = b.CostFromStart + q6B.ccv(b.Waypoint.bb, b.Waypoint.fch, neighbour.bb, neighbour.fch, q6B.pKA.Jeb);
                            node.TotalCost = node.CostFromStart + node.EstimateToTarget;
                            node.Parent = b;
                        }
                    }
                    else
                    {
                        // A waypoint's estimate is computed once, when it is first seen. nodes
                        // holds one PathNode per SdA, so later links to it reuse that node.
                        node = new PathNode(neighbour);
                        node.CostFromStart = b.CostFromStart + q6B.ccv(b.Waypoint.bb, b.Waypoint.fch, neighbour.bb, neighbour.fch, q6B.pKA.Jeb);
                        node.EstimateToTarget = q6B.ccv(neighbour.bb, neighbour.fch, target.bb, target.fch, q6B.pKA.Jeb);
                        node.TotalCost = node.CostFromStart + node.EstimateToTarget;
                        node.Parent = b;
                        nodes.Add(neighbour, node);
                        openList.Add(node);
                    }

                    if ((object)neighbour == (object)target)
                    {
                        targetNode = node;
                    }
                }
            }
        }

        return openList;
    }

    /// <summary>
    /// Collects nodes from the target back to the start through Parent links, so path is in reverse
    /// order until Ghb flips it. The recursion depth equals the number of nodes on the route.
    /// </summary>
    private void BuildPath(PathNode b)
    {
        path.Add(b);
        if (b.Parent != null)
        {
            BuildPath(b.Parent);
        }
    }

    /// <summary>
    /// Search record for one waypoint: its cost from the start, its estimated cost to the target,
    /// the sum of the two, and the parent used to rebuild the route.
    /// </summary>
    private class PathNode : IComparable
    {
        public SdA Waypoint
        {
            get
            {
                return waypoint;
            }
        }

        public PathNode Parent
        {
            get
            {
                return parent;
            }
            set
            {
                parent = value;
            }
        }

        public double CostFromStart
        {
            get
            {
                return costFromStart;
            }
            set
            {
                costFromStart = value;
            }
        }

        public double EstimateToTarget
        {
            get
            {
                return estimateToTarget;
            }
            set
            {
                estimateToTarget = value;
            }
        }

        public double TotalCost
        {
            get
            {
                return totalCost;
            }
            set
            {
                totalCost = value;
            }
        }

        public PathNode(SdA b)
        {
            waypoint = b;
        }

        /// <summary>
        /// Orders by TotalCost alone. An argument that is not a PathNode throws
        /// InvalidCastException.
        /// </summary>
        public int CompareTo(object obj)
        {
            PathNode b = (PathNode)obj;
            return TotalCost.CompareTo(b.TotalCost);
        }

        private readonly SdA waypoint;
        private PathNode parent;
        private double costFromStart;
        private double estimateToTarget;
        private double totalCost;
    }
}
