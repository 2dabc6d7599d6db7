using System;
using System.Windows.Forms;

internal enum LayoutMode : int {
	None = 0,
	Row = 1,
	Column = 2,
	Grid = 3,
	Stack = 4,
}
