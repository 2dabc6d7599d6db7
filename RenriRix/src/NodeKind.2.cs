using System;
using System.Windows.Forms;

internal enum NodeKind : int {
	Empty = 0,
	Start = 1,
	Middle = 2,
	End = 3,
	Leaf = 4,
	Group = 7,
	Branch = 8,
	Cluster = 9,
	Pair = 12,
	Tuple = 13,
	Set = 14,
	Map = 15,
	List = 16,
	Queue = 17,
	Stack = 18,
	Heap = 19,
	Graph = 20,
	Tree = 21,
	Vertex = 22,
	Edge = 23,
	/// <summary>
	/// Reserved and Invalid sit at the top of the byte range, far apart from the other kinds.
	/// </summary>
	Reserved = 254,
	Invalid = 255,
}
