using System;
using System.Windows.Forms;

/// <summary>
/// Numbering starts at 5, so a zero default is not a valid slot.
/// </summary>
internal enum SlotKind : int {
	First = 5,
	Second = 6,
	Third = 7,
	Fourth = 8,
	Fifth = 9,
	Sixth = 10,
	Seventh = 11,
	Eighth = 12,
	Ninth = 13,
	Tenth = 14,
	Eleventh = 15,
	Twelfth = 16,
}
