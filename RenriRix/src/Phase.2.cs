/// <summary>
/// Twelve members numbered 5 to 16; no member has the value zero.
/// </summary>
internal enum Phase
{
	Item5 = 5,
	Item6 = 6,
	Item7 = 7,
	Item8 = 8,
	Item9 = 9,
	Item10 = 10,
	Item11 = 11,
	Item12 = 12,
	Item13 = 13,
	Item14 = 14,
	Item15 = 15,
	Item16 = 16
}
