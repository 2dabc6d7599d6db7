using System;
using System.Windows.Forms;

internal enum ViewMode : int {
	Single = 0,
	Double = 1,
}
