using System;
using System.Windows.Forms;

internal enum FilterMode : int {
	None = 0,
	All = 1,
}
