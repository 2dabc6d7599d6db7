using System;
using System.Windows.Forms;

internal enum PhaseKind : int {
	Init = 0,
	Run = 1,
	Pause = 2,
	Stop = 3,
}
