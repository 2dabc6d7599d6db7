/*
 * Finds a route by a greedy walk over map items found near each position rather than along edges.
 * Search seeds the start with its haversine distance to the destination and calls Walk. At each
 * step FindNeighbors queries the registry for Node, ChartArea2 and LabeledShape items around the
 * current place, and Walk moves to one of them. The visited dictionary is shared across steps, and
 * the places stepped on are returned in order, or null if the walk runs out of candidates.
 */
using System;
using System.Collections.Generic;

internal class RouteSearch
{
	/// <summary>
	/// Priority is the distance from the place whose neighbors produced this node and is read only
	/// by CompareTo, so sorting puts the nearest candidates first.
	/// </summary>
	private class SearchNode : IComparable
	{
		private readonly MapItem place;

		private double estimate;

		private double priority;

		public MapItem Place
		{
			get
			{
				return this.place;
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

		public double Priority
		{
			private get
			{
				return this.priority;
			}
			set
			{
				this.priority = value;
			}
		}

		public SearchNode(MapItem place)
		{
			this.place = place;
		}

		public int CompareTo(object obj)
		{
			RouteSearch.SearchNode other = (RouteSearch.SearchNode)obj;
			return this.Priority.CompareTo(other.Priority);
		}
	}

	private Dictionary<MapItem, RouteSearch.SearchNode> visited;

	private List<RouteSearch.SearchNode> path;

	private MapItem destination;

	private RouteSearch.SearchNode destinationEntry;

	private Edge.EdgeKind kind;

	public List<MapItem> Search(MapItem start, MapItem destination, Edge.EdgeKind kind)
	{
		this.destination = destination;
		this.kind = kind;
		this.path = new List<RouteSearch.SearchNode>();
		this.destinationEntry = new RouteSearch.SearchNode(destination);
		RouteSearch.SearchNode startNode = new RouteSearch.SearchNode(start);
		startNode.Estimate = SphericalGeoMath.HaversineDistance(start.Ev, start.bD, destination.Ev, (double)destination.bD, (SphericalGeoMath.DistanceUnit)Module1.wr<int>(3293658459u));
		RouteSearch.SearchNode first = startNode;
		this.visited = new Dictionary<MapItem, RouteSearch.SearchNode>
		{
			{
				start,
				first
			}
		};
		this.path.Add(first);
		this.Walk(first);
		if (this.path != null)
		{
			List<MapItem> list = new List<MapItem>();
			using (List<RouteSearch.SearchNode>.Enumerator enumerator = this.path.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					RouteSearch.SearchNode current = enumerator.Current;
					list.Add(current.Place);
				}
			}
			return list;
		}
		return null;
	}

	private void Walk(RouteSearch.SearchNode entry)
	{
		// FindNeighbors adds every accepted candidate to visited, so this ends as soon as the
		// destination appears among candidates; with start equal to destination the loop never
		// runs.
		while (!this.visited.ContainsKey(this.destination))
		{
			List<RouteSearch.SearchNode> list = this.FindNeighbors(entry);
			if (this.visited.ContainsKey(this.destination))
			{
				this.path.Add(this.destinationEntry);
				return;
			}
			list.Sort();
			bool found = (byte)Module1.ws<int>(458507554u) != 0;
			using (List<RouteSearch.SearchNode>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					RouteSearch.SearchNode current = enumerator.Current;
					// With the list sorted by Priority, the nearest candidate closer to the
					// destination wins: current estimate 12 with candidates (priority 1, estimate
					// 13) and (priority 2, estimate 10) takes the second.
					if (current.Estimate < entry.Estimate)
					{
						this.path.Add(current);
						found = (byte)Module1.wr<int>(3293658459u) != 0;
						entry = current;
						break;
					}
				}
			}
			// When no candidate improves the estimate, the walk still moves to the one with the
			// lowest Estimate, say 13 over 14, so a step can lead away from the destination.
			if (!found)
			{
				if (list.Count == 0)
				{
					this.path = null;
					return;
				}
				RouteSearch.SearchNode best = list[Module1.wr<int>(4136959822u)];
				for (int i = Module1.wp<int>(2385525470u); i < list.Count; i += Module1.xa<int>(2025745891u))
				{
					if (list[i].Estimate < best.Estimate)
					{
						best = list[i];
					}
				}
				entry = best;
				this.path.Add(best);
			}
		}
	}

