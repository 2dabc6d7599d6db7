/// <summary>
/// Enumeration of twenty-one members with explicit values: 0 to 4, 7 to 9, 12 to 23, and 254.
/// </summary>
internal enum ElementKind
{
	Value0 = 0,
	Value1 = 1,
	Value2 = 2,
	Value3 = 3,
	Value4 = 4,
	Value7 = 7,
	Value8 = 8,
	Value9 = 9,
	Value12 = 12,
	Value13 = 13,
	Value14 = 14,
	Value15 = 15,
	Value16 = 16,
	Value17 = 17,
	Value18 = 18,
	Value19 = 19,
	Value20 = 20,
	Value21 = 21,
	Value22 = 22,
	Value23 = 23,
	Value254 = 254
}
