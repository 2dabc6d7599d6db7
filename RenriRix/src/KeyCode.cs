/// <summary>
/// Eighteen keys numbered 0 to 17 in order, starting from Back.
/// </summary>
internal enum KeyCode
{
	Back = 0,
	Tab = 1,
	Enter = 2,
	Shift = 3,
	Control = 4,
	Alt = 5,
	Space = 6,
	Left = 7,
	Up = 8,
	Right = 9,
	Down = 10,
	Home = 11,
	End = 12,
	Insert = 13,
	Delete = 14,
	PageUp = 15,
	PageDown = 16,
	Tilde = 17
}
