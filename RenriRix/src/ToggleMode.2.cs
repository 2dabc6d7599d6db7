using System;
using System.Windows.Forms;

internal enum ToggleMode : int {
	Latched = 0,
	Momentary = 1,
}