	private List<RouteSearch.SearchNode> FindNeighbors(RouteSearch.SearchNode entry)
	{
		List<MapItem> seen = new List<MapItem>();
		List<RouteSearch.SearchNode> result = new List<RouteSearch.SearchNode>();
		// Queries successive radii around the current place; items returned again by a later query
		// are skipped by the seen and visited checks.
		for (int i = Module1.wp<int>(2385525470u); i <= Module1.wr<int>(116901825u); i += Module1.wr<int>(3293658459u))
		{
			List<MapItem> nodes = MapObjectRegistry.QueryObjectsInArea(entry.Place.Ev, entry.Place.bD, i, (SphericalGeoMath.DistanceUnit)Module1.xf<int>(3096000459u), typeof(Node));
			List<MapItem> areas = MapObjectRegistry.QueryObjectsInArea(entry.Place.Ev, entry.Place.bD, i, (SphericalGeoMath.DistanceUnit)Module1.xf<int>(3096000459u), typeof(ChartArea2));
			List<MapItem> shapes = MapObjectRegistry.QueryObjectsInArea(entry.Place.Ev, entry.Place.bD, i, (SphericalGeoMath.DistanceUnit)Module1.wr<int>(2526492409u), typeof(LabeledShape));
			List<MapItem> candidates = new List<MapItem>();
			candidates.AddRange(nodes);
			candidates.AddRange(areas);
			candidates.AddRange(shapes);
			foreach (MapItem item in candidates)
			{
				if (!seen.Contains(item))
				{
					RouteSearch.SearchNode searchNode = new RouteSearch.SearchNode(item);
					searchNode.Estimate = SphericalGeoMath.HaversineDistance(item.Ev, (double)item.bD, this.destination.Ev, (double)this.destination.bD, (SphericalGeoMath.DistanceUnit)Module1.wp<int>(2385525470u));
					searchNode.Priority = SphericalGeoMath.HaversineDistance(item.Ev, (double)item.bD, entry.Place.Ev, (double)entry.Place.bD, (SphericalGeoMath.DistanceUnit)Module1.wr<int>(3293658459u));
					RouteSearch.SearchNode candidate = searchNode;
					if (!this.visited.ContainsKey(item))
					{
						int j = Module1.wr<int>(4136959822u);
						while (j < result.Count)
						{
							RouteSearch.SearchNode existing = result[j];
							double gap = SphericalGeoMath.HaversineDistance(item.Ev, (double)item.bD, existing.Place.Ev, (double)existing.Place.bD, (SphericalGeoMath.DistanceUnit)Module1.xf<int>(3096000459u));
							// For an accepted result within the gap limit of the new item: with
							// the default kind the older one is dropped only when the new item is
							// a Node, otherwise only when it is not; the new item is added either
							// way.
							if (gap < Module1.xf<double>(1129418482u))
							{
								Type type = candidate.Place.GetType();
								if (this.kind == default(Edge.EdgeKind))
								{
									if (type != typeof(Node))
									{
										j += Module1.wr<int>(3293658459u);
										continue;
									}
								}
								else if (type == typeof(Node))
								{
									j += Module1.ws<int>(3943356771u);
									continue;
								}
								result.Remove(existing);
							}
							j += Module1.wr<int>(3293658459u);
						}
						this.visited.Add(item, candidate);
						seen.Add(item);
						result.Add(candidate);
						// Returns early once the result reaches the count limit, leaving later
						// radii unqueried.
						if (result.Count == Module1.xf<int>(4019804022u))
						{
							return result;
						}
					}
				}
			}
		}
		return result;
	}
}
