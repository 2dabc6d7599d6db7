using System;
using System.Windows.Forms;

internal enum ToggleState : int {
	Off = 0,
	On = 1,
}
