using System;
using System.Windows.Forms;

internal enum StateKind : int {
	Idle = 0,
	Busy = 1,
	Ready = 2,
	Failed = 3,
	Closed = 4,
}
