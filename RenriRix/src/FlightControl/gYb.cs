using System;
using System.Collections.Generic;

namespace FlightControl {
	internal class gYb {
		/// <summary>
		///     <see cref="Bfc" /> waypoint the route leads to.
		/// </summary>
		private Bfc destinationFix;

		/// <summary>
		///     Airway level filter.
		/// </summary>
		private wl.rY levelFilter;

		/// <summary>
		///     Nodes created so far, by waypoint.
		/// </summary>
		private Dictionary< Bfc,  gYb.Node> nodesByFix;

		/// <summary>
		///     <see cref="List{T}" /> of nodes forming the resulting route, from end to start.
		/// </summary>
		private List<gYb.Node> path;

		/// <summary>
		///     <see cref="List{T}" /> of open nodes.
		/// </summary>
		private List<gYb.Node> openNodes;

		/// <summary>
		///     <see cref="List{T}" /> of completed nodes.
		/// </summary>
		private List<gYb.Node> closedNodes;

		/// <summary>
		///     End node.
		/// </summary>
		private gYb.Node endNode;

		/// <summary>
		///     Start node.
		/// </summary>
		private gYb.Node startNode;

		/// <summary>
		///     Highest total cost a node may have before the search stops.
		/// </summary>
		private double maxCost;

		/// <summary>
		///     Find the shortest route between two waypoints along airways.
		/// </summary>
		/// <returns>The route, or null if none was found.</returns>
		public List<rq>  qrB( Bfc start, Bfc destination, wl.rY level, double maxDistance) {
			// Runs an A* search: each node's TotalCost is CostFromStart plus the straight-line
			// estimate to the destination, and the open node with the lowest TotalCost is expanded
			// next.
			destinationFix = destination;
			levelFilter = level;
			// A level of 0 gives no route at all.
			if (level == 0) {
				return null;
			}
			maxCost = maxDistance;
			path = new List<gYb.Node>();
			openNodes = new List<gYb.Node>();
			closedNodes = new List<gYb.Node>();
			endNode = new gYb.Node(destination);
			startNode = new gYb.Node(start);
			startNode.CostFromStart = 0;
			startNode.EstimatedCostToEnd = lt.AgD(start.gE, start.GA, destination.gE, destination.GA, (lt.udc)Module.aad<int>(434858955u));
			startNode.TotalCost = startNode.EstimatedCostToEnd;
			openNodes.Add(startNode);
			nodesByFix = new Dictionary< Bfc,  gYb.Node>();
			nodesByFix.Add(start, startNode);
			// When start and destination are the same object the search is skipped and the route
			// holds the single start waypoint.
			if (!ReferenceEquals(destination, start)) {
				Search(startNode);
			} else {
				closedNodes.Add(endNode);
			}
			// The route exists only once endNode has been closed; reaching the destination as a
			// neighbour is not enough.
			if (closedNodes.Contains(endNode)) {
				BuildPath(endNode);
				List<rq> route = new List<rq>();
				foreach (gYb.Node node in path) {
					route.Add((rq) node.Fix);
				}
				// BuildPath walks Parent links from the end, so the list is reversed to run start
				// to destination.
				route.Reverse();
				return route;
			}
			return null;
		}

		private void Search( gYb.Node current) {
			while (openNodes.Count != 0) {
				// Stops once the destination is closed, or when the cheapest open node costs more
				// than maxCost; every node left is at least as costly, so none can lead to a route
				// within the limit.
				if (closedNodes.Contains(endNode) || current.TotalCost > maxCost) {
					return;
				}
				ExpandNeighbours(current);
				closedNodes.Add(current);
				openNodes.Remove(current);
				// The full list is sorted on every step, ordered by TotalCost through
				// Node.CompareTo.
				openNodes.Sort();
				if (openNodes.Count != 0) {
					current = openNodes[0];
				}
			}
		}

