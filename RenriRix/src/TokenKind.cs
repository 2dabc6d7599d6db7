/// <summary>
/// None is zero, followed by Item1 to Item23, each name matching its value. A zero value therefore
/// always reads as None.
/// </summary>
internal enum TokenKind
{
	None = 0,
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
	Item14 = 14,
	Item15 = 15,
	Item16 = 16,
	Item17 = 17,
	Item18 = 18,
	Item19 = 19,
	Item20 = 20,
	Item21 = 21,
	Item22 = 22,
	Item23 = 23
}
