using System;
using System.Windows.Forms;

internal enum ReplyKind : int {
	NoReply = 0,
	Accepted = 2,
	Rejected = 3,
	Busy = 5,
}
