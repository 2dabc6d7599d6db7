using System;
using System.Windows.Forms;

internal enum LevelKind : int {
	None = 0,
	Debug = 1,
	Info = 2,
	Notice = 3,
	Warn = 4,
	Error = 5,
	Fatal = 6,
	Critical = 7,
	Severe = 8,
	Minor = 9,
	Major = 10,
	Trivial = 11,
	Verbose = 12,
	Quiet = 13,
	Silent = 14,
}
