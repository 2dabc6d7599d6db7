using System;
using System.Windows.Forms;

/// <summary>
/// Unknown is negative, so it can never be confused with Success at zero.
/// </summary>
internal enum ErrorCode : int {
	Unknown = -1,
	Success = 0,
	Failure = 1,
	Warning = 2,
	Timeout = 3,
	Cancelled = 4,
	Denied = 5,
	Overflow = 6,
}
