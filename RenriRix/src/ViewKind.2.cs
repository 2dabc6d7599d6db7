using System;
using System.Windows.Forms;

internal enum ViewKind : int {
	Plain = 0,
	Compact = 1,
	Expanded = 2,
	Detailed = 3,
	Hidden = 4,
}
