using System;
using System.Windows.Forms;

internal enum StepKind : int {
	Start = 0,
	Next = 1,
	Repeat = 2,
	Finish = 3,
}
