/*
 * Finds a route between two Nodes with an A*-style search that ranks each candidate by haversine
 * distance summed along followed edges plus haversine distance still to the destination. Plan
 * resets the instance's lists and dictionary, seeds the start entry and calls Search. Search keeps
 * expanding open entries through VisitNeighbors, picking the next from the open list sorted by
 * total, until the destination is closed, nothing is open or maxCost is exceeded. BuildPath then
 * follows parent links back to the start.
 */
using System;
using System.Collections.Generic;

internal class GraphRouter
{
	/// <summary>
	/// Search state for one node: Cost is the haversine distance summed along the parent chain from
	/// the start, Estimate the straight-line distance to the destination, Total their sum.
	/// </summary>
	private class RouteNode : IComparable
	{
		private readonly Node node;

		private GraphRouter.RouteNode parent;

		private double cost;

		private double estimate;

		private double total;

		public Node Node
		{
			get
			{
				return this.node;
			}
		}

		public GraphRouter.RouteNode Parent
		{
			get
			{
				return this.parent;
			}
			set
			{
				this.parent = value;
			}
		}

		public double Cost
		{
			get
			{
				return this.cost;
			}
			set
			{
				this.cost = value;
			}
		}

		public double Estimate
		{
			get
			{
				return this.estimate;
			}
			set
			{
				this.estimate = value;
			}
		}

		public double Total
		{
			get
			{
				return this.total;
			}
			set
			{
				this.total = value;
			}
		}

		public RouteNode(Node node)
		{
			this.node = node;
		}

		/// <summary>
		/// Ranks by Total so List.Sort puts lower totals first; obj must be a RouteNode or the cast
		/// throws.
		/// </summary>
		public int CompareTo(object obj)
		{
			GraphRouter.RouteNode other = (GraphRouter.RouteNode)obj;
			return this.Total.CompareTo(other.Total);
		}
	}

	private Node destination;

	private Edge.EdgeKind kind;

	private Dictionary<Node, GraphRouter.RouteNode> entries;

	private List<GraphRouter.RouteNode> path;

	private List<GraphRouter.RouteNode> openList;

	private List<GraphRouter.RouteNode> closedList;

	/// <summary>
	/// Replaced by VisitNeighbors with the real entry once the destination is reached; closed-list
	/// checks compare references, so the entry built in Plan only counts when start equals
	/// destination.
	/// </summary>
	private GraphRouter.RouteNode destinationEntry;

	private GraphRouter.RouteNode startEntry;

	private double maxCost;

	public List<MapItem> Plan(Node start, Node destination, Edge.EdgeKind kind, double maxCost)
	{
		this.destination = destination;
		this.kind = kind;
		// A default kind makes Plan return null before any search state is built.
		if (kind == default(Edge.EdgeKind))
		{
			return null;
		}
		this.maxCost = maxCost;
		this.path = new List<GraphRouter.RouteNode>();
		this.openList = new List<GraphRouter.RouteNode>();
		this.closedList = new List<GraphRouter.RouteNode>();
		this.destinationEntry = new GraphRouter.RouteNode(destination);
		this.startEntry = new GraphRouter.RouteNode(start)
		{
			Cost = Module1.xa<double>(4269531721u),
			Estimate = SphericalGeoMath.HaversineDistance(start.Ev, start.bD, destination.Ev, destination.bD, (SphericalGeoMath.DistanceUnit)Module1.xa<int>(2025745891u))
		};
		this.startEntry.Total = this.startEntry.Estimate;
		this.openList.Add(this.startEntry);
		this.entries = new Dictionary<Node, GraphRouter.RouteNode>
		{
			{
				start,
				this.startEntry
			}
		};
		// With start equal to destination no search runs; closing that entry makes the result a
		// one-item list.
		if (destination != start)
		{
			this.Search(this.startEntry);
		}
		else
		{
			this.closedList.Add(this.destinationEntry);
		}
		if (!this.closedList.Contains(this.destinationEntry))
		{
			return null;
		}
		this.BuildPath(this.destinationEntry);
		List<MapItem> list = new List<MapItem>();
		foreach (GraphRouter.RouteNode current in this.path)
		{
			list.Add(current.Node);
		}
		list.Reverse();
		return list;
	}

	private void Search(GraphRouter.RouteNode entry)
	{
		while (this.openList.Count != 0)
		{
			// Stops once the destination entry is closed or the entry about to be expanded already
			// has a Total above maxCost.
			if (this.closedList.Contains(this.destinationEntry) || entry.Total > this.maxCost)
			{
				return;
			}
			this.VisitNeighbors(entry);
			this.closedList.Add(entry);
			this.openList.Remove(entry);
			this.openList.Sort();
			if (this.openList.Count != 0)
			{
				entry = this.openList[Module1.xf<int>(887652438u)];
			}
		}
	}

	private void VisitNeighbors(GraphRouter.RouteNode entry)
	{
		if (entry.Node.Edges == null)
		{
			return;
		}
		foreach (Edge current in entry.Node.Edges)
		{
			// Only edges leaving this node are followed, so each edge is used in one direction.
			if (current.Start == entry.Node)
			{
				if (this.kind == (Edge.EdgeKind)Module1.wp<int>(1931967580u) || current.Kind == (Edge.EdgeKind)Module1.ws<int>(2398735737u) || current.Kind == this.kind)
				{
					Node neighbor = current.End;
					GraphRouter.RouteNode next;
					if (this.entries.ContainsKey(neighbor))
					{
						next = this.entries[neighbor];
						if (this.closedList.Contains(next))
						{
							continue;
						}
						// Example: entry.Cost 10, edge distance 3 and neighbor estimate 5 give 18;
						// if the neighbor's Total is 20, its cost, total and parent move to this
						// entry.
						double total = entry.Cost + SphericalGeoMath.HaversineDistance(entry.Node.Ev, entry.Node.bD, neighbor.Ev, neighbor.bD, (SphericalGeoMath.DistanceUnit)Module1.xa<int>(2025745891u)) + next.Estimate;
						if (total < next.Total)
						{
							next.Cost = entry.Cost + SphericalGeoMath.HaversineDistance(entry.Node.Ev, entry.Node.bD, neighbor.Ev, neighbor.bD, (SphericalGeoMath.DistanceUnit)Module1.wp<int>(2385525470u));
							next.Total = next.Cost + next.Estimate;
							next.Parent = entry;
						}
					}
					else
					{
						next = new GraphRouter.RouteNode(neighbor)
						{
							Cost = entry.Cost + SphericalGeoMath.HaversineDistance(entry.Node.Ev, entry.Node.bD, neighbor.Ev, neighbor.bD, (SphericalGeoMath.DistanceUnit)Module1.xa<int>(2025745891u)),
							Estimate = SphericalGeoMath.HaversineDistance(neighbor.Ev, neighbor.bD, this.destination.Ev, this.destination.bD, (SphericalGeoMath.DistanceUnit)Module1.wp<int>(2385525470u))
						};
						next.Total = next.Cost + next.Estimate;
						next.Parent = entry;
						this.entries.Add(neighbor, next);
						this.openList.Add(next);
					}
					if (neighbor == this.destination)
					{
						this.destinationEntry = next;
					}
				}
			}
		}
	}

	private void BuildPath(GraphRouter.RouteNode entry)
	{
		this.path.Add(entry);
		if (entry.Parent != null)
		{
			this.BuildPath(entry.Parent);
		}
	}
}
