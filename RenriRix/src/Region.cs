/// <summary>
/// None plus Item1 to Item15; Item13 is declared before Item12.
/// </summary>
internal enum Region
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
	Item13 = 13,
	Item12 = 12,
	Item14 = 14,
	Item15 = 15
}
