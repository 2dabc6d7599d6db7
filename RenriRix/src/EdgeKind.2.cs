using System;
using System.Windows.Forms;

internal enum EdgeKind : int {
	None = 0,
	Inner = 1,
	Outer = 2,
}
