using System;
using System.Windows.Forms;

internal enum SortOrder : int {
	Ascending = 0,
	Descending = 1,
}