		private List<gYb.Node> ExpandNeighbours( gYb.Node current) {
			// A waypoint with no segments is closed without adding neighbours.
			if (current.Fix.MB == null) {
				return openNodes;
			}
			foreach (wl segment in current.Fix.MB) {
				// Only segments leaving this waypoint are followed, so airways are taken in one
				// direction.
				if (ReferenceEquals(segment.C2B, current.Fix)) {
					// One level value acts as a wildcard, on either the filter or the segment.
					if ((int) levelFilter == Module.aaa<int>(2231083755u) || (int) segment.ig == Module.aaa<int>(2231083755u) || segment.ig == levelFilter) {
						Bfc next = segment.Wcc;
						gYb.Node node;
						if (nodesByFix.ContainsKey(next)) {
							node = nodesByFix[next];
							// Closed nodes are never reopened, so a cheaper path found to them
							// later is ignored.
							if (closedNodes.Contains(node)) {
								continue;
							}
							double cost = current.CostFromStart + lt.AgD(current.Fix.gE, current.Fix.GA, next.gE, next.GA, (lt.udc)Module.aaa<int>(939734523u)) + node.EstimatedCostToEnd;
							// Takes the new parent only if the path through current lowers the
							// node's TotalCost; the stored estimate is reused. For example, if the
							// stored cost from start is 50, the estimate to the end is 20 and the
							// path through current adds up to 45, TotalCost drops from 70 to 65.
							if (cost < node.TotalCost) {
								node.CostFromStart = current.CostFromStart + lt.AgD(current.Fix.gE, current.Fix.GA, next.gE, next.GA, (lt.udc)Module.aag<int>(2045141279u));
								node.TotalCost = node.CostFromStart + node.EstimatedCostToEnd;
								node.Parent = current;
							}
						} else {
							node = new gYb.Node(next);
							node.CostFromStart = current.CostFromStart + lt.AgD(current.Fix.gE, current.Fix.GA, next.gE, next.GA, (lt.udc)Module.aag<int>(2045141279u));
							node.EstimatedCostToEnd = lt.AgD(next.gE, next.GA, destinationFix.gE, destinationFix.GA, (lt.udc)Module.aag<int>(2045141279u));
							node.TotalCost = node.CostFromStart + node.EstimatedCostToEnd;
							node.Parent = current;
							nodesByFix.Add(next, node);
							openNodes.Add(node);
						}
						// endNode is replaced by this node, so the closed-list check in Search
						// looks for the instance actually in the graph.
						if (ReferenceEquals(next, destinationFix)) {
							endNode = node;
						}
					}
				}
			}
			return openNodes;
		}

		private void BuildPath( gYb.Node node) {
			path.Add(node);
			if (node.Parent != null) {
				BuildPath(node.Parent);
			}
		}

		/// <summary>
		///     Search node for a waypoint.
		/// </summary>
		private class  Node: IComparable {
			/// <summary>
			///     <see cref="Bfc" /> associated with calculation
			/// </summary>
			private readonly Bfc fix;

			/// <summary>
			///     Node from which this node was reached.
			/// </summary>
			private gYb.Node parent;

			/// <summary>
			///     Cost accumulated from the start node to this point.
			/// </summary>
			private double costFromStart;

			/// <summary>
			///     Estimated cost from this point to the end node.
			/// </summary>
			private double estimatedCostToEnd;

			/// <summary>
			///     Cost from start plus estimated cost to end.
			/// </summary>
			private double totalCost;

			/// <summary>
			///     <see cref="Bfc" /> associated with calculation
			/// </summary>
			public Bfc Fix {
				get {
					return fix;
				}
			}

			/// <summary>
			///     Node from which this node was reached.
			/// </summary>
			public gYb.Node Parent {
				get {
					return parent;
				}
				set {
					parent = value;
				}
			}

			/// <summary>
			///     Cost accumulated from the start node to this point.
			/// </summary>
			public double CostFromStart {
				get {
					return costFromStart;
				}
				set {
					costFromStart = value;
				}
			}

			/// <summary>
			///     Estimated cost from this point to the end node.
			/// </summary>
			public double EstimatedCostToEnd {
				get {
					return estimatedCostToEnd;
				}
				set {
					estimatedCostToEnd = value;
				}
			}

			/// <summary>
			///     Cost from start plus estimated cost to end.
			/// </summary>
			public double TotalCost {
				get {
					return totalCost;
				}
				set {
					totalCost = value;
				}
			}

			/// <summary>
			///     Build <see cref="Node" />.
			/// </summary>
			/// <param name="fix"><see cref="Bfc" /> to use as index</param>
			public Node( Bfc fix) {
				this.fix = fix;
			}

			/// <summary>
			///     Compare node costs.
			/// </summary>
			/// <param name="obj"><see cref="Node" /> to compare.</param>
			/// <returns>Result of <see cref="double" /> comparison of <see cref="TotalCost" />.</returns>
			public int CompareTo( object obj) {
                // Throws if obj is not a Node; List.Sort only compares Nodes here.
                gYb.Node other = (gYb.Node) obj;
				return TotalCost.CompareTo( other.TotalCost);
			}
        }
	}
}
