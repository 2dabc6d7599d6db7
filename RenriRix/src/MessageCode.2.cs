using System;
using System.Windows.Forms;

/// <summary>
/// The codes are sparse and not in numeric order. Any lookup must go by value, not by position.
/// </summary>
public enum MessageCode : int {
	Ok = 0,
	Ping = 3,
	Pong = 4,
	Alert = 17,
	Notice = 18,
	Fault = 25,
	Caution = 26,
	Critical = 27,
	Fatal = 28,
	Recover = 29,
	Pending = 34,
	Resume = 42,
	Queued = 36,
	Sync = 38,
	Flush = 48,
	Reset = 49,
	Commit = 51,
	Rollback = 55,
	Verify = 56,
	Audit = 57,
	Trace = 58,
	Debug = 59,
	Profile = 61,
	Probe = 102,
	/// <summary>
	/// Abort is negative, so it sorts below Ok and every other code.
	/// </summary>
	Abort = -464,
	Measure = 62,
	Capture = 64,
	Release = 65,
	Lock = 172,
	Unlock = 173,
	Subscribe = 174,
	Unsubscribe = 175,
	Publish = 176,
	Archive = 206,
	Restore = 211,
	Export = 212,
	Import = 231,
}
