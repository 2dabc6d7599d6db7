using System;
using System.Windows.Forms;

internal enum ItemKind : int {
	Root = 0,
	Leaf = 1,
	Group = 2,
	Branch = 3,
	Node = 4,
	Entry = 5,
	Record = 6,
	Field = 7,
	Token = 8,
	Symbol = 9,
	Literal = 10,
	Marker = 11,
	/// <summary>
	/// Tail is declared before Header but keeps its explicit value. Declaration order has no effect
	/// on the numbers.
	/// </summary>
	Tail = 13,
	Header = 12,
	Footer = 14,
	Separator = 15,
}
