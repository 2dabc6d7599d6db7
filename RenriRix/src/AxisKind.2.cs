using System;
using System.Windows.Forms;

/// <summary>
/// The negative members sit below the axis range. They are declared from -8 upward and do not
/// mirror the positive ones.
/// </summary>
internal enum AxisKind : int {
	AxisX = 0,
	AxisY = 1,
	AxisZ = 2,
	AxisW = 3,
	AxisU = 4,
	AxisV = 5,
	AxisT = 6,
	AxisS = 7,
	Negative8 = -8,
	Negative7 = -7,
	Negative6 = -6,
	Negative5 = -5,
}
