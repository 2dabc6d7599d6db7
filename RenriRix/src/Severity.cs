/// <summary>
/// Fifteen members numbered 0 to 14, each name matching its value.
/// </summary>
internal enum Severity
{
	Item0 = 0,
	Item1 = 1,
	Item2 = 2,
	Item3 = 3,
	Item4 = 4,
	Item5 = 5,
	Item6 = 6,
	Item7 = 7,
	Item8 = 8,
	Item9 = 9,
	Item10 = 10,
	Item11 = 11,
	Item12 = 12,
	Item13 = 13,
	Item14 = 14
}
