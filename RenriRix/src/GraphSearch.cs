/*
 * Runs a best-first search over nodes ordered by Priority. Search expands the current node, moves
 * it from the open list to the closed list, re-sorts the open list and continues from its head. It
 * stops when the goal is closed, the open list empties or the current priority exceeds maxCost.
 * BuildPath then follows Parent links, so path lists the given node first and the root last.
 */
using System;
using System.Collections.Generic;

// Shortest path class
internal partial class GraphSearch
{
	private NodeKey originKey;

	private CostTable costTable;

	private Dictionary<NodeKey, GraphSearch.Node> nodes;

	private List<GraphSearch.Node> path;

	private List<GraphSearch.Node> openList;

	private List<GraphSearch.Node> closedList;

	private GraphSearch.Node goalNode;

	private GraphSearch.Node startNode;

	private double maxCost;

	private void Search(GraphSearch.Node b)
	{
		while (this.openList.Count != 0)
		{
			// Checked before expanding, so a node whose priority exceeds maxCost is never
			// expanded.
			if (this.closedList.Contains(this.goalNode) || b.Priority > this.maxCost)
			{
				break;
			}
			this.ExpandNode(b);
			this.closedList.Add(b);
			this.openList.Remove(b);
			// List.Sort is unstable, so nodes with equal priority have no fixed order.
			this.openList.Sort();
			if (this.openList.Count != 0)
			{
				b = this.openList[0];
			}
		}
	}

	private void BuildPath(GraphSearch.Node b)
	{
		this.path.Add(b);
		if (b.Parent != null)
		{
			this.BuildPath(b.Parent);
		}
	}

	// Shortest-path node
	private class Node : IComparable
	{
		public NodeKey Key {
			get {
				return this.key;
			}
		}

		public GraphSearch.Node Parent {
			get {
				return this.parent;
			}
			set {
				this.parent = value;
			}
		}

		public double Cost {
			get {
				return this.cost;
			}
			set {
				this.cost = value;
			}
		}

		public double Estimate {
			get {
				return this.estimate;
			}
			set {
				this.estimate = value;
			}
		}

		public double Priority {
			get {
				return this.priority;
			}
			set {
				this.priority = value;
			}
		}

		private readonly NodeKey key;

		private GraphSearch.Node parent;

		private double cost;

		private double estimate;

		private double priority;

		public Node(NodeKey b)
		{
			this.key = b;
		}

		public int CompareTo(object obj)
		{
			GraphSearch.Node b = (GraphSearch.Node)obj;
			// Ordering uses Priority alone; Cost and Estimate count only through it.
			return this.Priority.CompareTo(b.Priority);
		}
	}
}
