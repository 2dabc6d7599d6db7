using System;
using System.Windows.Forms;

/// <summary>
/// The values are stored or cast as integers, so they must not be renumbered.
/// </summary>
public enum DisplayMode : int {
	Hidden = 0,
	Visible = 1,
	Collapsed = 2,
	Minimized = 3,
}
